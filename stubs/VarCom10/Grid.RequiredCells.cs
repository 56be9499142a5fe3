// Stand-in for the VarCom10 framework library: cells whose input is required are marked, and the
// open end date (MAXDATE) shows empty unless the grid shows it.
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	public partial class VCellFormatter
	{
		private bool mInputRequired;

		public void SetInputRequired(bool required) { mInputRequired = required; }
		public bool IsInputRequired() { return mInputRequired; }
	}

	public partial class VGrid
	{
		public static readonly Color RequiredCellColor = Color.FromArgb(255, 236, 160);

		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			base.OnCellFormatting(e);
			if (mState == null || e.RowIndex < 0 || e.ColumnIndex < 0 || !IsRowIndexValid(e.RowIndex)) return;
			VDate date = Rows[e.RowIndex].Cells[e.ColumnIndex].Tag as VDate;
			if (date != null && !ShowMaxMinDate && date.Equals(VDate.MAXDATE))
			{
				e.Value = "";
				e.FormattingApplied = true;
			}
			if (Formatter(e.ColumnIndex, e.RowIndex).IsInputRequired()) e.CellStyle.BackColor = RequiredCellColor;
		}
	}
}
