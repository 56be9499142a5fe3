/*
 * Mirrors the cost center list for cost units. Initialize adds four labels in the same order, each
 * bound to its DelivieredValueTypeSelectionCostUnitEnum value.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class DelivieredValueTypeSelectionCostUnitEnumStringList : VEnumStringList<DelivieredValueTypeSelectionCostUnitEnum>
{
	public override void Initialize()
	{
		AddVObject("keine Weitergabe", DelivieredValueTypeSelectionCostUnitEnum.DVTSCUE_NoPassingOn);
		AddVObject("Weitergabe", DelivieredValueTypeSelectionCostUnitEnum.DVTSCUE_PassingOn);
		// The home cost unit label maps to DVTSCUE_CostUnit.
		AddVObject("Stammkostenträger", DelivieredValueTypeSelectionCostUnitEnum.DVTSCUE_CostUnit);
		AddVObject("Weitergabe aus ZWSP", DelivieredValueTypeSelectionCostUnitEnum.DVTSCUE_PassingOnFromIntermediateResult);
	}

}
}
