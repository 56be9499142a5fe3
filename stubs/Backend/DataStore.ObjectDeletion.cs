// Stand-in for the payroll backend's database: deleting a stored business object.
namespace BaseWrapper
{
	public partial class BusinessObject
	{
		/// <summary>Removes the object from the store.</summary>
		public virtual void Delete() { DataStore.Delete(R.Type, R.Oid); }
	}
}
