// Stand-in for the VarCom10 framework library: required grid input, the grid's explicit
// initialisation calls, and the grid (VGrid) that a screen fills and reads cell by cell.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	public partial class VGrid
	{
		public void BeginInit() { ((System.ComponentModel.ISupportInitialize)this).BeginInit(); }
		public void EndInit() { ((System.ComponentModel.ISupportInitialize)this).EndInit(); }

		/// <summary>Refuses the first row of the grid's state whose required cell is empty.</summary>
		public void CheckRequiredInput()
		{
			if (mState == null) return;
			for (int row = 0; row < RowCount && IsRowIndexValid(row); row++)
				for (int col = 0; col < ColumnCount; col++)
				{
					VCellFormatter f = mState.GridGetCellFormatter(col, row);
					if (f != null && f.IsInputRequired() && string.IsNullOrEmpty(Convert.ToString(Rows[row].Cells[col].Value)))
					{
						SelectCellAt(col, row);
						throw new VException("VStateGrid", "Bitte geben Sie in Zeile " + (row + 1).ToString(CultureInfo.InvariantCulture) + " einen Wert für \"" + Columns[col].HeaderText + "\" ein.", 0);
					}
				}
		}
	}

	public delegate bool VGridCellEditableHandler(int col, int row);
	public delegate VCellFormatter VGridCellFormatterHandler(int col, int row);
	public delegate IList<string> VGridCellItemsHandler(int col, int row);
	public delegate void VGridComboBoxDataChangedHandler(int col, int row, int newIndex);

	/// <summary>A grid the screen fills and reads cell by cell (without a state): the screen says
	/// which cells may be edited and which values a cell offers; a cell with offered values takes
	/// only those.</summary>
	public partial class VGrid
	{
		public VGridCellEditableHandler CellEditable;
		public VGridCellFormatterHandler CellFormatter;
		public VGridCellItemsHandler CellItems;

		/// <summary>A cell with offered values took another one of them.</summary>
		public event VGridComboBoxDataChangedHandler ComboBoxDataChanged;

		public int GetSelectedRowIndex() { return CurrentCell == null ? -1 : CurrentCell.RowIndex; }

		private string mEditStartText;

		/// <summary>The editor of a cell with offered values completes them.</summary>
		protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
		{
			base.OnEditingControlShowing(e);
			var box = e.Control as TextBox;
			if (box == null || CurrentCell == null) return;
			IList<string> items = CellItems == null ? null : CellItems(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
			box.AutoCompleteMode = items == null ? AutoCompleteMode.None : AutoCompleteMode.SuggestAppend;
			box.AutoCompleteSource = items == null ? AutoCompleteSource.None : AutoCompleteSource.CustomSource;
			if (items != null)
			{
				var source = new AutoCompleteStringCollection();
				source.AddRange(items.Where(i => !string.IsNullOrEmpty(i)).ToArray());
				box.AutoCompleteCustomSource = source;
			}
		}

		/// <summary>A cell with offered values refuses any other text.</summary>
		protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
		{
			base.OnCellValidating(e);
			if (!IsCurrentCellInEditMode || CellItems == null) return;
			IList<string> items = CellItems(e.ColumnIndex, e.RowIndex);
			string text = Convert.ToString(e.FormattedValue) ?? "";
			if (items != null && text.Length > 0 && !items.Contains(text))
			{
				e.Cancel = true;
				TVMessageDialog.ShowMessage("\"" + text + "\" ist kein gültiger Eintrag.");
			}
		}

		/// <summary>The user changed a cell's value.</summary>
		public event DataGridViewCellEventHandler CellEdited;

		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			// A state's grid announces a typed value once it has stored it (OnCellEndEdit).
			if (mState != null && !mFilling && IsCurrentCellInEditMode) return;
			base.OnCellValueChanged(e);
			if (e.RowIndex < 0 || e.ColumnIndex < 0 || !IsCurrentCellInEditMode || GetCellValueAsString(e.ColumnIndex, e.RowIndex) == mEditStartText) return;
			IList<string> items = CellItems == null ? null : CellItems(e.ColumnIndex, e.RowIndex);
			if (items != null && ComboBoxDataChanged != null) ComboBoxDataChanged(e.ColumnIndex, e.RowIndex, items.IndexOf(GetCellValueAsString(e.ColumnIndex, e.RowIndex)));
			if (CellEdited != null) CellEdited(this, e);
		}
	}
}
