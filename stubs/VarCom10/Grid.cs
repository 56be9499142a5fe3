// Stand-in for the VarCom10 framework library: the state grid (a DataGridView that asks its list
// state how to show and edit each cell) and the cell formatters.
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	/// <summary>
	/// Formats cell values as German-culture text through a family of cell formatters, and runs a
	/// DataGridView in which each cell keeps its raw value in Tag and the formatted text in Value.
	/// With a list state set, the grid asks the state for each cell's formatter and editability,
	/// turns a finished edit back into the type of the cell's old value before telling the state,
	/// and forwards row selection, check box clicks, double clicks and F4 to it. Without a state,
	/// the screen's CellFormatter and CellEditable delegates take that role, and an edited cell
	/// keeps its text as its value. The mFilling flag, set while code fills rows or values, keeps
	/// those fills from moving the state's selection.
	/// </summary>
	public delegate void OnCheckBoxClickEvent(object sender, int col, int row, bool state);

	public partial class VCellFormatter
	{
		public virtual string Format(object value)
		{
			if (value == null) return "";
			if (value is VDate) return value.ToString();
			if (value is VFixed) return FixedHelper.GetViewFixed((VFixed)value);
			return Convert.ToString(value, CultureInfo.GetCultureInfo("de-DE"));
		}
	}

	public class VBoolCellFormatter : VCellFormatter
	{
		public override string Format(object value) { return ""; }
	}

	public class VDateCellFormatter : VCellFormatter
	{
		public override string Format(object value)
		{
			var d = value as VDate;
			return d != null ? d.ToString() : base.Format(value);
		}
	}

	public class VDateTimeCellFormatter : VCellFormatter { }

	public class VIntCellFormatter : VCellFormatter
	{
		private bool mShowThousandSeparator = true;

		public void SetShowThousandSeparator(bool show) { mShowThousandSeparator = show; }

		public override string Format(object value)
		{
			if (value is int) return ((int)value).ToString(mShowThousandSeparator ? "#,##0" : "0", CultureInfo.GetCultureInfo("de-DE"));
			return base.Format(value);
		}
	}

	public class VFixedCellFormatter : VCellFormatter
	{
		private int mDecimalPlaces = 2;

		public void SetDecimalPlaces(int places) { mDecimalPlaces = places; }

		public override string Format(object value)
		{
			var f = value as VFixed;
			return f != null ? f.GetValue().ToString("#,##0." + new string('0', mDecimalPlaces), CultureInfo.GetCultureInfo("de-DE")) : base.Format(value);
		}
	}

	/// <summary>A cell with a look-up behind it.</summary>
	public class VDetailCellFormatter : VCellFormatter { }

	public class VIntDetailCellFormatter : VIntCellFormatter { }

	public class VDataGridEditColumn : DataGridViewTextBoxColumn
	{
		public VDataGridEditColumn() { SortMode = DataGridViewColumnSortMode.NotSortable; }
	}

	/// <summary>The grid of a list state: cells hold the values the state sets and show them through
	/// the state's formatter; bool cells show a check box.</summary>
	public partial class VGrid : DataGridView
	{
		private VBaseListState mState;
		private bool mFilling;

		public event OnCheckBoxClickEvent OnCheckBoxClick;

		public object AdditionalExcelInfo { get; set; }
		public bool AdvanceOnEnter { get; set; }
		public StringCollection ColumnHidden { get; set; }
		public StringCollection ColumnHide { get; set; }
		public bool EditorMode { get; set; }
		public int FixedCols { get; set; }
		public ImageList GridImages { get; set; }
		public bool ShowMaxMinDate { get; set; }
		public bool ShowZero { get; set; }
		public int VFixedColumns { get; set; }
		public bool VRowSelection { get; set; }

		public VGrid()
		{
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			RowHeadersWidth = 24;
		}

		public int RowsCount
		{
			get { return RowCount; }
			set { SetRowCount(value); }
		}

		public void SetState(VBaseListState state) { mState = state; }
		public VBaseListState GetState() { return mState; }

		public void SetRowCount(int count)
		{
			// A refill drops an edit still open in the grid, so its text cannot land on another row.
			if (IsCurrentCellInEditMode && !mFilling)
			{
				CancelEdit();
				EndEdit();
			}
			mFilling = true;
			try
			{
				if (count < 0) count = 0;
				while (RowCount > count) Rows.RemoveAt(RowCount - 1);
				if (RowCount < count) Rows.Add(count - RowCount);
			}
			finally
			{
				mFilling = false;
			}
		}

		public int GetRowCount() { return RowCount; }

		private VCellFormatter Formatter(int col, int row)
		{
			return (mState == null ? (CellFormatter == null ? null : CellFormatter(col, row)) : mState.GridGetCellFormatter(col, row)) ?? new VCellFormatter();
		}

		/// <summary>The text a cell shows for its value; a zero number shows empty unless ShowZero.</summary>
		private string Display(int col, int row, object value)
		{
			bool zero = (value is int && (int)value == 0) || (value is VFixed && ((VFixed)value).GetValue() == 0);
			return zero && !ShowZero ? "" : Formatter(col, row).Format(value);
		}

		public void SetCellValue(int col, int row, object value)
		{
			// A plain grid (one without a state) grows to the row it is given.
			if (mState == null && row >= RowCount && col >= 0 && col < ColumnCount) SetRowCount(row + 1);
			if (col < 0 || col >= ColumnCount || row < 0 || row >= RowCount) return;
			mFilling = true;
			try
			{
				DataGridViewCell cell = Rows[row].Cells[col];
				// A value filled in under an open editor replaces what the editor would commit.
				if (IsCurrentCellInEditMode && CurrentCell == cell) CancelEdit();
				cell.Tag = value;
				cell.Value = Display(col, row, value);
				InvalidateCell(cell);
				if (cell == CurrentCell && IsCurrentCellInEditMode) RefreshEdit();
			}
			finally
			{
				mFilling = false;
			}
		}

		public void SetCellValue(int col, int row, int value) { SetCellValue(col, row, (object)value); }
		public void SetCellValue(int col, int row, bool value) { SetCellValue(col, row, (object)value); }
		public void SetCellValue(int col, int row, string value) { SetCellValue(col, row, (object)(value ?? "")); }

		private DataGridViewCell Cell(int col, int row)
		{
			return col >= 0 && col < ColumnCount && row >= 0 && row < RowCount ? Rows[row].Cells[col] : null;
		}

		public object GetCellValue(int col, int row)
		{
			DataGridViewCell cell = Cell(col, row);
			return cell == null ? null : cell.Tag ?? cell.Value;
		}

		public string GetCellValueAsString(int col, int row)
		{
			DataGridViewCell cell = Cell(col, row);
			if (cell == null) return "";
			if (cell.Tag is string) return (string)cell.Tag;
			return Convert.ToString(cell.Value) ?? "";
		}

		public VString GetCellValueAsVString(int col, int row) { return new VString(GetCellValueAsString(col, row)); }

		public int GetCellValueAsInt(int col, int row)
		{
			object v = GetCellValue(col, row);
			if (v is int) return (int)v;
			int i;
			int.TryParse(Convert.ToString(v).Replace(".", ""), out i);
			return i;
		}

		public bool GetCellValueAsBool(int col, int row)
		{
			object v = GetCellValue(col, row);
			return v is bool && (bool)v;
		}

		/// <summary>The date of a cell; null for a cell without a date.</summary>
		public VDate GetCellValueAsVDate(int col, int row)
		{
			object v = GetCellValue(col, row);
			VDate date = v is VDate ? new VDate((VDate)v) : VDate.Parse(Convert.ToString(v));
			return date.IsEmpty() ? null : date;
		}

		public VFixed GetCellValueAsFixed(int col, int row)
		{
			object v = GetCellValue(col, row);
			return v is VFixed ? new VFixed((VFixed)v) : new VFixed(Convert.ToString(v));
		}

		public void SelectRow(int row)
		{
			if (row < 0 || row >= RowCount || ColumnCount == 0) return;
			int col = CurrentCell != null ? CurrentCell.ColumnIndex : FirstVisibleColumn();
			if (col < 0) return;
			CurrentCell = Rows[row].Cells[col];
		}

		private int FirstVisibleColumn()
		{
			foreach (DataGridViewColumn c in Columns) if (c.Visible) return c.Index;
			return -1;
		}

		public void SelectCellAt(int col, int row)
		{
			DataGridViewCell cell = Cell(col, row);
			if (cell != null && cell.Visible) CurrentCell = cell;
		}

		public void HideInplaceEdit() { if (IsCurrentCellInEditMode) EndEdit(); }
		public void HideColumn(int col) { if (col >= 0 && col < ColumnCount) Columns[col].Visible = false; }
		public void ShowColumn(int col) { if (col >= 0 && col < ColumnCount) Columns[col].Visible = true; }
		public void Repaint(int row) { if (row >= 0 && row < RowCount) InvalidateRow(row); }
		/// <summary>Leaves the grid with one empty row.</summary>
		public void Empty()
		{
			SetRowCount(0);
			SetRowCount(1);
		}
		public void BeginUpdate() { SuspendLayout(); }
		public void EndUpdate() { ResumeLayout(); Invalidate(); }
		public int CellToDataColumnIndex(int col) { return col; }
		public int CellToDataRowIndex(int row) { return row; }
		public bool IsRowIndexValid(int row) { return mState != null && row >= 0 && row < mState.GetCount(); }

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged(e);
			if (!mFilling && mState != null && CurrentCell != null && IsRowIndexValid(CurrentCell.RowIndex) && mState.mPos != CurrentCell.RowIndex)
				mState.GridSetSelected(CurrentCell.RowIndex);
		}

		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			if (mState == null ? CellEditable != null && !CellEditable(e.ColumnIndex, e.RowIndex) : !mState.GridIsCellEditable(e.ColumnIndex, e.RowIndex) || Formatter(e.ColumnIndex, e.RowIndex) is VBoolCellFormatter)
				e.Cancel = true;
			mEditStartText = GetCellValueAsString(e.ColumnIndex, e.RowIndex);
			base.OnCellBeginEdit(e);
		}

		protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
			base.OnCellEndEdit(e);
			// In a grid without a state the edited text is the cell's value.
			if (mState == null)
			{
				Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = null;
				return;
			}
			DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
			string value = Convert.ToString(cell.Value) ?? "";
			if (value == Display(e.ColumnIndex, e.RowIndex, cell.Tag)) return;
			bool valid = true;
			mState.GridEditorExit(e.ColumnIndex, e.RowIndex, ref value, ref valid);
			if (!valid) return;
			VCellFormatter formatter = Formatter(e.ColumnIndex, e.RowIndex);
			string committed = Convert.ToString(cell.Value);
			if (value.Length > 0 && (formatter is VDetailCellFormatter || formatter is VIntDetailCellFormatter) && value != formatter.Format(cell.Tag))
			{
				mState.GridDetailInvoked(e.ColumnIndex, e.RowIndex, ref value, false);
				// A look-up that filled the cell itself keeps what it chose.
				if (Convert.ToString(cell.Value) != committed)
				{
					mState.GridDataChanged(e.ColumnIndex, e.RowIndex);
					return;
				}
			}
			object old = cell.Tag;
			if (old is VDate) SetCellValue(e.ColumnIndex, e.RowIndex, VDate.Parse(value));
			else if (old is int) { int i; int.TryParse(value.Replace(".", ""), out i); SetCellValue(e.ColumnIndex, e.RowIndex, i); }
			else if (old is VFixed) SetCellValue(e.ColumnIndex, e.RowIndex, new VFixed(value));
			else SetCellValue(e.ColumnIndex, e.RowIndex, value);
			// The change is announced once the value is stored; a value shown as typed raised no event.
			if (Convert.ToString(cell.Value) == committed) OnCellValueChanged(e);
			mState.GridDataChanged(e.ColumnIndex, e.RowIndex);
		}

		protected override void OnCellClick(DataGridViewCellEventArgs e)
		{
			base.OnCellClick(e);
			if (mState == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
			if (!(Formatter(e.ColumnIndex, e.RowIndex) is VBoolCellFormatter) || !mState.GridIsCellEditable(e.ColumnIndex, e.RowIndex)) return;
			bool state = !GetCellValueAsBool(e.ColumnIndex, e.RowIndex);
			SetCellValue(e.ColumnIndex, e.RowIndex, state);
			if (OnCheckBoxClick != null) OnCheckBoxClick(this, e.ColumnIndex, e.RowIndex, state);
			mState.GridCheckBoxClick(e.ColumnIndex, e.RowIndex, state);
		}

		protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
		{
			base.OnCellDoubleClick(e);
			if (mState != null && e.RowIndex >= 0 && !mState.GridIsCellEditable(e.ColumnIndex, e.RowIndex)) mState.GridDoubleClick(e.RowIndex);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.F4 && mState != null && CurrentCell != null)
			{
				string s = GetCellValueAsString(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
				mState.GridDetailInvoked(CurrentCell.ColumnIndex, CurrentCell.RowIndex, ref s, true);
			}
		}

		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			base.OnCellPainting(e);
			if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0 || !(Formatter(e.ColumnIndex, e.RowIndex) is VBoolCellFormatter)) return;
			e.PaintBackground(e.CellBounds, true);
			var box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
			ControlPaint.DrawCheckBox(e.Graphics, box, GetCellValueAsBool(e.ColumnIndex, e.RowIndex) ? ButtonState.Checked : ButtonState.Normal);
			e.Handled = true;
		}
	}
}
