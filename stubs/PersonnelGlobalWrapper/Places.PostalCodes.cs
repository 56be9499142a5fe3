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
		public PostalCode(PostalCode other) : base(other) { }
		public string Code { get { return R.S("Code"); } }
		public string City { get { return R.S("City"); } }
		public string GetCode() { return Code; }
		public string GetCity() { return City; }

		public static List<PostalCode> GetPostalCodes()
		{
			return DataStore.All("PostalCode").OrderBy(r => r.S("Code")).ThenBy(r => r.S("City")).Select(r => new PostalCode(r.Clone())).ToList();
		}
	}
}
