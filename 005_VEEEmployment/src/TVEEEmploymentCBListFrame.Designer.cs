namespace VEEEmployment
{
	partial class TVEEEmploymentCBListFrame
	{
		private System.ComponentModel.IContainer components;

		public VarCom10.TVTranslator VTranslator1;
		public VarCom10.TVPanel Panel1;
		public VarCom10.VStateGrid Grid;
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage TabSheet1;
		public VarCom10.TVLabel PersNumberVLabel;
		public VarCom10.TVNumberField PersNumberVNumberField;
		public VarCom10.TVLabel SurnameVLabel;
		public VarCom10.TVEdit SurnameVEdit;
		public VarCom10.TVLabel ListDisplayForFilterVLabel;
		public VarCom10.TVComboBox ListDisplayForFilterVComboBox;
		public System.Windows.Forms.Button ClearFilterFieldsButton;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem History1;
		public System.Windows.Forms.ToolStripMenuItem Effective1;
		public System.Windows.Forms.ToolStripMenuItem LinkedHistory1;
		public System.Windows.Forms.ToolStripMenuItem LinkedAllHistory1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction HistoryAction;
		public Burkovsky.Controls.TTntAction EffectiveAction;
		public Burkovsky.Controls.TTntAction LinkedHistoryAction;
		public Burkovsky.Controls.TTntAction LinkedAllHistoryAction;
		public Burkovsky.Controls.TTntAction DetailAction;

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.Panel1 = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
			this.PersNumberVLabel = new VarCom10.TVLabel();
			this.PersNumberVNumberField = new VarCom10.TVNumberField();
			this.SurnameVLabel = new VarCom10.TVLabel();
			this.SurnameVEdit = new VarCom10.TVEdit();
			this.ListDisplayForFilterVLabel = new VarCom10.TVLabel();
			this.ListDisplayForFilterVComboBox = new VarCom10.TVComboBox();
			this.ClearFilterFieldsButton = new System.Windows.Forms.Button();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.History1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Effective1 = new System.Windows.Forms.ToolStripMenuItem();
			this.LinkedHistory1 = new System.Windows.Forms.ToolStripMenuItem();
			this.LinkedAllHistory1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.HistoryAction = new Burkovsky.Controls.TTntAction();
			this.EffectiveAction = new Burkovsky.Controls.TTntAction();
			this.LinkedHistoryAction = new Burkovsky.Controls.TTntAction();
			this.LinkedAllHistoryAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.Panel1.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.Grid);
			this.Panel1.Controls.Add(this.PageControl1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Name = "Panel1";
			// 
			// Grid
			// 
			string[] headers = { "Pers.-Nr.", "Name, Vorname", "wirksam ab", "gültig ab", "Eintritt", "Austritt", "Betrieb", "Kostenstelle" };
			int[] widths = { 62, 200, 70, 70, 70, 70, 80, 90 };
			for (int i = 0; i < headers.Length; i++)
				this.Grid.Columns.Add(new VarCom10.VDataGridEditColumn { HeaderText = headers[i], Name = "Grid_column_" + i, Width = widths[i] });
			this.Grid.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Info;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.Name = "Grid";
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid.TabIndex = 1;
			this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
			// 
			// PageControl1
			// 
			this.PageControl1.Controls.Add(this.TabSheet1);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PageControl1.Height = 96;
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.TabIndex = 0;
			// 
			// TabSheet1
			// 
			this.TabSheet1.Controls.Add(this.PersNumberVLabel);
			this.TabSheet1.Controls.Add(this.PersNumberVNumberField);
			this.TabSheet1.Controls.Add(this.SurnameVLabel);
			this.TabSheet1.Controls.Add(this.SurnameVEdit);
			this.TabSheet1.Controls.Add(this.ListDisplayForFilterVLabel);
			this.TabSheet1.Controls.Add(this.ListDisplayForFilterVComboBox);
			this.TabSheet1.Controls.Add(this.ClearFilterFieldsButton);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Text = "Allgemeines";
			this.PersNumberVLabel.SetBounds(8, 12, 90, 18);
			this.PersNumberVLabel.Text = "Pers.-Nr.";
			this.PersNumberVNumberField.SetBounds(100, 10, 80, 21);
			this.PersNumberVNumberField.IntegerOnly = true;
			this.PersNumberVNumberField.Name = "PersNumberVNumberField";
			this.PersNumberVNumberField.TabIndex = 0;
			this.SurnameVLabel.SetBounds(200, 12, 60, 18);
			this.SurnameVLabel.Text = "Name";
			this.SurnameVEdit.SetBounds(262, 10, 160, 21);
			this.SurnameVEdit.Name = "SurnameVEdit";
			this.SurnameVEdit.TabIndex = 1;
			this.ListDisplayForFilterVLabel.SetBounds(8, 40, 90, 18);
			this.ListDisplayForFilterVLabel.Text = "Status";
			this.ListDisplayForFilterVComboBox.SetBounds(100, 38, 180, 21);
			this.ListDisplayForFilterVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ListDisplayForFilterVComboBox.Name = "ListDisplayForFilterVComboBox";
			this.ListDisplayForFilterVComboBox.TabIndex = 2;
			this.ClearFilterFieldsButton.SetBounds(300, 37, 122, 23);
			this.ClearFilterFieldsButton.Name = "ClearFilterFieldsButton";
			this.ClearFilterFieldsButton.TabIndex = 3;
			this.ClearFilterFieldsButton.Text = "Felder leeren";
			this.ClearFilterFieldsButton.Click += new System.EventHandler(this.ClearFilterFieldsButtonClick);
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.History1, this.Effective1, this.LinkedHistory1, this.LinkedAllHistory1, this.Detail1 });
			this.ActionList1.SetAction(this.History1, this.HistoryAction);
			this.History1.Text = "Aktuell wirksame Werte";
			this.ActionList1.SetAction(this.Effective1, this.EffectiveAction);
			this.Effective1.Text = "Komplette Historie";
			this.ActionList1.SetAction(this.LinkedHistory1, this.LinkedHistoryAction);
			this.LinkedHistory1.Text = "V+N";
			this.LinkedHistory1.ToolTipText = "Historie aller Vorgänger und Nachfolger";
			this.ActionList1.SetAction(this.LinkedAllHistory1, this.LinkedAllHistoryAction);
			this.LinkedAllHistory1.Text = ">V+N";
			this.LinkedAllHistory1.ToolTipText = "Komplette Historie aller Vorgänger und Nachfolger";
			this.ActionList1.SetAction(this.Detail1, this.DetailAction);
			this.Detail1.Text = "Detail";
			// 
			// ActionList1
			// 
			this.ActionList1.Actions.Add(this.HistoryAction);
			this.ActionList1.Actions.Add(this.EffectiveAction);
			this.ActionList1.Actions.Add(this.LinkedHistoryAction);
			this.ActionList1.Actions.Add(this.LinkedAllHistoryAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Visible = false;
			this.HistoryAction.ID = "HistoryAction";
			this.HistoryAction.ImageIndex = 33;
			this.HistoryAction.Text = "Aktuell wirksame Werte";
			this.HistoryAction.Execute += new System.EventHandler(this.HistoryActionExecute);
			this.EffectiveAction.ID = "EffectiveAction";
			this.EffectiveAction.ImageIndex = 48;
			this.EffectiveAction.Text = "Komplette Historie";
			this.EffectiveAction.Execute += new System.EventHandler(this.EffectiveActionExecute);
			this.LinkedHistoryAction.ID = "LinkedHistoryAction";
			this.LinkedHistoryAction.Text = "V+N";
			this.LinkedHistoryAction.Execute += new System.EventHandler(this.LinkedHistoryActionExecute);
			this.LinkedAllHistoryAction.ID = "LinkedAllHistoryAction";
			this.LinkedAllHistoryAction.Text = ">V+N";
			this.LinkedAllHistoryAction.Execute += new System.EventHandler(this.LinkedAllHistoryActionExecute);
			this.DetailAction.ID = "DetailAction";
			this.DetailAction.Text = "Detail";
			this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
			// 
			// VTranslator1
			// 
			this.VTranslator1.Module = "PYEEEmployment";
			this.VTranslator1.ParentControl = this;
			// 
			// TVEEEmploymentCBListFrame
			// 
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.ActionList1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "TVEEEmploymentCBListFrame";
			this.Size = new System.Drawing.Size(900, 508);
			this.TabSheet1.ResumeLayout(false);
			this.PageControl1.ResumeLayout(false);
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
