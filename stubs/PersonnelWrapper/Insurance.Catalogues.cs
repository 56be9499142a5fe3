// Stand-in for the PersonnelWrapper library (the personnel business objects): the catalogues that
// the social insurance names (health funds, person groups, social-insurance status, recipients,
// occupations, age-part-time models, postal codes), the errors of an object and the system options,
// each a view on one record of the backend store.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
	/// <summary>A stored catalogue object of the type named by its class.</summary>
	public abstract class CatalogueObject : BusinessObject
	{
		protected CatalogueObject(string type) : base(type) { }
		protected CatalogueObject(Record r) : base(r) { }
		protected CatalogueObject(CatalogueObject other) : base(other) { }

		internal static Record Get(string type, string oid, string what)
		{
			Record r = DataStore.Find(type, oid);
			if (r == null) throw new VException(type, what + " (" + oid + ") ist nicht vorhanden.", 0);
			return r.Clone();
		}
	}

	public class HealthFund : CatalogueObject
	{
		public HealthFund() : base("HealthFund") { }
		public HealthFund(Record r) : base(r) { }
		public HealthFund(HealthFund other) : base(other) { }
		public void Assign(HealthFund other) { R = other.R.Clone(); }
		public HealthFund GetHealthFundRoot() { return this; }
		public HealthFund GetHealthFundTP() { return this; }
		public string GetHealthFundKey() { return R.S("Key"); }
		public string GetName() { return R.S("Name"); }
		public TypeOfHealthFundEnum GetTypeOfHealthFund() { return R.E<TypeOfHealthFundEnum>("TypeOfHealthFund"); }
		public VFixed GetVniAbleForGrantGen() { return R.F("VniAbleForGrantGen"); }
		public VFixed GetDuesVNIGeneral() { return R.F("DuesVNIGeneral"); }
		public VFixed GetDuesVHIGeneral() { return R.F("DuesVHIGeneral"); }

		public static HealthFund GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom) { return new HealthFund(Get("HealthFund", oid, "Die Krankenkasse")); }
		public static List<HealthFund> GetHealthFunds() { return Query("HealthFund", r => true, null, r => new HealthFund(r)).OrderBy(h => h.GetHealthFundKey()).ToList(); }
	}

	public class PersonGroup : CatalogueObject
	{
		public PersonGroup(Record r) : base(r) { }
		public PersonGroup GetHistory() { return this; }
		public int GetPersonGroupKey() { return R.I("Key"); }
		public string GetShortDescription() { return R.S("ShortDescription"); }

		public static PersonGroup GetObjectByKey(int key, VDate effectiveFrom, VDate validFrom)
		{
			Record r = DataStore.All("PersonGroup").FirstOrDefault(p => p.I("Key") == key);
			if (r == null) throw new VException("PersonGroup", "Den Personengruppenschlüssel " + key + " gibt es nicht.", 0);
			return new PersonGroup(r.Clone());
		}

		public static List<PersonGroup> GetPersonGroups() { return Query("PersonGroup", r => true, null, r => new PersonGroup(r)).OrderBy(p => p.GetPersonGroupKey()).ToList(); }
	}

	public class SocialInsuranceStatus : CatalogueObject
	{
		public SocialInsuranceStatus(Record r) : base(r) { }
		public SocialInsuranceStatus GetRoot() { return this; }
		public SocialInsuranceStatus GetHistory() { return this; }
		public string GetSIStatusKey() { return R.S("Key"); }
		public string GetLongDescription() { return R.S("LongDescription"); }

		public static SocialInsuranceStatus GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom) { return new SocialInsuranceStatus(Get("SocialInsuranceStatus", oid, "Der SV-Status")); }
		public static List<SocialInsuranceStatus> GetSocialInsuranceStatus() { return Query("SocialInsuranceStatus", r => true, null, r => new SocialInsuranceStatus(r)).OrderBy(s => s.GetSIStatusKey()).ToList(); }
	}

	public class Recipient : CatalogueObject
	{
		public Recipient(Record r) : base(r) { }
		public Recipient GetRoot() { return this; }
		public Recipient GetHistory() { return this; }
		public string GetRecipientKey() { return R.S("Key"); }
		public string GetLongDescription() { return R.S("LongDescription"); }

		public static Recipient GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom) { return new Recipient(Get("Recipient", oid, "Der Zahlungsempfänger")); }
		public static List<Recipient> GetRecipients() { return Query("Recipient", r => true, null, r => new Recipient(r)).OrderBy(s => s.GetRecipientKey()).ToList(); }
	}

	/// <summary>An occupation of the old occupation key (Tätigkeitsschlüssel alt).</summary>
	public partial class Occupation : CatalogueObject
	{
		public Occupation() : base("Occupation") { }
		public Occupation(Record r) : base(r) { }
		public void Assign(Occupation other) { R = other.R.Clone(); }
		public Occupation GetRoot() { return this; }
		public Occupation GetHistory() { return this; }
		public string GetOccupationKey() { return R.S("Key"); }
		public string GetDescription() { return R.S("Description"); }

		public static Occupation GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom) { return new Occupation(Get("Occupation", oid, "Die Tätigkeit")); }
		public static List<Occupation> GetOccupations() { return Query("Occupation", r => true, null, r => new Occupation(r)); }
	}

	public partial class OccupationGroup : CatalogueObject
	{
		public OccupationGroup() : base("OccupationGroup") { }
		public OccupationGroup(Record r) : base(r) { }
		public void Assign(OccupationGroup other) { R = other.R.Clone(); }
		public OccupationGroup GetRoot() { return this; }
		public OccupationGroup GetHistory() { return this; }
		public string GetOccupationGroupKey() { return R.S("Key"); }
		public string GetDescription() { return R.S("Description"); }

		public static OccupationGroup GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom) { return new OccupationGroup(Get("OccupationGroup", oid, "Die Berufsgruppe")); }
		public static List<OccupationGroup> GetOccupationGroups() { return Query("OccupationGroup", r => true, null, r => new OccupationGroup(r)); }
	}

	public class AgePartTimeModel : CatalogueObject
	{
		public AgePartTimeModel(Record r) : base(r) { }
		public string GetName() { return R.S("Name"); }

		public static AgePartTimeModel GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom) { return new AgePartTimeModel(Get("AgePartTimeModel", oid, "Das Altersteilzeitmodell")); }
		public static List<AgePartTimeModel> GetAgePartTimeModels() { return Query("AgePartTimeModel", r => true, null, r => new AgePartTimeModel(r)); }
	}

	/// <summary>An error that the backend's checks found on a stored object (Error records naming
	/// the object in OidObject).</summary>
	public class Error : CatalogueObject
	{
		public Error(Record r) : base(r) { }
		public int GetErrorNumber() { return R.I("Number"); }
		public string GetText() { return R.S("Text"); }
		public string GetField() { return R.S("Field"); }

		public static List<Error> GetErrors(string oidObject)
		{
			return string.IsNullOrEmpty(oidObject) ? new List<Error>() : Query("Error", r => r.S("OidObject") == oidObject, null, r => new Error(r)).OrderBy(e => e.GetErrorNumber()).ToList();
		}
	}

	/// <summary>The system-wide options (the one SystemOptions record).</summary>
	public class SystemOptions : CatalogueObject
	{
		public SystemOptions(Record r) : base(r) { }
		public int GetMaxHitsForCallback() { return R.I("MaxHitsForCallback"); }

		public static SystemOptions GetSystemOptions()
		{
			Record r = DataStore.All("SystemOptions").FirstOrDefault();
			if (r == null) throw new VException("SystemOptions", "Die Systemeinstellungen fehlen.", 0);
			return new SystemOptions(r.Clone());
		}
	}
}
