namespace VEEEmployment
{
	partial class TVEEEmploymentListFrame
	{
		private System.ComponentModel.IContainer components;

		public VarCom10.TVPanel Panel1;
		public VarCom10.VStateGrid Grid;
		public PComponents.TPTopPanel PTopPanel1;
		public VarCom10.TVTranslator VTranslator1;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem History1;
		public System.Windows.Forms.ToolStripMenuItem Effective1;
		public System.Windows.Forms.ToolStripMenuItem New1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction HistoryAction;
		public Burkovsky.Controls.TTntAction EffectiveAction;
		public Burkovsky.Controls.TTntAction NewAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction DeleteAction;

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Panel1 = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.PTopPanel1 = new PComponents.TPTopPanel();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.History1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Effective1 = new System.Windows.Forms.ToolStripMenuItem();
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.HistoryAction = new Burkovsky.Controls.TTntAction();
			this.EffectiveAction = new Burkovsky.Controls.TTntAction();
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.Grid);
			this.Panel1.Controls.Add(this.PTopPanel1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Name = "Panel1";
			// 
			// Grid: the 28 columns that EEEmploymentListState.FillData writes
			// 
			string[] headers = { "Pers.-Nr.", "Name, Vorname", "wirksam ab", "wirksam bis", "gültig ab", "gültig bis",
				"anrechenbarer Eintritt", "Eintritt", "Austritt", "Betrieb", "Personenkreis", "Mitarbeitergruppe", "Funktion",
				"Kostenstelle", "Kostenträger", "Abteilung", "Organisationseinheit", "Sachbearbeiter 1", "Sachbearbeiter 2",
				"befristet", "befristet bis", "Betriebsstätte", "Probezeit ab", "Probezeit bis", "Arbeitserlaubnis bis",
				"Aufenthaltserlaubnis bis", "Pass gültig bis", "Zulage befristet bis" };
			for (int i = 0; i < headers.Length; i++)
				this.Grid.Columns.Add(new VarCom10.VDataGridEditColumn { HeaderText = headers[i], Name = "Grid_column_" + i, Width = i == 1 || i == 21 ? 160 : 80 });
			this.Grid.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Info;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.Grid.ColumnHeadersHeight = 35;
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.Name = "Grid";
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid.TabIndex = 1;
			// 
			// PTopPanel1
			// 
			this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PTopPanel1.KeyLabel = "Pers.-Nr.";
			this.PTopPanel1.Left0 = 100;
			this.PTopPanel1.Name = "PTopPanel1";
			this.PTopPanel1.Type = PComponents.TopPanelValues.Single_Key;
			this.PTopPanel1.VDateLabel = "Werte zum";
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.History1, this.Effective1, this.New1, this.Detail1, this.Delete1 });
			this.ActionList1.SetAction(this.History1, this.HistoryAction);
			this.History1.Text = "Aktuell wirksame Werte";
			this.ActionList1.SetAction(this.Effective1, this.EffectiveAction);
			this.Effective1.Text = "Komplette Historie";
			this.ActionList1.SetAction(this.New1, this.NewAction);
			this.New1.Text = "Neu";
			this.ActionList1.SetAction(this.Detail1, this.DetailAction);
			this.Detail1.Text = "Detail";
			this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
			this.Delete1.Text = "Löschen";
			// 
			// ActionList1
			// 
			this.ActionList1.Actions.Add(this.HistoryAction);
			this.ActionList1.Actions.Add(this.EffectiveAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Visible = false;
			this.HistoryAction.ID = "HistoryAction";
			this.HistoryAction.ImageIndex = 33;
			this.HistoryAction.Text = "Aktuell wirksame Werte";
			this.HistoryAction.Execute += new System.EventHandler(this.HistoryActionExecute);
			this.EffectiveAction.ID = "EffectiveAction";
			this.EffectiveAction.ImageIndex = 48;
			this.EffectiveAction.Text = "Komplette Historie";
			this.EffectiveAction.Execute += new System.EventHandler(this.EffectiveActionExecute);
			this.NewAction.ID = "NewAction";
			this.NewAction.Text = "Neu";
			this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
			this.DetailAction.ID = "DetailAction";
			this.DetailAction.Text = "Detail";
			this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
			this.DeleteAction.ID = "DeleteAction";
			this.DeleteAction.Text = "Löschen";
			this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
			// 
			// VTranslator1
			// 
			this.VTranslator1.Module = "PYEEEmployment";
			this.VTranslator1.ParentControl = this;
			// 
			// TVEEEmploymentListFrame
			// 
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.ActionList1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "TVEEEmploymentListFrame";
			this.Size = new System.Drawing.Size(900, 508);
			this.Panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
