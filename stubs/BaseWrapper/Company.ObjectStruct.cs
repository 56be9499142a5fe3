// Stand-in for the framework library: the object structure that business objects expose (their
// object ID), and the company in short form that company-change listeners receive.
namespace BaseWrapper
{
	public interface BWObjectStruct
	{
		string ObjectID { get; }
	}

	public partial class Company : BWObjectStruct { }

	/// <summary>A company in short form.</summary>
	public class CompanyShort { }
}
