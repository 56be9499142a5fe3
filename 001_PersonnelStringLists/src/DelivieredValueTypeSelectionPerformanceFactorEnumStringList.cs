/*
 * Gives the same three pass-on choices as the percentage list for the performance factor. Each
 * label is bound to its DelivieredValueTypeSelectionPerformanceFactorEnum value in Initialize.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class DelivieredValueTypeSelectionPerformanceFactorEnumStringList : VEnumStringList<DelivieredValueTypeSelectionPerformanceFactorEnum>
{
	public override void Initialize()
	{
		AddVObject("keine Weitergabe", DelivieredValueTypeSelectionPerformanceFactorEnum.DVTSPFE_NoPassingOn);
		AddVObject("Weitergabe", DelivieredValueTypeSelectionPerformanceFactorEnum.DVTSPFE_PassingOn);
		AddVObject("Weitergabe aus ZWSP", DelivieredValueTypeSelectionPerformanceFactorEnum.DVTSPFE_PassingOnFromIntermediateResult);
	}

}
}
