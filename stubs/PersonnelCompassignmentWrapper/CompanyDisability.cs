// Stand-in for the PersonnelCompassignmentWrapper library (company business objects): the personnel
// company (PCompany) with its foundation, employment-office data and plants, and the company's
// integration-office record (CCompanyDisability) with its history versions (CompanyDisabilityTP),
// WfB orders and companion plants, its queries and the IW-Elan export. Each object is a view on one
// record of the backend store.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using BaseWrapper;
using PersonnelGlobalWrapper;

namespace PersonnelCompassignmentWrapper
{
	/// <summary>A personnel company (Firma) with its address data.</summary>
	public partial class PCompany : BusinessObject
	{
		public PCompany() : base("PCompany") { }
		public PCompany(Record r) : base(r) { }
		public PCompany(PCompany other) : base(other) { }

		public string GetPCompanyKey() { return R.S("Key"); }
		public string GetShortDescription() { return R.S("ShortDescription"); }
		public string GetLongDescription() { return R.S("LongDescription"); }
		public string GetLocation() { return R.S("Location"); }
		public string GetTrade() { return R.S("Trade"); }
		public string GetPostalCode() { return R.S("PostalCode"); }
		public string GetCity() { return R.S("City"); }
		/// <summary>The company the personnel company belongs to; its accounts are kept under it.</summary>
		public string GetOidCompany() { return R.S("OidCompany"); }

		/// <summary>The stored company of that oid, or null.</summary>
		public static PCompany Find(string oid)
		{
			Record r = DataStore.Find("PCompany", oid);
			return r == null ? null : new PCompany(r.Clone());
		}

		/// <summary>All personnel companies, by key.</summary>
		public static List<PCompany> GetPCompanies()
		{
			return DataStore.All("PCompany").OrderBy(r => r.S("Key"), StringComparer.Ordinal).Select(r => new PCompany(r.Clone())).ToList();
		}
	}

	/// <summary>A filter over personnel companies: each field set narrows to the companies whose value
	/// starts with it (case ignored).</summary>
	public class CompanyFilter : IDisposable
	{
		private string mPCompanyKey = "", mShortDescription = "", mLongDescription = "", mLocation = "", mTrade = "", mPostalCode = "", mCity = "";

		public void ClearCompanyFilter()
		{
			mPCompanyKey = mShortDescription = mLongDescription = mLocation = mTrade = mPostalCode = mCity = "";
		}

		public void SetPCompanyKey(string s) { mPCompanyKey = s ?? ""; }
		public void SetShortDescription(string s) { mShortDescription = s ?? ""; }
		public void SetLongDescription(string s) { mLongDescription = s ?? ""; }
		public void SetLocation(string s) { mLocation = s ?? ""; }
		public void SetTrade(string s) { mTrade = s ?? ""; }
		public void SetPostalCode(string s) { mPostalCode = s ?? ""; }
		public void SetCity(string s) { mCity = s ?? ""; }

		private static bool Starts(string value, string filter)
		{
			filter = filter.Trim();
			return filter.Length == 0 || (value ?? "").StartsWith(filter, StringComparison.CurrentCultureIgnoreCase);
		}

		public bool Matches(PCompany c)
		{
			return Starts(c.GetPCompanyKey(), mPCompanyKey) && Starts(c.GetShortDescription(), mShortDescription)
				&& Starts(c.GetLongDescription(), mLongDescription) && Starts(c.GetLocation(), mLocation)
				&& Starts(c.GetTrade(), mTrade) && Starts(c.GetPostalCode(), mPostalCode) && Starts(c.GetCity(), mCity);
		}

		public void Dispose() { }
	}

	/// <summary>The foundation data of a personnel company (same oid as the company).</summary>
	public partial class CCompanyFoundation
	{
		public CCompanyFoundation(CCompanyFoundation other) : base(other) { }

		public static CCompanyFoundation GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
		{
			Record r = DataStore.Find("CompanyFoundation", oid);
			if (r == null) throw new VException("CompanyFoundation", "Kein Firmenstamm zur Firma gefunden.", 0);
			return new CCompanyFoundation(r.Clone());
		}

		public CCompanyFoundation GetCompanyFoundation() { return this; }
		public CCompanyFoundation GetFoundation() { return this; }
		public TypeOfEmployerEnum GetTypeOfEmployer() { return R.E<TypeOfEmployerEnum>("TypeOfEmployer"); }
		public LegalFormEnum GetLegalForm() { return R.E<LegalFormEnum>("LegalForm"); }
	}

	/// <summary>The employment-office data of a personnel company (same oid as the company).</summary>
	public class CCompanyEmploymentOffice : BusinessObject
	{
		public CCompanyEmploymentOffice(Record r) : base(r) { }
		public CCompanyEmploymentOffice(CCompanyEmploymentOffice other) : base(other) { }

		public static CCompanyEmploymentOffice GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
		{
			Record r = DataStore.Find("CompanyEmploymentOffice", oid);
			if (r == null) throw new VException("CompanyEmploymentOffice", "Keine Arbeitsamtsdaten zur Firma gefunden.", 0);
			return new CCompanyEmploymentOffice(r.Clone());
		}

		public CCompanyEmploymentOffice GetHistory() { return this; }
		public CCompanyEmploymentOffice GetGeneralEmploymentOffice() { return this; }
		public string GetEmployerNumber() { return R.S("EmployerNumber"); }
	}

	/// <summary>A plant (Betriebsstätte) of a personnel company.</summary>
	public partial class Plant : BusinessObject
	{
		public Plant() : base("Plant") { }
		public Plant(Record r) : base(r) { }
		public Plant(Plant other) : base(other) { }

		public string GetOidPCompany() { return R.S("OidPCompany"); }
		public string GetPlantNumber() { return R.S("PlantNumber"); }
		public string GetDescription() { return R.S("Description"); }
		public string GetEmployerNumber() { return R.S("EmployerNumber"); }
		public LegalFormEnum GetLegalForm() { return R.E<LegalFormEnum>("LegalForm"); }

		/// <summary>All plants, by company and number.</summary>
		public static List<Plant> GetPlants()
		{
			return DataStore.All("Plant").OrderBy(r => r.S("OidPCompany"), StringComparer.Ordinal).ThenBy(r => r.S("PlantNumber"), StringComparer.Ordinal).Select(r => new Plant(r.Clone())).ToList();
		}
	}

	/// <summary>A companion plant of a history version: a plant with its serial number and business
	/// period.</summary>
	public partial class CompanionPlant : BusinessObject
	{
		public CompanionPlant() : base("CompanionPlant") { }
		public CompanionPlant(Record r) : base(r) { }
		public CompanionPlant(CompanionPlant other) : base(other) { }

		public int GetSerialNumber() { return R.I("SerialNumber"); }
		public void SetSerialNumber(int v) { R.Set("SerialNumber", v); }
		public string GetOidPlant() { return R.S("OidPlant"); }
		public void SetOidPlant(string v) { R.Set("OidPlant", v); }
		public string GetOidPCompany() { return R.S("OidPCompany"); }
		public void SetOidPCompany(string v) { R.Set("OidPCompany", v); }
		public VDate GetStartBusiness() { return R.D("StartBusiness"); }
		public void SetStartBusiness(VDate v) { R.Set("StartBusiness", v); }
		public VDate GetEndBusiness() { return R.D("EndBusiness"); }
		public void SetEndBusiness(VDate v) { R.Set("EndBusiness", v); }

		/// <summary>The plant named by the companion plant; an empty plant when none is set.</summary>
		public Plant GetPlant()
		{
			Record r = DataStore.Find("Plant", GetOidPlant());
			return r == null ? new Plant() : new Plant(r.Clone());
		}
	}

	/// <summary>An order placed with a workshop for disabled people (WfB-Auftrag).</summary>
	public partial class CompanyOrderDisability : BusinessObject
	{
		public CompanyOrderDisability() : base("CompanyOrderDisability") { }
		public CompanyOrderDisability(Record r) : base(r) { }
		public CompanyOrderDisability(CompanyOrderDisability other) : base(other) { }

		public int GetReportYear() { return R.I("ReportYear"); }
		public void SetReportYear(int v) { R.Set("ReportYear", v); }
		public int GetSerialNumber() { return R.I("SerialNumber"); }
		public void SetSerialNumber(int v) { R.Set("SerialNumber", v); }
		public string GetNameWorkshop() { return R.S("NameWorkshop"); }
		public void SetNameWorkshop(string v) { R.Set("NameWorkshop", v); }
		public string GetStreetWorkshop() { return R.S("StreetWorkshop"); }
		public void SetStreetWorkshop(string v) { R.Set("StreetWorkshop", v); }
		public string GetPostalCodeWorkshop() { return R.S("PostalCodeWorkshop"); }
		public void SetPostalCodeWorkshop(string v) { R.Set("PostalCodeWorkshop", v); }
		public string GetDomicileWorkshop() { return R.S("DomicileWorkshop"); }
		public void SetDomicileWorkshop(string v) { R.Set("DomicileWorkshop", v); }
		public string GetTelephoneNumberWorkshop() { return R.S("TelephoneNumberWorkshop"); }
		public void SetTelephoneNumberWorkshop(string v) { R.Set("TelephoneNumberWorkshop", v); }
		public string GetWorkshopPerformance() { return R.S("WorkshopPerformance"); }
		public void SetWorkshopPerformance(string v) { R.Set("WorkshopPerformance", v); }
		public TypeOfPerformanceEnum GetTypeOfPerformance() { return R.E<TypeOfPerformanceEnum>("TypeOfPerformance"); }
		public void SetTypeOfPerformance(TypeOfPerformanceEnum v) { R.Set("TypeOfPerformance", v); }
		public VDate GetDateOfOrder() { return R.D("DateOfOrder"); }
		public void SetDateOfOrder(VDate v) { R.Set("DateOfOrder", v); }
		public VDate GetDateOfPayment() { return R.D("DateOfPayment"); }
		public void SetDateOfPayment(VDate v) { R.Set("DateOfPayment", v); }
		public VFixed GetTotalInvoiceAmount() { return R.F("TotalInvoiceAmount"); }
		public void SetTotalInvoiceAmount(VFixed v) { R.Set("TotalInvoiceAmount", v); }
		public VFixed GetAccountableAmount() { return R.F("AccountableAmount"); }
		public void SetAccountableAmount(VFixed v) { R.Set("AccountableAmount", v); }
		public bool GetRightOfInputTaxDeduction() { return R.B("RightOfInputTaxDeduction"); }
		public void SetRightOfInputTaxDeduction(bool v) { R.Set("RightOfInputTaxDeduction", v); }
	}

	/// <summary>One history version of the integration-office data: its validity (valid from, and
	/// the effective period in which it was the entered state) and its values, with its companion
	/// plants.</summary>
	public partial class CompanyDisabilityTP : BusinessObject
	{
		/// <summary>The fields that say which version this is; SetHistory keeps them.</summary>
		internal static readonly string[] VersionFields = { "Oid", "OidCompanyDisability", "OidPCompany", "ValidFrom", "EffectiveFrom", "EffectiveUntil", "ValidUntil" };

		private List<CompanionPlant> mCompanionPlants;

		public CompanyDisabilityTP() : base("CompanyDisabilityTP") { }
		public CompanyDisabilityTP(Record r) : base(r) { }

		public CompanyDisabilityTP(CompanyDisabilityTP other) : base(other)
		{
			if (other.mCompanionPlants != null) mCompanionPlants = other.mCompanionPlants.Select(p => new CompanionPlant(p)).ToList();
		}

		public string GetOidPCompany() { return R.S("OidPCompany"); }

		public IntegrationOfficeEnum GetIntegrationOffice() { return R.E<IntegrationOfficeEnum>("IntegrationOffice"); }
		public void SetIntegrationOffice(IntegrationOfficeEnum v) { R.Set("IntegrationOffice", v); }
		public string GetReferenceNumberIntegrationOffice() { return R.S("ReferenceNumberIntegrationOffice"); }
		public void SetReferenceNumberIntegrationOffice(string v) { R.Set("ReferenceNumberIntegrationOffice", v); }
		public string GetOidCompanyAccount() { return R.S("OidCompanyAccount"); }
		public void SetOidCompanyAccount(string v) { R.Set("OidCompanyAccount", v); }
		public string GetEmploymentOfficeKey() { return R.S("EmploymentOfficeKey"); }
		public void SetEmploymentOfficeKey(string v) { R.Set("EmploymentOfficeKey", v); }
		public string GetOidCommunity() { return R.S("OidCommunity"); }
		public void SetOidCommunity(string v) { R.Set("OidCommunity", v); }
		public VFixed GetCreditOutOfPreviousYear() { return R.F("CreditOutOfPreviousYear"); }
		public void SetCreditOutOfPreviousYear(VFixed v) { R.Set("CreditOutOfPreviousYear", v); }
		public ReasonOfCreditEnum GetReasonOfCredit() { return R.E<ReasonOfCreditEnum>("ReasonOfCredit"); }
		public void SetReasonOfCredit(ReasonOfCreditEnum v) { R.Set("ReasonOfCredit", v); }
		public VDate GetStartBusiness() { return R.D("StartBusiness"); }
		public void SetStartBusiness(VDate v) { R.Set("StartBusiness", v); }
		public VDate GetEndBusiness() { return R.D("EndBusiness"); }
		public void SetEndBusiness(VDate v) { R.Set("EndBusiness", v); }
		public int GetNumberCompanionPlant() { return R.I("NumberCompanionPlant"); }
		public void SetNumberCompanionPlant(int v) { R.Set("NumberCompanionPlant", v); }
		public int GetResponsible() { return R.I("Responsible"); }
		public void SetResponsible(int v) { R.Set("Responsible", v); }
		public int GetTypeOfCreator() { return R.I("TypeOfCreator"); }
		public void SetTypeOfCreator(int v) { R.Set("TypeOfCreator", v); }

		public VarCom10.FormOfAddressEnum GetContactFormOfAddress() { return R.E<VarCom10.FormOfAddressEnum>("ContactFormOfAddress"); }
		public void SetContactFormOfAddress(VarCom10.FormOfAddressEnum v) { R.Set("ContactFormOfAddress", v); }
		public string GetContactName() { return R.S("ContactName"); }
		public void SetContactName(string v) { R.Set("ContactName", v); }
		public string GetContactTelephoneNumber() { return R.S("ContactTelephoneNumber"); }
		public void SetContactTelephoneNumber(string v) { R.Set("ContactTelephoneNumber", v); }
		public string GetContactFaxNumber() { return R.S("ContactFaxNumber"); }
		public void SetContactFaxNumber(string v) { R.Set("ContactFaxNumber", v); }
		public string GetContactMailAddress() { return R.S("ContactMailAddress"); }
		public void SetContactMailAddress(string v) { R.Set("ContactMailAddress", v); }
		public VarCom10.FormOfAddressEnum GetManagerFormOfAddress() { return R.E<VarCom10.FormOfAddressEnum>("ManagerFormOfAddress"); }
		public void SetManagerFormOfAddress(VarCom10.FormOfAddressEnum v) { R.Set("ManagerFormOfAddress", v); }
		public string GetManagerName() { return R.S("ManagerName"); }
		public void SetManagerName(string v) { R.Set("ManagerName", v); }
		public string GetManagerTelephoneNumber() { return R.S("ManagerTelephoneNumber"); }
		public void SetManagerTelephoneNumber(string v) { R.Set("ManagerTelephoneNumber", v); }
		public VarCom10.FormOfAddressEnum GetDisabilityFormOfAddress() { return R.E<VarCom10.FormOfAddressEnum>("DisabilityFormOfAddress"); }
		public void SetDisabilityFormOfAddress(VarCom10.FormOfAddressEnum v) { R.Set("DisabilityFormOfAddress", v); }
		public string GetDisabilityName() { return R.S("DisabilityName"); }
		public void SetDisabilityName(string v) { R.Set("DisabilityName", v); }
		public string GetDisabilityTelephoneNumber() { return R.S("DisabilityTelephoneNumber"); }
		public void SetDisabilityTelephoneNumber(string v) { R.Set("DisabilityTelephoneNumber", v); }
		public VarCom10.FormOfAddressEnum GetChairmanFormOfAddress() { return R.E<VarCom10.FormOfAddressEnum>("ChairmanFormOfAddress"); }
		public void SetChairmanFormOfAddress(VarCom10.FormOfAddressEnum v) { R.Set("ChairmanFormOfAddress", v); }
		public string GetChairmanName() { return R.S("ChairmanName"); }
		public void SetChairmanName(string v) { R.Set("ChairmanName", v); }
		public string GetChairmanTelephoneNumber() { return R.S("ChairmanTelephoneNumber"); }
		public void SetChairmanTelephoneNumber(string v) { R.Set("ChairmanTelephoneNumber", v); }
		public VarCom10.FormOfAddressEnum GetErAgentFormOfAddress() { return R.E<VarCom10.FormOfAddressEnum>("ErAgentFormOfAddress"); }
		public void SetErAgentFormOfAddress(VarCom10.FormOfAddressEnum v) { R.Set("ErAgentFormOfAddress", v); }
		public string GetErAgentName() { return R.S("ErAgentName"); }
		public void SetErAgentName(string v) { R.Set("ErAgentName", v); }
		public string GetErAgentTelephoneNumber() { return R.S("ErAgentTelephoneNumber"); }
		public void SetErAgentTelephoneNumber(string v) { R.Set("ErAgentTelephoneNumber", v); }

		/// <summary>The companion plants of this version (copies: changes count once set back).</summary>
		public List<CompanionPlant> GetCompanionPlants()
		{
			if (mCompanionPlants == null)
				mCompanionPlants = DataStore.All("CompanionPlant").Where(r => !string.IsNullOrEmpty(R.Oid) && r.S("OidCompanyDisabilityTP") == R.Oid)
					.OrderBy(r => r.I("SerialNumber")).Select(r => new CompanionPlant(r.Clone())).ToList();
			return mCompanionPlants.Select(p => new CompanionPlant(p)).ToList();
		}

		public void SetCompanionPlants(List<CompanionPlant> plants)
		{
			mCompanionPlants = (plants ?? new List<CompanionPlant>()).Select(p => new CompanionPlant(p)).ToList();
		}
	}

	/// <summary>The integration-office record of a personnel company: the record itself (R) and the
	/// history version it shows; orders, contacts and notes belong to the record, companion plants to
	/// the version. Saving writes a new version: an active version of the same valid-from becomes
	/// ineffective from today.</summary>
	public partial class CCompanyDisability : BusinessObject
	{
		private CompanyDisabilityTP mHistory;
		private List<CompanyOrderDisability> mOrders;
		private List<Contact> mContacts;
		private List<Note> mNotes;

		/// <summary>Set when saving failed; the screen restores its shadow copy before it retries.</summary>
		public bool Exc { get; set; }

		/// <summary>A new record, valid from today.</summary>
		public CCompanyDisability() : base("CompanyDisability")
		{
			mHistory = new CompanyDisabilityTP();
			mHistory.R.Set("ValidFrom", VDate.Today());
		}

		private CCompanyDisability(Record root, Record version) : base(root)
		{
			mHistory = new CompanyDisabilityTP(version);
		}

		public CCompanyDisability(CCompanyDisability other) : base(other)
		{
			CopyParts(other);
		}

		private void CopyParts(CCompanyDisability other)
		{
			mHistory = new CompanyDisabilityTP(other.mHistory);
			mOrders = other.mOrders == null ? null : other.mOrders.Select(o => new CompanyOrderDisability(o)).ToList();
			mContacts = other.mContacts == null ? null : other.mContacts.Select(c => new Contact(c)).ToList();
			mNotes = other.mNotes == null ? null : other.mNotes.Select(n => new Note(n)).ToList();
			Exc = other.Exc;
		}

		public void Assign(CCompanyDisability other)
		{
			if (other == null || ReferenceEquals(other, this)) return;
			R = other.R.Clone();
			CopyParts(other);
		}

		public bool IsNew() { return string.IsNullOrEmpty(R.Oid); }

		/// <summary>The personnel company of the record; an empty one while none is chosen.</summary>
		public PCompany GetRoot() { return PCompany.Find(R.S("OidPCompany")) ?? new PCompany(); }

		public void SetRoot(PCompany company)
		{
			string oid = company == null ? "" : company.GetObjectID();
			R.Set("OidPCompany", oid);
			mHistory.R.Set("OidPCompany", oid);
		}

		public CompanyDisabilityTP GetHistory() { return mHistory; }

		/// <summary>Takes the values of the given version; which version this is stays as it is.</summary>
		public void SetHistory(CompanyDisabilityTP history)
		{
			var copy = new CompanyDisabilityTP(history);
			foreach (string f in CompanyDisabilityTP.VersionFields) copy.R.Set(f, mHistory.R.S(f));
			mHistory = copy;
		}

		public VDate GetValidFrom() { return mHistory.R.D("ValidFrom"); }
		public VDate GetInternalValidFrom() { return mHistory.R.D("ValidFrom"); }
		public void SetValidFrom(VDate date) { mHistory.R.Set("ValidFrom", date); }
		public VDate GetValidUntil() { return mHistory.R.D("ValidUntil"); }
		public VDate GetEffectiveFrom() { return mHistory.R.D("EffectiveFrom"); }
		public void GetEffectiveUntil(ref VDate date) { date = mHistory.R.D("EffectiveUntil"); }

		private List<T> Children<T>(string type, string key, Func<Record, T> make)
		{
			return DataStore.All(type).Where(r => !IsNew() && r.S(key) == R.Oid).Select(r => make(r.Clone())).ToList();
		}

		/// <summary>The WfB orders (copies), by report year and serial number.</summary>
		public List<CompanyOrderDisability> GetOrder()
		{
			if (mOrders == null)
				mOrders = Children("CompanyOrderDisability", "OidCompanyDisability", r => new CompanyOrderDisability(r)).OrderBy(o => o.GetReportYear()).ThenBy(o => o.GetSerialNumber()).ToList();
			return mOrders.Select(o => new CompanyOrderDisability(o)).ToList();
		}

		public void SetOrder(List<CompanyOrderDisability> orders) { mOrders = (orders ?? new List<CompanyOrderDisability>()).Select(o => new CompanyOrderDisability(o)).ToList(); }

		public List<Contact> GetContacts()
		{
			if (mContacts == null) mContacts = Children("Contact", "OidOwner", r => new Contact(r));
			return mContacts.Select(c => new Contact(c)).ToList();
		}

		public void SetContacts(List<Contact> contacts) { mContacts = (contacts ?? new List<Contact>()).Select(c => new Contact(c)).ToList(); }

		public List<Note> GetNotes()
		{
			if (mNotes == null) mNotes = Children("Note", "OidOwner", r => new Note(r));
			return mNotes.Select(n => new Note(n)).ToList();
		}

		public void SetNotes(List<Note> notes) { mNotes = (notes ?? new List<Note>()).Select(n => new Note(n)).ToList(); }

		/// <summary>Stores the record: a new version effective from today (an active version of the
		/// same valid-from ends today), its companion plants, and the orders, contacts and notes.
		/// Orders without a serial number get the next one of their report year.</summary>
		public override void Save()
		{
			try
			{
				if (R.S("OidPCompany").Length == 0) throw new VException("CompanyDisability", "Bitte wählen Sie eine Firma aus.", 1);
				VDate validFrom = GetValidFrom();
				if (validFrom.IsEmpty()) throw new VException("CompanyDisability", "Bitte geben Sie das Datum \"gültig ab\" an.", 2);
				// Lists not yet read are read now, before the new oid or version could hide them.
				List<CompanionPlant> plants = mHistory.GetCompanionPlants();
				GetOrder();
				GetContacts();
				GetNotes();
				DataStore.Save(R);
				string oid = R.Oid;
				VDate today = VDate.Today();
				foreach (Record old in Versions(oid).Where(v => v.S("EffectiveUntil").Length == 0 && v.D("ValidFrom").Equals(validFrom)).ToList())
				{
					old.Set("EffectiveUntil", today);
					DataStore.Save(old);
				}
				Record version = mHistory.R.Clone();
				version.Fields.Remove("ValidUntil");
				version.Oid = "";
				version.Set("OidCompanyDisability", oid);
				version.Set("OidPCompany", R.S("OidPCompany"));
				version.Set("EffectiveFrom", today);
				version.Set("EffectiveUntil", "");
				DataStore.Save(version);
				foreach (CompanionPlant p in plants)
				{
					Record r = p.R.Clone();
					r.Oid = "";
					r.Set("OidCompanyDisabilityTP", version.Oid);
					DataStore.Save(r);
				}
				SaveChildren("CompanyOrderDisability", "OidCompanyDisability", oid, NumberOrders(mOrders).Select(o => o.R));
				SaveChildren("Contact", "OidOwner", oid, mContacts.Select(c => c.R));
				SaveChildren("Note", "OidOwner", oid, mNotes.Select(n => n.R));
				Record shown = version.Clone();
				shown.Set("ValidUntil", ValidUntil(shown, Active(oid)));
				mHistory = new CompanyDisabilityTP(shown);
				mOrders = null;
				mContacts = null;
				mNotes = null;
				Exc = false;
			}
			catch (VException)
			{
				Exc = true;
				throw;
			}
		}

		private static List<CompanyOrderDisability> NumberOrders(List<CompanyOrderDisability> orders)
		{
			foreach (CompanyOrderDisability o in orders.Where(o => o.GetSerialNumber() == 0))
				o.SetSerialNumber(orders.Where(x => x.GetReportYear() == o.GetReportYear()).Max(x => x.GetSerialNumber()) + 1);
			return orders;
		}

		private static void SaveChildren(string type, string key, string oid, IEnumerable<Record> records)
		{
			foreach (Record old in DataStore.All(type).Where(r => r.S(key) == oid).ToList()) DataStore.Delete(type, old.Oid);
			foreach (Record r in records)
			{
				r.Set(key, oid);
				DataStore.Save(r);
			}
		}

		public override void Reload()
		{
			base.Reload();
			Record version = DataStore.Find("CompanyDisabilityTP", mHistory.R.Oid);
			if (version != null)
			{
				Record shown = version.Clone();
				shown.Set("ValidUntil", mHistory.R.S("ValidUntil"));
				mHistory = new CompanyDisabilityTP(shown);
			}
			mOrders = null;
			mContacts = null;
			mNotes = null;
			Exc = false;
		}

		// ---- queries ----

		private static List<Record> Versions(string oid)
		{
			return DataStore.All("CompanyDisabilityTP").Where(v => v.S("OidCompanyDisability") == oid)
				.OrderBy(v => v.D("ValidFrom").GetDateTime()).ThenBy(v => v.D("EffectiveFrom").GetDateTime()).ToList();
		}

		private static List<Record> Active(string oid)
		{
			return Versions(oid).Where(v => v.S("EffectiveUntil").Length == 0).ToList();
		}

		/// <summary>The versions that were the entered state on that date.</summary>
		private static List<Record> EffectiveAt(string oid, VDate date)
		{
			return Versions(oid).Where(v => v.D("EffectiveFrom").CompareTo(date) <= 0 && (v.S("EffectiveUntil").Length == 0 || v.D("EffectiveUntil").CompareTo(date) > 0)).ToList();
		}

		/// <summary>The day before the next later valid-from among the versions; empty when none.</summary>
		private static VDate ValidUntil(Record version, IEnumerable<Record> versions)
		{
			DateTime from = version.D("ValidFrom").GetDateTime();
			List<DateTime> later = versions.Select(v => v.D("ValidFrom").GetDateTime()).Where(d => d > from).ToList();
			return later.Count == 0 ? new VDate() : new VDate(later.Min().AddDays(-1));
		}

		private static CCompanyDisability Make(Record root, Record version, IEnumerable<Record> period)
		{
			Record shown = version.Clone();
			shown.Set("ValidUntil", ValidUntil(version, period));
			return new CCompanyDisability(root.Clone(), shown);
		}

		/// <summary>The records of the companies that match all filters, each with the version valid
		/// today (or the first, when all start later), by company key.</summary>
		public static List<CCompanyDisability> GetActiveCompanyDisabilitys(List<CompanyFilter> filters, Sortierung sort)
		{
			var result = new List<CCompanyDisability>();
			IEnumerable<Record> roots = DataStore.All("CompanyDisability").OrderBy(r => (PCompany.Find(r.S("OidPCompany")) ?? new PCompany()).GetPCompanyKey(), StringComparer.Ordinal);
			DateTime today = DateTime.Today;
			foreach (Record root in DataStore.Sort(roots, sort))
			{
				PCompany company = PCompany.Find(root.S("OidPCompany")) ?? new PCompany();
				if (filters != null && !filters.All(f => f.Matches(company))) continue;
				List<Record> active = Active(root.Oid);
				if (active.Count == 0) continue;
				Record current = active.LastOrDefault(v => v.D("ValidFrom").GetDateTime() <= today) ?? active[0];
				result.Add(Make(root, current, active));
			}
			return result;
		}

		/// <summary>The versions in effect now, by valid-from.</summary>
		public static List<CCompanyDisability> GetActiveEffectiveCompanyDisabilityHistory(string oid)
		{
			Record root = DataStore.Find("CompanyDisability", oid);
			if (root == null) return new List<CCompanyDisability>();
			List<Record> active = Active(oid);
			return active.Select(v => Make(root, v, active)).ToList();
		}

		/// <summary>Every version ever entered, by valid-from and effective-from.</summary>
		public static List<CCompanyDisability> GetAllCompanyDisabilityHistory(string oid)
		{
			Record root = DataStore.Find("CompanyDisability", oid);
			if (root == null) return new List<CCompanyDisability>();
			return Versions(oid).Select(v => Make(root, v, EffectiveAt(oid, v.D("EffectiveFrom")).Concat(new[] { v }))).ToList();
		}

		/// <summary>The versions as they were in effect on the given date.</summary>
		public static List<CCompanyDisability> GetEffectiveCompanyDisabilityHistory(string oid, VDate destinationTimePoint)
		{
			Record root = DataStore.Find("CompanyDisability", oid);
			if (root == null || destinationTimePoint == null || destinationTimePoint.IsEmpty()) return new List<CCompanyDisability>();
			List<Record> effective = EffectiveAt(oid, destinationTimePoint);
			return effective.Select(v => Make(root, v, effective)).ToList();
		}

		// ---- IW-Elan export ----

		/// <summary>The configured output path of the IW-Elan export (setting "IwElanExportPath").</summary>
		public static string GetPathForIwElanExport()
		{
			Record r = DataStore.Find("Setting", "IwElanExportPath");
			return r == null ? "" : r.S("Value");
		}

		/// <summary>Writes the IW-Elan files of the company for the notification year into the path
		/// (created when missing): the employer data of the version valid at the end of the year, and
		/// the WfB orders of that report year paid within the given dates.</summary>
		public static void TransferRehaDatElan(string oidPCompany, string year, VDate orderFrom, VDate orderUntil, string path)
		{
			int reportYear;
			if (!int.TryParse((year ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out reportYear) || reportYear < 1900)
				throw new VException("CompanyDisability", "Bitte geben Sie ein gültiges Anzeigejahr an.", 3);
			PCompany company = PCompany.Find(oidPCompany);
			Record root = DataStore.All("CompanyDisability").FirstOrDefault(r => r.S("OidPCompany") == oidPCompany);
			if (company == null || root == null) throw new VException("CompanyDisability", "Zur Firma sind keine Daten für das Integrationsamt gespeichert.", 4);
			List<Record> active = Active(root.Oid);
			DateTime endOfYear = new DateTime(reportYear, 12, 31);
			Record version = active.LastOrDefault(v => v.D("ValidFrom").GetDateTime() <= endOfYear) ?? active.FirstOrDefault();
			if (version == null) throw new VException("CompanyDisability", "Zur Firma sind keine Daten für das Integrationsamt gespeichert.", 4);
			var data = new CompanyDisabilityTP(version.Clone());
			List<CompanyOrderDisability> orders = new CCompanyDisability(root.Clone(), version.Clone()).GetOrder()
				.Where(o => o.GetReportYear() == reportYear
					&& (orderFrom == null || orderFrom.IsEmpty() || o.GetDateOfPayment().CompareTo(orderFrom) >= 0)
					&& (orderUntil == null || orderUntil.IsEmpty() || o.GetDateOfPayment().CompareTo(orderUntil) <= 0)).ToList();
			string employerNumber = "";
			Record office = DataStore.Find("CompanyEmploymentOffice", oidPCompany);
			if (office != null) employerNumber = office.S("EmployerNumber");
			Record community = DataStore.Find("Community", data.GetOidCommunity());
			CultureInfo de = CultureInfo.GetCultureInfo("de-DE");
			string baseName = "IW-Elan_" + company.GetPCompanyKey() + "_" + reportYear.ToString(CultureInfo.InvariantCulture);
			try
			{
				Directory.CreateDirectory(path);
				var employer = new StringBuilder();
				employer.AppendLine("Anzeigejahr;Firma;Bezeichnung;Betriebsnummer;Integrationsamt;Aktenzeichen;Arbeitsagentur;Gemeindeschlüssel;Guthaben Vorjahr;Anzahl Nebenbetriebe");
				employer.AppendLine(string.Join(";", reportYear.ToString(CultureInfo.InvariantCulture), company.GetPCompanyKey(), company.GetLongDescription(), employerNumber,
					data.GetIntegrationOffice().ToString(), data.GetReferenceNumberIntegrationOffice(), data.GetEmploymentOfficeKey(),
					community == null ? "" : community.S("GeneralCommunityKey"), data.GetCreditOutOfPreviousYear().GetValue().ToString("0.00", de),
					data.GetNumberCompanionPlant().ToString(CultureInfo.InvariantCulture)));
				File.WriteAllText(Path.Combine(path, baseName + "_Arbeitgeber.csv"), employer.ToString(), Encoding.UTF8);
				var lines = new StringBuilder();
				lines.AppendLine("Anzeigejahr;lfd. Nr.;Werkstatt;Straße;PLZ;Ort;Leistung;Auftragsdatum;Zahlungsdatum;Rechnungsbetrag;anrechenbarer Betrag;Vorsteuerabzug");
				foreach (CompanyOrderDisability o in orders)
					lines.AppendLine(string.Join(";", o.GetReportYear().ToString(CultureInfo.InvariantCulture), o.GetSerialNumber().ToString(CultureInfo.InvariantCulture),
						o.GetNameWorkshop(), o.GetStreetWorkshop(), o.GetPostalCodeWorkshop(), o.GetDomicileWorkshop(), o.GetWorkshopPerformance(),
						o.GetDateOfOrder().ToString(), o.GetDateOfPayment().ToString(), o.GetTotalInvoiceAmount().GetValue().ToString("0.00", de),
						o.GetAccountableAmount().GetValue().ToString("0.00", de), o.GetRightOfInputTaxDeduction() ? "J" : "N"));
				File.WriteAllText(Path.Combine(path, baseName + "_WfB-Auftraege.csv"), lines.ToString(), Encoding.UTF8);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
			{
				throw new VException("CompanyDisability", "Die Dateien für IW-Elan konnten nicht geschrieben werden: " + e.Message, 5);
			}
		}
	}
}
