// Stand-in for the VarCom10 framework library: what screen 007 uses of the list and detail
// states beyond the base stand-in.
namespace VarCom10
{
	/// <summary>What a list frame's own New and Delete buttons call on any list state.</summary>
	public interface VBaseListStateImpl
	{
		void Create();
		void Delete();
	}

	public partial class VListState<TBo, TData> : VBaseListStateImpl { }

	public partial class VDetailState<TBo, TData>
	{
		public void SetChanged(bool changed)
		{
			mChanged = changed;
			if (mDocumentController != null) mDocumentController.UpdateActions();
		}
	}
}
