// Stand-in for the enums of the PersonnelBosEEWrapper library (the business-object layer): members as the
// first commit names them; spellings that name one value share it.
namespace PersonnelBosEEWrapper
{
	public enum AssessmentDutyEnum
	{
		MONO_COMMUNAL = 0,
		AssDutyNone = 1,
	}

	public enum AttachmentTableEnum
	{
		Legal = 0,
		MonthlyPayoffRate = 1,
		FixedRate = 2,
	}

	public enum AverageInfoTabDescriptionEnum
	{
		QuantityOrigin = 0,
		QuantityCompare = 1,
		PayrateOrigin = 2,
		PayrateCompare = 3,
		ResultOrigin = 4,
		ResultCompare = 5,
		SpecialIncome = 6,
	}

	public enum BenefitsCarFaresEnum
	{
		None = 0,
		Individual = 1,
		Lumpsum = 2,
		DayMethod = 3,
		MonthMethod = 4,
	}

	public enum CalcOfAddContEnum
	{
		None = 0,
		Lumpsum = 1,
		EmployerLumpSum = 2,
		Individual = 3,
	}

	public enum ChildAllowStatusEnum
	{
		ENull = 0,
		EStatus1 = 1,
		EStatus2 = 2,
		EStatus3 = 3,
	}

	public enum ChoiceOfERAPaymentEnum
	{
		ENotDefined = 0,
		EStartPayment = 1,
		EMainPayment = 2,
		ETrainingPayment = 3,
	}

	public enum ChoiseOfDuesHIEnum
	{
		ENoContribution = 0,
		EGrossToBAGWithLowerLimit = 1,
		EGrossToBAGWithoutLowerLimit = 2,
		EIndividually = 3,
	}

	public enum ChoiseOfDuesNIEnum
	{
		ENoContribution = 0,
		EGrossToBAGWithLowerLimit = 1,
		EGrossToBAGWithoutLowerLimit = 2,
		EHalfGrossToBAGWithLowerLimit = 3,
		EHalfGrossToBAGWithoutLowerLimit = 4,
		EIndividually = 5,
	}

	public enum ChurchTaxEnum
	{
		ECNone = 0,
		ECEV = 1,
		ECRK = 2,
		ECAK = 3,
		ECLT = 4,
		ECRF = 5,
		ECFR = 6,
		ECFA = 7,
		ECFB = 8,
		ECFG = 9,
		ECFM = 10,
		ECFS = 11,
		ECIB = 12,
		ECIL = 13,
		ECIS1 = 14,
		ECIW = 15,
		ECJD = 16,
		ECIS2 = 17,
		ECJH = 18,
		ECIH = 19,
	}

	public enum CivilStatusEnum
	{
		ESingle = 0,
		EMarried = 1,
	}

	public enum CompensationForHolidayEnum
	{
		Ja = 0,
		Nein = 1,
		Ungewiss = 2,
	}

	public enum ContractTypeEnum
	{
		Neuvertrag = 0,
		Altvertrag = 1,
		NeuvertragMit1800EUR = 2,
		NeuvertragOhne1800EUR = 3,
	}

	public enum ContributionScalePHIEnum
	{
		Keiner = 0,
		Allgemein = 1,
		Ermaessigt = 2,
	}

	public enum ContributionScaleVHIEnum
	{
		Keiner = 0,
		Allgemein = 1,
		Erhoeht = 2,
		Ermaessigt = 3,
	}

	public enum ContributionScaleVNIEnum
	{
		Keiner = 0,
		Allgemein = 1,
	}

	public enum ControlOvertimeHourEnum
	{
		Keine = 0,
		AktuellenMonat = 1,
		SechsMonate = 2,
		ZwoelfMonate = 3,
	}

	public enum DegreeRelationShipEnum
	{
		DRSE_Spouse = 0,
		DRSE_Child = 1,
		DegreeRelationShipEnumPartner = DRSE_Spouse,
		DegreeRelationShipEnumChild = DRSE_Child,
	}

	public enum DevRedHHBenfGrpEnum
	{
		DRHHBG_None = 0,
		DRHHBG_Tax1OrTax4 = 1,
		DRHHBG_Tax2 = 2,
		DRHHBG_Tax3 = 3,
		DRHHBG_Tax5 = 4,
		DRHHBG_Tax6 = 5,
	}

	public enum DevRedHHBenfRateEnum
	{
		DRHHBR_None = 0,
		DRHHBR_WithChildAllowance = 1,
		DRHHBR_WithoutChildAllowance = 2,
	}

	public enum DsmRgnOnPartOfEnum
	{
		DsmRgnOnPartOfEnumNotSpecified = 0,
		DsmRgnOnPartOfEnumTermination = 1,
		DsmRgnOnPartOfEnumDismissal = 2,
		DsmRgnOnPartOfEnumAgreement = 3,
		DsmRgnOnPartOfEnumRunOutOfTime = 4,
		DsmRgnOnPartOfEnumContractOfTermination = 5,
		DsmRgnOnPartOfEnumLegalTermination = 6,
		DsmRgnOnPartOfEnumOther = 7,
		DsmRgnOnPartOfEnumLawAgreementCollectiveBargaining = 8,
	}

	public enum EmploymentCategoryBeforeERAEnum
	{
		EmploymentCategoryBeforeERAEnumNoIndication = 0,
		EmploymentCategoryBeforeERAEnumWorkman = 1,
		EmploymentCategoryBeforeERAEnumSalaried = 2,
	}

	public enum EmploymentCategoryEnum
	{
		EmploymentStateEmploymentCategoryNone = 0,
		EmploymentStateEmploymentCategoryQuarter = 1,
		EmploymentStateEmploymentCategoryMonth = 2,
		EmploymentStateEmploymentCategoryBoth = 3,
		ecNone = EmploymentStateEmploymentCategoryNone,
	}

	public enum ERAMethodOfPaymentEnum
	{
		NoEra = 0,
		TimeWage = 1,
		Piecework = 2,
		PremiumWage = 3,
		PremiumWageEmployees = 4,
	}

	public enum ERASystemCostsEnum
	{
		No = 0,
		Old = 1,
		Era = 2,
		Both = 3,
	}

	public enum EvaluationTargetOfPaymentEnum
	{
		NoDetermination = 0,
		ConcProfHoliday = 1,
		FixedProfHoliday = 2,
		ConcOrgHoliday = 3,
		FixedOrgHoliday = 4,
	}

	public enum ExpliciteTypeEnum
	{
		TaxableOtherEmolument = 0,
		TaxFreeEmoluments = 1,
		FictGrossLabourWage = 2,
	}

	public enum FlagCalculationEnum
	{
		ENull = 0,
		EQuantityChild = 1,
		EFullChildrenAllowance = 2,
		ENoCalculation = 3,
	}

	public enum FurtherInsuranceEnum
	{
		NotOccupied = 0,
		No = 1,
		Yes = 2,
		YesInThisCompany = 3,
	}

	public enum GroupOfPerformanceEnum
	{
		None = 0,
		Supremacy = 1,
		Disposition = 2,
		SpecialistTechnical = 3,
		LooseTaughtSimpleTask = 4,
		UnskilledSimpleTask = 5,
	}

	public enum GrundUngewissEnum
	{
		NoEntry = 0,
		DisputedClaim = 1,
		UnclearClaim = 2,
		ValuationNotYetCompleted = 3,
		Other = 4,
	}

	public enum ImplementationWayEnum
	{
		Pensionszusage = 0,
		Supportcash = 1,
		Directinsurance = 2,
		DVRiester = 3,
		Pensionscash = 4,
		Pensionfonds = 5,
	}

	public enum IncomeTaxReturnYYEnum
	{
		NoIncomeTaxReturn = 0,
		IncomeTaxReturnInDecember = 1,
		IncomeTaxReturnInDecemberWithParagraph34Estg = 2,
		PermanentIncomeTaxReturn = 3,
	}

	public enum InsolvencyDsmRgnReasonEnum
	{
		IDREn_NoReason = 0,
		IDREn_WithoutPayInterruption = 1,
		IDREn_WithPayInterruption = 2,
		IDREn_ReleaseCauseByInsolvency = 3,
		IDREn_EndOfEmploymentAfterReleaseCauseByInsolvency = 4,
	}

	public enum InsolvencyEntryReasonEnum
	{
		IERB_NoReason = 0,
		IERB_WithPayInterruption = 1,
		IERB_WithoutPayInterruption = 2,
		IERB_BeginningReleaseRequiredByInsolvency = 3,
	}

	public enum IntervalKVDREnum
	{
		Monthly = 0,
		TwoMonthly = 1,
		Quarterly = 2,
		Halfyearly = 3,
		Yearly = 4,
	}

	public enum ItConcernsEnum
	{
		ItConcernsAll = 0,
		ItConcernsOnlyForAvailable = 1,
	}

	public enum KennzBbgueEnum
	{
		NoInformation = 0,
		ExcessionRVBE = 1,
		ExcessionKV = 2,
	}

	public enum KennzGlzEnum
	{
		einsundzwanzig = 0,
		neunundzwanzig = 1,
		sechzig = 2,
		neunundsechzig = 3,
		neunundneunzig = 4,
	}

	public enum KennzMomeEnum
	{
		einsundzwanzig = 0,
		neunundzwanzig = 1,
		sechzig = 2,
		neunundsechzig = 3,
	}

	public enum KennzSozaEnum
	{
		einsundzwanzig = 0,
		neunundzwanzig = 1,
		sechzig = 2,
		neunundsechzig = 3,
	}

	public enum LimitedWorkPermitEnum
	{
		ja = 0,
		nein = 1,
		zweckbefristet = 2,
	}

	public enum MEOwnerEnum
	{
		einsundzwanzig = 0,
		neunundzwanzig = 1,
		sechzig = 2,
	}

	public enum ModeEnum
	{
		ModeEnumFixedAmount = 0,
		ModeEnumCollectFixedAmount = 1,
		ModeEnumVariableAmount = 2,
		ModeEnumCollectVariableAmount = 3,
	}

	public enum ModeOfAttachmentEnum
	{
		einsundzwanzig = 0,
		neunundzwanzig = 1,
		sechzig = 2,
		neunundsechzig = 3,
		neunundneunzig = 4,
	}

	public enum ModeOfCalculationEnum
	{
		einsundzwanzig = 0,
		neunundzwanzig = 1,
		sechzig = 2,
	}

	public enum ModeOfDeductionEnum
	{
		einsundzwanzig = 0,
		neunundzwanzig = 1,
		sechzig = 2,
	}

	public enum ModeOfPensionEnum
	{
		einsundzwanzig_keine = 0,
		neunundzwanzig_berufsstaendischeViersorgung = 1,
		sechzig_versorgungswerkDerPresse = 2,
		neunundsechzig_versorgungsanstaltDerBühnen = 3,
	}

	public enum MultipleIncomeEnum
	{
		einsundzwanzig_keine = 0,
		neunundzwanzig_nein = 1,
		sechzig_ja = 2,
		neunundsechzig_geringbezieher = 3,
	}

	public enum MultiplyEmploymentEnum
	{
		einsundzwanzig_keine = 0,
		neunundzwanzig_unbekanntes2EntgeltOderOhneBeitragsteilung = 1,
		sechzig_beitragsteilung = 2,
		neunundsechzig_beitragsteilungUndAndererRechtskreis = 3,
		neunundneunzig_beitragsteilungOhneBV = 4,
		neunundneunzig_beitragsteilungUndAndererRechtskreisOhneBV = 5,
		OnlyEmployment = 6,
	}

	public enum OfficeEnum
	{
		einsundzwanzig = 0,
		neunundzwanzig = 1,
		sechzig = 2,
		neunundsechzig = 3,
		neunundneunzig = 4,
		dreiundsechzig = 5,
		dreizehn = 6,
	}

	public enum PAYETaxFindingsEnum
	{
		einsundzwanzig = 0,
		neunundzwanzig = 1,
		sechzig = 2,
		neunundsechzig = 3,
	}

	public enum PaymentOfBenefitsEnum
	{
		ja = 0,
		nein = 1,
		ungewiss = 2,
	}

	public enum PersonGroupDisabilityEnum
	{
		SB1 = 0,
		SBAG = 1,
		MSB2 = 2,
		MSB3 = 3,
		SBA2 = 4,
		MSBA3 = 5,
		GL1 = 6,
		MGL2 = 7,
		MGL3 = 8,
		GLA2 = 9,
		MGLA3 = 10,
		BS1 = 11,
		SBW1 = 12,
		SBAR2 = 13,
		SBAF2 = 14,
		GLAF2 = 15,
		keine = 16,
		SBWF2 = 17,
		GLWF2 = 18,
		SBBA2 = 19,
		GLBA2 = 20,
	}

	public enum PreRetirementPayEnum
	{
		ja = 0,
		nein = 1,
		ungewiss = 2,
	}

	public enum ReasonOfInterruptEnum
	{
		None = 0,
		DiseaseFranchiseeWithoutSDSGB5 = 1,
		IndustrialAccidentOccupationalDisease = 2,
		StationaryDiseaseTreatmentInHospital = 3,
		RehabPreventiveMeasures = 4,
	}

	public enum RemittanceEnum
	{
		PaymentToEmployees = 0,
		LevyToRetirementInstitution = 1,
	}

	public enum SexEnum
	{
		Female = 0,
		Male = 1,
		Undefined = 2,
		Diverse = 3,
	}

	public enum SpecialCategoryEnum
	{
		NoSpecialCategoy = 0,
		WithBelowIncomeLimitGering = 1,
		InTransitionalArea = 2,
		InTransitionalAreaOnlyUnemployment = 3,
		FundingOnlyUnemployment = 4,
		FundingPursuantToSGBIIOnlyUnemployment = 5,
		MembershipPursuantToSGB5 = 6,
		UnemploymentContributionsPercentReferencesize1 = 7,
		UnemploymentContributionsPercentReferencesize2 = 8,
		FundingPursuantToSGBIIIOnlyUnemployment = 9,
	}

	public enum SpecialUVReasonEnum
	{
		None = 0,
		B02NoDutyToInsureDueToForeignEmployment = 1,
		B03ExemptionFromUvPursuantToSGB7 = 2,
	}

	public enum StatusCodeEnum
	{
		SCE_NONE = 0,
		SCE_SPOUSE_PARTNER_OR_CHILD_OF_EMPLOYER = 1,
		SCE_MANAGING_DIRECTOR_OF_GMBH = 2,
		SCE_DESCENDANT_OF_EMPLOYER = 3,
		SCE_SPOUSE_OF_SOLETRADER = 4,
		SCE_REGISTERED_PARTNER_OF_SOLETRADER = 5,
		SCE_BIOLOGICAL_CHILD_OF_SOLETRADER = 6,
		SCE_ADOPTIVE_CHILD_OF_SOLETRADER = 7,
		SCE_GRANDCHILD_OR_GREAT_GRANDCHILD_OF_SOLETRADER = 8,
	}

	public enum TaxacationEnum
	{
		TAX_UNKNOWN = 0,
		TAX_FREELANCE = 1,
		TAX_FULL = 2,
		TAX_HORIZONTAL_PACK_RATE = 3,
		TAX_TWENTY_PACK_RATE = 4,
		TAX_TWO_PACK_RATE = 5,
		TAX_FIVE_PACK_RATE = 6,
		TAX_EXTRA_COUNTRY_LIMITED = 7,
		TAX_EXTRA_COUNTRY_BELGIUM = 8,
		TAX_REGIONAL_COMMUTER = 9,
		TAX_EXTRA_COUNTRY_SWISS = 10,
		TAX_EXTRA_COUNTRY_SWISS_OUT = 11,
		TAX_EXTRA_COUNTRY_TURKEY = 12,
		TAX_EXTRA_TAX_FREE_TRAVEL_H = 13,
	}

	public enum TimeUnitOfTermOfNoticeEnum
	{
		UNK = 0,
		DAY = 1,
		WORK_DAY = 2,
		WEEK = 3,
		MONTH = 4,
	}

	public enum TimingOfTermOfNoticeEnum
	{
		UNK = 0,
		END_OF_WEEK = 1,
		FIFTEENTH_OF_MONTH = 2,
		END_OF_MONTH = 3,
		END_OF_QUARTER = 4,
		NONE = 5,
	}

	public enum TypeAgePartTimeEnum
	{
		PTA_PART_TIME = 0,
		PTA_BLOCK_TIME = 1,
		NONE_ATZ = 2,
	}

	public enum TypeOfActionEnum
	{
		TOA_YES = 0,
		TOA_NO = 1,
		TOA_UNKNOWN = 2,
	}

	public enum TypeOfDeliveryEnum
	{
		nokind = 0,
		personal = 1,
		PerPost = 2,
	}

	public enum TypeOfDismissalEnum
	{
		nokind = 0,
		EmployerByEmployer = 1,
		EmpByEmployee_NoEC = 2,
		EmpByEmployee_EC = 3,
		MutualAgr_NoEC = 4,
		MutualAgr_EC = 5,
		ByLawTariff = 6,
	}

	public enum TypeOfEarnedIncomEnum
	{
		hourlywage = 0,
		monthlywage = 1,
		PieceRate = 2,
	}

	public enum TypeOfEmploymentEnum
	{
		nobeschaeft = 0,
		beschaeftigung = 1,
		beamte = 2,
	}

	public enum TypeOfPensionInsuranceEnum
	{
		workers = 0,
		employees = 1,
		MiningUnit = 2,
	}

	public enum TypeOfSocialSelectionEnum
	{
		YES = 0,
		NO = 1,
		SIF = 2,
	}

	public enum TypeOfTimeOffEnum
	{
		CALENDAR_DAYS = 0,
		BUSINESS_DAYS = 1,
		BUSINESS_HOURS = 2,
	}

	public enum VbluImplementationPathEnum
	{
		vipeBasicPremiumAndRestProhibited = 0,
		vipeOld = 1,
		vipeOldGroup = 2,
		vipeFrom2013NormalNoAmount = 3,
		vipeFrom2013NormalAmount = 4,
		vipeFrom2013Rest = 5,
	}

	public enum WorkingTimeEnum
	{
		Plus18h = 0,
		Under18hWithApproval = 1,
		Under18hDueToPartialRetirementOrPartTimeTraining = 2,
		Under18hWithoutApproval = 3,
		Under18hApprovalRequested = 4,
	}

	public enum ZvkTypeOfCalcAddContEnum
	{
		NoCalculation = 0,
		NewContract = 1,
		OldContract = 2,
		RentengemeinschaftContract = 3,
		NewContractWithout1800Units = 4,
		NewContractWith1800Units = 5,
	}

	public enum ZvkTypeOfCalculationEnum
	{
		NoCalculation = 0,
		MonthlyPackageBorderEntgelt = 1,
		MonthlyPackageBorderEntgeltGV = 2,
		SecondPlacement = 3,
		SecondPlacementSameEmployer = 4,
	}
}
