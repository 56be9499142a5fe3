using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    /// <summary>
    /// Listing order differs from member order: "AVWL" maps to sechzig and "Sonstige" to
    /// neunundzwanzig, so moving lines must keep each pairing.
    /// </summary>
    public class ModeOfDeductionEnumStringList : VEnumStringList<ModeOfDeductionEnum>
    {
        public override void Initialize()
        {
            AddVObject("VWL", ModeOfDeductionEnum.einsundzwanzig);
            AddVObject("AVWL", ModeOfDeductionEnum.sechzig);
            AddVObject("Sonstige", ModeOfDeductionEnum.neunundzwanzig);
        }
    }
}
