/*
 * Offers ten ways to pass on the result: none, three input-value rows, three output-value rows and
 * three ZWSP rows. Each row is bound in Initialize to its DelivieredValueTypeSelectionResultEnum
 * value.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class DelivieredValueTypeSelectionResultEnumStringList : VEnumStringList<DelivieredValueTypeSelectionResultEnum>
{
	public override void Initialize()
	{
		AddVObject("keine Weitergabe", DelivieredValueTypeSelectionResultEnum.DVTSRE_NoPassingOn);
		// Resultat leads each group here, followed by Anzahl/Menge and Lohnsatz, so the same label
		// sits at a different position than in the Factor1 and Factor2 lists.
		AddVObject("Eingangswert nach Resultat", DelivieredValueTypeSelectionResultEnum.DVTSRE_InputValueByResult);
		AddVObject("Eingangswert nach Anzahl/Menge", DelivieredValueTypeSelectionResultEnum.DVTSRE_InputValueByUnits);
		AddVObject("Eingangswert nach Lohnsatz", DelivieredValueTypeSelectionResultEnum.DVTSRE_InputValueByPay);
		AddVObject("Ausgangswert nach Resultat", DelivieredValueTypeSelectionResultEnum.DVTSRE_OutputValueByResult);
		AddVObject("Ausgangswert nach Anzahl/Menge", DelivieredValueTypeSelectionResultEnum.DVTSRE_OutputValueByUnits);
		AddVObject("Ausgangswert nach Lohnsatz", DelivieredValueTypeSelectionResultEnum.DVTSRE_OutputValueByPay);
		AddVObject("ZWSP Result nach Resultat", DelivieredValueTypeSelectionResultEnum.DVTSRE_IntermediateResultResultByResult);
		AddVObject("ZWSP Result nach Anzahl/Menge", DelivieredValueTypeSelectionResultEnum.DVTSRE_IntermediateResultResultByUnits);
		AddVObject("ZWSP Result nach Lohnsatz", DelivieredValueTypeSelectionResultEnum.DVTSRE_IntermediateResultResultByPay);
	}

}
}
