// Stand-in for the framework library: its own business objects.
using System.Collections.Generic;
using System.Linq;

namespace BaseWrapper
{
	/// <summary>A company (Firma) of the framework.</summary>
	public partial class Company : BusinessObject
	{
		public Company(Record r) : base(r) { }
		public string ObjectID { get { return R.Oid; } }
		public string GetName() { return R.S("Name"); }

		public static List<Company> GetCompanies()
		{
			return DataStore.All("Company").Select(r => new Company(r.Clone())).ToList();
		}
	}
}
