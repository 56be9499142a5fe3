/*
 * Maps three calculation texts, "tatsächliches Entgelt", "halber Gesamtbeitrag" and "pauschaler
 * Beitrag GfB", onto the ModeOfCalculationEnum members einsundzwanzig, neunundzwanzig and sechzig,
 * in that order.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class ModeOfCalculationEnumStringList : VEnumStringList<ModeOfCalculationEnum>
    {
        public override void Initialize()
        {
            AddVObject("tatsächliches Entgelt", ModeOfCalculationEnum.einsundzwanzig);
            AddVObject("halber Gesamtbeitrag", ModeOfCalculationEnum.neunundzwanzig);
            AddVObject("pauschaler Beitrag GfB", ModeOfCalculationEnum.sechzig);
        }
    }
}
