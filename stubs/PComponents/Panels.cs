// Stand-in for the PComponents library: the notes and contacts panels: a grid with New and Delete in its popup
// menu, worked by a list state that holds the notes or contacts of an object.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using Burkovsky.Controls;
using PersonnelGlobalWrapper;
using VarCom10;

namespace PComponents
{
	/// <summary>What a grid panel asks of its state.</summary>
	public interface IGridPanelState
	{
		void Create();
		void Delete();
		void SetGridEditable(bool editable);
	}

	/// <summary>A grid of an object's entries with New and Delete in its popup menu.</summary>
	public class TPGridPanel : UserControl
	{
		public readonly VStateGrid Grid = new VStateGrid();
		public readonly TTntActionList ActionList1 = new TTntActionList();
		public readonly TTntAction NewAction = new TTntAction();
		public readonly TTntAction DeleteAction = new TTntAction();
		private IGridPanelState mState;

		protected TPGridPanel(params string[] columns)
		{
			foreach (string c in columns) Grid.Columns.Add(new VDataGridEditColumn { HeaderText = c, Name = c, Width = 160 });
			Grid.Columns[Grid.ColumnCount - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Grid.Dock = DockStyle.Fill;
			Grid.EditMode = DataGridViewEditMode.EditOnEnter;
			NewAction.ID = "NewAction";
			NewAction.Text = "Neu";
			NewAction.Execute += (s, e) => { if (mState != null) mState.Create(); };
			DeleteAction.ID = "DeleteAction";
			DeleteAction.Text = "Löschen";
			DeleteAction.Execute += (s, e) => { if (mState != null) mState.Delete(); };
			ActionList1.Visible = false;
			ActionList1.Actions.Add(NewAction);
			ActionList1.Actions.Add(DeleteAction);
			var menu = new ContextMenuStrip();
			var newItem = new ToolStripMenuItem("Neu");
			var deleteItem = new ToolStripMenuItem("Löschen");
			menu.Items.AddRange(new ToolStripItem[] { newItem, deleteItem });
			ActionList1.SetAction(newItem, NewAction);
			ActionList1.SetAction(deleteItem, DeleteAction);
			Grid.ContextMenuStrip = menu;
			Controls.Add(Grid);
			Controls.Add(ActionList1);
		}

		public int Left0 { get; set; }
		public int Width0 { get; set; }

		public void SetState(IGridPanelState state) { mState = state; }

		public void SetGridEditable(bool editable)
		{
			if (mState != null) mState.SetGridEditable(editable);
		}
	}

	public class TPNotePanel : TPGridPanel
	{
		public TPNotePanel() : base("Datum", "Betreff", "Notiz") { Grid.Columns[0].Width = 80; }
	}

	public class TPContactPanel : TPGridPanel
	{
		public TPContactPanel() : base("Name", "Funktion", "Telefon", "E-Mail") { }
	}

	/// <summary>The list state of a grid panel: it shows the entries it was given, one row each,
	/// edits them in the grid while the grid is editable, and hands them back with the grid's values.
	/// An edit makes the state the panel is shown in saveable.</summary>
	public abstract class PGridListState<T> : VListState<T, EmptyData>, IGridPanelState where T : BusinessObject
	{
		private readonly TPGridPanel mPanel;
		private bool mGridEditable;

		protected PGridListState(TPGridPanel panel, VDocumentController controller) : base(controller)
		{
			mPanel = panel;
			mGrid = panel.Grid;
			mPanel.SetState(this);
		}

		/// <summary>The entries the list shows.</summary>
		public void SetBos(List<T> bos) { mBos = bos ?? new List<T>(); }

		public override List<T> GetBos() { return mBos; }

		public override void Initialize()
		{
			mPanel.SetState(this);
			mGrid.SetState(this);
			Load();
		}

		public override bool GridIsCellEditable(int col, int row) { return mGridEditable && IsValid(row); }

		public void SetGridEditable(bool editable)
		{
			mGridEditable = editable;
			mPanel.NewAction.Enabled = editable;
			mPanel.DeleteAction.Enabled = editable;
			mGrid.Refresh();
		}

		public override void Create()
		{
			if (!mGridEditable) return;
			base.Create();
			EnableSave();
		}

		public override bool FillAfterCreate() { return true; }

		public override void Delete()
		{
			if (!mGridEditable || !IsValid()) return;
			base.Delete();
			EnableSave();
		}

		/// <summary>Makes the shown state saveable as well.</summary>
		public override void EnableSave()
		{
			base.EnableSave();
			VState current = mDocumentController == null ? null : mDocumentController.GetCurrentState();
			if (current != null && current != this) current.EnableSave();
		}

		/// <summary>The entries with the values of their grid rows.</summary>
		public List<T> GetmBos()
		{
			if (mBos == null) return new List<T>();
			int old = mPos;
			for (mPos = 0; mPos < mBos.Count; mPos++) RetrieveData();
			mPos = old;
			return mBos;
		}

		protected void Fill(params object[] values)
		{
			if (!IsValid()) return;
			for (int col = 0; col < values.Length; col++) mGrid.SetCellValue(col, mPos, values[col]);
		}
	}

	public class NoteListState : PGridListState<Note>
	{
		public NoteListState(TPNotePanel panel, VDocumentController controller, NoteListState dataSource) : base(panel, controller) { }

		public override VCellFormatter GridGetCellFormatter(int col, int row) { return col == 0 ? new VDateCellFormatter() : null; }

		protected override Note NewBo()
		{
			var note = new Note();
			note.SetDate(VDate.Today());
			return note;
		}

		public override void FillData()
		{
			if (IsValid()) Fill(GetSelected().GetDate(), GetSelected().GetSubject(), GetSelected().GetText());
		}

		public override void RetrieveData()
		{
			if (!IsValid()) return;
			Note note = GetSelected();
			note.SetDate(mGrid.GetCellValueAsVDate(0, mPos));
			note.SetSubject(mGrid.GetCellValueAsString(1, mPos));
			note.SetText(mGrid.GetCellValueAsString(2, mPos));
		}
	}

	public class ContactListState : PGridListState<Contact>
	{
		public ContactListState(TPContactPanel panel, VDocumentController controller, ContactListState dataSource) : base(panel, controller) { }

		public override void FillData()
		{
			if (IsValid()) Fill(GetSelected().GetName(), GetSelected().GetFunction(), GetSelected().GetTelephoneNumber(), GetSelected().GetMailAddress());
		}

		public override void RetrieveData()
		{
			if (!IsValid()) return;
			Contact contact = GetSelected();
			contact.SetName(mGrid.GetCellValueAsString(0, mPos));
			contact.SetFunction(mGrid.GetCellValueAsString(1, mPos));
			contact.SetTelephoneNumber(mGrid.GetCellValueAsString(2, mPos));
			contact.SetMailAddress(mGrid.GetCellValueAsString(3, mPos));
		}
	}
}
