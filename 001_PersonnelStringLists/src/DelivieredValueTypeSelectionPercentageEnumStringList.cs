/*
 * Gives three choices for passing on a percentage: none, passing on, or passing on from ZWSP.
 * Initialize binds each choice to a DelivieredValueTypeSelectionPercentageEnum member.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class DelivieredValueTypeSelectionPercentageEnumStringList : VEnumStringList<DelivieredValueTypeSelectionPercentageEnum>
{
	public override void Initialize()
	{
		AddVObject("keine Weitergabe", DelivieredValueTypeSelectionPercentageEnum.NoPassingOn);
		AddVObject("Weitergabe", DelivieredValueTypeSelectionPercentageEnum.PassingOn);
		AddVObject("Weitergabe aus ZWSP", DelivieredValueTypeSelectionPercentageEnum.PassingOnFromIntermediateResult);
	}

}
}
