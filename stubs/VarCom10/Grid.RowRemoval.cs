// Stand-in for the VarCom10 framework library: the state grid selects the row on entering it, before
// the row's handlers run, so they see the row as the state's selection; it removes single rows; and
// it gives a cell's text as the framework's string type.
using System.Windows.Forms;

namespace VarCom10
{
	public partial class VGrid
	{
		/// <summary>Removes one row; the other rows keep their values, also those not yet taken
		/// into their objects.</summary>
		public void RemoveRow(int row)
		{
			if (row < 0 || row >= RowCount) return;
			if (IsCurrentCellInEditMode)
			{
				CancelEdit();
				EndEdit();
			}
			mFilling = true;
			try
			{
				Rows.RemoveAt(row);
			}
			finally
			{
				mFilling = false;
			}
		}

		protected override void OnRowEnter(DataGridViewCellEventArgs e)
		{
			VBaseListState state = GetState();
			if (!mFilling && state != null && IsRowIndexValid(e.RowIndex) && state.mPos != e.RowIndex) state.GridSetSelected(e.RowIndex);
			base.OnRowEnter(e);
			RowChanging(e.RowIndex);
		}
	}
}

namespace VarCom10
{
	/// <summary>A cell's text as the framework's string type.</summary>
	public class VString
	{
		private readonly string mValue;

		public VString(string value) { mValue = value ?? ""; }

		public int size() { return mValue.Length; }

		public override string ToString() { return mValue; }

		public static implicit operator string(VString s) { return s == null ? null : s.mValue; }
	}
}
