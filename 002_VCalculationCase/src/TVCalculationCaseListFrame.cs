/*
 * Builds a WinForms list view for calculation cases: a tab of filter fields above a
 * thirteen-column grid, with New, Detail and Delete actions on the grid's context menu. The
 * control holds no business logic; the action, clear-button and cell-painting handlers pass the
 * work to a CalculationCaseListState object. Until SetState supplies that object, those handlers
 * do nothing. Dispose releases the designer's component container before the base control is torn
 * down.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalvador;
using VarCom10;
using Dalvador.Controls;
using System.ComponentModel;
using BaseWrapper;
using PersonnelWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;

namespace VCalculationCase
{
	public class TVCalculationCaseListFrame : ImageListUserControl
	{
		public TVPanel Panel_Aligner;
		public VStateGrid Grid;
		public VarCom10.TVPageControl VPageControl1;
		public TabPage TabSheet1;
		public TVLabel PnrFilterVLabel;
		public TVLabel SurnameFilterVLabel;
		public TVLabel AfterJournalizedFilterVLabel;
		public TVLabel InitiateObjectTypeFilterVLabel;
		public TVLabel EffectiveFromFilterVLabel;
		public TVLabel ValidFromFilterVLabel;
		public TVLabel InitiateUserFilterVLabel;
		public TVLabel ListDisplayForFilterVLabel;
		public TVNumberField PnrFilterVNumberField;
		public TVEdit SurnameFilterVEdit;
		public TVCheckBox AfterJournalizedFilterVCheckBox;
		public TVComboBox InitiateObjectTypeFilterVComboBox;
		public TVDateField EffectiveFromFilterVDateField;
		public TVDateField ValidFromFilterVDateField;
		public TVEdit InitiateUserFilterVEdit;
		public TVComboBox ListDisplayForFilterVComboBox;
		public Button ClearFilterFieldsButton;
		public TTntActionList ActionList1;
		public TTntAction NewAction;
		public TTntAction DeleteAction;
		public TTntAction DetailAction;
		public ContextMenuStrip TablePopupMenu;
		public ToolStripMenuItem New1;
		public ToolStripMenuItem Detail1;
		public ToolStripMenuItem Delete1;
		public TVTranslator ListTranslator;
		private VDataGridEditColumn Grid_column_0;
		private VDataGridEditColumn Grid_column_1;
		private VDataGridEditColumn Grid_column_2;
		private VDataGridEditColumn Grid_column_3;
		private VDataGridEditColumn Grid_column_4;
		private VDataGridEditColumn Grid_column_5;
		private VDataGridEditColumn Grid_column_6;
		private VDataGridEditColumn Grid_column_7;
		private VDataGridEditColumn Grid_column_8;
		private VDataGridEditColumn Grid_column_9;
		private VDataGridEditColumn Grid_column_10;
		private VDataGridEditColumn Grid_column_11;
		protected internal ImageList BaseImageListSmall;
		private VarCom10.SharedImageList1 sharedImageList11;
		private VDataGridEditColumn Grid_column_12;
		/// <summary>
		/// Receives forwarded events; it stays null until SetState runs, and each handler checks
		/// for null first.
		/// </summary>
		protected CalculationCaseListState mState;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// If InitializeComponent throws, result stays false, so the finally block disposes the
		/// partly built control before the exception propagates.
		/// </summary>
		public TVCalculationCaseListFrame()
		{
			bool result = false;
			try
			{
				this.InitializeComponent();
				result = true;
			}
			finally
			{
				if (! result)
					base.Dispose(true);
			}
		}

		/// <summary>
		/// No null check here, so passing null switches the forwarding handlers back to doing
		/// nothing.
		/// </summary>
		public void SetState(CalculationCaseListState state)
		{
			mState = state;
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		private void __Dispose()
		{
			// The container can still be null if construction failed before InitializeComponent
			// created it.
			if (components != null) 
			{
				components.Dispose();
			}
		}
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::VCalculationCase.TVCalculationCaseListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.VPageControl1 = new VarCom10.TVPageControl();
            this.TabSheet1 = new System.Windows.Forms.TabPage();
            this.PnrFilterVLabel = new VarCom10.TVLabel();
            this.SurnameFilterVLabel = new VarCom10.TVLabel();
            this.AfterJournalizedFilterVLabel = new VarCom10.TVLabel();
            this.InitiateObjectTypeFilterVLabel = new VarCom10.TVLabel();
            this.EffectiveFromFilterVLabel = new VarCom10.TVLabel();
            this.ValidFromFilterVLabel = new VarCom10.TVLabel();
            this.InitiateUserFilterVLabel = new VarCom10.TVLabel();
            this.ListDisplayForFilterVLabel = new VarCom10.TVLabel();
            this.PnrFilterVNumberField = new VarCom10.TVNumberField();
            this.SurnameFilterVEdit = new VarCom10.TVEdit();
            this.AfterJournalizedFilterVCheckBox = new VarCom10.TVCheckBox();
            this.InitiateObjectTypeFilterVComboBox = new VarCom10.TVComboBox();
            this.EffectiveFromFilterVDateField = new VarCom10.TVDateField();
            this.ValidFromFilterVDateField = new VarCom10.TVDateField();
            this.InitiateUserFilterVEdit = new VarCom10.TVEdit();
            this.ListDisplayForFilterVComboBox = new VarCom10.TVComboBox();
            this.ClearFilterFieldsButton = new System.Windows.Forms.Button();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.NewAction = new Dalvador.Controls.TTntAction();
            this.DetailAction = new Dalvador.Controls.TTntAction();
            this.DeleteAction = new Dalvador.Controls.TTntAction();
            this.ListTranslator = new VarCom10.TVTranslator();
            this.Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.VPageControl1.SuspendLayout();
            this.TabSheet1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Controls.Add(this.Grid);
            this.Panel_Aligner.Controls.Add(this.VPageControl1);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(1307, 607);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Grid_column_6,
            this.Grid_column_7,
            this.Grid_column_8,
            this.Grid_column_9,
            this.Grid_column_10,
            this.Grid_column_11,
            this.Grid_column_12});
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 147);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(1307, 460);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            this.Grid.OnCheckBoxClick += new OnCheckBoxClickEvent(this.GridCheckBoxMouseUp);
            this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Pers.-Nr.";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.Width = 62;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Name, Vorname";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.Width = 140;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "journalisiert bis";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.Width = 85;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "wirksam ab";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.Width = 66;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.HeaderText = "gültig ab";
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.Width = 65;
            // 
            // Grid_column_5
            // 
            this.Grid_column_5.HeaderText = "Status";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.Width = 46;
            // 
            // Grid_column_6
            // 
            this.Grid_column_6.HeaderText = "Berechnung am";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.Width = 110;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.HeaderText = "Auslösertyp";
            this.Grid_column_7.Name = "Grid_column_7";
            this.Grid_column_7.Width = 192;
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.HeaderText = "Berechnungsanstoß durch";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.Width = 138;
            // 
            // Grid_column_9
            // 
            this.Grid_column_9.HeaderText = "Auslöser";
            this.Grid_column_9.Name = "Grid_column_9";
            this.Grid_column_9.Width = 69;
            // 
            // Grid_column_10
            // 
            this.Grid_column_10.HeaderText = "Release";
            this.Grid_column_10.Name = "Grid_column_10";
            this.Grid_column_10.Width = 48;
            // 
            // Grid_column_11
            // 
            this.Grid_column_11.HeaderText = "Eintritt";
            this.Grid_column_11.Name = "Grid_column_11";
            this.Grid_column_11.Width = 65;
            // 
            // Grid_column_12
            // 
            this.Grid_column_12.HeaderText = "Austritt";
            this.Grid_column_12.Name = "Grid_column_12";
            this.Grid_column_12.Width = 65;
            // 
            // TablePopupMenu
            // 
            this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.New1,
            this.Detail1,
            this.Delete1});
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(108, 70);
            // 
            // New1
            // 
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.Enabled = false;
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(107, 22);
            this.New1.Text = "New";
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.Enabled = false;
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(107, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.Enabled = false;
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(107, 22);
            this.Delete1.Text = "Delete";
            // 
            // VPageControl1
            // 
            this.VPageControl1.ActivePage = this.TabSheet1;
            this.VPageControl1.ActivePageIndex = 0;
            this.VPageControl1.Controls.Add(this.TabSheet1);
            this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPageControl1.ImageList = this.BaseImageListSmall;
            this.VPageControl1.Location = new System.Drawing.Point(0, 0);
            this.VPageControl1.Name = "VPageControl1";
            this.VPageControl1.SelectedIndex = 0;
            this.VPageControl1.Size = new System.Drawing.Size(1307, 147);
            this.VPageControl1.TabIndex = 1;
            // 
            // TabSheet1
            // 
            this.ActionList1.SetAction(this.TabSheet1, null);
            this.TabSheet1.Controls.Add(this.PnrFilterVLabel);
            this.TabSheet1.Controls.Add(this.SurnameFilterVLabel);
            this.TabSheet1.Controls.Add(this.AfterJournalizedFilterVLabel);
            this.TabSheet1.Controls.Add(this.InitiateObjectTypeFilterVLabel);
            this.TabSheet1.Controls.Add(this.EffectiveFromFilterVLabel);
            this.TabSheet1.Controls.Add(this.ValidFromFilterVLabel);
            this.TabSheet1.Controls.Add(this.InitiateUserFilterVLabel);
            this.TabSheet1.Controls.Add(this.ListDisplayForFilterVLabel);
            this.TabSheet1.Controls.Add(this.PnrFilterVNumberField);
            this.TabSheet1.Controls.Add(this.SurnameFilterVEdit);
            this.TabSheet1.Controls.Add(this.AfterJournalizedFilterVCheckBox);
            this.TabSheet1.Controls.Add(this.InitiateObjectTypeFilterVComboBox);
            this.TabSheet1.Controls.Add(this.EffectiveFromFilterVDateField);
            this.TabSheet1.Controls.Add(this.ValidFromFilterVDateField);
            this.TabSheet1.Controls.Add(this.InitiateUserFilterVEdit);
            this.TabSheet1.Controls.Add(this.ListDisplayForFilterVComboBox);
            this.TabSheet1.Controls.Add(this.ClearFilterFieldsButton);
            this.TabSheet1.ImageIndex = 13;
            this.TabSheet1.Location = new System.Drawing.Point(4, 23);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.Size = new System.Drawing.Size(1299, 120);
            this.TabSheet1.TabIndex = 0;
            this.TabSheet1.Text = "Allgemeines";
            // 
            // PnrFilterVLabel
            // 
            this.PnrFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PnrFilterVLabel.AutoTruncate = false;
            this.PnrFilterVLabel.CheckBox = null;
            this.PnrFilterVLabel.FocusControl = null;
            this.PnrFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnrFilterVLabel.Location = new System.Drawing.Point(48, 14);
            this.PnrFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PnrFilterVLabel.Name = "PnrFilterVLabel";
            this.PnrFilterVLabel.Size = new System.Drawing.Size(54, 13);
            this.PnrFilterVLabel.TabIndex = 0;
            this.PnrFilterVLabel.Text = "Pers.-Nr.";
            this.PnrFilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SurnameFilterVLabel
            // 
            this.SurnameFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SurnameFilterVLabel.AutoTruncate = false;
            this.SurnameFilterVLabel.CheckBox = null;
            this.SurnameFilterVLabel.FocusControl = null;
            this.SurnameFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SurnameFilterVLabel.Location = new System.Drawing.Point(231, 14);
            this.SurnameFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SurnameFilterVLabel.Name = "SurnameFilterVLabel";
            this.SurnameFilterVLabel.Size = new System.Drawing.Size(37, 13);
            this.SurnameFilterVLabel.TabIndex = 1;
            this.SurnameFilterVLabel.Text = "Name";
            this.SurnameFilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AfterJournalizedFilterVLabel
            // 
            this.AfterJournalizedFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AfterJournalizedFilterVLabel.AutoTruncate = false;
            this.AfterJournalizedFilterVLabel.CheckBox = null;
            this.AfterJournalizedFilterVLabel.FocusControl = null;
            this.AfterJournalizedFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AfterJournalizedFilterVLabel.Location = new System.Drawing.Point(356, 36);
            this.AfterJournalizedFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AfterJournalizedFilterVLabel.Name = "AfterJournalizedFilterVLabel";
            this.AfterJournalizedFilterVLabel.Size = new System.Drawing.Size(108, 13);
            this.AfterJournalizedFilterVLabel.TabIndex = 2;
            this.AfterJournalizedFilterVLabel.Text = "nach Journalisierung";
            this.AfterJournalizedFilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InitiateObjectTypeFilterVLabel
            // 
            this.InitiateObjectTypeFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.InitiateObjectTypeFilterVLabel.AutoTruncate = false;
            this.InitiateObjectTypeFilterVLabel.CheckBox = null;
            this.InitiateObjectTypeFilterVLabel.FocusControl = null;
            this.InitiateObjectTypeFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InitiateObjectTypeFilterVLabel.Location = new System.Drawing.Point(201, 60);
            this.InitiateObjectTypeFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.InitiateObjectTypeFilterVLabel.Name = "InitiateObjectTypeFilterVLabel";
            this.InitiateObjectTypeFilterVLabel.Size = new System.Drawing.Size(67, 13);
            this.InitiateObjectTypeFilterVLabel.TabIndex = 3;
            this.InitiateObjectTypeFilterVLabel.Text = "Auslösertyp";
            this.InitiateObjectTypeFilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EffectiveFromFilterVLabel
            // 
            this.EffectiveFromFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EffectiveFromFilterVLabel.AutoTruncate = false;
            this.EffectiveFromFilterVLabel.CheckBox = null;
            this.EffectiveFromFilterVLabel.FocusControl = null;
            this.EffectiveFromFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EffectiveFromFilterVLabel.Location = new System.Drawing.Point(39, 37);
            this.EffectiveFromFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EffectiveFromFilterVLabel.Name = "EffectiveFromFilterVLabel";
            this.EffectiveFromFilterVLabel.Size = new System.Drawing.Size(63, 13);
            this.EffectiveFromFilterVLabel.TabIndex = 4;
            this.EffectiveFromFilterVLabel.Text = "wirksam ab";
            this.EffectiveFromFilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ValidFromFilterVLabel
            // 
            this.ValidFromFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValidFromFilterVLabel.AutoTruncate = false;
            this.ValidFromFilterVLabel.CheckBox = null;
            this.ValidFromFilterVLabel.FocusControl = null;
            this.ValidFromFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValidFromFilterVLabel.Location = new System.Drawing.Point(217, 37);
            this.ValidFromFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ValidFromFilterVLabel.Name = "ValidFromFilterVLabel";
            this.ValidFromFilterVLabel.Size = new System.Drawing.Size(51, 13);
            this.ValidFromFilterVLabel.TabIndex = 5;
            this.ValidFromFilterVLabel.Text = "gültig ab";
            this.ValidFromFilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InitiateUserFilterVLabel
            // 
            this.InitiateUserFilterVLabel.AutoSize = false;
            this.InitiateUserFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.InitiateUserFilterVLabel.AutoTruncate = false;
            this.InitiateUserFilterVLabel.CheckBox = null;
            this.InitiateUserFilterVLabel.FocusControl = null;
            this.InitiateUserFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InitiateUserFilterVLabel.Location = new System.Drawing.Point(24, 53);
            this.InitiateUserFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.InitiateUserFilterVLabel.Name = "InitiateUserFilterVLabel";
            this.InitiateUserFilterVLabel.Size = new System.Drawing.Size(75, 26);
            this.InitiateUserFilterVLabel.TabIndex = 6;
            this.InitiateUserFilterVLabel.Text = "Berechnungs- anstoß durch";
            this.InitiateUserFilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ListDisplayForFilterVLabel
            // 
            this.ListDisplayForFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ListDisplayForFilterVLabel.AutoTruncate = false;
            this.ListDisplayForFilterVLabel.CheckBox = null;
            this.ListDisplayForFilterVLabel.FocusControl = null;
            this.ListDisplayForFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListDisplayForFilterVLabel.Location = new System.Drawing.Point(227, 83);
            this.ListDisplayForFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ListDisplayForFilterVLabel.Name = "ListDisplayForFilterVLabel";
            this.ListDisplayForFilterVLabel.Size = new System.Drawing.Size(41, 13);
            this.ListDisplayForFilterVLabel.TabIndex = 7;
            this.ListDisplayForFilterVLabel.Text = "Status";
            this.ListDisplayForFilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PnrFilterVNumberField
            // 
            this.PnrFilterVNumberField.DecimalPlaces = 0;
            this.PnrFilterVNumberField.EmptyValueAllowed = false;
            this.PnrFilterVNumberField.IntegerOnly = true;
            this.PnrFilterVNumberField.Location = new System.Drawing.Point(103, 10);
            this.PnrFilterVNumberField.MinDigits = 0;
            this.PnrFilterVNumberField.Name = "PnrFilterVNumberField";
            this.PnrFilterVNumberField.PositiveValuesOnly = true;
            this.PnrFilterVNumberField.Required = false;
            this.PnrFilterVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PnrFilterVNumberField.ShowThousandSeparator = false;
            this.PnrFilterVNumberField.ShowZero = false;
            this.PnrFilterVNumberField.Size = new System.Drawing.Size(75, 21);
            this.PnrFilterVNumberField.TabIndex = 0;
            this.PnrFilterVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SurnameFilterVEdit
            // 
            this.SurnameFilterVEdit.Location = new System.Drawing.Point(269, 10);
            this.SurnameFilterVEdit.Name = "SurnameFilterVEdit";
            this.SurnameFilterVEdit.Required = false;
            this.SurnameFilterVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SurnameFilterVEdit.Size = new System.Drawing.Size(210, 21);
            this.SurnameFilterVEdit.TabIndex = 1;
            // 
            // AfterJournalizedFilterVCheckBox
            // 
            this.ActionList1.SetAction(this.AfterJournalizedFilterVCheckBox, null);
            this.AfterJournalizedFilterVCheckBox.Location = new System.Drawing.Point(465, 35);
            this.AfterJournalizedFilterVCheckBox.Name = "AfterJournalizedFilterVCheckBox";
            this.AfterJournalizedFilterVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.AfterJournalizedFilterVCheckBox.TabIndex = 4;
            this.AfterJournalizedFilterVCheckBox.VLabel = this.AfterJournalizedFilterVLabel;
            // 
            // InitiateObjectTypeFilterVComboBox
            // 
            this.InitiateObjectTypeFilterVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.InitiateObjectTypeFilterVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.InitiateObjectTypeFilterVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.InitiateObjectTypeFilterVComboBox.Delimiter = '|';
            this.InitiateObjectTypeFilterVComboBox.DropDownColumns = 1;
            this.InitiateObjectTypeFilterVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InitiateObjectTypeFilterVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InitiateObjectTypeFilterVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.InitiateObjectTypeFilterVComboBox.ItemHeight = 13;
            this.InitiateObjectTypeFilterVComboBox.ItemIndex = -1;
            this.InitiateObjectTypeFilterVComboBox.LicenseCode = null;
            this.InitiateObjectTypeFilterVComboBox.Location = new System.Drawing.Point(269, 56);
            this.InitiateObjectTypeFilterVComboBox.Name = "InitiateObjectTypeFilterVComboBox";
            this.InitiateObjectTypeFilterVComboBox.Required = false;
            this.InitiateObjectTypeFilterVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.InitiateObjectTypeFilterVComboBox.Size = new System.Drawing.Size(281, 21);
            this.InitiateObjectTypeFilterVComboBox.TabIndex = 6;
            this.InitiateObjectTypeFilterVComboBox.VItems = null;
            // 
            // EffectiveFromFilterVDateField
            // 
            this.EffectiveFromFilterVDateField.Location = new System.Drawing.Point(103, 33);
            this.EffectiveFromFilterVDateField.Name = "EffectiveFromFilterVDateField";
            this.EffectiveFromFilterVDateField.Required = false;
            this.EffectiveFromFilterVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.EffectiveFromFilterVDateField.Size = new System.Drawing.Size(65, 21);
            this.EffectiveFromFilterVDateField.TabIndex = 2;
            // 
            // ValidFromFilterVDateField
            // 
            this.ValidFromFilterVDateField.Location = new System.Drawing.Point(269, 33);
            this.ValidFromFilterVDateField.Name = "ValidFromFilterVDateField";
            this.ValidFromFilterVDateField.Required = false;
            this.ValidFromFilterVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValidFromFilterVDateField.Size = new System.Drawing.Size(65, 21);
            this.ValidFromFilterVDateField.TabIndex = 3;
            // 
            // InitiateUserFilterVEdit
            // 
            this.InitiateUserFilterVEdit.Location = new System.Drawing.Point(103, 56);
            this.InitiateUserFilterVEdit.Name = "InitiateUserFilterVEdit";
            this.InitiateUserFilterVEdit.Required = false;
            this.InitiateUserFilterVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.InitiateUserFilterVEdit.Size = new System.Drawing.Size(65, 21);
            this.InitiateUserFilterVEdit.TabIndex = 5;
            // 
            // ListDisplayForFilterVComboBox
            // 
            this.ListDisplayForFilterVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ListDisplayForFilterVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ListDisplayForFilterVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ListDisplayForFilterVComboBox.Delimiter = '|';
            this.ListDisplayForFilterVComboBox.DropDownColumns = 1;
            this.ListDisplayForFilterVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ListDisplayForFilterVComboBox.ItemHeight = 13;
            this.ListDisplayForFilterVComboBox.ItemIndex = -1;
            this.ListDisplayForFilterVComboBox.LicenseCode = null;
            this.ListDisplayForFilterVComboBox.Location = new System.Drawing.Point(269, 79);
            this.ListDisplayForFilterVComboBox.Name = "ListDisplayForFilterVComboBox";
            this.ListDisplayForFilterVComboBox.Required = false;
            this.ListDisplayForFilterVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ListDisplayForFilterVComboBox.Size = new System.Drawing.Size(161, 21);
            this.ListDisplayForFilterVComboBox.TabIndex = 7;
            this.ListDisplayForFilterVComboBox.VItems = null;
            // 
            // ClearFilterFieldsButton
            // 
            this.ActionList1.SetAction(this.ClearFilterFieldsButton, null);
            this.ClearFilterFieldsButton.Location = new System.Drawing.Point(20, 86);
            this.ClearFilterFieldsButton.Name = "ClearFilterFieldsButton";
            this.ClearFilterFieldsButton.Size = new System.Drawing.Size(80, 25);
            this.ClearFilterFieldsButton.TabIndex = 8;
            this.ClearFilterFieldsButton.Text = "Felder leeren";
            this.ClearFilterFieldsButton.Click += new System.EventHandler(this.ClearFilterFieldsButtonClick);
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(640, 64);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 1;
            this.ActionList1.Visible = false;
            // 
            // NewAction
            // 
            this.NewAction.Category = "";
            this.NewAction.Checked = false;
            this.NewAction.Enabled = false;
            this.NewAction.ID = "NewAction";
            this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.NewAction.Text = "New";
            this.NewAction.ToolTipText = "";
            this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
            // 
            // DetailAction
            // 
            this.DetailAction.Category = "";
            this.DetailAction.Checked = false;
            this.DetailAction.Enabled = false;
            this.DetailAction.ID = "DetailAction";
            this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DetailAction.Text = "Detail";
            this.DetailAction.ToolTipText = "";
            this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
            // 
            // DeleteAction
            // 
            this.DeleteAction.Category = "";
            this.DeleteAction.Checked = false;
            this.DeleteAction.Enabled = false;
            this.DeleteAction.ID = "DeleteAction";
            this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeleteAction.Text = "Delete";
            this.DeleteAction.ToolTipText = "";
            this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
            // 
            // ListTranslator
            // 
            this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
            this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListTranslator.DifferentParent = null;
            this.ListTranslator.Location = new System.Drawing.Point(672, 64);
            this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.Module = "CalculationCase";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new System.Drawing.Size(26, 26);
            this.ListTranslator.TabIndex = 2;
            // 
            // TVCalculationCaseListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.ListTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "TVCalculationCaseListFrame";
            this.Size = new System.Drawing.Size(1307, 607);
            this.Panel_Aligner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.VPageControl1.ResumeLayout(false);
            this.TabSheet1.ResumeLayout(false);
            this.TabSheet1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Methods
		
        #region Events

		/// <summary>
		/// Asks the state's controller for its next page; with no state set, the action has no
		/// effect.
		/// </summary>
		private void DetailActionExecute(Object Sender, EventArgs e)
		{
			if (mState != null)
				mState.GetController().NextPage();
		}

		private void DeleteActionExecute(Object Sender, EventArgs e)
		{
			if (mState != null)
				mState.GetController().Delete();
		}

		private void NewActionExecute(Object Sender, EventArgs e)
		{
			if (mState != null)
				mState.GetController().Create();
		}
		
		/// <summary>
		/// Clearing is left to the state, which owns the filter fields' meaning.
		/// </summary>
		private void ClearFilterFieldsButtonClick(Object Sender, EventArgs e)
		{
			if (mState != null)
				mState.ClearFilterFields();
		}

		/// <summary>
		/// With no state set, nothing is added here and the grid paints cells on its own.
		/// </summary>
		private void GridDrawCell(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
			if (mState != null)
				mState.GridDrawCell(e);
		}

		private void GridCheckBoxMouseUp(Object Sender, int ACol, int ARow, bool State)
		{
		}

		#endregion
		#endregion

        #region building block code section
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool A_0)
        {
            // A_0 true means an explicit Dispose call, so managed components are released; false
            // skips them and only the base class cleans up.
            if (A_0)
            {
                try
                {
                    __Dispose();
                }
                finally
                {
                    // Because this runs in finally, the base control is disposed even when
                    // __Dispose throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        #endregion
    }
}
