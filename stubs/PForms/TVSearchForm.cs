// Stand-in for the PForms library: the base of its search forms. A search form lists the stored
// objects of one kind, filters them by the text typed (a prefix of any shown column) and hands the
// chosen one back. A unique hit is taken without showing the form unless it must be shown.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PForms
{
	public abstract class TVSearchFormBase : Form
	{
		/// <summary>When set, answers the shown form in place of the user (for tests): it may
		/// select a row through SelectRow and returns the dialog result.</summary>
		public static Func<TVSearchFormBase, DialogResult> Answer;

		protected readonly TextBox SearchTextBox = new TextBox();
		protected readonly DataGridView ResultGrid = new DataGridView();
		private readonly Button mOkButton = new Button();
		private readonly Button mCancelButton = new Button();

		protected TVSearchFormBase()
		{
			Size = new Size(640, 420);
			StartPosition = FormStartPosition.CenterParent;
			SearchTextBox.Dock = DockStyle.Top;
			SearchTextBox.TextChanged += (s, e) => Fill(SearchTextBox.Text);
			ResultGrid.Dock = DockStyle.Fill;
			ResultGrid.ReadOnly = true;
			ResultGrid.AllowUserToAddRows = false;
			ResultGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			ResultGrid.MultiSelect = false;
			ResultGrid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) { DialogResult = DialogResult.OK; Close(); } };
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
			mOkButton.Text = "OK";
			mOkButton.DialogResult = DialogResult.OK;
			mCancelButton.Text = "Abbrechen";
			mCancelButton.DialogResult = DialogResult.Cancel;
			buttons.Controls.Add(mCancelButton);
			buttons.Controls.Add(mOkButton);
			Controls.Add(ResultGrid);
			Controls.Add(SearchTextBox);
			Controls.Add(buttons);
			AcceptButton = mOkButton;
			CancelButton = mCancelButton;
		}

		protected abstract void Fill(string text);
		public abstract int HitCount { get; }
		public void SelectRow(int row) { if (row >= 0 && row < ResultGrid.RowCount) ResultGrid.CurrentCell = ResultGrid.Rows[row].Cells[0]; }
		protected int SelectedRow { get { return ResultGrid.CurrentRow == null ? -1 : ResultGrid.CurrentRow.Index; } }

		/// <summary>Filters by the text; a unique hit is taken at once unless the form must show,
		/// otherwise the user chooses. Gives the dialog result, also in DialogResult.</summary>
		public DialogResult Search(string text, bool mustShow)
		{
			SearchTextBox.Text = text ?? "";
			Fill(SearchTextBox.Text);
			if (!mustShow && HitCount == 1)
			{
				SelectRow(0);
				DialogResult = DialogResult.OK;
				return DialogResult;
			}
			SelectRow(0);
			DialogResult = Answer != null ? Answer(this) : ShowDialog();
			if (HitCount == 0 || SelectedRow < 0) DialogResult = DialogResult.Cancel;
			return DialogResult;
		}
	}

	/// <summary>A search form over objects of type T, shown in the columns that GetRow gives.</summary>
	public abstract class TVSearchForm<T> : TVSearchFormBase where T : class
	{
		private List<T> mHits = new List<T>();

		protected TVSearchForm(string caption, params string[] columns)
		{
			Text = caption;
			foreach (string c in columns) ResultGrid.Columns.Add(c, c);
		}

		/// <summary>The objects to search among, from the backend.</summary>
		protected abstract IEnumerable<T> GetItems();

		/// <summary>The shown columns of one object.</summary>
		protected abstract string[] GetRow(T item);

		protected override void Fill(string text)
		{
			string t = (text ?? "").Trim();
			mHits = GetItems().Where(i => t.Length == 0 || GetRow(i).Any(c => (c ?? "").StartsWith(t, StringComparison.CurrentCultureIgnoreCase))).ToList();
			ResultGrid.Rows.Clear();
			foreach (T item in mHits) ResultGrid.Rows.Add(GetRow(item));
		}

		public override int HitCount { get { return mHits.Count; } }

		public T GetSelected()
		{
			int row = SelectedRow;
			return row >= 0 && row < mHits.Count ? mHits[row] : null;
		}
	}
}
