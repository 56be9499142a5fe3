/*
 * Maps payroll classification labels to ClassificationEnum values, covering areas such as wage
 * tax, social insurance, seizure, pension plans and flexitime. Unlike
 * ClassificationFOEnumStringList, this list starts with "keine" for ENotDefined, so "not defined"
 * can be chosen.
 */
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class ClassificationEnumStringList : VEnumStringList<ClassificationEnum>
	{
		public override void Initialize()
		{
			AddVObject("keine", ClassificationEnum.ENotDefined);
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
			// Each label is bound to the value given here, not to a matching name:
			// "Kurzarbeitergeld" maps to ECarryOverUnpaidLeave, and the Flexi labels map to the
			// EFlextime values.
			AddVObject("Kurzarbeitergeld", ClassificationEnum.ECarryOverUnpaidLeave);
			AddVObject("Flexi-Vortrag", ClassificationEnum.EFlextimeCarryover);
			AddVObject("Flexi-Zugang", ClassificationEnum.EFlextimeAccrual);
			AddVObject("Flexi-Abgang", ClassificationEnum.EFlextimeDepature);
			AddVObject("Flexi-SV-Luft-Vortrag", ClassificationEnum.EFlextimeCarryoverSV);
			AddVObject("VBLU", ClassificationEnum.EVBLU);
		}
	}
}
