// Stand-in for the PersonnelGlobalWrapper library (the global business objects): the occupations of
// the occupation key (OccupationLong), the states with their nationality, and the workflows that
// hand an employee's entry or modification from screen to screen, each a view on one record of the
// backend store.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace PersonnelGlobalWrapper
{
	/// <summary>An occupation of the occupation key (Tätigkeitsschlüssel).</summary>
	public class OccupationLong : BusinessObject
	{
		public OccupationLong() : base("OccupationLong") { }
		public OccupationLong(Record r) : base(r) { }
		public OccupationLong(OccupationLong other) : base(other) { }
		public void Assign(OccupationLong other) { R = other.R.Clone(); }
		public OccupationLong GetRoot() { return this; }
		public OccupationLong GetHistory() { return this; }
		public string GetOccupationKey() { return R.S("Key"); }
		public string GetDescription() { return R.S("Description"); }

		public static OccupationLong GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
		{
			Record r = DataStore.Find("OccupationLong", oid);
			if (r == null) throw new VException("OccupationLong", "Die Tätigkeit (" + oid + ") ist nicht vorhanden.", 0);
			return new OccupationLong(r.Clone());
		}

		public static List<OccupationLong> GetOccupationLongs() { return Query("OccupationLong", r => true, null, r => new OccupationLong(r)).OrderBy(o => o.GetOccupationKey()).ToList(); }
	}

	public partial class State
	{
		public State GetRoot() { return this; }
		public string GetState() { return R.S("Key"); }
		public string GetNationality() { return R.S("Nationality"); }

		public static State GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
		{
			Record r = DataStore.Find("State", oid);
			if (r == null) throw new VException("State", "Der Staat (" + oid + ") ist nicht vorhanden.", 0);
			return new State(r.Clone());
		}
	}

	/// <summary>A workflow step: the entry (Entry), successor (EESuccessor) or modification of an
	/// employee, with the employment it is about; a copy names the reference employee.</summary>
	public partial class PWorkflow
	{
		public PersonnelGui.VPWfDocumentController PreviousController { get; set; }
		public bool IsEntry() { return R.S("Type") == "Entry"; }
		public bool IsEESuccessor() { return R.S("Type") == "EESuccessor"; }
		public bool IsEmployeeCopy { get { return R.B("EmployeeCopy"); } }
		public string OidReferenceEmployee { get { return R.S("OidReferenceEmployee"); } }

		public EEEmployment WfEmployment
		{
			get
			{
				Record r = DataStore.Find("EEEmployment", R.S("OidEmployment"));
				if (r == null) throw new VException("PWorkflow", "Die Beschäftigung des Workflows fehlt.", 0);
				return new EEEmployment(r.Clone());
			}
		}

		public static PWorkflow GetObjectFromObjectId(string oid)
		{
			Record r = DataStore.Find("PWorkflow", oid);
			if (r == null) throw new VException("PWorkflow", "Den Workflow " + oid + " gibt es nicht.", 0);
			return new PWorkflow(r.Clone());
		}
	}
}
