// Stand-in for the PersonnelGlobalWrapper library (the global business objects): employment offices,
// communities, postal codes, and the notes and contacts kept for any object. Each is a view on one
// record of the backend store.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelGlobalWrapper
{
	/// <summary>An employment office (Agentur für Arbeit), known by its key.</summary>
	public class EmploymentOffice : BusinessObject
	{
		public EmploymentOffice(Record r) : base(r) { }
		public EmploymentOffice(EmploymentOffice other) : base(other) { }

		public EmploymentOffice GetRoot() { return this; }
		public EmploymentOffice GetHistory() { return this; }
		public string GetKey() { return R.S("Key"); }
		public string GetLongDescription() { return R.S("LongDescription"); }

		public static EmploymentOffice GetObjectByKey(string key, VDate effectiveFrom, VDate validFrom)
		{
			Record r = DataStore.All("EmploymentOffice").FirstOrDefault(o => o.S("Key") == (key ?? "").Trim());
			if (r == null) throw new VException("EmploymentOffice", "Die Arbeitsagentur \"" + key + "\" ist nicht vorhanden.", 0);
			return new EmploymentOffice(r.Clone());
		}

		public static List<EmploymentOffice> GetEmploymentOffices()
		{
			return DataStore.All("EmploymentOffice").OrderBy(r => r.S("Key")).Select(r => new EmploymentOffice(r.Clone())).ToList();
		}
	}

	/// <summary>A community (Gemeinde) with its general community key (AGS).</summary>
	public class Community : BusinessObject
	{
		public Community(Record r) : base(r) { }
		public Community(Community other) : base(other) { }

		public Community GetRoot() { return this; }
		public Community GetHistory() { return this; }
		public string GetGeneralCommunityKey() { return R.S("GeneralCommunityKey"); }
		public string GetLongDescription() { return R.S("LongDescription"); }

		public static Community GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
		{
			Record r = DataStore.Find("Community", oid);
			if (r == null) throw new VException("Community", "Die Gemeinde ist nicht vorhanden.", 0);
			return new Community(r.Clone());
		}

		public static List<Community> GetCommunities()
		{
			return DataStore.All("Community").OrderBy(r => r.S("GeneralCommunityKey")).Select(r => new Community(r.Clone())).ToList();
		}
	}
	/// <summary>A note kept for an object.</summary>
	public class Note : BusinessObject
	{
		public Note() : base("Note") { }
		public Note(Record r) : base(r) { }
		public Note(Note other) : base(other) { }

		public VDate GetDate() { return R.D("Date"); }
		public void SetDate(VDate v) { R.Set("Date", v); }
		public string GetSubject() { return R.S("Subject"); }
		public void SetSubject(string v) { R.Set("Subject", v); }
		public string GetText() { return R.S("Text"); }
		public void SetText(string v) { R.Set("Text", v); }
	}

	/// <summary>A contact person kept for an object.</summary>
	public class Contact : BusinessObject
	{
		public Contact() : base("Contact") { }
		public Contact(Record r) : base(r) { }
		public Contact(Contact other) : base(other) { }

		public string GetName() { return R.S("Name"); }
		public void SetName(string v) { R.Set("Name", v); }
		public string GetFunction() { return R.S("Function"); }
		public void SetFunction(string v) { R.Set("Function", v); }
		public string GetTelephoneNumber() { return R.S("TelephoneNumber"); }
		public void SetTelephoneNumber(string v) { R.Set("TelephoneNumber", v); }
		public string GetMailAddress() { return R.S("MailAddress"); }
		public void SetMailAddress(string v) { R.Set("MailAddress", v); }
	}
}
