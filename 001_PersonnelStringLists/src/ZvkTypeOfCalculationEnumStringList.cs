/*
 * Maps five ZvkTypeOfCalculationEnum values to labels: no calculation, a monthly flat-rate limit
 * with or without GV, and a second employment, either in general or with the same employer.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using System.Runtime;
using System.Windows.Forms;
using VarCom10;
namespace PersonnelStringLists
{
	public class ZvkTypeOfCalculationEnumStringList : VEnumStringList<ZvkTypeOfCalculationEnum>
	{
		public override void Initialize()
		{
			AddVObject("keine Berechnung", ZvkTypeOfCalculationEnum.NoCalculation);
			// 'Pauschalgrenze' in the label corresponds to PackageBorderEntgelt in the enum names.
			AddVObject("monatl. Pauschalgrenze", ZvkTypeOfCalculationEnum.MonthlyPackageBorderEntgelt);
			AddVObject("monatl. Pauschalgrenze GV", ZvkTypeOfCalculationEnum.MonthlyPackageBorderEntgeltGV);
			AddVObject("zweites Dienstverhältnis", ZvkTypeOfCalculationEnum.SecondPlacement);
			AddVObject("zweites Dienstverhältnis gleicher AG", ZvkTypeOfCalculationEnum.SecondPlacementSameEmployer);
		}
	}
}
