/*
 * Supplies the display texts for KennzGlzEnum, pairing five of its members with numbered German
 * labels.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class KennzGlzEnumStringList : VEnumStringList<KennzGlzEnum>
    {
        public override void Initialize()
        {
            // The digit at the start of each label is only text: "1 - Gleitzone", for example, is
            // paired with the member neunundzwanzig.
            AddVObject("0 - keine Angabe", KennzGlzEnum.einsundzwanzig);
            AddVObject("1 - Gleitzone", KennzGlzEnum.neunundzwanzig);
            AddVObject("2 - keine Gleitzone", KennzGlzEnum.sechzig);
            AddVObject("3 - Gleitzone ohne AV", KennzGlzEnum.neunundsechzig);
            AddVObject("4 - keine Gleitzone ohne AV", KennzGlzEnum.neunundneunzig);
        }
    }
}
