// Stand-in for the VarCom10 framework library: the state grid is a VGrid; moving to another row
// raises OnRowChanging.
using System.Windows.Forms;

namespace VarCom10
{
	public delegate void OnRowChangingEvent(object sender, int oldRow, int newRow, ref bool allow);

	public partial class VGrid
	{
		private int mLastRow = -1;

		public event OnRowChangingEvent OnRowChanging;

		protected override void OnRowEnter(DataGridViewCellEventArgs e)
		{
			base.OnRowEnter(e);
			if (e.RowIndex == mLastRow) return;
			bool allow = true;
			if (OnRowChanging != null) OnRowChanging(this, mLastRow, e.RowIndex, ref allow);
			mLastRow = e.RowIndex;
		}
	}

	/// <summary>The grid of a list state.</summary>
	public partial class VStateGrid : VGrid
	{
	}
}
