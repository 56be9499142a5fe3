/*
 * Pairs the owner texts Firma, Leasing and Privat with the MEOwnerEnum members einsundzwanzig,
 * neunundzwanzig and sechzig, in that order.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class MEOwnerEnumStringList : VEnumStringList<MEOwnerEnum>
    {
        public override void Initialize()
        {
            AddVObject("Firma", MEOwnerEnum.einsundzwanzig);
            AddVObject("Leasing", MEOwnerEnum.neunundzwanzig);
            AddVObject("Privat", MEOwnerEnum.sechzig);
        }
    }
}
