// Stand-in for the VarCom10 framework library: a detail state's data source is the list it shows
// the selected object of (its navigator).
namespace VarCom10
{
	public partial class VDetailState<TBo, TData>
	{
		protected DataSource<TBo, TData> mDataSource
		{
			get { return mNavigator; }
			set { mNavigator = value; }
		}
	}
}
