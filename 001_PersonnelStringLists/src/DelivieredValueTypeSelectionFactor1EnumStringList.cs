/*
 * Offers ten ways to pass on factor 1: none, three input-value rows, three output-value rows and
 * three ZWSP rows. Initialize adds each label with its DelivieredValueTypeSelectionFactor1Enum
 * value in that order.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class DelivieredValueTypeSelectionFactor1EnumStringList : VEnumStringList<DelivieredValueTypeSelectionFactor1Enum>
{
	public override void Initialize()
	{
		AddVObject("keine Weitergabe", DelivieredValueTypeSelectionFactor1Enum.DVTSF1E_NoPassingOn);
		// Input and output rows both follow the order Anzahl/Menge, Lohnsatz, Resultat. The
		// Factor2 and Result lists reorder this so their own value type comes first, so the
		// position of a label differs between these lists.
		AddVObject("Eingangswert nach Anzahl/Menge", DelivieredValueTypeSelectionFactor1Enum.DVTSF1E_InputValueByUnits);
		AddVObject("Eingangswert nach Lohnsatz", DelivieredValueTypeSelectionFactor1Enum.DVTSF1E_InputValueByPay);
		AddVObject("Eingangswert nach Resultat", DelivieredValueTypeSelectionFactor1Enum.DVTSF1E_InputValueByResult);
		AddVObject("Ausgangswert nach Anzahl/Menge", DelivieredValueTypeSelectionFactor1Enum.DVTSF1E_OutputValueByUnit);
		AddVObject("Ausgangswert nach Lohnsatz", DelivieredValueTypeSelectionFactor1Enum.DVTSF1E_OutputValueByPay);
		AddVObject("Ausgangswert nach Resultat", DelivieredValueTypeSelectionFactor1Enum.DVTSF1E_OutputValueByResult);
		AddVObject("ZWSP Anzahl/Menge nach Anzahl/Menge", DelivieredValueTypeSelectionFactor1Enum.DVTSF1E_IntermediatResultUnitsByUnits);
		AddVObject("ZWSP Anzahl/Menge nach Lohnsatz", DelivieredValueTypeSelectionFactor1Enum.DVTSF1E_IntermediateResultUnitsByPay);
		AddVObject("ZWSP Anzahl/Menge nach Resultat", DelivieredValueTypeSelectionFactor1Enum.DVTSF1E_IntermediatResultUnitsByResult);
	}

}
}
