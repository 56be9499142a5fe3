// Stand-in for the enums of the PersonnelGlobalWrapper library (the business-object layer): members as the
// first commit names them; spellings that name one value share it.
namespace PersonnelGlobalWrapper
{
	public enum BankTypeEnum
	{
		Commerzbank = 0,
		CommerzbankPreDresdnerBank = 1,
		DeutscheBank = 2,
		DeutscheBundesbank = 3,
		CoOperativeBankAndCreditCooperativeasWellasfromerCoOperativeBanks = 4,
		SavingsBankAndGiroCentral = 5,
		Others = 6,
		PostBank = 7,
	}

	public enum CommunityOrderOfMagnitudeEnum
	{
		ENone = 0,
		ECityOther1 = 1,
		ECityOther2 = 2,
		ECityOther3 = 3,
		ECityOther4 = 4,
		ECityOther5 = 5,
		ECityOther6 = 6,
		ERuralMunicipality1 = 7,
		ERuralMunicipality2 = 8,
		ERuralMunicipality3 = 9,
		ERuralMunicipality4 = 10,
		ERuralMunicipality5 = 11,
		ERuralMunicipality6 = 12,
		ERuralMunicipality7 = 13,
		ERuralMunicipality8 = 14,
		ERuralMunicipality9 = 15,
		EAffiliation = 16,
		ECounty = 17,
		EDistrict = 18,
	}

	public enum ConsolidationIntoALumpSumEnum
	{
		Mahlzeit = 0,
		Betriebsveranstaltung = 1,
		Erholung = 2,
		Verpflegung = 3,
		FahrtenWohnungArbeitsstätte = 4,
		KurzfristigBeschäftigte = 5,
		GeringfügigBeschäftigte = 6,
		AushilfskräfteLandUndForstwirtschaft = 7,
		Direktversicherung = 8,
		PensionskasseteAbhängigkeitlohnsteuerklasse = 9,
		Unfallversicherung = 10,
		COmputerÜbereignung_Internetnutzung = 11,
		EinheitlichePauschalsteuesatzGfB = 12,
		BesondererSatz = 13,
		Sachzuwendungen = 14,
		JährlichePauschalierungsgrenze = 15,
		JährlichePauschalierungsgrenzeGruppenversicherung = 16,
	}

	public enum DailyWageInHourlyMonthlyOrYearlyWageEnum
	{
		DWT_Fixed = 0,
		DWT_DivWorkingHoursPerDay = 1,
		DWT_MultiplyWorkDaysPerMonth = 2,
	}

	public enum DayOfWeekEnum
	{
		DOW_Monday = 0,
		DOW_Tuesday = 1,
		DOW_Wednesday = 2,
		DOW_Thursday = 3,
		DOW_Friday = 4,
		DOW_Saturday = 5,
		DOW_Sunday = 6,
	}

	public enum DaysInHoursEnum
	{
		DIH_VariableDailySchedule = 0,
		DIH_ConstantWeeklyHours = 1,
	}

	public enum DelivieredValueTypeSelectionCostCenterEnum
	{
		DVTSCCE_NoPassingOn = 0,
		DVTSCCE_PassingOn = 1,
		DVTSCCE_CostCenter = 2,
		DVTSCCE_PassingOnFromIntermediateResult = 3,
	}

	public enum DelivieredValueTypeSelectionCostUnitEnum
	{
		DVTSCUE_NoPassingOn = 0,
		DVTSCUE_PassingOn = 1,
		DVTSCUE_CostUnit = 2,
		DVTSCUE_PassingOnFromIntermediateResult = 3,
	}

	public enum DelivieredValueTypeSelectionFactor1Enum
	{
		DVTSF1E_NoPassingOn = 0,
		DVTSF1E_InputValueByUnits = 1,
		DVTSF1E_InputValueByPay = 2,
		DVTSF1E_InputValueByResult = 3,
		DVTSF1E_OutputValueByUnit = 4,
		DVTSF1E_OutputValueByPay = 5,
		DVTSF1E_OutputValueByResult = 6,
		DVTSF1E_IntermediatResultUnitsByUnits = 7,
		DVTSF1E_IntermediateResultUnitsByPay = 8,
		DVTSF1E_IntermediatResultUnitsByResult = 9,
	}

	public enum DelivieredValueTypeSelectionFactor2Enum
	{
		DVTSF2E_NoPassingOn = 0,
		DVTSF2E_InputValueByPay = 1,
		DVTSF2E_InputValueByUnit = 2,
		DVTSF2E_InputValueByResult = 3,
		DVTSF2E_OutputValueByPay = 4,
		DVTSF2E_OutputValueByUnits = 5,
		DVTSF2E_OutputValueByResult = 6,
		DVTSF2E_IntermediateResultPayByPay = 7,
		DVTSF2E_IntermediateResultPayByUnits = 8,
		DVTSF2E_IntermediateResultPayByResult = 9,
	}

	public enum DelivieredValueTypeSelectionPercentageEnum
	{
		NoPassingOn = 0,
		PassingOn = 1,
		PassingOnFromIntermediateResult = 2,
	}

	public enum DelivieredValueTypeSelectionPerformanceFactorEnum
	{
		DVTSPFE_NoPassingOn = 0,
		DVTSPFE_PassingOn = 1,
		DVTSPFE_PassingOnFromIntermediateResult = 2,
	}

	public enum DelivieredValueTypeSelectionResultEnum
	{
		DVTSRE_NoPassingOn = 0,
		DVTSRE_InputValueByResult = 1,
		DVTSRE_InputValueByUnits = 2,
		DVTSRE_InputValueByPay = 3,
		DVTSRE_OutputValueByResult = 4,
		DVTSRE_OutputValueByUnits = 5,
		DVTSRE_OutputValueByPay = 6,
		DVTSRE_IntermediateResultResultByResult = 7,
		DVTSRE_IntermediateResultResultByUnits = 8,
		DVTSRE_IntermediateResultResultByPay = 9,
	}

	public enum FinancialAccountingProgramEnum
	{
		NoInterface = 0,
		PriravioWeti8 = 1,
		NeutralInterface = 2,
	}

	public enum GlobalAssignmentCriteriaEnum
	{
		GAE_Company = 0,
		GAE_BusinessUnit = 1,
		GAE_Area = 2,
		GAE_Group = 3,
		GAE_Function = 4,
		GAE_CostCenter = 5,
		GAE_CostUnit = 6,
		GAE_Department = 7,
		GAE_OrganizationalUnit = 8,
		GAE_Handler1 = 9,
		GAE_Handler2 = 10,
	}

	public enum IdentifierEnum
	{
		SB_StatistischesBundesampt = 0,
		SB_SchleswigHolstein = 1,
		SB_Hamburg = 2,
		SB_Niedersachsen = 3,
		SB_Bremen = 4,
		SB_NordrheinWestfalen = 5,
		SB_Hessen = 6,
		SB_RheinlandPfalz = 7,
		SB_BadenWürttemberg = 8,
		SB_Bayern = 9,
		SB_Saarland = 10,
		SB_Berlin = 11,
		SB_Brandenburg = 12,
		SB_MecklenburgVorpommern = 13,
		SB_Sachsen = 14,
		SB_SachsenAnhalt = 15,
		SB_Thüringen = 16,
	}

	public enum KindOfLoggingEnum
	{
		KOL_None = 0,
		KOL_ShortForm = 1,
		KOL_LongForm = 2,
	}

	public enum NoPrintByZeroEnum
	{
		NPZE_Empty = 0,
		NPZE_IfFactor1IsZero = 1,
		NPZE_IfFactor2IsZero = 2,
		NPZE_IfResultIsZero = 3,
		NPZE_IfFactor1OrFactor2IsZero = 4,
		NPZE_IfFactor1OrResultIsZero = 5,
		NPZE_IfFactor2OrResultIsZero = 6,
		NPZE_IfFactorOrResultIsZero = 7,
	}

	public enum ReasonOfCreditEnum
	{
		None = 0,
		LastYearsReport = 1,
		WorkshopOrders = 2,
		Both = 3,
	}

	public enum RefundSIEREnum
	{
		None = 0,
		SIEURV = 1,
		FlatRateSurchargeAE = 2,
		FlatRateSurchargeAEBBGRV = 3,
		FlatRateSurchargeAESVAGA = 4,
	}

	public enum RegistrationPeriodEnum
	{
		Monthly = 0,
		Quarterly = 1,
		Annually = 2,
	}

	public enum ReportEnum
	{
		DataTransfer = 0,
		Fax = 1,
		Form = 2,
	}

	public enum SortCriteriaEnum
	{
		Employee = 0,
		ProductionSite = 1,
		EmployeeCircle = 2,
		EmployeeGroup = 3,
		EmployeeFunction = 4,
		CostCenter = 5,
		CostBearer = 6,
		Department = 7,
		OrgUnit = 8,
		Editor1 = 9,
		Editor2 = 10,
	}

	public enum SpecificEnum
	{
		Company = 0,
		Trialcompany = 1,
		HealthInsuranceCompany = 2,
		HealthInsuranceCompanyAssociation = 3,
	}

	public enum StatusByInsolvencyEnum
	{
		None = 0,
		Insolvent = 1,
		ForContinuedEmployees = 2,
		ForReleasedEmployees = 3,
		ForEmployeesReleasedLater = 4,
	}
}
