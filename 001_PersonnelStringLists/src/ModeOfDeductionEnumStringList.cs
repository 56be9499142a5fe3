/*
 * Registers three deduction texts for ModeOfDeductionEnum: the abbreviations VWL and AVWL, and the
 * fallback Sonstige.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    /// <summary>
    /// The modes of deduction, listed in member order.
    /// </summary>
    public class ModeOfDeductionEnumStringList : VEnumStringList<ModeOfDeductionEnum>
    {
        public override void Initialize()
        {
            // VWL is bound to einsundzwanzig, AVWL to neunundzwanzig and Sonstige to sechzig.
            AddVObject("VWL", ModeOfDeductionEnum.einsundzwanzig);
            AddVObject("AVWL", ModeOfDeductionEnum.neunundzwanzig);
            AddVObject("Sonstige", ModeOfDeductionEnum.sechzig);
        }
    }
}
