// Stand-in for the PersonnelGlobalWrapper library (the global business objects): the states with
// their codes and the postal codes with their places.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelGlobalWrapper
{
	public class PostalCode : BusinessObject
	{
		public PostalCode(Record r) : base(r) { }
		public string GetCode() { return R.S("Code"); }
		public string GetCity() { return R.S("City"); }

		public static List<PostalCode> GetPostalCodes() { return DataStore.All("PostalCode").Select(r => new PostalCode(r.Clone())).ToList(); }
	}
}
