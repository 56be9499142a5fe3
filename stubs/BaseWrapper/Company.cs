// Stand-in for the framework library: its own business objects.


namespace BaseWrapper
{
	/// <summary>A company (Firma) of the framework.</summary>
	public partial class Company : BusinessObject
	{
		public Company(Record r) : base(r) { }
		public string GetName() { return R.S("Name"); }
	}
}
