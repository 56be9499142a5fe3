// Stand-in for the enums of the PersonnelCompassignmentWrapper library (the business-object layer): members as the
// first commit names them; spellings that name one value share it.
namespace PersonnelCompassignmentWrapper
{
	public enum AssignmentCriteriaEnum
	{
		None = 0,
		EmployeeGroup = 1,
		CostCenter = 2,
		CostUnit = 3,
		Department = 4,
		OrganisationalUnit = 5,
		Operator1 = 6,
		Operator2 = 7,
	}

	public enum CauseOfJournalizingEnum
	{
		EIndividuell = 0,
	}

	public enum ChequeTypeEnum
	{
		EBankerschecks = 0,
		ECompanyscheck = 1,
	}

	public enum CorrectionEnum
	{
		PeM2NormalZusammenfassend = 0,
		PeM2DifferenzZusammenfassend = 1,
		PeM2Verdienstnachweis = 2,
		PeM2VerdienstnachweisEinzeilig = 3,
	}

	public enum CostingProgramEnum
	{
		Keine = 0,
		PriravioWE = 1,
	}

	public enum ImpactOfPublicHandEnum
	{
		ImpactOfPublicHand = 0,
		DominantImpactOfPublicHand = 1,
	}

	public enum IntegrationOfficeEnum
	{
		Karlsruhe1 = 0,
		Karlsruhe2 = 1,
		Munchen3 = 2,
		Landshut4 = 3,
		Regensburg5 = 4,
		Bayreuth6 = 5,
		Ansbach7 = 6,
		Wurzburg8 = 7,
		Augsburg9 = 8,
		Bremen10 = 9,
		Hamburg11 = 10,
		Kassel12 = 11,
		Hildesheim13 = 12,
		Koln14 = 13,
		Munster15 = 14,
		Mainz16 = 15,
		Saarbrucken17 = 16,
		Neumunster18 = 17,
		Berlin19 = 18,
		Cottbus20 = 19,
		Neubrandenburg21 = 20,
		Chemnitz22 = 21,
		Halle23 = 22,
		Suhl24 = 23,
		Nurnberg25 = 24,
		Kiel26 = 25,
	}

	public enum LegalFormEnum
	{
		Empty = 0,
		AG = 1,
		GmbH = 2,
		GmbHCoKG = 3,
		GbR = 4,
		Genossenschaft = 5,
		KG = 6,
		KGaA = 7,
		OHG = 8,
		EV = 9,
		GGmbH = 10,
		EK = 11,
		PartnG = 12,
		VVaG = 13,
		GmbHCoOHG = 14,
		GmbHCo = 15,
		AGCo = 16,
		Ltd = 17,
		LtdCo = 18,
		IL = 19,
		GAGgemeinnuetzigeAG = 20,
		PrivatEinzelunternehmen = 21,
		AGCoKGaA = 22,
		AGCoKG = 23,
		AGCoOHG = 24,
		AGCoGmbH = 25,
		SESocietasEuropaea = 26,
		UGUnternehmergesellschaft = 27,
		LLCLimitedLiabilityCompany = 28,
		LLC_CO_KKG = 29,
		SpA = 30,
		NV = 31,
		SA = 32,
		WV = 33,
		BV = 34,
		BVCoKG = 35,
		Sonstige = 36,
	}

	public enum ModeOfProcedureEnum
	{
		einsundzwanzig = 0,
		vereinfachtesVerfahren = 1,
		neunundzwanzig = vereinfachtesVerfahren,
		Nachweisverfahren = einsundzwanzig,
	}

	public enum OffsetInMonthEnum
	{
		monthBefore = 0,
		currentMonth = 1,
		monthAfter = 2,
	}

	public enum PaymentMethodEnum
	{
		transfer = 0,
		cheque = 1,
		cash = 2,
		bankDebit = 3,
	}

	public enum PaymentModeEnum
	{
		Überweisung = 0,
		Scheck = 1,
		Barzahlung = 2,
		Bankeinzug = 3,
	}

	public enum PensionschemeSettingsEnum
	{
		jährlich = 0,
		monatlich = 1,
	}

	public enum PossibleCertificateEnum
	{
		nichtBelegt = 0,
		DFÜ = 1,
		EMail = 2,
		Datenträger = 3,
		Fax = 4,
		Formular = 5,
	}

	public enum ProcedureEnum
	{
		VereinfachtesVerfahren = 0,
		NachweisVerfahren = 1,
	}

	public enum TaxRateAccountingEnum
	{
		TRA_NO_ADDITIONAL_ACCOUNTING = 0,
		TRA_NO_ADDITIONAL_ACCOUNTING_2 = 1,
	}

	public enum TaxTypeEnum
	{
		TAT_NO = 0,
		TAT_INPUT_TAX = 1,
		TAT_SALE_TAX = 2,
	}

	public enum TransferCostingEnum
	{
		TC_NO = 0,
		TC_AMOUNT = 1,
		TC_QUANTITY = 2,
		TC_AMOUNT_AND_QUANTITY = 3,
	}

	public enum TransferTypeEnum
	{
		TT_DTA = 0,
		TT_SEPA = 1,
		TT_INDIVIDUAL = 2,
	}

	public enum TreatmentNegativeEnum
	{
		TNE_NORMAL = 0,
		TNE_CHANGE_DIRECTION = 1,
	}

	public enum TypeOfBusinessEnum
	{
		ACTIVE = 0,
		DISCONTINUATION = 1,
		CHANGE_OF_PLATFORM = 2,
	}

	public enum TypeOfContactEnum
	{
		NORMAL = 0,
		ELENA = 1,
		DSBD = 2,
		ELSTER = 3,
		A1 = 4,
		RVBEA = 5,
		DSAK = 6,
		PUEG = 7,
	}

	public enum TypeOfEmployerEnum
	{
		private_emp = 0,
		fed_adminauth = 1,
		fed_adminauthnsgb9 = 2,
		cou_adminauth = 3,
		oth_pub_emp = 4,
		oth_pub_emphsgb9 = 5,
	}

	public enum TypeOfPerformanceEnum
	{
		Serv_perform = 0,
		Item_purch = 1,
	}

	public enum TypeOfRefundEnum
	{
		ELECTRONIC_FUND_TRANSFER = 0,
		OFFSETTING = 1,
		CREDIT = 2,
	}

	public enum WageTaxReturnEnum
	{
		ELSTER = 0,
		Telefax = 1,
		Formular = 2,
	}

	public enum ZvkSettingsEnum
	{
		Monatlich = 0,
		Jaehrlich = 1,
	}
}
