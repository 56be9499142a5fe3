/*
 * Offers ten ways to pass on factor 2, grouped as in the factor 1 list. Here each group puts
 * Lohnsatz first, then Anzahl/Menge, then Resultat.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class DelivieredValueTypeSelectionFactor2EnumStringList : VEnumStringList<DelivieredValueTypeSelectionFactor2Enum>
{
	public override void Initialize()
	{
		AddVObject("keine Weitergabe", DelivieredValueTypeSelectionFactor2Enum.DVTSF2E_NoPassingOn);
		// Lohnsatz leads each input, output and ZWSP group here, unlike the factor 1 list. Label
		// and enum value must therefore be kept together on each line when editing.
		AddVObject("Eingangswert nach Lohnsatz", DelivieredValueTypeSelectionFactor2Enum.DVTSF2E_InputValueByPay);
		AddVObject("Eingangswert nach Anzahl/Menge", DelivieredValueTypeSelectionFactor2Enum.DVTSF2E_InputValueByUnit);
		AddVObject("Eingangswert nach Resultat", DelivieredValueTypeSelectionFactor2Enum.DVTSF2E_InputValueByResult);
		AddVObject("Ausgangswert nach Lohnsatz", DelivieredValueTypeSelectionFactor2Enum.DVTSF2E_OutputValueByPay);
		AddVObject("Ausgangswert nach Anzahl/Menge", DelivieredValueTypeSelectionFactor2Enum.DVTSF2E_OutputValueByUnits);
		AddVObject("Ausgangswert nach Resultat", DelivieredValueTypeSelectionFactor2Enum.DVTSF2E_OutputValueByResult);
		AddVObject("ZWSP Lohnsatz nach Lohnsatz", DelivieredValueTypeSelectionFactor2Enum.DVTSF2E_IntermediateResultPayByPay);
		AddVObject("ZWSP Lohnsatz nach Anzahl/Menge", DelivieredValueTypeSelectionFactor2Enum.DVTSF2E_IntermediateResultPayByUnits);
		AddVObject("ZWSP Lohnsatz nach Resultat", DelivieredValueTypeSelectionFactor2Enum.DVTSF2E_IntermediateResultPayByResult);
	}

}
}
