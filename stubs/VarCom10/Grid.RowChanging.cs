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

		/// <summary>Tells OnRowChanging that another row was entered.</summary>
		private void RowChanging(int row)
		{
			if (row == mLastRow) return;
			bool allow = true;
			if (OnRowChanging != null) OnRowChanging(this, mLastRow, row, ref allow);
			mLastRow = row;
		}
	}

	/// <summary>The grid of a list state.</summary>
	public partial class VStateGrid : VGrid
	{
	}
}
