/*
 * Maps the same nine system CategoryEnum values that close CategoryEnumStringList, but without the
 * Sys prefix in the labels, so a list can offer only the system categories.
 */
using VarCom10;
using PersonnelWrapper;
namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for CategoryEnumSysStringList.
	/// </summary>
	public class CategoryEnumSysStringList: VEnumStringList<CategoryEnum>
	{

		public override void Initialize()
		{
			// TotalAmount comes first here, matching its position as the first Sys entry in the
			// full category list.
			AddVObject("Summenposition", CategoryEnum.TotalAmount);
			AddVObject("Information",CategoryEnum.SystemInformation);
			AddVObject("Basisentgelt Nettolohnberechnung", CategoryEnum.CalcNetSalaryBaseWage);
			AddVObject("Nachweispflichtiges Entgelt", CategoryEnum.AcknowledgedWage);
			AddVObject("Gesetzlicher Bezug vor Nettolohn", CategoryEnum.LegalBeforeNetSalary);
			AddVObject("Gesetzlicher Abzug vor Nettolohn", CategoryEnum.LegalDeductionBeforeNetSalary);
			AddVObject("Bezug nach Nettolohn", CategoryEnum.BeforeNetSalary);
			AddVObject("Abzug nach Nettolohn", CategoryEnum.DeductionAfterNetSalary);
			AddVObject("St- und SV-pflichtige AG-Leistung", CategoryEnum.IncomeTaxableSubjectServiceOfEmployer);
		}
	}
}
