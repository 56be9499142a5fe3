// Stand-in for the enums of the PersonnelWrapper library (the business-object layer): members as the
// first commit names them; spellings that name one value share it.
namespace PersonnelWrapper
{
	public enum AssignmentEnum
	{
		Fix = 0,
		WithWageFactor = 1,
		WithSingleAverage = 2,
		WithColtariTable = 3,
	}

	public enum AverageHandlingEnum
	{
		AmountPerHours = 0,
		AmountPerDays = 1,
		HoursPerDays = 2,
		CalcDiffAmount = 3,
		CalcDiffHours = 4,
		CalcDiffDays = 5,
		CalcAverageAmount = 6,
		CalcAverageHours = 7,
		CalcAverageDays = 8,
		ivWohnortUndEinsatzbetrieb = 9,
	}

	public enum BlankLineEnum
	{
		NoBlankLine = 0,
		BlankLineBefore = 1,
		BlankLineAfter = 2,
		BlankLineBeforeAndAfter = 3,
	}

	public enum BufferSelectionCostCenterEnum
	{
		DontUse = 0,
		CostCenter = 1,
		StorageOrigin = 2,
	}

	public enum BufferSelectionCostUnitEnum
	{
		DontUse = 0,
		CostUnit = 1,
		StorageOrigin = 2,
	}

	public enum BufferSelectionFactor1Enum
	{
		DontUse = 0,
		Factor1Entry = 1,
		Factor1Result = 2,
	}

	public enum BufferSelectionFactor2Enum
	{
		DontUse = 0,
		Factor2Entry = 1,
		Factor2Result = 2,
	}

	public enum BufferSelectionPercentageEnum
	{
		DontUse = 0,
		Percentage = 1,
	}

	public enum BufferSelectionPerformanceFactorEnum
	{
		DontUse = 0,
		PerformanceFactor = 1,
	}

	public enum BufferSelectionResultEnum
	{
		DontUse = 0,
		ResultEntry = 1,
		ResultResult = 2,
	}

	public enum CategoryEnum
	{
		GrossGoodsValueBenefitInKind37b = 0,
		NetGoodsValue = 1,
		NetGoodsValueEmployee = 2,
		NetComputedGoodsValue = 3,
		NetComputedGoodsValueEmployee = 4,
		SingleDirectInsurance = 5,
		PayMinorationDirectInsurance = 6,
		PersonalDeduction = 7,
		Others = 8,
		TotalAmount = 9,
		SystemInformation = 10,
		CalcNetSalaryBaseWage = 11,
		AcknowledgedWage = 12,
		LegalBeforeNetSalary = 13,
		LegalDeductionBeforeNetSalary = 14,
		BeforeNetSalary = 15,
		DeductionAfterNetSalary = 16,
		IncomeTaxableSubjectServiceOfEmployer = 17,
		EEntitledToBruttobezug = 18,
		EEntitledToNettobezugAG = 19,
		EEntitledToNettobezugAN = 20,
		EEntitledToBruttosachbezug = 21,
		EEntitledToNetto_SBZ_AG = 22,
		EEntitledToNetto_SBZ_AN = 23,
		EDirektversicherungZusatzleistungAG = 24,
		EArAkSvStpflLst = 25,
		EPersoenlicherBezug = 26,
		EDirecktZahlung = 27,
		ENurInformation = 28,
		GrossSalary = EEntitledToBruttobezug,
		NetSalary = EEntitledToNettobezugAG,
		NetSalaryEmployee = EEntitledToNettobezugAN,
		GrossGoodsValue = EEntitledToBruttosachbezug,
		ExtraServiceDirectInsurance = EDirektversicherungZusatzleistungAG,
		PersonalAmount = EPersoenlicherBezug,
		CostBilling = EDirecktZahlung,
		Information = ENurInformation,
		EEntitledToBruttosachbezug37b = GrossGoodsValueBenefitInKind37b,
		EEntitledToNetto_ERM_SBZ_AG = NetComputedGoodsValue,
		EEntitledToNetto_ERM_SBZ_AN = NetComputedGoodsValueEmployee,
		EDirektversicherungEinmalzahlungAN = SingleDirectInsurance,
		EDirektversicherungBarumwandlungAN = PayMinorationDirectInsurance,
		EPersoenlicherAbzug = PersonalDeduction,
		ESonstiges = Others,
	}

	public enum CheckToExceedanceEnum
	{
		ENoCheck = 0,
		ETotalTime = 1,
		EMonthlyTime = 2,
		EAnnualTime = 3,
	}

	public enum ClassificationEnum
	{
		ENotDefined = 0,
		EAssessment = 1,
		EBenefitInKind = 2,
		EWageTax = 3,
		ELumpSumTax = 4,
		EWageTaxCertificat = 5,
		EChamberContribution = 6,
		ESocialInsurance = 7,
		ESickLeaveInsurance = 8,
		ESeizure = 9,
		ENetPay = 10,
		ERetirementPensionPlan = 11,
		EFlexibleWorkingArrangementsforolderEmployees = 12,
		EIntegratedSocialsecurity = 13,
		ECarryOverUnpaidLeave = 14,
		EFlextimeCarryover = 15,
		EFlextimeAccrual = 16,
		EFlextimeDepature = 17,
		EFlextimeCarryoverSV = 18,
		EVBLU = 19,
		bonus = 20,
		SVGELTWG = ESocialInsurance,
	}

	public enum ComparisonEnum
	{
		EFix = 0,
		EWithWageFair = 1,
		EWithIndCo = 2,
		EWithTariffTable = 3,
	}

	public enum ComparisonHandlingEnum
	{
		Hoehererwert = 0,
		Niedrigererwert = 1,
		Wertdifferenz = 2,
		Zuordnungkleinergleich = 3,
		Zuordnunggroessergleich = 4,
		WertdifferenznurwennPositiv = 5,
		WertdifferenznurwennNegativ = 6,
		Zuordnung0 = 7,
		ivBetragInEinheitsmasstab = 8,
	}

	public enum ComponentEnum
	{
		Wert = 0,
		Anzahl = 1,
		Resultat = 2,
	}

	public enum CompressionEnum
	{
		KeineVerdichtung = 0,
		LEPLFKSt = 1,
		LSLF = 2,
		LSProzent = 3,
		LS = 4,
		Wert = 5,
		Wertgruppe = 6,
		AVG_BETWEEN_EXTREMA_N_MONTH = 7,
		Value0 = KeineVerdichtung,
	}

	public enum CompressionOnAccountOfMovementEnum
	{
		AbhaengigVonBerechnungArt = 0,
		AufWertart = 1,
		AufWertartenGruppe = 2,
		LineDifferentValues = 3,
	}

	public enum ComputationOfBaseValueEnum
	{
		Keine = 0,
		ZumBeginn = 1,
		ZumEnde = 2,
	}

	public enum ContractEnum
	{
		NEW = 0,
		OLD = 1,
	}

	public enum ConversionEnum
	{
		KeinUmrechnung = 0,
		_Stunden = 1,
		_Tage = 2,
		_Stundenlohn = 3,
		_Tageslohn = 4,
		_Monatslohn = 5,
		_Jahreslohn = 6,
		stunden = _Stunden,
		tage = _Tage,
		stundenlohn = _Stundenlohn,
		tageslohn = _Tageslohn,
		monatslohn = _Monatslohn,
		jahreslohn = _Jahreslohn,
		keine = KeinUmrechnung,
		Hours = _Stunden,
		Days = _Tage,
		HourlyWage = _Stundenlohn,
		DailyWage = _Tageslohn,
		MonthlyWage = _Monatslohn,
		YearlyWage = _Jahreslohn,
		None = KeinUmrechnung,
		IVkeineUmrechnung = KeinUmrechnung,
	}

	public enum CountOfAbsentDaysEnum
	{
		AlleFehltage = 0,
		AlleWerktage = 1,
		NurArbeitstage = 2,
	}

	public enum CutByPartialPayPeriodEnum
	{
		KeineKuerzung = 0,
		NachSvTagen = 1,
		NachStTagen = 2,
		NachFestenKATagen = 3,
		NachKonkretenKATagen = 4,
		NachFestenSollTagen = 5,
		NachKonkretenSollTagen = 6,
		NachFestenSollStunden = 7,
		NachKonkretenSollStunden = 8,
		keine = KeineKuerzung,
		NoCut = KeineKuerzung,
		ivBetragInEinheitsmassstab = KeineKuerzung,
	}

	public enum CutByPartTimeWorkEnum
	{
		Ohnekuerzung = 0,
		Kuerzung = 1,
		Kuerzungmitrestbewertung = 2,
		keineTeilzeitkuerzung = Ohnekuerzung,
	}

	public enum CutByZeroPartialPayPeriodEnum
	{
		KeineKuerzungAufNull = 0,
		NachSvTagen = 1,
		NachStTagen = 2,
		NachFestenKATagen = 3,
		NachKonkretenKATagen = 4,
		NachFestenSollTagen = 5,
		NachKonkretenSollTagen = 6,
		NachFestenSollStunden = 7,
		NachKonkretenSollStunden = 8,
		keine = KeineKuerzungAufNull,
		NoCut = KeineKuerzungAufNull,
		keineKuerzung = KeineKuerzungAufNull,
	}

	public enum CutOfSocialInsuranceDaysEnum
	{
		Ohnekuerzung = 0,
		Kuerzung = 1,
		KuerzungnachAblaufZeitmonat = 2,
	}

	public enum CutOfTaxacationDaysEnum
	{
		Ohnekuerzung = 0,
		Kuerzung = 1,
	}

	public enum DurchschnittBEHVEnum
	{
		durchschnittEnum = 0,
	}

	public enum DurchschnittsArtEnum
	{
		durchschnittEnum = 0,
	}

	public enum EfficiencyFactorGesamtzielstueckzahlAnzeigeEnum
	{
		ieKeineAnzeige = 0,
	}

	public enum EfficiencyFactorIstzeitUndEinheitAnzeigeEnum
	{
		ieKeineAnzeige = 0,
	}

	public enum EfficiencyFactorRuestzeitUndEinheitAnzeigeEnum
	{
		ieKeineAnzeige = 0,
	}

	public enum EfficiencyFactorSummarischeAusruestungsAnzeigeEnum
	{
		ieKeineAnzeige = 0,
	}

	public enum EfficiencyFactorZielstueckzahlAnzeigeEnum
	{
		ieKeineAnzeige = 0,
	}

	public enum EfficiencyFactorZielzeitUndEinheitAnzeigeEnum
	{
		ieKeineAnzeige = 0,
	}

	public enum EliminationPeriodEnum
	{
		EliminationPeriodEnum_eEliminationPeriod1 = 0,
		EliminationPeriodEnum_eEliminationPeriodEarningsLast0 = 1,
		EliminationPeriodEnum_eEliminationPeriodHoursLast0 = 2,
		EliminationPeriodEnum_eEliminationPeriodDaysLast0 = 3,
		no = EliminationPeriodEnum_eEliminationPeriod1,
		keinVergleichNullverschleifungszeitraum = EliminationPeriodEnum_eEliminationPeriod1,
		keinNullverschleifungszeitraum = EliminationPeriodEnum_eEliminationPeriod1,
		FullMonth = EliminationPeriodEnum_eEliminationPeriod1,
	}

	public enum ERAEvaluationEnum
	{
		ERAEvaluationEnum_eERANoAllowance = 0,
		ERAEvaluationEnum_eERABaseTariffAllowanceWithLZOld = 1,
		ERAEvaluationEnum_eERABaseTariffAllowanceWithLZERA = 2,
		ERAEvaluationEnum_eERABaseTariffAllowanceWithLZBothERAAndOld = 3,
		ERAEvaluationEnum_eERABaseTariffAllowanceWithoutLZOld = 4,
		ERAEvaluationEnum_eERABaseTariffAllowanceWithoutLZERA = 5,
		ERAEvaluationEnum_eERABaseTariffAllowanceWithoutLZBothERAAndOld = 6,
		ERAEvaluationEnum_eERAPerfAllowanceWithLZOld = 7,
		ERAEvaluationEnum_eERAPerfAllowanceWithLZERA = 8,
		ERAEvaluationEnum_eERAPerfAllowanceWithLZBothERAAndOld = 9,
		ERAEvaluationEnum_eERAHolidayMoneyOld = 10,
		ERAEvaluationEnum_eERAHolidayMoneyERA = 11,
		ERAEvaluationEnum_eERASetOffAllowanceAbove_Old = 12,
		ERAEvaluationEnum_eERASetOffAllowanceAbove_ERA = 13,
		ERAEvaluationEnum_eERASetOffAllowanceAbove = 14,
		ERAEvaluationEnum_eERANoSetOffAllowanceAbove = 15,
		ERAEvaluationEnum_eERASetOffAllowance_Old = 16,
		ERAEvaluationEnum_eERASetOffAllowance_ERA = 17,
		ERAEvaluationEnum_eERASetOffAllowance = 18,
		ERAEvaluationEnum_eERANoSetOffAllowance = 19,
		ERAEvaluationEnum_eERASurplusDifferenceAllowance = 20,
		ERAEvaluationEnum_eERABelowSurplusEqualizationAllowance = 21,
		ERAEvaluationEnum_eERABelowBringUpAllowance = 22,
		ERAEvaluationEnum_eERASurplusEqualizationAllowance = 23,
		ERAEvaluationEnum_eERASurplusAllowance = 24,
	}

	public enum EvaluationSequenceEnum
	{
		AddComparReduc = 0,
		AddReducCompar = 1,
		ComparAddReduc = 2,
		ComparReducAdd = 3,
		ReducAddCompar = 4,
		ReducComparAdd = 5,
		ivKuerzungNachHinzurechnung = 6,
	}

	public enum FixAssignmentEnum
	{
		NoAssignment = 0,
		Collection = 1,
		FixIn = 2,
		DsDailyTarget = 3,
		DsConcreteTarget = 4,
		DsConstantTarget = 5,
		DsDailyTargetYearly = 6,
		DsConstantTargetYearly = 7,
		DsDailyAblTarget = 8,
		DsConstantTargetDays = 9,
		DsDailyAblYearly = 10,
		DsConstantTargetDaysYearly = 11,
		OsDailyTarget = 12,
		OsConcreteTarget = 13,
		OsConstantTarget = 14,
		OsDailyTargetYearly = 15,
		OsConstantTargetYearly = 16,
		OsDailyAblTarget = 17,
		OsConstantTargetDays = 18,
		OsDailyAblYearly = 19,
		OsConstantTargetDaysYearly = 20,
		Calendardays = 21,
		MonthsSinceEntrydate = 22,
		MonthsSinceSocialdate = 23,
		konstant = FixIn,
		ConstantValue = FixIn,
		ivKeineFesteZuordnung = NoAssignment,
	}

	public enum FixComparisonEnum
	{
		Off = 0,
		DsDailyTarget = 1,
		DsConcreteTarget = 2,
		DsConstantTarget = 3,
		DsDailyTargetYearly = 4,
		DsConstantTargetYearly = 5,
		DsDailyAblTarget = 6,
		DsConstantTargetDays = 7,
		DsDailyAblYearly = 8,
		DsConstantTargetDaysYearly = 9,
		OsDailyTarget = 10,
		OsConcreteTarget = 11,
		OsConstantTarget = 12,
		OsDailyTargetYearly = 13,
		OsConstantTargetYearly = 14,
		OsDailyAblTarget = 15,
		OsConstantTargetDays = 16,
		OsDailyAblYearly = 17,
		OsConstantTargetDaysYearly = 18,
		FixIn = 19,
		konstant = FixIn,
		keine = Off,
		ConstantValue = FixIn,
		None = Off,
		manuell = FixIn,
		ivKeineFesteZuordnung = Off,
	}

	public enum FixDailyWageInHourlyMonthlyOrYearlyWageEnum
	{
		dsDailyTarget = 0,
		osDailyTarget = 1,
		FixIn = 2,
		dsDailyAblTarget = 3,
		dsConstantTargetDays = 4,
		osDailyAblTarget = 5,
		osConstantTargetDays = 6,
		dsDailyAblYearly = 7,
		dsConstantTargetDaysYearly = 8,
		osDailyAblYearly = 9,
		osConstantTargetDaysYearly = 10,
		Fixout = 11,
		konstant = FixIn,
		konstantMTag = Fixout,
		Constant = FixIn,
		Value1 = Fixout,
		manuell = FixIn,
		dailywage = Fixout,
	}

	public enum FixDaysInHoursEnum
	{
		DsHoursOfDay = 0,
		DsDailyTarget = 1,
		OsDailyTarget = 2,
		FixOut = 3,
		konstant = FixOut,
		Constant = FixOut,
		manuell = FixOut,
	}

	public enum FixHourlyWageInDailyMonthlyOrYearlyWageEnum
	{
		DsDailyTarget = 0,
		OsDailyTarget = 1,
		DsConcreteTarget = 2,
		DsConstantTarget = 3,
		OsConcreteTarget = 4,
		OsConstantTarget = 5,
		DsDailyTargetYearly = 6,
		DsConstantTargetYearly = 7,
		OsDailyTargetYearly = 8,
		OsConstantTargetYearly = 9,
		FixIn = 10,
		SixtyOut = 11,
		konstant = FixIn,
		Constant = FixIn,
		skip = SixtyOut,
		manuell = FixIn,
	}

	public enum FixHoursInDaysEnum
	{
		DsHoursOfDay = 0,
		DsDailyTarget = 1,
		OsDailyTarget = 2,
		FixOut = 3,
		konstant = FixOut,
		Constant = FixOut,
		manuell = FixOut,
	}

	public enum FixMonthlyWageInHourlyDailyOrYearlyWageEnum
	{
		TwelveOut = 0,
		FixOut = 1,
		DsDailyAblTarget = 2,
		DsConstantTargetDays = 3,
		OsDailyAblTarget = 4,
		OsConstantTargetDays = 5,
		DsConcreteTarget = 6,
		DsConstantTarget = 7,
		OsConcreteTarget = 8,
		OsConstantTarget = 9,
		FixIn = 10,
		DsDailyTargetYearlyFixed = 11,
		konstantJahresverdienst = FixOut,
		konstant = FixIn,
		DaysInHoursMonth = FixOut,
		Constant = FixIn,
		manuell = FixIn,
		monthlywage = FixOut,
	}

	public enum FontEnum
	{
		Normal = 0,
		NormalBold = 1,
		Italic = 2,
		ItalicBold = 3,
	}

	public enum HourlyWageInDailyMonthlyOrYearlyWageEnum
	{
		Fixed = 0,
		HoursPerDay = 1,
		HoursPerMonth = 2,
	}

	public enum HoursInDaysEnum
	{
		Fixed = 0,
		Average = 1,
	}

	public enum InclusionEnum
	{
		NoInclusion = 0,
		Addition = 1,
		Subtraction = 2,
	}

	public enum InclusionOfCreditEnum
	{
		Addition = 0,
		Subtraction = 1,
	}

	public enum InclusionVTEnum
	{
		NoInclusion = 0,
		AdditionNumberQuantity = 1,
		AdditionWageRate = 2,
		AdditionResult = 3,
		SubtractionNumberQuantity = 4,
		SubtractionWageRate = 5,
		SubtractionResult = 6,
	}

	public enum InitiateObjectTypeEnum
	{
		None = 0,
		Pagetotal200audltimepartialtimemodel = 1,
		Pagetotal200audejobtimetable = 2,
		Pageconcern210documentofficeatworkparticulars = 3,
		Pageconcern210settingsatworkparticulars = 4,
		Pageconcern210taxofficeatworkparticulars = 5,
		Pageconcern210townshipparticulars = 6,
		Pageconcern210principlesparticulars = 7,
		Pagetotal210audbundeslandregion = 8,
		Pagetotal210audbundeslandregioncalendar = 9,
		Pagetotal200audaverage = 10,
		Pagetotalaudentrywithfollowupperson = 11,
		Pagetotalaudrecievezvk = 12,
		Pagetotalauderamodel = 13,
		Pagetotal200audabsentesteeism = 14,
		Pageconcern200documentofficeatworkparticulars = 15,
		Pageconcern200settingsatworkparticulars = 16,
		Pageconcern200taxofficeatworkparticulars = 17,
		Pageconcern200townshipparticulars = 18,
		Pageconcern200principlesparticulars = 19,
		Pagetotalaudgenerateraisewagebracket = 20,
		Pagetotal225gsaglobananorgeningsonsocial = 21,
		Pagetotalaudkindergeld = 22,
		Pagetotalaudimport = 23,
		Pagetotalaudprotocollisation = 24,
		Pagetotal200audknowsickfundparticulars = 25,
		Pagetotal200audinfluencegrainvaluationparticulars = 26,
		Pagetotalaudvaluationbalanceparticulars = 27,
		Pagetotalaudvaluationdeductparticulars = 28,
		Pagetotalaudvaluationpieceworkparticulars = 29,
		Pagetotal140audworktimeparticulars = 30,
		Pagetotal140audgoalorientatedasssociationandbavbasicparticulars = 31,
		Pagetotal140audemployingparticulars = 32,
		Pagetotal140audtaxationparticulars = 33,
		Pagetotal140audloanparticulars = 34,
		Pagetotalaudelstampdatainsurancepartner = 35,
		Pagetotalaudvaluationeramodelparticulars = 36,
		Pagetotalaudvaluationnextofkinparticulars = 37,
		Pagetotal140audvaluationabsenteeismparticulars = 38,
		Pagetotal140audvalutationofaconstantpaymentparticulars = 39,
		Pagetotal140audvalutationofapaymentparticulars = 40,
		Pagetotal140audinfluencegrainvaluationparticulars = 41,
		Pagetotalaudvaluationnotificationparticulars = 42,
		Pagetotal140audgrainseizureparticulars = 43,
		Pagetotalaudvaluationauxiliaryparticulars = 44,
		Pagetotal140audsocailinsurancevaluationparticulars = 45,
		Pagetotal140audassumptiontaxparticulars = 46,
		Pagetotalaudvaluationagreedpayments = 47,
		Pagetotal140audvaluationleaveparticulars = 48,
		Pagetotal140audassumptionintentionaverageparticulars = 49,
		Pagetotalaudassumptionkvjaeboundsparticulars = 50,
		Pagetotal140audassumptionsvmarchclauseparticulars = 51,
		Pagetotal140audassumptionsystemchangesvmarchclauseparticulars = 52,
		Pagetotalaudassumptionzvk = 53,
		Pagetotalaudvaluationvalueclaimparticulars = 54,
		Audversvbluvaluationzvk = 55,
		Pagetotalaudvaluationzvk = 56,
		Pagetotal140audneucalculationparticulars = 57,
		Pagetotal140audpreciselytaxparticulars = 58,
		Rutpwpiecework = 59,
		Pagetotal140audbatchsparticulars = 60,
		Rutpwsymbol = 61,
		Pagetotalaudauxiliarymeanstables = 62,
		Pagetotal200audtariff = 63,
		Pagetotalaudachievementorcarepvchildren = 64,
		Pagetotal200audkindofvalueparticulars = 65,
		Pagetotalaudvaluationvalueclaimmodel = 66,
		Pagetotal210audassigmentofsickfund = 67,
		Sfactivesickfunds = 68,
		Pagetotal210audassigmentofzvk = 69,
		Pagetotal140audpersonalrequirements = 70,
		Pagetotal140audcompensation = 71,
		Pagetotal140audexpenselumpsum = 72,
		Pagetotal140audmembershipinparliaments = 73,
		Pagetotal140audsupplementarysupply = 74,
		Pagetotal140audsupplementarysupplycompensation = 75,
		Pagetotal140audtransitionallowance = 76,
		Pagetotal140audredundancyallowance = 77,
		Pagetotal140audsurvivingdependants = 78,
		Pagetotal140audcaseofdeath = 79,
		Pagetotal140audtransitionmoney = 80,
	}

	public enum ListDisplayOfEmployeeEnum
	{
		activeEmployees = 0,
		resignedEmployees = 1,
		allEmployees = 2,
		ACTIVE = activeEmployees,
		NO_SPECIAL_DISPLAY = allEmployees,
		POSITION = allEmployees,
		ALL = allEmployees,
		BESCHAEFTIGTE_SELEKTIEREN = allEmployees,
		ALL_OR_DELETED_EMPLOYEE = allEmployees,
		ACTUAL_EMPLOYEES = activeEmployees,
	}

	public enum ModeOfPaymentEnum
	{
		transfer = 0,
		cheque = 1,
		cash = 2,
		bankDebit = 3,
	}

	public enum MonthlyWageInHourlyDailyOrYearlyWageEnum
	{
		Fest = 0,
		DSStundenProMonat = 1,
		DSTageProMonat = 2,
	}

	public enum NumberOfUEnum
	{
		kind0 = 0,
		kind1 = 1,
	}

	public enum PaymentFunctionEnum
	{
		kind10 = 0,
		kind11 = 1,
		kind12 = 2,
		kind13 = 3,
		kind14 = 4,
		kind15 = 5,
	}

	public enum PeriodEnum
	{
		Gegenwart = 0,
		Vergangenheit = 1,
		VergangenheitNurAktJahr = 2,
		nichtDefiniert = 3,
		ivErfassungsperiode = Gegenwart,
	}

	public enum PrintEnum
	{
		keinAndruck = 0,
		MonatswertUndJahreswert = 1,
		nurMonatswert = 2,
		nurJahreswert = 3,
	}

	public enum ReductionEnum
	{
		None = 0,
		CutEveryMonth = 1,
		CutAtTheEnd = 2,
		CutToNull = 3,
		keinKuerzen = None,
		kuerzung = CutEveryMonth,
		restbewertung = CutAtTheEnd,
		kuerzungAufNull = CutToNull,
		NoCut = None,
		CutByPartialPayPeriod = CutEveryMonth,
		RestEvaluationForCutByPartialPayPeriod = CutAtTheEnd,
		CutByZeroPartialPayPeriod = CutToNull,
		period = CutEveryMonth,
		value = CutAtTheEnd,
		zero = CutToNull,
		of100ZuEnsprechendenPZurWertungHinzurechnen = None,
	}

	public enum RestEvaluationForCutByPartialPayPeriodEnum
	{
		None = 0,
		NumberOfSvDays = 1,
		NumberOfTaxDays = 2,
		NumberOfFixedCalendarDays = 3,
		NumberOfPartialPayPeriodCalendarDays = 4,
		NumberOfFixedWorkScheduleDays = 5,
		NumberOfPartialPayPeriodWorkScheduleDays = 6,
		NumberOfFixedWorkScheduleHours = 7,
		NumberOfPartialPayPeriodWorkScheduleHours = 8,
		keine = None,
		NoCut = None,
		ivAnteilAnKuerzungMitFestbetrag = None,
	}

	public enum TagEnum
	{
		QUANTITY = 0,
		RAGE = 1,
		PERCENT = 2,
		POWER_FACTOR = 3,
	}

	public enum ThreeStatusEnum
	{

	}

	public enum TotalsFormationEnum
	{
		NONE = 0,
		MONTH = 1,
		YEAR = 2,
		MONTH_AND_YEAR = 3,
	}

	public enum TruncationByCalculationOfPartTimeWorkEnum
	{
		WHOLE_DAYS_OR_HOURS = 0,
		HALF_DAYS_OR_HOURS = 1,
	}

	public enum TruncationEnum
	{
		TruncationEnum_eNoTruncation = 0,
		TruncationEnum_eCommercialtruncation = 1,
		TruncationEnum_eRoundDown = 2,
		TruncationEnum_e5RoundingUp = 3,
		UP = 4,
		SWISS = 5,
		kA = 6,
		TruncationEnum_eRoundUp = UP,
		TruncationEnum_e5Rounding = SWISS,
		NO = TruncationEnum_eNoTruncation,
		COMMERCIAL = TruncationEnum_eCommercialtruncation,
		DOWN = TruncationEnum_eRoundDown,
		UP_ON_FIVER = TruncationEnum_e5RoundingUp,
	}

	public enum TruncationScaleEnum
	{
		TruncationScaleEnum_eVK6 = 0,
		TruncationScaleEnum_eVK5 = 1,
		TruncationScaleEnum_eVK4 = 2,
		TruncationScaleEnum_eNK5 = 3,
		TruncationScaleEnum_eNK6 = 4,
		FRONT_3 = 5,
		FRONT_2 = 6,
		FRONT_1 = 7,
		BACK_1 = 8,
		BACK_2 = 9,
		BACK_3 = 10,
		BACK_4 = 11,
		eilfWert = 12,
		TruncationScaleEnum_eVK3 = FRONT_3,
		TruncationScaleEnum_eVK2 = FRONT_2,
		TruncationScaleEnum_eVK1 = FRONT_1,
		TruncationScaleEnum_eNK1 = BACK_1,
		TruncationScaleEnum_eNK2 = BACK_2,
		TruncationScaleEnum_eNK3 = BACK_3,
		TruncationScaleEnum_eNK4 = BACK_4,
		FRONT_6 = TruncationScaleEnum_eVK6,
		FRONT_5 = TruncationScaleEnum_eVK5,
		FRONT_4 = TruncationScaleEnum_eVK4,
		BACK_5 = TruncationScaleEnum_eNK5,
		BACK_6 = TruncationScaleEnum_eNK6,
	}

	public enum TypeOfActualTimeAndUnitEnum
	{
		NO = 0,
		HOURS_100 = 1,
		HOURS_60 = 2,
		MINUTES_100 = 3,
		MINUTES_60 = 4,
		PIECE = 5,
		PIECE_1 = 6,
		PIECE_2 = 7,
		PIECE_3 = 8,
		PIECE_4 = 9,
	}

	public enum TypeOfAddressRecordEnum
	{
		NO = 0,
		WITH_YEARS_AND_NOISE_SIGNAL = 1,
		WITH_NOISE_SIGNAL_ON_EXIT = 2,
	}

	public enum TypeOfApplicationToEnum
	{
		ValueOnly = 0,
	}

	public enum TypeOfBankTransferEnum
	{
		DTAUS = 0,
		SEPA = 1,
	}

	public enum TypeOfCreditEnum
	{
		SV_TAXABLE = 0,
		TAX_AND_SV_FREE = 1,
		VARIABLE_TIME = 2,
		TILL_31_DEC_2000 = 3,
		BAV = 4,
		INCREASE_IN_VALUE_AND_SV_TAXABLE = 5,
		THIRD_PARTY = 6,
	}

	public enum TypeOfDeliveryEnum
	{
		nokind = 0,
		AbsenceDaysByQuantity = 1,
		AbsenceDaysByRatePay = 2,
		AbsenceDaysByResult = 3,
		WorkDaysByQuantity = 4,
		WorkDaysByRatePay = 5,
		WorkDaysByResult = 6,
		AbsenceHoursByQuantity = 7,
		AbsenceHoursByRatePay = 8,
		AbsenceHoursByResult = 9,
		WorkHoursByQuantity = 10,
		WorkHoursByRatePay = 11,
		WorkHoursByResult = 12,
	}

	public enum TypeOfDesignationEnum
	{
		COMP_BookingAccounts = 0,
		DepartmentSTG = 1,
		ExitReasonSTG = 2,
		DocumentRJIssueWithRunNoSTG = 3,
		DocumentRJIssueSTG = 4,
		EntryReasonSTG = 5,
		CategoryEmployee = 6,
		TerminationReasonSTG = 7,
		EmployeeFunctionSTG = 8,
		StaffGroupSTG = 9,
		StaffCircleSTG = 10,
		TypeOfEarnedIncomSTG = 11,
		OrganizationalUnitSTG = 12,
		EquipmentSTG = 13,
		LocationSTG = 14,
		TariffProvisionSTG = 15,
		ValueTypeGroupSTG = 16,
		CancellationReasonSTG = 17,
		CompAssignmentStatusSTG = 18,
		tyodeEmployeeCircle = 19,
		tyodeEmployeeGroup = 20,
		tyodeEmployeeFunction = 21,
		tyodeDepartment = 22,
		tyodeOrgUnit = 23,
		Desig_DsmRgnReason = 24,
		Desig_WithDrawalReason = 25,
		Desig_EntryReason = 26,
		Desig_EmployeeFunction = 27,
		Desig_EEGroup = 28,
		Desig_OrgUnit = 29,
		Desig_Department = 30,
		Desig_PwkSchedule = 31,
		ValueTypeGroup = 32,
	}

	public enum TypeOfFictitiousIncomeEnum
	{
		FI_none = 0,
		FI_Slide = 1,
		FI_ShortworkAllow = 2,
		FI_Accountvalue = 3,
		FI_PartTimeOldcase = 4,
		FI_PartTimeNewcase = 5,
	}

	public enum TypeOfHealthFundEnum
	{
		AOK = 0,
		IKK = 1,
		BKK = 2,
		VdAK = 3,
		SeeKrKasse = 4,
		LKK = 5,
		Knappschaft = 6,
		Rentenversicherung = 7,
		Versorgung = 8,
		ZSS_ELENA = 9,
		DGUV = 10,
		DVKA = 11,
		AfArbeit = 12,
		ENTERPRISE_HEALTH_INSURANCE = 13,
		_TC = 14,
		EEsingleGroupMiner = 15,
	}

	public enum TypeOfNameRecordEnum
	{
		nokindofnameproof = 0,
		namerecordyearlyMandatoryReports = 1,
		namerecordbyquit = 2,
	}

	public enum TypeOfPaymentEnum
	{
		nokind = 0,
		BasicSalary = 1,
		BasicSalaryHours = 2,
		PerformancePay = 3,
		ATAllowance = 4,
		Allowance_1 = 5,
		Allowance_2 = 6,
		Allowance_3 = 7,
		Allowance_4 = 8,
		Allowance_5 = 9,
		VL = 10,
		CashValueOfBenefits = 11,
		SpecialPayment = 12,
	}

	public enum TypeOfPercentApplyEnum
	{
		None = 0,
		RecoveryFund = 1,
		EmpAdditionalContribution = 2,
		EmployeeAdditionalContribution = 3,
		EmployeeAndEmpAdditionalContribution = 4,
		EmpAdditionalLevi = 5,
		EmployeeAdditionalLevi = 6,
		EmployeeAndEmpAdditionalLevi = 7,
		AdditionalEmpAdditionalLevi = 8,
		AdditionalEmpAdditionalContribution = 9,
	}

	public enum TypeOfPerformanceFactorAsAverageEnum
	{
		nomeanfaktor = 0,
		meanfaktor = 1,
		ivOhneDurchschnittswertsteuerung = nomeanfaktor,
	}

	public enum TypeOfPieceAverageHandleEnum
	{
		TimeLevel = 0,
		TimeLevelAsPercent = 1,
		LevelOfEarnings = 2,
	}

	public enum TypeOfPieceWorkEnum
	{
		nopiecekind = 0,
		piecenumber = 1,
		pieceminutes = 2,
		pieceworktimeaverage = 3,
		piecetimelevel = 4,
		piecetimelevelcompare = 5,
		ivOhneLeistungslohn = nopiecekind,
	}

	public enum TypeOfQuantityUnitEnum
	{
		QU_none = 0,
		QU_one = 1,
		QU_ten = 2,
		QU_hun = 3,
		QU_tho = 4,
		QU_tth = 5,
		QU_zeronumerone = 6,
		QU_zeronumeronezero = 7,
		QU_zeronumeronezeroone = 8,
		QU_zeronumeronezeroonezero = 9,
	}

	public enum TypeOfRateOfLaborUtilisationEnum
	{
		UtilizationOfLabor = 0,
		Percentage = 1,
	}

	public enum TypeOfRecipientEnum
	{
		Others = 0,
		BausparKasse = 1,
		LifeInsurance = 2,
		PublishingHousseHealthFund = 3,
		HealthFund = 4,
		Statistics = 5,
		EmployerSupplementaryPensionScheme = 6,
		VBLU = 7,
		BK = 8,
		PKK = 9,
	}

	public enum TypeOfReferenceFieldEnum
	{
		IN_MONTHS = 0,
		IN_YEARS = 1,
		SOCIAL_MONTHS = 2,
		SOCIAL_YEARS = 3,
		AGE_IN_MONTHS = 4,
		AGE_IN_YEARS = 5,
		PERSON_GROUP_KEY = 6,
		DIMINISHING_KEY_KV = 7,
		DIMINISHING_KEY_RV = 8,
		DIMINISHING_KEY_AV = 9,
		DIMINISHING_KEY_PV = 10,
		ORGANIZATION_UNIT_COMPANY = 11,
		ORGANIZATION_UNIT_BRANCH = 12,
		ORGANIZATION_UNIT_DEPARTMENT = 13,
		ORGANIZATION_UNIT_COST_CENTER = 14,
		ORGANIZATION_UNIT_COST_UNIT = 15,
	}

	public enum TypeOfRelationalOperatorEnum
	{
		LESS_THAN = 0,
		LESS_THAN_OR_EQUAL_TO = 1,
		GREATER_THAN = 2,
		GREATER_THAN_OR_EQUAL_TO = 3,
		EQUAL_TO = 4,
		NOT_EQUAL_TO = 5,
	}

	public enum TypeOfSBZEnum
	{
		ANNUAL_BONUS = 0,
		MONTH_13_AND_MONTH_14_SALARY = 1,
		HOLIDAY_PAY = 2,
		BONUSES_AND_TANTIEMS = 3,
		VACATION_SETTLEMENT = 4,
		ANNIVERSARY = 5,
		SEVERANCE_PAY = 6,
		EMERGENCY_ACCOUNT = 7,
		SALARY_CONVERSION = 8,
		POST_AND_PRE_PAY = 9,
		OTHER = 10,
	}

	public enum TypeOfSummationEnum
	{
		NONE = 0,
		EMPLOYER_ADDITIONAL = 1,
		EMPLOYEE_ADDITIONAL = 2,
		EMPLOYER_AND_EMPLOYEE_ADDITIONAL = 3,
		EMPLOYER_LEVY = 4,
		EMPLOYEE_LEVY = 5,
		EMPLOYER_AND_EMPLOYEE_LEVY = 6,
	}

	public enum TypeOfTargetOfPieceEnum
	{
		NONE = 0,
		PIECE_PER_MINUTE1 = 1,
		PIECE_PER_MINUTE2 = 2,
		PIECE_PER_HOUR1 = 3,
		PIECE_PER_HOUR2 = 4,
		MINUTE1_PER_PIECE = 5,
		MINUTE2_PER_PIECE = 6,
		HOUR1_PER_PIECE = 7,
		HOUR2_PER_PIECE = 8,
	}

	public enum TypeOfTaxfreeIncomeEnum
	{
		SFN_ALLOWANCE = 0,
		EMPLOYER_FUND = 1,
		NOT_IN_USE1 = 2,
		EMPLOYEE_FUND = 3,
		NOT_IN_USE2 = 4,
		SHORT_ALLOWANCE = 5,
		SHORT_ALLOWANCE_SICKNESS = 6,
		PENSION_INSURANCE_UPGRADE = 7,
		GROSS_UPGRADE = 8,
		MATERNITY_ALLOWANCE = 9,
		MATERNITY_ALLOWANCE_2 = 10,
		CHILD_CARE = 11,
		TRAVEL_ALLOWANCE = 12,
		CLOTHING_ALLOWANCE = 13,
		TOOL_ALLOWANCE = 14,
		EMERGENCY_ACCOUNT = 15,
		OTHER = 16,
	}

	public enum TypeOfUnitEnum
	{
		NONE = 0,
		HOUR1 = 1,
		HOUR2 = 2,
		MINUTE1 = 3,
		MINUTE2 = 4,
		PIECE = 5,
		PIECE1 = 6,
		PIECE2 = 7,
		PIECE3 = 8,
		PIECE4 = 9,
	}

	public enum TypeOfValueTypeEnum
	{
		NEUTRAL = 0,
		FILTER = 1,
		REDUCTION = 2,
	}

	public enum TypeOfYieldEnum
	{
		NONE = 0,
		PIECE = 1,
		PIECE1 = 2,
		PIECE2 = 3,
		PIECE3 = 4,
		PIECE4 = 5,
	}

	public enum TypeOfZvkEnum
	{
		ZVK_WEST_AKA = 0,
		ZVK_EAST_AKA = 1,
		VBL_VBL = 2,
		KZVK_AKA = 3,
		ZVK_1_AKA = 4,
		ZVK_2_AKA = 5,
		ZVK_BAYERN_AKA = 6,
		ZVK_DARMSTADT_AKA = 7,
		ZVK_ZVE_DAS_AKA = 8,
		ZVK_ZVE_DAS_VBL = 9,
	}

	public enum UnitEnum
	{
		NONE = 0,
		DAY = 1,
		HOUR1 = 2,
		HOUR2 = 3,
		MINUTE1 = 4,
		MINUTE2 = 5,
		QUANTITY = 6,
		SUM = 7,
		notDefined = NONE,
	}

	public enum UnitFactorEnum
	{
		ivHundertAlsFaktor = 0,
	}

	public enum UseForAmountsEnum
	{
		ufaeNotUse = 0,
		ufaeQuantity = 1,
		ufaeWageRate = 2,
		ufaeResult = 3,
		ufaeTotalAllowedTime = 4,
	}

	public enum UseForDaysEnum
	{
		ufdeNotUse = 0,
		ufdeQuantity = 1,
		ufdeWageRate = 2,
		ufdeResult = 3,
	}

	public enum UseForHoursEnum
	{
		ufheNotUse = 0,
		ufheQuantity = 1,
		ufheWageRate = 2,
		ufheResult = 3,
		ufheExpectedPerformance = 4,
	}

	public enum WerterMengenfaktorEnum
	{
		keinWertMengenfaktor = 0,
	}

	public enum WorkflowFunctionEnum
	{
		AbzuegeMitUeberweisung = 0,
		AfAnalysecodes = 1,
		AfSchwerbehinderung = 2,
		AfArbeitszeiten = 3,
		AfBetrieblicheAltersversorgung = 4,
		AfFamilienangehoerige = 5,
		AfFehlzeiten = 6,
		AfFesteBezuege = 7,
		AfLohnerfassung = 8,
		AfLohnfaktoren = 9,
		AfMitteilungenVerdienstnachweis = 10,
		AfTariflicheBezuege = 11,
		AfZusatzversorgung = 12,
		AfZusatzversorgungVblu = 13,
		AfBankverbindung = 14,
		AfBerufsgenossenschaft = 15,
		AfBeschaeftigung = 16,
		AfBesteuerung = 17,
		AfEraTarifregelungen = 18,
		AfPersoenlicheAngaben = 19,
		AfSozialversicherung = 20,
		AfUrlaubsguthaben = 21,
		AfAusbildung = 22,
		AfAustritt = 23,
		AfDarlehen = 24,
		AfPfaendung = 25,
		AfQualifikationen = 26,
		AfSachmittelverwaltung = 27,
		AfSteuerVortraege = 28,
		AfSvBeitragsdifferenzVorsystem = 29,
		AfSvLuft = 30,
		AfSvUnterbrechungen = 31,
		AfSvVortraege = 32,
		AfVortraegeKvJaeGrenze = 33,
		AfMonatlicheRundungsvortrag = 34,
		AfWertguthabenfuehrung = 35,
	}

	public enum WorkflowTypeEnum
	{
		EintrittMitarbeiter = 0,
		AenderungMitarbeiter = 1,
		EintrittMitFolgepnr = 2,
	}

	public enum YearlyWageInHourlyDailyOrMonthlyWageEnum
	{
		IncBy12 = 0,
		IncByNumberOfYearlyTimeUnitsEMN = 1,
		IncByFixedNumberOfYearlyTimeUnitsEMN = 2,
		IncByNumberOfYearlyTimeUnitsBN = 3,
		IncByFixedNumberOfYearlyTimeUnitsBN = 4,
		IncByNumberOfYearlyHoursEMN = 5,
		IncByFixedNumberOfYearlyHoursEMN = 6,
		IncByNumberOfYearlyHoursBN = 7,
		IncByFixedNumberOfYearlyHoursBN = 8,
		IncFix = 9,
		konstant = IncFix,
		Constant = IncFix,
		manuell = IncFix,
	}
}
