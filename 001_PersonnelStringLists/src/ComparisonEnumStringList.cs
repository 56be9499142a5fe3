/*
 * Offers four ComparisonEnum choices, in this order: fixed, with a wage factor, with an average,
 * or with a tariff table.
 */
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class ComparisonEnumStringList : VEnumStringList<ComparisonEnum>
	{
		public override void Initialize()
		{
			AddVObject("Fest", ComparisonEnum.EFix);
			AddVObject("mit Lohnfaktor", ComparisonEnum.EWithWageFair);
			AddVObject("mit Durchschnitt", ComparisonEnum.EWithIndCo);
			AddVObject("mit Tariftabelle", ComparisonEnum.EWithTariffTable);
		}
	}
}
