// Stand-in for the PersonnelBosEEWrapper library: the employees' social insurance (EEInsurance, one
// stored record per period of an employee, with its valid and effective dates), the insurance values
// of a period (Insurance), their filter and queries, the personal data (EEMaster).
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
	public partial class EmployeeShort
	{
		public string GetOidPCompany() { return R.S("OidPCompany"); }
		public void SetPersonnelNumber(int v) { R.Set("Pnr", v); }
		public void SetOidPCompany(string v) { R.Set("OidPCompany", v); }
	}

	/// <summary>The values of one insurance period. GetInsurance hands out a copy, SetInsurance
	/// takes the values back into the period.</summary>
	public partial class Insurance : BusinessObject
	{
		public Insurance() : base("Insurance") { }
		public Insurance(Record r) : base(r) { }
		public Insurance(Insurance other) : base(other) { }
		public void Assign(Insurance other) { R = other.R.Clone(); }
		public void ClearObjectStruct() { R.Oid = ""; }

		public string GetOidEmployee() { return R.S("OidEmployee"); }
		public void SetOidEmployee(string v) { R.Set("OidEmployee", v); }
		public string GetOidHealthFund() { return R.S("OidHealthFund"); }
		public void SetOidHealthFund(string v) { R.Set("OidHealthFund", v); }
		public string GetOidLegalHealthFund() { return R.S("OidLegalHealthFund"); }
		public void SetOidLegalHealthFund(string v) { R.Set("OidLegalHealthFund", v); }
		public string GetOidHealthFundKVdR() { return R.S("OidHealthFundKVdR"); }
		public void SetOidHealthFundKVdR(string v) { R.Set("OidHealthFundKVdR", v); }
		public string GetOidAssessmentHealthFund() { return R.S("OidAssessmentHealthFund"); }
		public void SetOidAssessmentHealthFund(string v) { R.Set("OidAssessmentHealthFund", v); }
		public string GetOidInsolvencyHealthFund() { return R.S("OidInsolvencyHealthFund"); }
		public void SetOidInsolvencyHealthFund(string v) { R.Set("OidInsolvencyHealthFund", v); }
		public string GetOidOccupationLong() { return R.S("OidOccupationLong"); }
		public void SetOidOccupationLong(string v) { R.Set("OidOccupationLong", v); }
		public string GetOidOccupation() { return R.S("OidOccupation"); }
		public string GetOidOccupationGroup() { return R.S("OidOccupationGroup"); }
		public string GetOidNationality() { return R.S("OidNationality"); }
		public void SetOidNationality(string v) { R.Set("OidNationality", v); }
		public string GetOidEUStateOfBirth() { return R.S("OidEUStateOfBirth"); }
		public void SetOidEUStateOfBirth(string v) { R.Set("OidEUStateOfBirth", v); }
		public string GetOidRecipient() { return R.S("OidRecipient"); }
		public void SetOidRecipient(string v) { R.Set("OidRecipient", v); }
		public string GetOidRecipientDisabledInstitute() { return R.S("OidRecipientDisabledInstitute"); }
		public void SetOidRecipientDisabledInstitute(string v) { R.Set("OidRecipientDisabledInstitute", v); }
		public string GetOidRecipientPHI() { return R.S("OidRecipientPHI"); }
		public void SetOidRecipientPHI(string v) { R.Set("OidRecipientPHI", v); }
		public string GetOidSIStatus() { return R.S("OidSIStatus"); }
		public void SetOidSIStatus(string v) { R.Set("OidSIStatus", v); }
		public string GetOidAgePartTimeModel() { return R.S("OidAgePartTimeModel"); }
		public void SetOidAgePartTimeModel(string v) { R.Set("OidAgePartTimeModel", v); }
		public void SetOidEmployeeDislocation(string v) { R.Set("OidEmployeeDislocation", v); }

		public string GetInsuranceNo() { return R.S("InsuranceNo"); }
		public void SetInsuranceNo(string v) { R.Set("InsuranceNo", v); }
		public string GetMembershipNumber() { return R.S("MembershipNumber"); }
		public void SetMembershipNumber(string v) { R.Set("MembershipNumber", v); }
		public string GetGroupKeyOfOther() { return R.S("GroupKeyOfOther"); }
		public void SetGroupKeyOfOther(string v) { R.Set("GroupKeyOfOther", v); }
		public string GetProcessNo() { return R.S("ProcessNo"); }
		public void SetProcessNo(string v) { R.Set("ProcessNo", v); }
		public string GetSurname() { return R.S("Surname"); }
		public void SetSurname(string v) { R.Set("Surname", v); }
		public string GetFirstname() { return R.S("Firstname"); }
		public void SetFirstname(string v) { R.Set("Firstname", v); }
		public string GetStreet() { return R.S("Street"); }
		public void SetStreet(string v) { R.Set("Street", v); }
		public string GetStreetNumber() { return R.S("StreetNumber"); }
		public void SetStreetNumber(string v) { R.Set("StreetNumber", v); }
		public string GetAddressAddendum() { return R.S("AddressAddendum"); }
		public void SetAddressAddendum(string v) { R.Set("AddressAddendum", v); }
		public string GetPostalCode() { return R.S("PostalCode"); }
		public void SetPostalCode(string v) { R.Set("PostalCode", v); }
		public string GetDomicile() { return R.S("Domicile"); }
		public void SetDomicile(string v) { R.Set("Domicile", v); }
		public string GetNameAtBirth() { return R.S("NameAtBirth"); }
		public void SetNameAtBirth(string v) { R.Set("NameAtBirth", v); }
		public string GetNamePrefixAtBirth() { return R.S("NamePrefixAtBirth"); }
		public void SetNamePrefixAtBirth(string v) { R.Set("NamePrefixAtBirth", v); }
		public string GetNameAffixAtBirth() { return R.S("NameAffixAtBirth"); }
		public void SetNameAffixAtBirth(string v) { R.Set("NameAffixAtBirth", v); }
		public string GetPlaceOfBirth() { return R.S("PlaceOfBirth"); }
		public void SetPlaceOfBirth(string v) { R.Set("PlaceOfBirth", v); }
		public string GetEuInsuranceNo() { return R.S("EuInsuranceNo"); }
		public void SetEuInsuranceNo(string v) { R.Set("EuInsuranceNo", v); }
		public string GetMembershipKVdR() { return R.S("MembershipKVdR"); }
		public void SetMembershipKVdR(string v) { R.Set("MembershipKVdR", v); }
		public string GetPpMembershipNumber() { return R.S("PpMembershipNumber"); }
		public void SetPpMembershipNumber(string v) { R.Set("PpMembershipNumber", v); }
		public string GetCustomerNoPTA() { return R.S("CustomerNoPTA"); }
		public void SetCustomerNoPTA(string v) { R.Set("CustomerNoPTA", v); }
		public string GetCompanyKeyOfReplacer() { return R.S("CompanyKeyOfReplacer"); }
		public void SetCompanyKeyOfReplacer(string v) { R.Set("CompanyKeyOfReplacer", v); }
		public string GetNameReplacer() { return R.S("NameReplacer"); }
		public void SetNameReplacer(string v) { R.Set("NameReplacer", v); }
		public string GetReferenceNumber() { return R.S("ReferenceNumber"); }
		public void SetReferenceNumber(string v) { R.Set("ReferenceNumber", v); }
		public string GetReferenceNumberZahls() { return R.S("ReferenceNumberZahls"); }
		public void SetReferenceNumberZahls(string v) { R.Set("ReferenceNumberZahls", v); }
		public string GetReferenceNumberHealthFund() { return R.S("ReferenceNumberHealthFund"); }
		public void SetReferenceNumberHealthFund(string v) { R.Set("ReferenceNumberHealthFund", v); }
		public string GetReferenceNumberZahlsCapitalPayment() { return R.S("ReferenceNumberZahlsCapitalPayment"); }
		public void SetReferenceNumberZahlsCapitalPayment(string v) { R.Set("ReferenceNumberZahlsCapitalPayment", v); }
		public string GetReferenceNumberHealthFundCapitalPayment() { return R.S("ReferenceNumberHealthFundCapitalPayment"); }
		public void SetReferenceNumberHealthFundCapitalPayment(string v) { R.Set("ReferenceNumberHealthFundCapitalPayment", v); }

		public int GetPersonGroup() { return R.I("PersonGroup"); }
		public void SetPersonGroup(int v) { R.Set("PersonGroup", v); }
		public int GetTypeOfPension() { return R.I("TypeOfPension"); }
		public void SetTypeOfPension(int v) { R.Set("TypeOfPension", v); }
		public int GetDuesGroupHI() { return R.I("DuesGroupHI"); }
		public void SetDuesGroupHI(int v) { R.Set("DuesGroupHI", v); }
		public int GetDuesGroupPI() { return R.I("DuesGroupPI"); }
		public void SetDuesGroupPI(int v) { R.Set("DuesGroupPI", v); }
		public int GetDuesGroupUI() { return R.I("DuesGroupUI"); }
		public void SetDuesGroupUI(int v) { R.Set("DuesGroupUI", v); }
		public int GetDuesGroupNI() { return R.I("DuesGroupNI"); }
		public void SetDuesGroupNI(int v) { R.Set("DuesGroupNI", v); }
		public int GetSchoolLeaving() { return R.I("SchoolLeaving"); }
		public void SetSchoolLeaving(int v) { R.Set("SchoolLeaving", v); }
		public int GetProfessionalEducation() { return R.I("ProfessionalEducation"); }
		public void SetProfessionalEducation(int v) { R.Set("ProfessionalEducation", v); }
		public int GetManPowerProvision() { return R.I("ManPowerProvision"); }
		public void SetManPowerProvision(int v) { R.Set("ManPowerProvision", v); }
		public int GetTypeOfContract() { return R.I("TypeOfContract"); }
		public void SetTypeOfContract(int v) { R.Set("TypeOfContract", v); }
		public int GetPositionOfJob() { return R.I("PositionOfJob"); }
		public int GetEducation() { return R.I("Education"); }
		public int GetPersonnelnumberReplacer() { return R.I("PersonnelnumberReplacer"); }
		public void SetPersonnelnumberReplacer(int v) { R.Set("PersonnelnumberReplacer", v); }
		public int GetChangePersonnelnumber() { return R.I("ChangePersonnelnumber"); }
		public void SetChangePersonnelnumber(int v) { R.Set("ChangePersonnelnumber", v); }
		public int GetMonthFirstPaymentKVDR() { return R.I("MonthFirstPaymentKVDR"); }
		public void SetMonthFirstPaymentKVDR(int v) { R.Set("MonthFirstPaymentKVDR", v); }
		// The yes/no choices of the detail are stored as the index of the chosen entry.
		public int GetNoExcemptionOfInsuranceSGBVI() { return R.I("NoExcemptionOfInsuranceSGBVI"); }
		public void SetNoExcemptionOfInsuranceSGBVI(int v) { R.Set("NoExcemptionOfInsuranceSGBVI", v); }
		public int GetAeinsHIduty() { return R.I("AeinsHIduty"); }
		public void SetAeinsHIduty(int v) { R.Set("AeinsHIduty", v); }
		public int GetExclusionFacts() { return R.I("ExclusionFacts"); }
		public void SetExclusionFacts(int v) { R.Set("ExclusionFacts", v); }
		public int GetOrphanBenefit() { return R.I("OrphanBenefit"); }
		public void SetOrphanBenefit(int v) { R.Set("OrphanBenefit", v); }
		public int GetExclusionFactsCapital() { return R.I("ExclusionFactsCapital"); }
		public void SetExclusionFactsCapital(int v) { R.Set("ExclusionFactsCapital", v); }
		public int GetDemandOfFreeAmount() { return R.I("DemandOfFreeAmount"); }
		public void SetDemandOfFreeAmount(int v) { R.Set("DemandOfFreeAmount", v); }
		public int GetAuthorizedForAid() { return R.I("AuthorizedForAid"); }
		public void SetAuthorizedForAid(int v) { R.Set("AuthorizedForAid", v); }
		// Employer allowances are stored as their codes (1, 2, 3, 9).
		public int GetERAllowanceVHI() { return R.I("ERAllowanceVHI"); }
		public void SetERAllowanceVHI(int v) { R.Set("ERAllowanceVHI", v); }
		public int GetERAllowancePHI() { return R.I("ERAllowancePHI"); }
		public void SetERAllowancePHI(int v) { R.Set("ERAllowancePHI", v); }
		public int GetERAllowancePNI() { return R.I("ERAllowancePNI"); }
		public void SetERAllowancePNI(int v) { R.Set("ERAllowancePNI", v); }
		public int GetERAllowanceVNI() { return R.I("ERAllowanceVNI"); }
		public void SetERAllowanceVNI(int v) { R.Set("ERAllowanceVNI", v); }

		public bool GetInsolvencyDuty() { return R.B("InsolvencyDuty"); }
		public void SetInsolvencyDuty(bool v) { R.Set("InsolvencyDuty", v); }
		public bool GetPrivateHI() { return R.B("PrivateHI"); }
		public void SetPrivateHI(bool v) { R.Set("PrivateHI", v); }
		public bool GetPrivateNI() { return R.B("PrivateNI"); }
		public void SetPrivateNI(bool v) { R.Set("PrivateNI", v); }
		public bool GetNoExemptionPF() { return R.B("NoExemptionPF"); }
		public void SetNoExemptionPF(bool v) { R.Set("NoExemptionPF", v); }
		public bool GetUseTransitionBy31122022() { return R.B("UseTransitionBy31122022"); }
		public void SetUseTransitionBy31122022(bool v) { R.Set("UseTransitionBy31122022", v); }
		public bool GetManagingDirector() { return R.B("ManagingDirector"); }
		public void SetManagingDirector(bool v) { R.Set("ManagingDirector", v); }
		public bool GetSeasonalworker() { return R.B("Seasonalworker"); }
		public void SetSeasonalworker(bool v) { R.Set("Seasonalworker", v); }
		public bool GetFreeingOfERDuesUI() { return R.B("FreeingOfERDuesUI"); }
		public void SetFreeingOfERDuesUI(bool v) { R.Set("FreeingOfERDuesUI", v); }
		public bool GetNiChildEducation() { return R.B("NiChildEducation"); }
		public void SetNiChildEducation(bool v) { R.Set("NiChildEducation", v); }
		public bool GetStartOfPensionWith65() { return R.B("StartOfPensionWith65"); }
		public void SetStartOfPensionWith65(bool v) { R.Set("StartOfPensionWith65", v); }
		public bool GetIsNoPensionForParagraph229() { return R.B("IsNoPensionForParagraph229"); }
		public void SetIsNoPensionForParagraph229(bool v) { R.Set("IsNoPensionForParagraph229", v); }
		public bool GetIsNoPensionForPar229Capital() { return R.B("IsNoPensionForPar229Capital"); }
		public void SetIsNoPensionForPar229Capital(bool v) { R.Set("IsNoPensionForPar229Capital", v); }
		public bool GetNoRegistrationKVDR() { return R.B("NoRegistrationKVDR"); }
		public void SetNoRegistrationKVDR(bool v) { R.Set("NoRegistrationKVDR", v); }
		public bool GetNiChildOfEducKVdR() { return R.B("NiChildOfEducKVdR"); }
		public void SetNiChildOfEducKVdR(bool v) { R.Set("NiChildOfEducKVdR", v); }
		public bool GetUseAgePartTime() { return R.B("UseAgePartTime"); }
		public void SetUseAgePartTime(bool v) { R.Set("UseAgePartTime", v); }
		public bool GetDeposit() { return R.B("Deposit"); }
		public void SetDeposit(bool v) { R.Set("Deposit", v); }
		public bool GetStoerfall() { return R.B("Stoerfall"); }
		public void SetStoerfall(bool v) { R.Set("Stoerfall", v); }
		public bool GetPrivateHI31122002() { return R.B("PrivateHI31122002"); }
		public void SetPrivateHI31122002(bool v) { R.Set("PrivateHI31122002", v); }
		public bool GetInsGOfOther() { return R.B("InsGOfOther"); }
		public void SetInsGOfOther(bool v) { R.Set("InsGOfOther", v); }
		public bool GetChangeOfRecipient() { return R.B("ChangeOfRecipient"); }
		public void SetChangeOfRecipient(bool v) { R.Set("ChangeOfRecipient", v); }
		public bool GetAdjustmentLimitOfDues() { return R.B("AdjustmentLimitOfDues"); }
		public void SetAdjustmentLimitOfDues(bool v) { R.Set("AdjustmentLimitOfDues", v); }
		public bool GetChangeNumberHealthFund() { return R.B("ChangeNumberHealthFund"); }
		public void SetChangeNumberHealthFund(bool v) { R.Set("ChangeNumberHealthFund", v); }
		public bool GetOldLowWageArea() { return R.B("OldLowWageArea"); }
		public void SetOldLowWageArea(bool v) { R.Set("OldLowWageArea", v); }
		public bool GetDifferentPensionschemeSetting() { return R.B("DifferentPensionschemeSetting"); }
		public void SetDifferentPensionschemeSetting(bool v) { R.Set("DifferentPensionschemeSetting", v); }
		public bool GetOfferForExemptionFromPI() { return R.B("OfferForExemptionFromPI"); }
		public void SetOfferForExemptionFromPI(bool v) { R.Set("OfferForExemptionFromPI", v); }
		public bool GetDecreaseOfDuesInReducedHours() { return R.B("DecreaseOfDuesInReducedHours"); }
		public void SetDecreaseOfDuesInReducedHours(bool v) { R.Set("DecreaseOfDuesInReducedHours", v); }
		public bool GetErPaysNISurcharge() { return R.B("ErPaysNISurcharge"); }
		public void SetErPaysNISurcharge(bool v) { R.Set("ErPaysNISurcharge", v); }
		public bool GetPiRehabResponsible() { return R.B("PiRehabResponsible"); }
		public void SetPiRehabResponsible(bool v) { R.Set("PiRehabResponsible", v); }
		public bool GetNoElstamListeKVPV() { return R.B("NoElstamListeKVPV"); }
		public void SetNoElstamListeKVPV(bool v) { R.Set("NoElstamListeKVPV", v); }
		public bool GetErPaysHI() { return R.B("ErPaysHI"); }
		public void SetErPaysHI(bool v) { R.Set("ErPaysHI", v); }
		public bool GetIncreasedDuesMinersPISheme() { return R.B("IncreasedDuesMinersPISheme"); }
		public void SetIncreasedDuesMinersPISheme(bool v) { R.Set("IncreasedDuesMinersPISheme", v); }
		public bool GetSIidCard() { return R.B("SIidCard"); }
		public void SetSIidCard(bool v) { R.Set("SIidCard", v); }
		public void SetChangePno(bool v) { R.Set("ChangePno", v); }

		public VDate GetStartOfPensionPayment() { return R.D("StartOfPensionPayment"); }
		public void SetStartOfPensionPayment(VDate v) { R.Set("StartOfPensionPayment", v.ToString()); }
		public VDate GetDateNoExemptionPF() { return R.D("DateNoExemptionPF"); }
		public void SetDateNoExemptionPF(VDate v) { R.Set("DateNoExemptionPF", v.ToString()); }
		public VDate GetDateOfStartOfPensionWith65() { return R.D("DateOfStartOfPensionWith65"); }
		public void SetDateOfStartOfPensionWith65(VDate v) { R.Set("DateOfStartOfPensionWith65", v.ToString()); }
		public VDate GetRegistrSIidCard() { return R.D("RegistrSIidCard"); }
		public void SetRegistrSIidCard(VDate v) { R.Set("RegistrSIidCard", v.ToString()); }
		public VDate GetDateOfReceipt() { return R.D("DateOfReceipt"); }
		public void SetDateOfReceipt(VDate v) { R.Set("DateOfReceipt", v.ToString()); }
		public VDate GetDateOfReceiptKVdR() { return R.D("DateOfReceiptKVdR"); }
		public void SetDateOfReceiptKVdR(VDate v) { R.Set("DateOfReceiptKVdR", v.ToString()); }
		public VDate GetBeginAgePartTime() { return R.D("BeginAgePartTime"); }
		public void SetBeginAgePartTime(VDate v) { R.Set("BeginAgePartTime", v.ToString()); }
		public VDate GetEndAgePartTime() { return R.D("EndAgePartTime"); }
		public void SetEndAgePartTime(VDate v) { R.Set("EndAgePartTime", v.ToString()); }
		public VDate GetBeginWorkExemption() { return R.D("BeginWorkExemption"); }
		public void SetBeginWorkExemption(VDate v) { R.Set("BeginWorkExemption", v.ToString()); }
		public VDate GetStartingDatePHI() { return R.D("StartingDatePHI"); }
		public void SetStartingDatePHI(VDate v) { R.Set("StartingDatePHI", v.ToString()); }
		public VDate GetDateOfPensionBalance() { return R.D("DateOfPensionBalance"); }
		public void SetDateOfPensionBalance(VDate v) { R.Set("DateOfPensionBalance", v.ToString()); }
		public VDate GetBeginKVDR() { return R.D("BeginKVDR"); }
		public void SetBeginKVDR(VDate v) { R.Set("BeginKVDR", v.ToString()); }
		public VDate GetEndKVDR() { return R.D("EndKVDR"); }
		public void SetEndKVDR(VDate v) { R.Set("EndKVDR", v.ToString()); }
		public VDate GetDateCapitalPayment() { return R.D("DateCapitalPayment"); }
		public void SetDateCapitalPayment(VDate v) { R.Set("DateCapitalPayment", v.ToString()); }
		public VDate GetBeginCapitalPayment() { return R.D("BeginCapitalPayment"); }
		public void SetBeginCapitalPayment(VDate v) { R.Set("BeginCapitalPayment", v.ToString()); }
		public VDate GetEndCapitalPayment() { return R.D("EndCapitalPayment"); }
		public void SetEndCapitalPayment(VDate v) { R.Set("EndCapitalPayment", v.ToString()); }
		public VDate GetDateOfferForExemptionFromPI() { return R.D("DateOfferForExemptionFromPI"); }
		public void SetDateOfferForExemptionFromPI(VDate v) { R.Set("DateOfferForExemptionFromPI", v.ToString()); }

		public VFixed GetTotalRateToPHI() { return R.F("TotalRateToPHI"); }
		public void SetTotalRateToPHI(VFixed v) { R.Set("TotalRateToPHI", v); }
		public VFixed GetTotalRateToPNI() { return R.F("TotalRateToPNI"); }
		public void SetTotalRateToPNI(VFixed v) { R.Set("TotalRateToPNI", v); }
		public VFixed GetErAllowanceHIFarm() { return R.F("ErAllowanceHIFarm"); }
		public void SetErAllowanceHIFarm(VFixed v) { R.Set("ErAllowanceHIFarm", v); }
		public VFixed GetErAllowanceNIFarm() { return R.F("ErAllowanceNIFarm"); }
		public void SetErAllowanceNIFarm(VFixed v) { R.Set("ErAllowanceNIFarm", v); }
		public VFixed GetBaseRatePrivateInsurance() { return R.F("BaseRatePrivateInsurance"); }
		public void SetBaseRatePrivateInsurance(VFixed v) { R.Set("BaseRatePrivateInsurance", v); }
		public VFixed GetAnnaulEarningsGLZ() { return R.F("AnnaulEarningsGLZ"); }
		public void SetAnnaulEarningsGLZ(VFixed v) { R.Set("AnnaulEarningsGLZ", v); }
		public VFixed GetFreeAmount() { return R.F("FreeAmount"); }
		public void SetFreeAmount(VFixed v) { R.Set("FreeAmount", v); }
		public VFixed GetLimitOfDues() { return R.F("LimitOfDues"); }
		public void SetLimitOfDues(VFixed v) { R.Set("LimitOfDues", v); }
		public VFixed GetLegalPension() { return R.F("LegalPension"); }
		public void SetLegalPension(VFixed v) { R.Set("LegalPension", v); }
		public VFixed GetDuesHI() { return R.F("DuesHI"); }
		public void SetDuesHI(VFixed v) { R.Set("DuesHI", v); }
		public VFixed GetDuesNI() { return R.F("DuesNI"); }
		public void SetDuesNI(VFixed v) { R.Set("DuesNI", v); }
		public VFixed GetTotalDues() { return R.F("TotalDues"); }
		public void SetTotalDues(VFixed v) { R.Set("TotalDues", v); }
		public VFixed GetCapitalPayment() { return R.F("CapitalPayment"); }
		public void SetCapitalPayment(VFixed v) { R.Set("CapitalPayment", v); }
		public VFixed GetDuesKVDR() { return R.F("DuesKVDR"); }
		public void SetDuesKVDR(VFixed v) { R.Set("DuesKVDR", v); }
		public VFixed GetPercentageIncreaseDues() { return R.F("PercentageIncreaseDues"); }
		public void SetPercentageIncreaseDues(VFixed v) { R.Set("PercentageIncreaseDues", v); }
		public VFixed GetPercentageMinNetIncome() { return R.F("PercentageMinNetIncome"); }
		public void SetPercentageMinNetIncome(VFixed v) { R.Set("PercentageMinNetIncome", v); }
		public VFixed GetPercentagePIIncrease() { return R.F("PercentagePIIncrease"); }
		public void SetPercentagePIIncrease(VFixed v) { R.Set("PercentagePIIncrease", v); }

		public AssessmentDutyEnum GetAssessmentDuty() { return R.E<AssessmentDutyEnum>("AssessmentDuty"); }
		public void SetAssessmentDuty(AssessmentDutyEnum v) { R.Set("AssessmentDuty", v); }
		public ContributionScaleVHIEnum GetContScaleVHI() { return R.E<ContributionScaleVHIEnum>("ContScaleVHI"); }
		public void SetContScaleVHI(ContributionScaleVHIEnum v) { R.Set("ContScaleVHI", v); }
		public ContributionScalePHIEnum GetContScalePHI() { return R.E<ContributionScalePHIEnum>("ContScalePHI"); }
		public void SetContScalePHI(ContributionScalePHIEnum v) { R.Set("ContScalePHI", v); }
		public ContributionScaleVNIEnum GetContScaleVNI() { return R.E<ContributionScaleVNIEnum>("ContScaleVNI"); }
		public void SetContScaleVNI(ContributionScaleVNIEnum v) { R.Set("ContScaleVNI", v); }
		public SpecialCategoryEnum GetSpecialCategoryOfPersons() { return R.E<SpecialCategoryEnum>("SpecialCategoryOfPersons"); }
		public void SetSpecialCategoryOfPersons(SpecialCategoryEnum v) { R.Set("SpecialCategoryOfPersons", v); }
		public MultiplyEmploymentEnum GetMultiplyEmployment() { return R.E<MultiplyEmploymentEnum>("MultiplyEmployment"); }
		public void SetMultiplyEmployment(MultiplyEmploymentEnum v) { R.Set("MultiplyEmployment", v); }
		public StatusCodeEnum GetStatusCode() { return R.E<StatusCodeEnum>("StatusCode"); }
		public void SetStatusCode(StatusCodeEnum v) { R.Set("StatusCode", v); }
		public ChoiseOfDuesHIEnum GetChoiseOfDuesHI() { return R.E<ChoiseOfDuesHIEnum>("ChoiseOfDuesHI"); }
		public void SetChoiseOfDuesHI(ChoiseOfDuesHIEnum v) { R.Set("ChoiseOfDuesHI", v); }
		public ChoiseOfDuesNIEnum GetChoiseOfDuesNI() { return R.E<ChoiseOfDuesNIEnum>("ChoiseOfDuesNI"); }
		public void SetChoiseOfDuesNI(ChoiseOfDuesNIEnum v) { R.Set("ChoiseOfDuesNI", v); }
		public IntervalKVDREnum GetIntervalKVDR() { return R.E<IntervalKVDREnum>("IntervalKVDR"); }
		public void SetIntervalKVDR(IntervalKVDREnum v) { R.Set("IntervalKVDR", v); }
		public ModeOfPensionEnum GetModeOfPension() { return R.E<ModeOfPensionEnum>("ModeOfPension"); }
		public void SetModeOfPension(ModeOfPensionEnum v) { R.Set("ModeOfPension", v); }
		public ModeOfCalculationEnum GetModeOfCalculation() { return R.E<ModeOfCalculationEnum>("ModeOfCalculation"); }
		public void SetModeOfCalculation(ModeOfCalculationEnum v) { R.Set("ModeOfCalculation", v); }
		public RemittanceEnum GetRemittance() { return R.E<RemittanceEnum>("Remittance"); }
		public void SetRemittance(RemittanceEnum v) { R.Set("Remittance", v); }
		public AnnualLimitPHIEnum GetAnnualLimitPHI() { return R.E<AnnualLimitPHIEnum>("AnnualLimitPHI"); }
		public void SetAnnualLimitPHI(AnnualLimitPHIEnum v) { R.Set("AnnualLimitPHI", v); }
		public MultipleIncomeEnum GetMultipleIncome() { return R.E<MultipleIncomeEnum>("MultipleIncome"); }
		public void SetMultipleIncome(MultipleIncomeEnum v) { R.Set("MultipleIncome", v); }
		public TypeAgePartTimeEnum GetTypeAgePartTime() { return R.E<TypeAgePartTimeEnum>("TypeAgePartTime"); }
		public void SetTypeAgePartTime(TypeAgePartTimeEnum v) { R.Set("TypeAgePartTime", v); }

		/// <summary>Whether the parent status for long-term care insurance is to be preset: the
		/// employee has a child born before the date.</summary>
		public bool GetCheckBoxNIChildEducationActive(string oidEmployee, VDate date)
		{
			EmployeeShort ee = EmployeeShort.Find(oidEmployee);
			return ee != null && EEInsurance.GetCountOfChildren(ee, date, int.MaxValue) > 0;
		}
	}

	/// <summary>One insurance period of an employee (a stored EEInsurance record). The period is
	/// valid from ValidFrom to ValidUntil and effective (as stored data) from EffectiveFrom to
	/// EffectiveUntil; an empty end date is open.</summary>
	public partial class EEInsurance : BusinessObject
	{
		// Fields of the period itself; every other field is an insurance value.
		private static readonly string[] PeriodFields = { "Oid", "OidEmployee", "EffectiveFrom", "EffectiveUntil", "ValidFrom", "ValidUntil" };
		private EmployeeShort mRoot;
		private bool mChangeOfAdressInMaster;

		public EEInsurance() : base("EEInsurance") { }
		public EEInsurance(Record r) : base(r) { }
		public EEInsurance(EEInsurance other) : base(other) { mRoot = other.mRoot == null ? null : new EmployeeShort(other.mRoot); }

		public bool IsNew() { return string.IsNullOrEmpty(R.Oid); }

		public EmployeeShort GetRoot()
		{
			if (mRoot == null) mRoot = EmployeeShort.Find(R.S("OidEmployee")) ?? new EmployeeShort();
			return mRoot;
		}

		public void SetEmployeeShort(EmployeeShort employee)
		{
			mRoot = new EmployeeShort(employee);
			R.Set("OidEmployee", employee.GetObjectID());
		}

		public Insurance GetInsurance() { return new Insurance(R.Clone()); }

		public void SetInsurance(Insurance insurance)
		{
			foreach (var f in insurance.R.Fields)
				if (!PeriodFields.Contains(f.Key)) R.Fields[f.Key] = f.Value;
		}

		public VDate GetEffectiveFrom() { return R.D("EffectiveFrom"); }
		public void GetEffectiveUntil(ref VDate result) { result = OpenEnd(R.D("EffectiveUntil")); }
		public VDate GetValidFrom() { return R.D("ValidFrom"); }
		public VDate GetInternalValidFrom() { return R.D("ValidFrom"); }
		public void SetValidFrom(VDate date) { R.Set("ValidFrom", date); }
		public VDate GetValidUntil() { return OpenEnd(R.D("ValidUntil")); }
		public void SetChangeOfAdressInMaster(bool v) { mChangeOfAdressInMaster = v; }

		private static VDate OpenEnd(VDate d) { return d.IsEmpty() ? new VDate(VDate.MAXDATE) : d; }

		public int GetErrorCount() { return Error.GetErrors(R.Oid).Count; }
		public List<Error> GetErrors() { return Error.GetErrors(R.Oid); }

		/// <summary>A question the backend asks before the period is stored: an insurance number
		/// that another employee already has.</summary>
		public string GetConfirmBeforeSave()
		{
			string no = R.S("InsuranceNo");
			if (no.Length == 0) return "";
			Record other = DataStore.All("EEInsurance").FirstOrDefault(r => r.S("InsuranceNo") == no && r.S("OidEmployee") != R.S("OidEmployee") && r.S("EffectiveUntil").Length == 0);
			if (other == null) return "";
			EmployeeShort ee = EmployeeShort.Find(other.S("OidEmployee"));
			return "Die Versicherungs-Nr. " + no + " ist bereits bei Pers.-Nr. " + (ee == null ? 0 : ee.GetPersonnelNumber()) + " erfasst.";
		}

		/// <summary>Takes the insurance values that the data migration holds for the employee.</summary>
		public void GetMigrationEmployee()
		{
			Record m = DataStore.All("MigrationInsurance").FirstOrDefault(r => r.S("OidEmployee") == R.S("OidEmployee"));
			if (m == null) throw new VException("EEInsurance", "Für Pers.-Nr. " + GetRoot().GetPersonnelNumber() + " liegen keine Migrationsdaten vor.", 0);
			foreach (var f in m.Fields)
				if (!PeriodFields.Contains(f.Key)) R.Fields[f.Key] = f.Value;
		}

		/// <summary>Stores the period. A changed "gültig ab" starts a new period there (a later date
		/// keeps the stored values up to the day before); younger periods of the employee are then
		/// replaced. The values that were effective before are kept in the complete history. The
		/// periods' "gültig bis" follow from the next period's start.</summary>
		public override void Save()
		{
			Record stored = DataStore.Find("EEInsurance", R.Oid);
			if (stored != null && stored.Fields.Keys.Union(R.Fields.Keys).All(k => stored.S(k) == R.S(k)) && !mChangeOfAdressInMaster) return;
			VDate today = VDate.Today();
			VDate validFrom = GetValidFrom();
			if (validFrom.IsEmpty()) throw new VException("EEInsurance", "Das Datum 'gültig ab' fehlt.", 0);
			bool moved = stored != null && stored.D("ValidFrom") != validFrom;
			if (moved)
			{
				foreach (Record younger in ActivePeriods(R.S("OidEmployee")).Where(p => p.Oid != R.Oid && p.D("ValidFrom") > stored.D("ValidFrom") && p.D("ValidFrom") >= validFrom))
					Supersede(younger, today);
				if (validFrom > stored.D("ValidFrom")) R.Oid = "";
				else Supersede(stored.Clone(), today, true);
			}
			else if (stored != null && stored.D("EffectiveFrom") != today) Supersede(stored.Clone(), today, true);
			R.Set("EffectiveFrom", today.ToString());
			R.Set("EffectiveUntil", "");
			DataStore.Save(R);
			ChainPeriods(R.S("OidEmployee"));
			R = DataStore.Find("EEInsurance", R.Oid).Clone();
			if (mChangeOfAdressInMaster) EEMaster.TakeAddress(R);
		}

		/// <summary>Ends the effectiveness of a period; a copy is stored under a new oid.</summary>
		private static void Supersede(Record period, VDate today, bool asCopy = false)
		{
			if (asCopy) period.Oid = "";
			period.Set("EffectiveUntil", today.AddDay(-1).ToString());
			DataStore.Save(period);
		}

		private static List<Record> ActivePeriods(string oidEmployee)
		{
			return DataStore.All("EEInsurance").Where(r => r.S("OidEmployee") == oidEmployee && r.S("EffectiveUntil").Length == 0).OrderBy(r => r.D("ValidFrom").GetDateTime()).ToList();
		}

		private static void ChainPeriods(string oidEmployee)
		{
			List<Record> periods = ActivePeriods(oidEmployee);
			for (int i = 0; i < periods.Count; i++)
			{
				Record p = periods[i].Clone();
				p.Set("ValidUntil", i + 1 < periods.Count ? periods[i + 1].D("ValidFrom").AddDay(-1).ToString() : "");
				DataStore.Save(p);
			}
		}

		/// <summary>The employee of a period oid, or the oid itself when it names an employee.</summary>
		private static string EmployeeOf(string oid)
		{
			Record r = DataStore.Find("EEInsurance", oid);
			return r != null ? r.S("OidEmployee") : oid;
		}

		private static List<EEInsurance> Periods(IEnumerable<string> employees, Func<Record, bool> where)
		{
			var list = employees.ToList();
			return DataStore.All("EEInsurance").Where(r => list.Contains(r.S("OidEmployee")) && where(r))
				.OrderBy(r => r.D("ValidFrom").GetDateTime()).ThenBy(r => r.D("EffectiveFrom").GetDateTime())
				.Select(r => new EEInsurance(r.Clone())).ToList();
		}

		private static bool Active(Record r) { return r.S("EffectiveUntil").Length == 0; }

		private static bool EffectiveAt(Record r, VDate date)
		{
			return r.D("EffectiveFrom") <= date && (r.S("EffectiveUntil").Length == 0 || r.D("EffectiveUntil") >= date);
		}

		public static List<EEInsurance> GetActiveEffectiveInsuranceHistory(string oid) { return Periods(new[] { EmployeeOf(oid) }, Active); }
		public static List<EEInsurance> GetAllInsuranceHistory(string oid) { return Periods(new[] { EmployeeOf(oid) }, r => true); }
		public static List<EEInsurance> GetEffectiveInsuranceHistory(string oid, VDate date) { VDate d = new VDate(date); return Periods(new[] { EmployeeOf(oid) }, r => EffectiveAt(r, d)); }
		public static List<EEInsurance> GetLinkedActiveEffectiveInsuranceHistory(string oid) { return Periods(EmployeeShort.GetLinkedOids(EmployeeOf(oid)), Active); }
		public static List<EEInsurance> GetLinkedAllInsuranceHistory(string oid) { return Periods(EmployeeShort.GetLinkedOids(EmployeeOf(oid)), r => true); }

		/// <summary>The period of the employee (or of the period oid) that is valid and effective at
		/// the dates.</summary>
		public static EEInsurance GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
		{
			EEInsurance found = Periods(new[] { EmployeeOf(oid) }, r => EffectiveAt(r, effectiveFrom) && r.D("ValidFrom") <= validFrom).LastOrDefault();
			if (found == null) throw new VException("EEInsurance", "Zum Mitarbeiter ist keine Sozialversicherung erfasst.", 0);
			return found;
		}

		/// <summary>The current periods (open "gültig bis") of the employees that the filters take,
		/// by personnel number.</summary>
		public static List<EEInsurance> GetActiveInsurances(List<EEInsuranceFilter> filters, Sortierung sort)
		{
			return DataStore.All("EEInsurance").Where(r => Active(r) && r.S("ValidUntil").Length == 0).Select(r => new EEInsurance(r.Clone()))
				.Where(i => filters.Count == 0 || filters.Any(f => f.Matches(i))).OrderBy(i => i.GetRoot().GetPersonnelNumber()).ToList();
		}

		/// <summary>The same query, handed over in packets of at most maxHits.</summary>
		public static EEInsuranceCallback GetActiveEEInsurancesCB(List<EEInsuranceFilter> filters, Sortierung sort, int maxHits)
		{
			return new EEInsuranceCallback(GetActiveInsurances(filters, sort), maxHits);
		}

		/// <summary>New periods with the values of the reference employee valid at the date.</summary>
		public static List<EEInsurance> GetInsurancesForEmployeeCopy(string oidReferenceEmployee, DateTime validFrom)
		{
			EEInsurance source = GetObjectFromObjectId(oidReferenceEmployee, VDate.MAXDATE, new VDate(validFrom));
			var copy = new EEInsurance();
			copy.SetInsurance(source.GetInsurance());
			copy.SetValidFrom(new VDate(validFrom));
			return new List<EEInsurance> { copy };
		}

		/// <summary>Whether the employee has reached the regular retirement age at the date (65
		/// years for those born before 1947, rising by one month a year to 66 for 1958 and by two
		/// months a year to 67 from 1964).</summary>
		public static bool GetPensionable(string oidEmployee, VDate date, VDate validFrom)
		{
			VDate birth = EEMaster.GetObjectFromObjectId(oidEmployee, VDate.MAXDATE, validFrom).GetHistory().GetDateOfBirth();
			if (birth.IsEmpty()) throw new VException("EEInsurance", "Zum Mitarbeiter ist kein Geburtsdatum erfasst.", 0);
			int year = birth.GetYear();
			int months = year <= 1946 ? 780 : year <= 1958 ? 780 + (year - 1946) : year <= 1963 ? 792 + 2 * (year - 1958) : 804;
			return new VDate(birth.GetDateTime().AddMonths(months)) <= date;
		}

		/// <summary>The children of the employee (relatives of degree child) born before the date
		/// and younger than maxAge there.</summary>
		public static int GetCountOfChildren(EmployeeShort employee, VDate date, int maxAge)
		{
			var filter = new EERelativeFilter();
			filter.SetOidPCompany(employee.GetOidPCompany());
			filter.SetPnr(employee.GetPersonnelNumber());
			return EERelative.GetActiveEERelatives(new List<EERelativeFilter> { filter }, null).Count(c =>
				c.GetDegreeRelationShip() == DegreeRelationShipEnum.DegreeRelationShipEnumChild && c.GetDateOfBirth() <= date
				&& (maxAge == int.MaxValue || c.GetDateOfBirth().SetYear(c.GetDateOfBirth().GetYear() + maxAge) > date));
		}
	}

	public class EEInsuranceCallback : BoCallback<EEInsurance>
	{
		public EEInsuranceCallback(List<EEInsurance> hits, int packetSize) : base(hits, packetSize) { }
	}

	/// <summary>What the insurance list is searched for; every set field must match.</summary>
	public class EEInsuranceFilter : IDisposable
	{
		public string OidPCompany, OidHealthFund, OidHealthFundKVdR, InsuranceNo, Surname, OidSocialInsuranceStatus;
		public int? PersGroup, DuesGroupHI, DuesGroupPI, DuesGroupUI, DuesGroupNI, Pnr;
		public AssessmentDutyEnum? AssessmentDuty;
		public MultiplyEmploymentEnum? MultiplyEmployment;
		public SpecialCategoryEnum? SpecialCategory;
		public bool? PrivateHI;
		public VDate FixedDateOfWithDrawal = new VDate();
		public EmployeeExtendedFilter ExtendedFilter;
		public ListDisplayOfEmployeeEnum? ListDisplay;

		public void SetOidPCompany(string v) { OidPCompany = v; }
		public void SetOidHealthFund(string v) { OidHealthFund = v; }
		public void SetOidHealthFundKVdR(string v) { OidHealthFundKVdR = v; }
		public void SetInsuranceNo(string v) { InsuranceNo = v; }
		public void SetSurname(string v) { Surname = v; }
		public void SetOidSocialInsuranceStatus(string v) { OidSocialInsuranceStatus = v; }
		public void SetPersGroup(int v) { PersGroup = v; }
		public void SetDuesGroupHI(int v) { DuesGroupHI = v; }
		public void SetDuesGroupPI(int v) { DuesGroupPI = v; }
		public void SetDuesGroupUI(int v) { DuesGroupUI = v; }
		public void SetDuesGroupNI(int v) { DuesGroupNI = v; }
		public void SetPnr(int v) { Pnr = v; }
		public void SetAssessmentDuty(AssessmentDutyEnum v) { AssessmentDuty = v; }
		public void SetMultiplyEmployment(MultiplyEmploymentEnum v) { MultiplyEmployment = v; }
		public void SetSpecialCategory(SpecialCategoryEnum v) { SpecialCategory = v; }
		public void SetPrivateHI(bool v) { PrivateHI = v; }
		public void SetFixedDateOfWithDrawal(VDate v) { FixedDateOfWithDrawal = new VDate(v); }
		public void SetExtendedFilter(EmployeeExtendedFilter v) { ExtendedFilter = v; }
		public void SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum v) { ListDisplay = v; }
		public void Dispose() { }

		private static bool Is(string value, string wanted) { return string.IsNullOrEmpty(wanted) || value == wanted; }

		/// <summary>Company, funds, status and numbers exactly, surname and insurance number as
		/// prefixes; withdrawn is judged at the Stichtag Austritt (else today).</summary>
		public bool Matches(EEInsurance insurance)
		{
			EmployeeShort ee = insurance.GetRoot();
			Insurance i = insurance.GetInsurance();
			if (!Is(ee.GetOidPCompany(), OidPCompany) || !Is(i.GetOidHealthFund(), OidHealthFund) || !Is(i.GetOidHealthFundKVdR(), OidHealthFundKVdR) || !Is(i.GetOidSIStatus(), OidSocialInsuranceStatus)) return false;
			if (!CalculationFilter.StartsWith(ee.GetSurname(), Surname) || !CalculationFilter.StartsWith(i.GetInsuranceNo(), InsuranceNo)) return false;
			if ((Pnr != null && ee.GetPersonnelNumber() != Pnr) || (PersGroup != null && i.GetPersonGroup() != PersGroup)) return false;
			if ((DuesGroupHI != null && i.GetDuesGroupHI() != DuesGroupHI) || (DuesGroupPI != null && i.GetDuesGroupPI() != DuesGroupPI) || (DuesGroupUI != null && i.GetDuesGroupUI() != DuesGroupUI) || (DuesGroupNI != null && i.GetDuesGroupNI() != DuesGroupNI)) return false;
			if ((AssessmentDuty != null && i.GetAssessmentDuty() != AssessmentDuty) || (MultiplyEmployment != null && i.GetMultiplyEmployment() != MultiplyEmployment) || (SpecialCategory != null && i.GetSpecialCategoryOfPersons() != SpecialCategory) || (PrivateHI != null && i.GetPrivateHI() != PrivateHI)) return false;
			if (ExtendedFilter != null && !ExtendedFilter.Matches(ee.GetObjectID())) return false;
			if (ListDisplay == null || ListDisplay == ListDisplayOfEmployeeEnum.allEmployees) return true;
			VDate at = FixedDateOfWithDrawal.IsEmpty() ? VDate.Today() : FixedDateOfWithDrawal;
			bool withdrawn = !ee.GetDateOfWithDrawal().IsEmpty() && ee.GetDateOfWithDrawal() < at;
			return ListDisplay == ListDisplayOfEmployeeEnum.resignedEmployees ? withdrawn : !withdrawn;
		}
	}

	/// <summary>The personal data of an employee (a stored EEMaster record, names from the
	/// employee).</summary>
	public class Master : BusinessObject
	{
		public Master() : base("EEMaster") { }
		public Master(Record r) : base(r) { }
		public Master(Master other) : base(other) { }
		public void Assign(Master other) { R = other.R.Clone(); }
		public string GetOidEmployee() { return R.S("OidEmployee"); }
		public string GetSurname() { return R.S("Surname"); }
		public string GetFirstname() { return R.S("Firstname"); }
		public string GetStreet() { return R.S("Street"); }
		public string GetStreetNumber() { return R.S("StreetNumber"); }
		public string GetAddressAddendum() { return R.S("AddressAddendum"); }
		public string GetPostalCode() { return R.S("PostalCode"); }
		public string GetDomicile() { return R.S("Domicile"); }
		public VDate GetDateOfBirth() { return R.D("DateOfBirth"); }
	}

	public class EEMaster : BusinessObject
	{
		public EEMaster(Record r) : base(r) { }
		public Master GetHistory() { return new Master(R.Clone()); }

		public static EEMaster GetObjectFromObjectId(string oidEmployee, VDate effectiveFrom, VDate validFrom)
		{
			Record employee = DataStore.Find("Employee", oidEmployee);
			if (employee == null) throw new VException("EEMaster", "Zum Mitarbeiter sind keine persönlichen Angaben erfasst.", 0);
			Record r = (DataStore.All("EEMaster").FirstOrDefault(m => m.S("OidEmployee") == oidEmployee) ?? new Record("EEMaster")).Clone();
			r.Set("OidEmployee", oidEmployee);
			r.Set("Surname", employee.S("Surname"));
			r.Set("Firstname", employee.S("Firstname"));
			return new EEMaster(r);
		}

		/// <summary>Takes the address of the insurance period into the employee's personal data.</summary>
		internal static void TakeAddress(Record insurance)
		{
			Record r = (DataStore.All("EEMaster").FirstOrDefault(m => m.S("OidEmployee") == insurance.S("OidEmployee")) ?? new Record("EEMaster")).Clone();
			r.Set("OidEmployee", insurance.S("OidEmployee"));
			foreach (string f in new[] { "Street", "StreetNumber", "AddressAddendum", "PostalCode", "Domicile" }) r.Set(f, insurance.S(f));
			DataStore.Save(r);
		}
	}
}
