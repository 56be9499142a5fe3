/*
 * Maps 27 CategoryEnum values to German labels in Initialize. Gross, net and goods-value
 * categories come first, followed by direct insurance, personal, cost and information entries. The
 * list ends with nine Sys-prefixed system categories, which CategoryEnumSysStringList lists again
 * with shorter labels.
 */
using VarCom10;
using PersonnelWrapper;
namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for CategoryEnumStringLit.
	/// </summary>
	public class CategoryEnumStringList: VEnumStringList<CategoryEnum>
	{

		public override void Initialize()
		{
			// Net categories come in pairs: the plain enum value carries the (AG) label and the
			// Employee value carries the (AN) label. For example, NetSalary and NetSalaryEmployee
			// form one such pair.
			AddVObject("Bruttobezug", CategoryEnum.GrossSalary);
			AddVObject("Nettobezug (AG)", CategoryEnum.NetSalary);
			AddVObject("Nettobezug (AN)", CategoryEnum.NetSalaryEmployee);
			AddVObject("Bruttosachbezug", CategoryEnum.GrossGoodsValue);
			AddVObject("Bruttosachbezug (AG) 37b EStG", CategoryEnum.GrossGoodsValueBenefitInKind37b);
			AddVObject("Nettosachbezug (AG)", CategoryEnum.NetGoodsValue);
			AddVObject("Nettosachbezug (AN)", CategoryEnum.NetGoodsValueEmployee);
			AddVObject("Netto erm. SBZ (AG)", CategoryEnum.NetComputedGoodsValue);
			AddVObject("Netto erm. SBZ (AN)", CategoryEnum.NetComputedGoodsValueEmployee);

			// The three direct insurance entries differ by source: a one-off payment, a cash pay
			// conversion, and an extra service.
			AddVObject("Direktversicherung aus Einmalzahlung (AN)", CategoryEnum.SingleDirectInsurance);
			AddVObject("Direktversicherung aus Barlohnumwandlung (AN)", CategoryEnum.PayMinorationDirectInsurance);
			AddVObject("Direktversicherung als Zusatzleistung (AG)", CategoryEnum.ExtraServiceDirectInsurance);
			// The Sys entry at the end has a nearly identical label but maps to a different value,
			// IncomeTaxableSubjectServiceOfEmployer, so the two entries must not be merged.
			AddVObject("steuer- und Sv-pflichtige AG-Leistungen", CategoryEnum.EArAkSvStpflLst);
			AddVObject("Persönlicher Bezug", CategoryEnum.PersonalAmount);
			AddVObject("Persönlicher Abzug", CategoryEnum.PersonalDeduction);
			AddVObject("nur für Kostenrechnung", CategoryEnum.CostBilling);
			AddVObject("zur Information", CategoryEnum.Information);
			AddVObject("sonstiges", CategoryEnum.Others);
			AddVObject("Sys-WA-Summen-Position", CategoryEnum.TotalAmount);
			AddVObject("Sys Information",CategoryEnum.SystemInformation);
			AddVObject("Sys Basisentgelt Nettolohnberechnung", CategoryEnum.CalcNetSalaryBaseWage);
			AddVObject("Sys Nachweispflichtiges Entgelt", CategoryEnum.AcknowledgedWage);
			AddVObject("Sys Gesetzlicher Bezug vor Nettolohn", CategoryEnum.LegalBeforeNetSalary);
			AddVObject("Sys Gesetzlicher Abzug vor Nettolohn", CategoryEnum.LegalDeductionBeforeNetSalary);
			AddVObject("Sys Bezug_nach Nettolohn", CategoryEnum.BeforeNetSalary);
			AddVObject("Sys Abzug_nach Nettolohn", CategoryEnum.DeductionAfterNetSalary);
			AddVObject("Sys St und SV pflichtige AG Leistung", CategoryEnum.IncomeTaxableSubjectServiceOfEmployer);			
		}
	}
}
