/*
 * Holds the same label-to-ClassificationEnum pairs as ClassificationEnumStringList, in the same
 * order, but without the leading "keine"/ENotDefined entry, so this list offers no "not defined"
 * choice.
 */
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class ClassificationFOEnumStringList : VEnumStringList<ClassificationEnum>
	{
		/// <summary>
		/// Both lists spell out every entry on their own, so a classification added to one has to
		/// be added to the other by hand to keep them matching.
		/// </summary>
		public override void Initialize()
		{
			AddVObject("Einordnung", ClassificationEnum.EAssessment);
			AddVObject("Sachbezug", ClassificationEnum.EBenefitInKind);
			AddVObject("Lohnsteuerpflicht", ClassificationEnum.EWageTax);
			AddVObject("Pauschalsteuer", ClassificationEnum.ELumpSumTax);
			AddVObject("LSt-Bescheinigung", ClassificationEnum.EWageTaxCertificat);
			AddVObject("Kammerbeitrag", ClassificationEnum.EChamberContribution);
			AddVObject("SV-Beitragspflicht", ClassificationEnum.ESocialInsurance);
			AddVObject("EFZ-Versicherung", ClassificationEnum.ESickLeaveInsurance);
			AddVObject("Pfändung", ClassificationEnum.ESeizure);
			AddVObject("Nettolohn", ClassificationEnum.ENetPay);
			AddVObject("Betriebliche Altersvorsorge", ClassificationEnum.ERetirementPensionPlan);
			AddVObject("Altersteilzeit", ClassificationEnum.EFlexibleWorkingArrangementsforolderEmployees);
			AddVObject("ZVK-Beitragspflicht", ClassificationEnum.EIntegratedSocialsecurity);
			AddVObject("Kurzarbeitergeld", ClassificationEnum.ECarryOverUnpaidLeave);
			AddVObject("Flexi-Vortrag", ClassificationEnum.EFlextimeCarryover);
			AddVObject("Flexi-Zugang", ClassificationEnum.EFlextimeAccrual);
			AddVObject("Flexi-Abgang", ClassificationEnum.EFlextimeDepature);
			AddVObject("Flexi-SV-Luft-Vortrag", ClassificationEnum.EFlextimeCarryoverSV);
			AddVObject("VBLU", ClassificationEnum.EVBLU);
		}
	}
}
