// Stand-in for the PersonnelGlobalWrapper library (the global business objects): the states with
// their codes and the postal codes with their places.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelGlobalWrapper
{
	public partial class State
	{
		public State GetRoot() { return this; }
		public string GetState() { return R.S("State"); }

		public static State GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
		{
			Record r = DataStore.Find("State", oid);
			if (r == null) throw new VException("State", "no State for Oid " + oid, 0);
			return new State(r.Clone());
		}
	}

	public class PostalCode : BusinessObject
	{
		public PostalCode(Record r) : base(r) { }
		public string GetCode() { return R.S("Code"); }
		public string GetCity() { return R.S("City"); }

		public static List<PostalCode> GetPostalCodes() { return DataStore.All("PostalCode").Select(r => new PostalCode(r.Clone())).ToList(); }
	}
}
