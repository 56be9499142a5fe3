/*
 * Gives four choices for passing on a cost center value: none, passing on, the home cost center,
 * or passing on from ZWSP. Initialize binds each choice to its enum value in that order.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class DelivieredValueTypeSelectionCostCenterEnumStringList : VEnumStringList<DelivieredValueTypeSelectionCostCenterEnum>
{
	public override void Initialize()
	{
		AddVObject("keine Weitergabe", DelivieredValueTypeSelectionCostCenterEnum.DVTSCCE_NoPassingOn);
		AddVObject("Weitergabe", DelivieredValueTypeSelectionCostCenterEnum.DVTSCCE_PassingOn);
		// The home cost center label maps to DVTSCCE_CostCenter.
		AddVObject("Stammkostenstelle", DelivieredValueTypeSelectionCostCenterEnum.DVTSCCE_CostCenter);
		AddVObject("Weitergabe aus ZWSP", DelivieredValueTypeSelectionCostCenterEnum.DVTSCCE_PassingOnFromIntermediateResult);
	}

}
}
