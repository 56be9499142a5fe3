/*
 * A designer-built user control. InitializeComponent creates a read-only, full-row grid of seven
 * columns, a filter panel with seven label and edit pairs, a company top panel, and a context menu
 * whose five items are bound through ActionList1 to five actions. The action handlers forward New,
 * Detail and Delete to the controller held by the state, and the two list switches to the state
 * itself.
 */
using System;
using System.Windows.Forms;
using VarCom10;
using PComponents;
using PersonnelGui;

namespace VCompanyDisability
{
	/// <summary>
	/// List frame for the companies' integration-office records. The actual list shows the filter
	/// fields above the grid; the history and effective lists show the company in the top panel
	/// instead. Actions go through the CompanyDisabilityListState given to SetState.
	/// </summary>
	public class TVCompanyDisabilityListFrame : ImageListUserControl
	{
		public TVPanel Panel1;
		public VStateGrid Grid;
		public TVPanel FilterVPanel;
		public TVLabel PCompanyKeyVLabel;
		public TVLabel ShortDescriptionVLabel;
		public TVLabel LongDescriptionVLabel;
		public TVLabel LocationVLabel;
		public TVLabel TradeVLabel;
		public TVLabel PostalCodeVLabel;
		public TVLabel CityVLabel;
		public TVEdit PCompanyKeyVEdit;
		public TVEdit ShortDescriptionVEdit;
		public TVEdit LongDescriptionVEdit;
		public TVEdit LocationVEdit;
		public TVEdit TradeVEdit;
		public TVEdit PostalCodeVEdit;
		public TVEdit CityVEdit;
		public PComponents.TPTopPanel PTopPanel1;
		public TVTranslator VTranslator1;
		public TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction HistoryAction;
		public Burkovsky.Controls.TTntAction EffectiveAction;
		public Burkovsky.Controls.TTntAction NewAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public ContextMenuStrip TablePopupMenu;
		public ToolStripMenuItem History1;
		public ToolStripMenuItem Effective1;
		public ToolStripMenuItem New1;
		public ToolStripMenuItem Detail1;
		public ToolStripMenuItem Delete1;
		private VDataGridEditColumn Grid_column_0;
		private VDataGridEditColumn Grid_column_1;
		private VDataGridEditColumn Grid_column_2;
		private VDataGridEditColumn Grid_column_3;
		private VDataGridEditColumn Grid_column_4;
		private VDataGridEditColumn Grid_column_5;
		private VDataGridEditColumn Grid_column_6;
		/// <summary>
		/// Null until SetState gives a state, and null again after SetState(null); every handler
		/// checks it before use.
		/// </summary>
		protected CompanyDisabilityListState mState;
		private System.ComponentModel.IContainer components = null;

		public TVCompanyDisabilityListFrame()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Until this is called, every action handler below does nothing. The filter fields belong to
		/// the actual list, the top panel to the history and effective lists.
		/// </summary>
		public void SetState(CompanyDisabilityListState state)
		{
			mState = state;
			// A null state leaves both panels as they were.
			if (state != null)
			{
				bool actual = state.GetListType() == StateType.ST_LTActual;
				FilterVPanel.Visible = actual;
				PTopPanel1.Visible = !actual;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// The order in which Panel1 gets its controls matters. WinForms docks the last-added
		/// control first, so FilterVPanel takes the top edge, PTopPanel1 sits below it, and Grid,
		/// added first, fills the rest. Once SetState has run, only one of the two panels is
		/// visible at a time.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Panel1 = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
			this.FilterVPanel = new VarCom10.TVPanel();
			this.PCompanyKeyVLabel = new VarCom10.TVLabel();
			this.ShortDescriptionVLabel = new VarCom10.TVLabel();
			this.LongDescriptionVLabel = new VarCom10.TVLabel();
			this.LocationVLabel = new VarCom10.TVLabel();
			this.TradeVLabel = new VarCom10.TVLabel();
			this.PostalCodeVLabel = new VarCom10.TVLabel();
			this.CityVLabel = new VarCom10.TVLabel();
			this.PCompanyKeyVEdit = new VarCom10.TVEdit();
			this.ShortDescriptionVEdit = new VarCom10.TVEdit();
			this.LongDescriptionVEdit = new VarCom10.TVEdit();
			this.LocationVEdit = new VarCom10.TVEdit();
			this.TradeVEdit = new VarCom10.TVEdit();
			this.PostalCodeVEdit = new VarCom10.TVEdit();
			this.CityVEdit = new VarCom10.TVEdit();
			this.PTopPanel1 = new PComponents.TPTopPanel();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.History1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Effective1 = new System.Windows.Forms.ToolStripMenuItem();
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.HistoryAction = new Burkovsky.Controls.TTntAction();
			this.EffectiveAction = new Burkovsky.Controls.TTntAction();
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.FilterVPanel.SuspendLayout();
			this.TablePopupMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add(this.Grid);
			this.Panel1.Controls.Add(this.PTopPanel1);
			this.Panel1.Controls.Add(this.FilterVPanel);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.TabIndex = 0;
			// 
			// Grid
			// 
			this.Grid.AdvanceOnEnter = true;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHeadersHeight = 35;
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Grid_column_0,
			this.Grid_column_1,
			this.Grid_column_2,
			this.Grid_column_3,
			this.Grid_column_4,
			this.Grid_column_5,
			this.Grid_column_6});
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditorMode = false;
			this.Grid.Name = "Grid";
			this.Grid.ReadOnly = true;
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid.TabIndex = 2;
			this.Grid.VRowSelection = true;
			// 
			// Grid_column_0 .. Grid_column_6
			// 
			this.Grid_column_0.HeaderText = "Firma";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 60;
			this.Grid_column_1.HeaderText = "wirksam ab";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 70;
			this.Grid_column_2.HeaderText = "wirksam bis";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 70;
			this.Grid_column_3.HeaderText = "gültig ab";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 70;
			this.Grid_column_4.HeaderText = "gültig bis";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 70;
			this.Grid_column_5.HeaderText = "Bezeichnung";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 260;
			this.Grid_column_6.HeaderText = "Integrationsamt";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 130;
			// 
			// FilterVPanel
			// 
			this.FilterVPanel.Caption = null;
			this.FilterVPanel.Controls.Add(this.PCompanyKeyVLabel);
			this.FilterVPanel.Controls.Add(this.PCompanyKeyVEdit);
			this.FilterVPanel.Controls.Add(this.ShortDescriptionVLabel);
			this.FilterVPanel.Controls.Add(this.ShortDescriptionVEdit);
			this.FilterVPanel.Controls.Add(this.LongDescriptionVLabel);
			this.FilterVPanel.Controls.Add(this.LongDescriptionVEdit);
			this.FilterVPanel.Controls.Add(this.LocationVLabel);
			this.FilterVPanel.Controls.Add(this.LocationVEdit);
			this.FilterVPanel.Controls.Add(this.TradeVLabel);
			this.FilterVPanel.Controls.Add(this.TradeVEdit);
			this.FilterVPanel.Controls.Add(this.PostalCodeVLabel);
			this.FilterVPanel.Controls.Add(this.PostalCodeVEdit);
			this.FilterVPanel.Controls.Add(this.CityVLabel);
			this.FilterVPanel.Controls.Add(this.CityVEdit);
			this.FilterVPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.FilterVPanel.Name = "FilterVPanel";
			this.FilterVPanel.ShouldTranslate = true;
			this.FilterVPanel.Size = new System.Drawing.Size(784, 84);
			this.FilterVPanel.TabIndex = 0;
			// 
			// filter labels and fields: three columns of label and edit
			// 
			this.PCompanyKeyVLabel.Text = "Firma";
			this.PCompanyKeyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.PCompanyKeyVLabel.SetBounds(4, 8, 96, 21);
			this.PCompanyKeyVEdit.Name = "PCompanyKeyVEdit";
			this.PCompanyKeyVEdit.SetBounds(104, 8, 80, 21);
			this.PCompanyKeyVEdit.TabIndex = 0;
			this.ShortDescriptionVLabel.Text = "Kurzbezeichnung";
			this.ShortDescriptionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ShortDescriptionVLabel.SetBounds(4, 32, 96, 21);
			this.ShortDescriptionVEdit.Name = "ShortDescriptionVEdit";
			this.ShortDescriptionVEdit.SetBounds(104, 32, 150, 21);
			this.ShortDescriptionVEdit.TabIndex = 1;
			this.LongDescriptionVLabel.Text = "Bezeichnung";
			this.LongDescriptionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LongDescriptionVLabel.SetBounds(4, 56, 96, 21);
			this.LongDescriptionVEdit.Name = "LongDescriptionVEdit";
			this.LongDescriptionVEdit.SetBounds(104, 56, 150, 21);
			this.LongDescriptionVEdit.TabIndex = 2;
			this.LocationVLabel.Text = "Standort";
			this.LocationVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LocationVLabel.SetBounds(264, 8, 80, 21);
			this.LocationVEdit.Name = "LocationVEdit";
			this.LocationVEdit.SetBounds(348, 8, 150, 21);
			this.LocationVEdit.TabIndex = 3;
			this.TradeVLabel.Text = "Branche";
			this.TradeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.TradeVLabel.SetBounds(264, 32, 80, 21);
			this.TradeVEdit.Name = "TradeVEdit";
			this.TradeVEdit.SetBounds(348, 32, 150, 21);
			this.TradeVEdit.TabIndex = 4;
			this.PostalCodeVLabel.Text = "PLZ";
			this.PostalCodeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.PostalCodeVLabel.SetBounds(508, 8, 60, 21);
			this.PostalCodeVEdit.Name = "PostalCodeVEdit";
			this.PostalCodeVEdit.SetBounds(572, 8, 70, 21);
			this.PostalCodeVEdit.TabIndex = 5;
			this.CityVLabel.Text = "Ort";
			this.CityVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CityVLabel.SetBounds(508, 32, 60, 21);
			this.CityVEdit.Name = "CityVEdit";
			this.CityVEdit.SetBounds(572, 32, 150, 21);
			this.CityVEdit.TabIndex = 6;
			// 
			// PTopPanel1
			// 
			this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PTopPanel1.Left0 = 100;
			this.PTopPanel1.Name = "PTopPanel1";
			this.PTopPanel1.TabIndex = 1;
			this.PTopPanel1.Visible = false;
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.History1,
			this.Effective1,
			this.New1,
			this.Detail1,
			this.Delete1});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.ActionList1.SetAction(this.History1, this.HistoryAction);
			this.History1.Name = "History1";
			this.History1.Text = "Aktuell wirksame Werte";
			this.ActionList1.SetAction(this.Effective1, this.EffectiveAction);
			this.Effective1.Name = "Effective1";
			this.Effective1.Text = "Komplette Historie";
			this.ActionList1.SetAction(this.New1, this.NewAction);
			this.New1.Name = "New1";
			this.New1.Text = "Neu";
			this.ActionList1.SetAction(this.Detail1, this.DetailAction);
			this.Detail1.Name = "Detail1";
			this.Detail1.Text = "Detail";
			this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
			this.Delete1.Name = "Delete1";
			this.Delete1.Text = "Löschen";
			// 
			// VTranslator1
			// 
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Module = "PYCompanyDisability";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			// 
			// ActionList1
			// 
			this.ActionList1.Actions.Add(this.HistoryAction);
			this.ActionList1.Actions.Add(this.EffectiveAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Visible = false;
			// 
			// HistoryAction
			// 
			this.HistoryAction.ID = "HistoryAction";
			this.HistoryAction.Text = "Aktuell wirksame Werte";
			this.HistoryAction.ToolTipText = "Aktuell wirksame Werte";
			this.HistoryAction.Execute += new System.EventHandler(this.HistoryActionExecute);
			// 
			// EffectiveAction
			// 
			this.EffectiveAction.ID = "EffectiveAction";
			this.EffectiveAction.Text = "Komplette Historie";
			this.EffectiveAction.ToolTipText = "Komplette Historie";
			this.EffectiveAction.Execute += new System.EventHandler(this.EffectiveActionExecute);
			// 
			// NewAction
			// 
			this.NewAction.ID = "NewAction";
			this.NewAction.Text = "Neu";
			this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
			// 
			// DetailAction
			// 
			this.DetailAction.ID = "DetailAction";
			this.DetailAction.Text = "Detail";
			this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
			// 
			// DeleteAction
			// 
			this.DeleteAction.ID = "DeleteAction";
			this.DeleteAction.Text = "Löschen";
			this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
			// 
			// TVCompanyDisabilityListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.ActionList1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVCompanyDisabilityListFrame";
			this.Size = new System.Drawing.Size(784, 490);
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.FilterVPanel.ResumeLayout(false);
			this.FilterVPanel.PerformLayout();
			this.TablePopupMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void NewActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				// The controller is reached through the state's mController field, so the state
				// must carry a controller for New, Detail and Delete to work.
				mState.mController.Create();
			}
		}

		private void DetailActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.NextPage();
			}
		}

		private void DeleteActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.Delete();
			}
		}

		private void HistoryActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.HistoryList();
			}
		}

		private void EffectiveActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.EffectiveList();
			}
		}
	}
}
