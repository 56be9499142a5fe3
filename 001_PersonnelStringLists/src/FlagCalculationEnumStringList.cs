/*
 * Maps child-benefit calculation flags to FlagCalculationEnum values: an empty label for ENull,
 * then counting child, full child allowance and no calculation.
 */
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class FlagCalculationEnumStringList : VEnumStringList<FlagCalculationEnum>
	{
		public override void Initialize()
		{
			AddVObject("", FlagCalculationEnum.ENull);
			AddVObject("Zählkind", FlagCalculationEnum.EQuantityChild);
			AddVObject("volles Kindergeld", FlagCalculationEnum.EFullChildrenAllowance);
			AddVObject("keine Berechnung", FlagCalculationEnum.ENoCalculation);
		}
	}
}
