using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VarCom10;
using BaseWrapper;
using PersonnelStringLists;
using PersonnelGlobalWrapper;
using Burkovsky;
using Burkovsky.Controls;
using PersonnelWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;

namespace VEEInsurance
{
	public class TVEEInsuranceCBListFrame : VarCom10.ImageListUserControl
	{
		private System.ComponentModel.IContainer components = null;
		private EEInsuranceCBListState mState = null;

		#region Constructor
		public TVEEInsuranceCBListFrame()
		{
			bool initialized = false;
			try
			{
				this.InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}
		#endregion

		#region public Methods
		public void SetState(EEInsuranceCBListState state)
		{
			this.mState = state;
		}
		#endregion

		#region protected Methods
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		#endregion

		#region private Methods
		private void ReleaseResources()
		{
			this.VObjectDetails1.OnReceiveMessage -= new MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
			this.VObjectDetails2.OnReceiveMessage -= new MasterMessageEvent(this.VObjectDetails2ReceiveMessage);
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}
		#endregion

		#region Variables

		public VarCom10.TVTranslator VTranslator1;
        
		public global::VarCom10.TVPanel Panel_Aligner;
		public VarCom10.TVPanel Panel1;
		public VarCom10.VStateGrid Grid;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem History1;
		public System.Windows.Forms.ToolStripMenuItem Effective1;
		public System.Windows.Forms.ToolStripMenuItem New1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction HistoryAction;
		public Burkovsky.Controls.TTntAction EffectiveAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction NewAction;
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage TabSheet1;
		public VarCom10.TVObjectDetails VObjectDetails1;
		public VarCom10.TVObjectDetails VObjectDetails2;
		public VarCom10.TVLabel PersNumberVLabel;
		public VarCom10.TVLabel SurnameVLabel;
		public VarCom10.TVLabel HealthFundVLabel;
		public VarCom10.TVLabel AssessmentDutyVLabel;
		public VarCom10.TVLabel PrivateHIVLabel;
		public VarCom10.TVLabel BGSVLabel;
		public VarCom10.TVLabel PersGroupVLabel;
		public VarCom10.TVLabel InsuranceNoVLabel;
		public VarCom10.TVLabel DuesGroupHIVLabel;
		public VarCom10.TVLabel DuesGroupNIVLabel;
		public VarCom10.TVLabel DuesGroupPIVLabel;
		public VarCom10.TVLabel DuesGroupUIVLabel;
		public VarCom10.TVLabel FixedDateOfWithDrawalVLabel;
		public VarCom10.TVLabel ListDisplayForFilterVLabel;
		public VarCom10.TVNumberField PersNumberVNumberField;
		public VarCom10.TVEdit SurnameVEdit;
		public VarCom10.TVEditPanel HealthFundVEditPanel;
		public VarCom10.TVComboBox AssessmentDutyVComboBox;
		public VarCom10.TVComboBox PrivateHIVComboBox;
		public VarCom10.TVEdit InsuranceNoVEdit;
		public VarCom10.TVNumberField PersGroupKeyVNumberField;
		public VarCom10.TVEdit DuesGroupHIVEdit;
		public VarCom10.TVEdit DuesGroupPIVEdit;
		public VarCom10.TVEdit DuesGroupUIVEdit;
		public VarCom10.TVEdit DuesGroupNIVEdit;
		public VarCom10.TVDateField FixedDateOfWithDrawalVDateField;
		public VarCom10.TVEditPanel PersGroupKeyVEditPanel;
		public System.Windows.Forms.Button ClearFilterFieldsButton;
		public VarCom10.TVComboBox ListDisplayForFilterVComboBox;
		
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private VarCom10.SharedImageList1 sharedImageList11;

		public VarCom10.TVCheckBox MoreFilterVCheckBox;
		public PComponents.TPEmployeeExtendedFilterPanel TPEmployeeExtendedFilterPanel1;
		public VarCom10.TVLabel SpecialCategoryVLabel;
		public VarCom10.TVComboBox SpecialCategoryVComboBox;
		public VarCom10.TVLabel MultiplyEmploymentVLabel;
		public VarCom10.TVComboBox MultiplyEmploymentVComboBox;
		public Burkovsky.Controls.TTntAction LinkedHistoryAction;
		public Burkovsky.Controls.TTntAction LinkedAllHistoryAction;
		public System.Windows.Forms.ToolStripMenuItem LinkedHistory1;
		public VarCom10.TVEditPanel HealthFundKVdRVEditPanel;
		public VarCom10.TVLabel HealthFundVKVdRLabel;
		public VarCom10.TVEdit SIStatusDescriptionVEdit;
		public VarCom10.TVLabel SIStatusVLabel;
		public VarCom10.TVEditPanel SIStatusKeyVEditPanel;
		public Burkovsky.Controls.TTntAction DevelopmentAction;
		public System.Windows.Forms.Button ReverseSelectionButton;
		public System.Windows.Forms.ToolStripMenuItem DevelopmentMenuItem;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private VarCom10.VDataGridEditColumn Grid_column_3;
		private VarCom10.VDataGridEditColumn Grid_column_4;
		private VarCom10.VDataGridEditColumn Grid_column_5;
		private VarCom10.VDataGridEditColumn Grid_column_6;
		private VarCom10.VDataGridEditColumn Grid_column_7;
		private VarCom10.VDataGridEditColumn Grid_column_8;
		private VarCom10.VDataGridEditColumn Grid_column_9;
		private VarCom10.VDataGridEditColumn Grid_column_10;
		private VarCom10.VDataGridEditColumn Grid_column_11;
		private VarCom10.VDataGridEditColumn Grid_column_12;
		private VarCom10.VDataGridEditColumn Grid_column_13;
		private VarCom10.VDataGridEditColumn Grid_column_14;
		private VarCom10.VDataGridEditColumn Grid_column_15;
		private VarCom10.VDataGridEditColumn Grid_column_16;
		private VarCom10.VDataGridEditColumn Grid_column_17;
		private VarCom10.VDataGridEditColumn Grid_column_18;
		private VarCom10.VDataGridEditColumn Grid_column_19;
		private VarCom10.VDataGridEditColumn Grid_column_20;
		private VarCom10.VDataGridEditColumn Grid_column_21;
		private VarCom10.VDataGridEditColumn Grid_column_22;
		private VarCom10.VDataGridEditColumn Grid_column_23;
		private VarCom10.VDataGridEditColumn Grid_column_24;
		private VarCom10.VDataGridEditColumn Grid_column_25;
		private VarCom10.VDataGridEditColumn Grid_column_26;
		private VarCom10.VDataGridEditColumn Grid_column_27;
		private VarCom10.VDataGridEditColumn Grid_column_28;
		private VarCom10.VDataGridEditColumn Grid_column_29;
		private VarCom10.VDataGridEditColumn Grid_column_30;
		private VarCom10.VDataGridEditColumn Grid_column_31;
		public System.Windows.Forms.ToolStripMenuItem LinkedAllHistory1;
		#endregion

		#region layout
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEEInsuranceCBListFrame));
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(object)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);

			this.VTranslator1 = new VarCom10.TVTranslator();
            
            this.Panel_Aligner = new VarCom10.TVPanel();
			this.Panel1 = new VarCom10.TVPanel();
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
			this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_14 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_15 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_16 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_17 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_18 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_19 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_20 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_21 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_22 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_23 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_24 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_25 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_26 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_27 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_28 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_29 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_30 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_31 = new VarCom10.VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.History1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Effective1 = new System.Windows.Forms.ToolStripMenuItem();
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.LinkedHistory1 = new System.Windows.Forms.ToolStripMenuItem();
			this.LinkedAllHistory1 = new System.Windows.Forms.ToolStripMenuItem();
			this.DevelopmentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
			this.ReverseSelectionButton = new System.Windows.Forms.Button();
			this.SIStatusDescriptionVEdit = new VarCom10.TVEdit();
			this.SIStatusVLabel = new VarCom10.TVLabel();
			this.SIStatusKeyVEditPanel = new VarCom10.TVEditPanel();
			this.HealthFundKVdRVEditPanel = new VarCom10.TVEditPanel();
			this.HealthFundVKVdRLabel = new VarCom10.TVLabel();
			this.SpecialCategoryVLabel = new VarCom10.TVLabel();
			this.SpecialCategoryVComboBox = new VarCom10.TVComboBox();
			this.MultiplyEmploymentVLabel = new VarCom10.TVLabel();
			this.MultiplyEmploymentVComboBox = new VarCom10.TVComboBox();
			this.MoreFilterVCheckBox = new VarCom10.TVCheckBox();
			this.TPEmployeeExtendedFilterPanel1 = new PComponents.TPEmployeeExtendedFilterPanel();
			this.PersNumberVLabel = new VarCom10.TVLabel();
			this.SurnameVLabel = new VarCom10.TVLabel();
			this.HealthFundVLabel = new VarCom10.TVLabel();
			this.AssessmentDutyVLabel = new VarCom10.TVLabel();
			this.PrivateHIVLabel = new VarCom10.TVLabel();
			this.BGSVLabel = new VarCom10.TVLabel();
			this.PersGroupVLabel = new VarCom10.TVLabel();
			this.InsuranceNoVLabel = new VarCom10.TVLabel();
			this.DuesGroupHIVLabel = new VarCom10.TVLabel();
			this.DuesGroupNIVLabel = new VarCom10.TVLabel();
			this.DuesGroupPIVLabel = new VarCom10.TVLabel();
			this.DuesGroupUIVLabel = new VarCom10.TVLabel();
			this.FixedDateOfWithDrawalVLabel = new VarCom10.TVLabel();
			this.ListDisplayForFilterVLabel = new VarCom10.TVLabel();
			this.PersNumberVNumberField = new VarCom10.TVNumberField();
			this.SurnameVEdit = new VarCom10.TVEdit();
			this.HealthFundVEditPanel = new VarCom10.TVEditPanel();
			this.AssessmentDutyVComboBox = new VarCom10.TVComboBox();
			this.PrivateHIVComboBox = new VarCom10.TVComboBox();
			this.InsuranceNoVEdit = new VarCom10.TVEdit();
			this.PersGroupKeyVNumberField = new VarCom10.TVNumberField();
			this.DuesGroupHIVEdit = new VarCom10.TVEdit();
			this.DuesGroupPIVEdit = new VarCom10.TVEdit();
			this.DuesGroupUIVEdit = new VarCom10.TVEdit();
			this.DuesGroupNIVEdit = new VarCom10.TVEdit();
			this.FixedDateOfWithDrawalVDateField = new VarCom10.TVDateField();
			this.PersGroupKeyVEditPanel = new VarCom10.TVEditPanel();
			this.ClearFilterFieldsButton = new System.Windows.Forms.Button();
			this.ListDisplayForFilterVComboBox = new VarCom10.TVComboBox();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.HistoryAction = new Burkovsky.Controls.TTntAction();
			this.EffectiveAction = new Burkovsky.Controls.TTntAction();
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.LinkedHistoryAction = new Burkovsky.Controls.TTntAction();
			this.LinkedAllHistoryAction = new Burkovsky.Controls.TTntAction();
			this.DevelopmentAction = new Burkovsky.Controls.TTntAction();
			this.VObjectDetails1 = new VarCom10.TVObjectDetails();
			this.VObjectDetails2 = new VarCom10.TVObjectDetails();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(900, 508);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Panel1
			// 
			this.ActionList1.SetAction(this.Panel1, null);
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add(this.Grid);
			this.Panel1.Controls.Add(this.PageControl1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new System.Drawing.Size(900, 508);
			this.Panel1.TabIndex = 1;
			this.Panel1.Text = null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			this.Grid.AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Info;
            this.Grid.AlternatingRowsDefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Grid.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Grid.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Grid.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Grid.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.ColumnHeadersHeight = 35;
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
            this.Grid_column_12,
            this.Grid_column_13,
            this.Grid_column_14,
            this.Grid_column_15,
            this.Grid_column_16,
            this.Grid_column_17,
            this.Grid_column_18,
            this.Grid_column_19,
            this.Grid_column_20,
            this.Grid_column_21,
            this.Grid_column_22,
            this.Grid_column_23,
            this.Grid_column_24,
            this.Grid_column_25,
            this.Grid_column_26,
            this.Grid_column_27,
            this.Grid_column_28,
            this.Grid_column_29,
            this.Grid_column_30,
            this.Grid_column_31});
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 168);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(900, 340);
			this.Grid.TabIndex = 1;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.Grid.OnRowChanging += new OnRowChangingEvent(this.Grid_OnRowChanging);
			this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Auswahl";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 55;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Pers.-Nr.";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 62;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Name, Vorname";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 200;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "wirksam ab";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 66;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "wirksam bis";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 67;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.HeaderText = "gültig ab";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 65;
			// 
			// Grid_column_6
			// 
			this.Grid_column_6.HeaderText = "gültig bis";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 65;
			// 
			// Grid_column_7
			// 
			this.Grid_column_7.HeaderText = "journalisiert bis";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 87;
			// 
			// Grid_column_8
			// 
			this.Grid_column_8.HeaderText = "Krankenkasse";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 150;
			// 
			// Grid_column_9
			// 
			this.Grid_column_9.HeaderText = "KV der Rentner";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.Width = 150;
			// 
			// Grid_column_10
			// 
			this.Grid_column_10.HeaderText = "Versicherungs-Nr.";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 98;
			// 
			// Grid_column_11
			// 
			this.Grid_column_11.HeaderText = "PGS";
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.Width = 32;
			// 
			// Grid_column_12
			// 
			this.Grid_column_12.HeaderText = "Rentenart";
			this.Grid_column_12.Name = "Grid_column_12";
			// 
			// Grid_column_13
			// 
			this.Grid_column_13.HeaderText = "BGS";
			this.Grid_column_13.Name = "Grid_column_13";
			this.Grid_column_13.Width = 35;
			// 
			// Grid_column_14
			// 
			this.Grid_column_14.HeaderText = "Umlagepflicht";
			this.Grid_column_14.Name = "Grid_column_14";
			this.Grid_column_14.Width = 80;
			// 
			// Grid_column_15
			// 
			this.Grid_column_15.HeaderText = "InsG-Umlagepflicht";
			this.Grid_column_15.Name = "Grid_column_15";
			this.Grid_column_15.Width = 103;
			// 
			// Grid_column_16
			// 
			this.Grid_column_16.HeaderText = "Beitragsklasse freiw. KV";
			this.Grid_column_16.Name = "Grid_column_16";
			this.Grid_column_16.Width = 82;
			// 
			// Grid_column_17
			// 
			this.Grid_column_17.HeaderText = "Beitragsklasse private KV";
			this.Grid_column_17.Name = "Grid_column_17";
			this.Grid_column_17.Width = 82;
			// 
			// Grid_column_18
			// 
			this.Grid_column_18.HeaderText = "Beitrag PKV";
			this.Grid_column_18.Name = "Grid_column_18";
			this.Grid_column_18.Width = 70;
			// 
			// Grid_column_19
			// 
			this.Grid_column_19.HeaderText = "Beitrag PPV";
			this.Grid_column_19.Name = "Grid_column_19";
			this.Grid_column_19.Width = 70;
			// 
			// Grid_column_20
			// 
			this.Grid_column_20.HeaderText = "Tätigkeit";
			this.Grid_column_20.Name = "Grid_column_20";
			this.Grid_column_20.Width = 55;
			// 
			// Grid_column_21
			// 
			this.Grid_column_21.HeaderText = "Schulabschluss";
			this.Grid_column_21.Name = "Grid_column_21";
			this.Grid_column_21.Width = 85;
			// 
			// Grid_column_22
			// 
			this.Grid_column_22.HeaderText = "Ausbildungsabschluss";
			this.Grid_column_22.Name = "Grid_column_22";
			this.Grid_column_22.Width = 117;
			// 
			// Grid_column_23
			// 
			this.Grid_column_23.HeaderText = "AN-Überlassung";
			this.Grid_column_23.Name = "Grid_column_23";
			this.Grid_column_23.Width = 90;
			// 
			// Grid_column_24
			// 
			this.Grid_column_24.HeaderText = "Vertragsform";
			this.Grid_column_24.Name = "Grid_column_24";
			this.Grid_column_24.Width = 77;
			// 
			// Grid_column_25
			// 
			this.Grid_column_25.HeaderText = "besonderes SV-Merkmal";
			this.Grid_column_25.Name = "Grid_column_25";
			this.Grid_column_25.Width = 130;
			// 
			// Grid_column_26
			// 
			this.Grid_column_26.HeaderText = "Mehrfachbeschäftigung";
			this.Grid_column_26.Name = "Grid_column_26";
			this.Grid_column_26.Width = 128;
			// 
			// Grid_column_27
			// 
			this.Grid_column_27.HeaderText = "BGS a. AG";
			this.Grid_column_27.Name = "Grid_column_27";
			this.Grid_column_27.Width = 65;
			// 
			// Grid_column_28
			// 
			this.Grid_column_28.HeaderText = "Staatsanghörigkeit";
			this.Grid_column_28.Name = "Grid_column_28";
			this.Grid_column_28.Width = 104;
			// 
			// Grid_column_29
			// 
			this.Grid_column_29.HeaderText = "gesetzliche KV bei";
			this.Grid_column_29.Name = "Grid_column_29";
			this.Grid_column_29.Width = 150;
			// 
			// Grid_column_30
			// 
			this.Grid_column_30.HeaderText = "Eintritt";
			this.Grid_column_30.Name = "Grid_column_30";
			this.Grid_column_30.Width = 65;
			// 
			// Grid_column_31
			// 
			this.Grid_column_31.HeaderText = "Austritt";
			this.Grid_column_31.Name = "Grid_column_31";
			this.Grid_column_31.Width = 65;
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.History1,
            this.Effective1,
            this.New1,
            this.Detail1,
            this.Delete1,
            this.LinkedHistory1,
			this.LinkedAllHistory1,
			this.DevelopmentMenuItem});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(199, 180);
			// 
			// History1
			// 
			this.ActionList1.SetAction(this.History1, this.HistoryAction);
			this.History1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.History1.Image = ((System.Drawing.Image)(resources.GetObject("History1.Image")));
            this.History1.ImageTransparentColor = System.Drawing.Color.White;
			this.History1.Name = "History1";
			this.History1.Size = new System.Drawing.Size(198, 22);
			this.History1.Text = "Aktuell wirksame Werte";
            this.History1.ToolTipText = "Aktuell wirksame Werte";
            // 
			// Effective1
			// 
			this.ActionList1.SetAction(this.Effective1, this.EffectiveAction);
			this.Effective1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.Effective1.Image = ((System.Drawing.Image)(resources.GetObject("Effective1.Image")));
            this.Effective1.ImageTransparentColor = System.Drawing.Color.White;
			this.Effective1.Name = "Effective1";
			this.Effective1.Size = new System.Drawing.Size(198, 22);
			this.Effective1.Text = "Komplette Historie";
            this.Effective1.ToolTipText = "Komplette Historie";
            // 
			// New1
			// 
			this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size(198, 22);
			this.New1.Text = "Neu";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size(198, 22);
			this.Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(198, 22);
			this.Delete1.Text = "Löschen";
			// 
			// LinkedHistory1
			// 
			this.ActionList1.SetAction(this.LinkedHistory1, this.LinkedHistoryAction);
			this.LinkedHistory1.Image = ((System.Drawing.Image)(resources.GetObject("LinkedHistory1.Image")));
            this.LinkedHistory1.ImageTransparentColor = System.Drawing.Color.White;
			this.LinkedHistory1.Name = "LinkedHistory1";
			this.LinkedHistory1.Size = new System.Drawing.Size(198, 22);
			this.LinkedHistory1.Text = "V+N";
			this.LinkedHistory1.ToolTipText = "Historie aller Vorgänger und Nachfolger";
			// 
			// LinkedAllHistory1
			// 
			this.ActionList1.SetAction(this.LinkedAllHistory1, this.LinkedAllHistoryAction);
			this.LinkedAllHistory1.Image = ((System.Drawing.Image)(resources.GetObject("LinkedAllHistory1.Image")));
            this.LinkedAllHistory1.ImageTransparentColor = System.Drawing.Color.White;
			this.LinkedAllHistory1.Name = "LinkedAllHistory1";
			this.LinkedAllHistory1.Size = new System.Drawing.Size(198, 22);
			this.LinkedAllHistory1.Text = ">V+N";
			this.LinkedAllHistory1.ToolTipText = "Komplette Historie aller Vorgänger und Nachfolger";
            // 
			// DevelopmentMenuItem
			// 
			this.ActionList1.SetAction(this.DevelopmentMenuItem, this.DevelopmentAction);
			this.DevelopmentMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("DevelopmentMenuItem.Image")));
            this.DevelopmentMenuItem.ImageTransparentColor = System.Drawing.Color.White;
			this.DevelopmentMenuItem.Name = "DevelopmentMenuItem";
			this.DevelopmentMenuItem.Size = new System.Drawing.Size(198, 22);
			this.DevelopmentMenuItem.Text = "PV-Angaben";
			this.DevelopmentMenuItem.ToolTipText = "PV-Angaben";
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.TabSheet1;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.TabSheet1);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PageControl1.ImageList = this.BaseImageListSmall;
			this.PageControl1.Location = new System.Drawing.Point(0, 0);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(900, 168);
			this.PageControl1.TabIndex = 0;
			// 
			// TabSheet1
			// 
			this.ActionList1.SetAction(this.TabSheet1, null);
			this.TabSheet1.Controls.Add(this.ReverseSelectionButton);
			this.TabSheet1.Controls.Add(this.SIStatusDescriptionVEdit);
			this.TabSheet1.Controls.Add(this.SIStatusVLabel);
			this.TabSheet1.Controls.Add(this.SIStatusKeyVEditPanel);
			this.TabSheet1.Controls.Add(this.HealthFundKVdRVEditPanel);
			this.TabSheet1.Controls.Add(this.HealthFundVKVdRLabel);
			this.TabSheet1.Controls.Add(this.SpecialCategoryVLabel);
			this.TabSheet1.Controls.Add(this.SpecialCategoryVComboBox);
			this.TabSheet1.Controls.Add(this.MultiplyEmploymentVLabel);
			this.TabSheet1.Controls.Add(this.MultiplyEmploymentVComboBox);
			this.TabSheet1.Controls.Add(this.MoreFilterVCheckBox);
			this.TabSheet1.Controls.Add(this.TPEmployeeExtendedFilterPanel1);
			this.TabSheet1.Controls.Add(this.PersNumberVLabel);
			this.TabSheet1.Controls.Add(this.SurnameVLabel);
			this.TabSheet1.Controls.Add(this.HealthFundVLabel);
			this.TabSheet1.Controls.Add(this.AssessmentDutyVLabel);
			this.TabSheet1.Controls.Add(this.PrivateHIVLabel);
			this.TabSheet1.Controls.Add(this.BGSVLabel);
			this.TabSheet1.Controls.Add(this.PersGroupVLabel);
			this.TabSheet1.Controls.Add(this.InsuranceNoVLabel);
			this.TabSheet1.Controls.Add(this.DuesGroupHIVLabel);
			this.TabSheet1.Controls.Add(this.DuesGroupNIVLabel);
			this.TabSheet1.Controls.Add(this.DuesGroupPIVLabel);
			this.TabSheet1.Controls.Add(this.DuesGroupUIVLabel);
			this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVLabel);
			this.TabSheet1.Controls.Add(this.ListDisplayForFilterVLabel);
			this.TabSheet1.Controls.Add(this.PersNumberVNumberField);
			this.TabSheet1.Controls.Add(this.SurnameVEdit);
			this.TabSheet1.Controls.Add(this.HealthFundVEditPanel);
			this.TabSheet1.Controls.Add(this.AssessmentDutyVComboBox);
			this.TabSheet1.Controls.Add(this.PrivateHIVComboBox);
			this.TabSheet1.Controls.Add(this.InsuranceNoVEdit);
			this.TabSheet1.Controls.Add(this.PersGroupKeyVNumberField);
			this.TabSheet1.Controls.Add(this.DuesGroupHIVEdit);
			this.TabSheet1.Controls.Add(this.DuesGroupPIVEdit);
			this.TabSheet1.Controls.Add(this.DuesGroupUIVEdit);
			this.TabSheet1.Controls.Add(this.DuesGroupNIVEdit);
			this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVDateField);
			this.TabSheet1.Controls.Add(this.PersGroupKeyVEditPanel);
			this.TabSheet1.Controls.Add(this.ClearFilterFieldsButton);
			this.TabSheet1.Controls.Add(this.ListDisplayForFilterVComboBox);
			this.TabSheet1.ImageIndex = 13;
			this.TabSheet1.Location = new System.Drawing.Point(4, 23);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new System.Drawing.Size(892, 141);
			this.TabSheet1.TabIndex = 0;
			this.TabSheet1.Text = "Allgemeines";
			// 
			// ReverseSelectionButton
			// 
			this.ActionList1.SetAction(this.ReverseSelectionButton, null);
			this.ReverseSelectionButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ReverseSelectionButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ReverseSelectionButton.Location = new System.Drawing.Point(10, 114);
			this.ReverseSelectionButton.Name = "ReverseSelectionButton";
			this.ReverseSelectionButton.Size = new System.Drawing.Size(105, 25);
			this.ReverseSelectionButton.TabIndex = 172;
			this.ReverseSelectionButton.Text = "Auswahl umkehren";
			this.ReverseSelectionButton.Click += new System.EventHandler(this.ReverseSelectionButtonClick);
			// 
			// SIStatusDescriptionVEdit
			// 
			this.SIStatusDescriptionVEdit.Enabled = false;
			this.SIStatusDescriptionVEdit.Location = new System.Drawing.Point(492, 102);
			this.SIStatusDescriptionVEdit.Name = "SIStatusDescriptionVEdit";
			this.SIStatusDescriptionVEdit.Required = false;
			this.SIStatusDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SIStatusDescriptionVEdit.Size = new System.Drawing.Size(408, 21);
			this.SIStatusDescriptionVEdit.TabIndex = 18;
			// 
			// SIStatusVLabel
			// 
			this.SIStatusVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SIStatusVLabel.AutoTruncate = false;
			this.SIStatusVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SIStatusVLabel.CheckBox = null;
			this.SIStatusVLabel.FocusControl = null;
			this.SIStatusVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.SIStatusVLabel.Location = new System.Drawing.Point(291, 106);
			this.SIStatusVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SIStatusVLabel.Name = "SIStatusVLabel";
			this.SIStatusVLabel.Size = new System.Drawing.Size(54, 13);
			this.SIStatusVLabel.TabIndex = 171;
			this.SIStatusVLabel.Text = "SV-Status";
			this.SIStatusVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SIStatusKeyVEditPanel
			// 
			this.SIStatusKeyVEditPanel.Bitmap = null;
			this.SIStatusKeyVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.SIStatusKeyVEditPanel.Location = new System.Drawing.Point(349, 102);
			this.SIStatusKeyVEditPanel.MaxLength = 32767;
			this.SIStatusKeyVEditPanel.Name = "SIStatusKeyVEditPanel";
			this.SIStatusKeyVEditPanel.Required = false;
			this.SIStatusKeyVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SIStatusKeyVEditPanel.Size = new System.Drawing.Size(140, 21);
			this.SIStatusKeyVEditPanel.TabIndex = 17;
			this.SIStatusKeyVEditPanel.OnPanelExit += new PanelExitEventHandler(this.SIStatusKeyVEditPanelPanelExit);
			this.SIStatusKeyVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.SIStatusKeyVEditPanelButtonClick);
			// 
			// HealthFundKVdRVEditPanel
			// 
			this.HealthFundKVdRVEditPanel.Bitmap = null;
			this.HealthFundKVdRVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.HealthFundKVdRVEditPanel.Location = new System.Drawing.Point(349, 56);
			this.HealthFundKVdRVEditPanel.MaxLength = 32767;
			this.HealthFundKVdRVEditPanel.Name = "HealthFundKVdRVEditPanel";
			this.HealthFundKVdRVEditPanel.Required = false;
			this.HealthFundKVdRVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.HealthFundKVdRVEditPanel.Size = new System.Drawing.Size(210, 21);
			this.HealthFundKVdRVEditPanel.TabIndex = 9;
			this.HealthFundKVdRVEditPanel.OnPanelExit += new PanelExitEventHandler(this.HealthFundKVdRVEditPanelPanelExit);
			this.HealthFundKVdRVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.HealthFundKVdRVEditPanelButtonClick);
			// 
			// HealthFundVKVdRLabel
			// 
			this.HealthFundVKVdRLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HealthFundVKVdRLabel.AutoTruncate = false;
			this.HealthFundVKVdRLabel.BackColor = System.Drawing.Color.Transparent;
			this.HealthFundVKVdRLabel.CheckBox = null;
			this.HealthFundVKVdRLabel.FocusControl = null;
			this.HealthFundVKVdRLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.HealthFundVKVdRLabel.Location = new System.Drawing.Point(265, 60);
			this.HealthFundVKVdRLabel.Margin = new System.Windows.Forms.Padding(0);
			this.HealthFundVKVdRLabel.Name = "HealthFundVKVdRLabel";
			this.HealthFundVKVdRLabel.Size = new System.Drawing.Size(80, 13);
			this.HealthFundVKVdRLabel.TabIndex = 66;
			this.HealthFundVKVdRLabel.Text = "KV der Rentner";
			this.HealthFundVKVdRLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SpecialCategoryVLabel
			// 
			this.SpecialCategoryVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SpecialCategoryVLabel.AutoTruncate = false;
			this.SpecialCategoryVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SpecialCategoryVLabel.CheckBox = null;
			this.SpecialCategoryVLabel.FocusControl = null;
			this.SpecialCategoryVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.SpecialCategoryVLabel.Location = new System.Drawing.Point(569, 83);
			this.SpecialCategoryVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SpecialCategoryVLabel.Name = "SpecialCategoryVLabel";
			this.SpecialCategoryVLabel.Size = new System.Drawing.Size(121, 13);
			this.SpecialCategoryVLabel.TabIndex = 65;
			this.SpecialCategoryVLabel.Text = "besonderes SV-Merkmal";
			this.SpecialCategoryVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SpecialCategoryVComboBox
			// 
			this.SpecialCategoryVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.SpecialCategoryVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.SpecialCategoryVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.SpecialCategoryVComboBox.Delimiter = '|';
			this.SpecialCategoryVComboBox.DropDownColumns = 1;
			this.SpecialCategoryVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SpecialCategoryVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.SpecialCategoryVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SpecialCategoryVComboBox.ItemHeight = 13;
			this.SpecialCategoryVComboBox.ItemIndex = -1;
			this.SpecialCategoryVComboBox.LicenseCode = null;
			this.SpecialCategoryVComboBox.Location = new System.Drawing.Point(694, 79);
			this.SpecialCategoryVComboBox.Name = "SpecialCategoryVComboBox";
			this.SpecialCategoryVComboBox.OldIndex = 0;
			this.SpecialCategoryVComboBox.Required = false;
			this.SpecialCategoryVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SpecialCategoryVComboBox.Size = new System.Drawing.Size(206, 21);
			this.SpecialCategoryVComboBox.TabIndex = 16;
			this.SpecialCategoryVComboBox.VItems = null;
			// 
			// MultiplyEmploymentVLabel
			// 
			this.MultiplyEmploymentVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.MultiplyEmploymentVLabel.AutoTruncate = false;
			this.MultiplyEmploymentVLabel.BackColor = System.Drawing.Color.Transparent;
			this.MultiplyEmploymentVLabel.CheckBox = null;
			this.MultiplyEmploymentVLabel.FocusControl = null;
			this.MultiplyEmploymentVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.MultiplyEmploymentVLabel.Location = new System.Drawing.Point(570, 60);
			this.MultiplyEmploymentVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.MultiplyEmploymentVLabel.Name = "MultiplyEmploymentVLabel";
			this.MultiplyEmploymentVLabel.Size = new System.Drawing.Size(120, 13);
			this.MultiplyEmploymentVLabel.TabIndex = 63;
			this.MultiplyEmploymentVLabel.Text = "Mehrfachbeschäftigung";
			this.MultiplyEmploymentVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MultiplyEmploymentVComboBox
			// 
			this.MultiplyEmploymentVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.MultiplyEmploymentVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.MultiplyEmploymentVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.MultiplyEmploymentVComboBox.Delimiter = '|';
			this.MultiplyEmploymentVComboBox.DropDownColumns = 1;
			this.MultiplyEmploymentVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MultiplyEmploymentVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.MultiplyEmploymentVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MultiplyEmploymentVComboBox.ItemHeight = 13;
			this.MultiplyEmploymentVComboBox.ItemIndex = -1;
			this.MultiplyEmploymentVComboBox.LicenseCode = null;
			this.MultiplyEmploymentVComboBox.Location = new System.Drawing.Point(694, 56);
			this.MultiplyEmploymentVComboBox.Name = "MultiplyEmploymentVComboBox";
			this.MultiplyEmploymentVComboBox.OldIndex = 0;
			this.MultiplyEmploymentVComboBox.Required = false;
			this.MultiplyEmploymentVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.MultiplyEmploymentVComboBox.Size = new System.Drawing.Size(206, 21);
			this.MultiplyEmploymentVComboBox.TabIndex = 15;
			this.MultiplyEmploymentVComboBox.VItems = null;
			// 
			// MoreFilterVCheckBox
			// 
			this.ActionList1.SetAction(this.MoreFilterVCheckBox, null);
			this.MoreFilterVCheckBox.AutoSize = true;
			this.MoreFilterVCheckBox.Location = new System.Drawing.Point(206, 119);
			this.MoreFilterVCheckBox.Name = "MoreFilterVCheckBox";
			this.MoreFilterVCheckBox.Size = new System.Drawing.Size(99, 17);
			this.MoreFilterVCheckBox.TabIndex = 20;
			this.MoreFilterVCheckBox.Text = "Filter erweitern";
			this.MoreFilterVCheckBox.UseVisualStyleBackColor = true;
			this.MoreFilterVCheckBox.VLabel = null;
			this.MoreFilterVCheckBox.Click += new System.EventHandler(this.MoreFilterVCheckBoxClick);
			// 
			// TPEmployeeExtendedFilterPanel1
			// 
			this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn1 = 110;
			this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn2 = 460;
			this.TPEmployeeExtendedFilterPanel1.Location = new System.Drawing.Point(10, 138);
			this.TPEmployeeExtendedFilterPanel1.Name = "TPEmployeeExtendedFilterPanel1";
			this.TPEmployeeExtendedFilterPanel1.Size = new System.Drawing.Size(767, 132);
			this.TPEmployeeExtendedFilterPanel1.TabIndex = 18;
			// 
			// PersNumberVLabel
			// 
			this.PersNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PersNumberVLabel.AutoTruncate = false;
			this.PersNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PersNumberVLabel.CheckBox = null;
			this.PersNumberVLabel.FocusControl = null;
			this.PersNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.PersNumberVLabel.Location = new System.Drawing.Point(65, 14);
			this.PersNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PersNumberVLabel.Name = "PersNumberVLabel";
			this.PersNumberVLabel.Size = new System.Drawing.Size(51, 13);
			this.PersNumberVLabel.TabIndex = 0;
			this.PersNumberVLabel.Text = "Pers.-Nr.";
			this.PersNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SurnameVLabel
			// 
			this.SurnameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SurnameVLabel.AutoTruncate = false;
			this.SurnameVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SurnameVLabel.CheckBox = null;
			this.SurnameVLabel.FocusControl = null;
			this.SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.SurnameVLabel.Location = new System.Drawing.Point(311, 14);
			this.SurnameVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SurnameVLabel.Name = "SurnameVLabel";
			this.SurnameVLabel.Size = new System.Drawing.Size(34, 13);
			this.SurnameVLabel.TabIndex = 1;
			this.SurnameVLabel.Text = "Name";
			this.SurnameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// HealthFundVLabel
			// 
			this.HealthFundVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HealthFundVLabel.AutoTruncate = false;
			this.HealthFundVLabel.BackColor = System.Drawing.Color.Transparent;
			this.HealthFundVLabel.CheckBox = null;
			this.HealthFundVLabel.FocusControl = null;
			this.HealthFundVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.HealthFundVLabel.Location = new System.Drawing.Point(272, 37);
			this.HealthFundVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.HealthFundVLabel.Name = "HealthFundVLabel";
			this.HealthFundVLabel.Size = new System.Drawing.Size(73, 13);
			this.HealthFundVLabel.TabIndex = 2;
			this.HealthFundVLabel.Text = "Krankenkasse";
			this.HealthFundVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AssessmentDutyVLabel
			// 
			this.AssessmentDutyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AssessmentDutyVLabel.AutoTruncate = false;
			this.AssessmentDutyVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AssessmentDutyVLabel.CheckBox = null;
			this.AssessmentDutyVLabel.FocusControl = null;
			this.AssessmentDutyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.AssessmentDutyVLabel.Location = new System.Drawing.Point(619, 14);
			this.AssessmentDutyVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AssessmentDutyVLabel.Name = "AssessmentDutyVLabel";
			this.AssessmentDutyVLabel.Size = new System.Drawing.Size(71, 13);
			this.AssessmentDutyVLabel.TabIndex = 17;
			this.AssessmentDutyVLabel.Text = "Umlagepflicht";
			this.AssessmentDutyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PrivateHIVLabel
			// 
			this.PrivateHIVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PrivateHIVLabel.AutoTruncate = false;
			this.PrivateHIVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PrivateHIVLabel.CheckBox = null;
			this.PrivateHIVLabel.FocusControl = null;
			this.PrivateHIVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.PrivateHIVLabel.Location = new System.Drawing.Point(804, 14);
			this.PrivateHIVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PrivateHIVLabel.Name = "PrivateHIVLabel";
			this.PrivateHIVLabel.Size = new System.Drawing.Size(25, 13);
			this.PrivateHIVLabel.TabIndex = 5;
			this.PrivateHIVLabel.Text = "PKV";
			this.PrivateHIVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BGSVLabel
			// 
			this.BGSVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BGSVLabel.AutoTruncate = false;
			this.BGSVLabel.BackColor = System.Drawing.Color.Transparent;
			this.BGSVLabel.CheckBox = null;
			this.BGSVLabel.FocusControl = null;
			this.BGSVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.BGSVLabel.Location = new System.Drawing.Point(66, 83);
			this.BGSVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BGSVLabel.Name = "BGSVLabel";
			this.BGSVLabel.Size = new System.Drawing.Size(26, 13);
			this.BGSVLabel.TabIndex = 6;
			this.BGSVLabel.Text = "BGS";
			this.BGSVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PersGroupVLabel
			// 
			this.PersGroupVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PersGroupVLabel.AutoTruncate = false;
			this.PersGroupVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PersGroupVLabel.CheckBox = null;
			this.PersGroupVLabel.FocusControl = null;
			this.PersGroupVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.PersGroupVLabel.Location = new System.Drawing.Point(664, 37);
			this.PersGroupVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PersGroupVLabel.Name = "PersGroupVLabel";
			this.PersGroupVLabel.Size = new System.Drawing.Size(26, 13);
			this.PersGroupVLabel.TabIndex = 7;
			this.PersGroupVLabel.Text = "PGS";
			this.PersGroupVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// InsuranceNoVLabel
			// 
			this.InsuranceNoVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.InsuranceNoVLabel.AutoTruncate = false;
			this.InsuranceNoVLabel.BackColor = System.Drawing.Color.Transparent;
			this.InsuranceNoVLabel.CheckBox = null;
			this.InsuranceNoVLabel.FocusControl = null;
			this.InsuranceNoVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.InsuranceNoVLabel.Location = new System.Drawing.Point(23, 60);
			this.InsuranceNoVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.InsuranceNoVLabel.Name = "InsuranceNoVLabel";
			this.InsuranceNoVLabel.Size = new System.Drawing.Size(93, 13);
			this.InsuranceNoVLabel.TabIndex = 8;
			this.InsuranceNoVLabel.Text = "Versicherungs-Nr.";
			this.InsuranceNoVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DuesGroupHIVLabel
			// 
			this.DuesGroupHIVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DuesGroupHIVLabel.AutoTruncate = false;
			this.DuesGroupHIVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DuesGroupHIVLabel.CheckBox = null;
			this.DuesGroupHIVLabel.FocusControl = null;
			this.DuesGroupHIVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.DuesGroupHIVLabel.Location = new System.Drawing.Point(95, 83);
			this.DuesGroupHIVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DuesGroupHIVLabel.Name = "DuesGroupHIVLabel";
			this.DuesGroupHIVLabel.Size = new System.Drawing.Size(19, 13);
			this.DuesGroupHIVLabel.TabIndex = 12;
			this.DuesGroupHIVLabel.Text = "KV";
			this.DuesGroupHIVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DuesGroupNIVLabel
			// 
			this.DuesGroupNIVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DuesGroupNIVLabel.AutoTruncate = false;
			this.DuesGroupNIVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DuesGroupNIVLabel.CheckBox = null;
			this.DuesGroupNIVLabel.FocusControl = null;
			this.DuesGroupNIVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.DuesGroupNIVLabel.Location = new System.Drawing.Point(205, 83);
			this.DuesGroupNIVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DuesGroupNIVLabel.Name = "DuesGroupNIVLabel";
			this.DuesGroupNIVLabel.Size = new System.Drawing.Size(19, 13);
			this.DuesGroupNIVLabel.TabIndex = 14;
			this.DuesGroupNIVLabel.Text = "PV";
			this.DuesGroupNIVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DuesGroupPIVLabel
			// 
			this.DuesGroupPIVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DuesGroupPIVLabel.AutoTruncate = false;
			this.DuesGroupPIVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DuesGroupPIVLabel.CheckBox = null;
			this.DuesGroupPIVLabel.FocusControl = null;
			this.DuesGroupPIVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.DuesGroupPIVLabel.Location = new System.Drawing.Point(133, 83);
			this.DuesGroupPIVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DuesGroupPIVLabel.Name = "DuesGroupPIVLabel";
			this.DuesGroupPIVLabel.Size = new System.Drawing.Size(20, 13);
			this.DuesGroupPIVLabel.TabIndex = 13;
			this.DuesGroupPIVLabel.Text = "RV";
			this.DuesGroupPIVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DuesGroupUIVLabel
			// 
			this.DuesGroupUIVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DuesGroupUIVLabel.AutoTruncate = false;
			this.DuesGroupUIVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DuesGroupUIVLabel.CheckBox = null;
			this.DuesGroupUIVLabel.FocusControl = null;
			this.DuesGroupUIVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.DuesGroupUIVLabel.Location = new System.Drawing.Point(169, 83);
			this.DuesGroupUIVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DuesGroupUIVLabel.Name = "DuesGroupUIVLabel";
			this.DuesGroupUIVLabel.Size = new System.Drawing.Size(20, 13);
			this.DuesGroupUIVLabel.TabIndex = 14;
			this.DuesGroupUIVLabel.Text = "AV";
			this.DuesGroupUIVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FixedDateOfWithDrawalVLabel
			// 
			this.FixedDateOfWithDrawalVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FixedDateOfWithDrawalVLabel.AutoTruncate = false;
			this.FixedDateOfWithDrawalVLabel.BackColor = System.Drawing.Color.Transparent;
			this.FixedDateOfWithDrawalVLabel.CheckBox = null;
			this.FixedDateOfWithDrawalVLabel.FocusControl = null;
			this.FixedDateOfWithDrawalVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FixedDateOfWithDrawalVLabel.Location = new System.Drawing.Point(31, 37);
			this.FixedDateOfWithDrawalVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FixedDateOfWithDrawalVLabel.Name = "FixedDateOfWithDrawalVLabel";
			this.FixedDateOfWithDrawalVLabel.Size = new System.Drawing.Size(85, 13);
			this.FixedDateOfWithDrawalVLabel.TabIndex = 13;
			this.FixedDateOfWithDrawalVLabel.Text = "Stichtag Austritt";
			this.FixedDateOfWithDrawalVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ListDisplayForFilterVLabel
			// 
			this.ListDisplayForFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ListDisplayForFilterVLabel.AutoTruncate = false;
			this.ListDisplayForFilterVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ListDisplayForFilterVLabel.CheckBox = null;
			this.ListDisplayForFilterVLabel.FocusControl = null;
			this.ListDisplayForFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ListDisplayForFilterVLabel.Location = new System.Drawing.Point(307, 83);
			this.ListDisplayForFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ListDisplayForFilterVLabel.Name = "ListDisplayForFilterVLabel";
			this.ListDisplayForFilterVLabel.Size = new System.Drawing.Size(38, 13);
			this.ListDisplayForFilterVLabel.TabIndex = 17;
			this.ListDisplayForFilterVLabel.Text = "Status";
			this.ListDisplayForFilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PersNumberVNumberField
			// 
			this.PersNumberVNumberField.DecimalPlaces = 0;
			this.PersNumberVNumberField.EmptyValueAllowed = false;
			this.PersNumberVNumberField.IntegerOnly = true;
			this.PersNumberVNumberField.Location = new System.Drawing.Point(120, 10);
			this.PersNumberVNumberField.MinDigits = 0;
			this.PersNumberVNumberField.Name = "PersNumberVNumberField";
			this.PersNumberVNumberField.PositiveValuesOnly = true;
			this.PersNumberVNumberField.Required = false;
			this.PersNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PersNumberVNumberField.ShowThousandSeparator = false;
			this.PersNumberVNumberField.ShowZero = false;
			this.PersNumberVNumberField.Size = new System.Drawing.Size(81, 21);
			this.PersNumberVNumberField.TabIndex = 0;
			this.PersNumberVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// SurnameVEdit
			// 
			this.SurnameVEdit.Location = new System.Drawing.Point(349, 10);
			this.SurnameVEdit.Name = "SurnameVEdit";
			this.SurnameVEdit.Required = false;
			this.SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SurnameVEdit.Size = new System.Drawing.Size(210, 21);
			this.SurnameVEdit.TabIndex = 7;
			// 
			// HealthFundVEditPanel
			// 
			this.HealthFundVEditPanel.Bitmap = null;
			this.HealthFundVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.HealthFundVEditPanel.Location = new System.Drawing.Point(349, 33);
			this.HealthFundVEditPanel.MaxLength = 32767;
			this.HealthFundVEditPanel.Name = "HealthFundVEditPanel";
			this.HealthFundVEditPanel.Required = false;
			this.HealthFundVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.HealthFundVEditPanel.Size = new System.Drawing.Size(210, 21);
			this.HealthFundVEditPanel.TabIndex = 8;
			this.HealthFundVEditPanel.OnPanelExit += new PanelExitEventHandler(this.HealthFundVEditPanelPanelExit);
			this.HealthFundVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.HealthFundVEditPanelButtonClick);
			// 
			// AssessmentDutyVComboBox
			// 
			this.AssessmentDutyVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.AssessmentDutyVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AssessmentDutyVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AssessmentDutyVComboBox.Delimiter = '|';
			this.AssessmentDutyVComboBox.DropDownColumns = 1;
			this.AssessmentDutyVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AssessmentDutyVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.AssessmentDutyVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AssessmentDutyVComboBox.ItemHeight = 13;
			this.AssessmentDutyVComboBox.ItemIndex = -1;
			this.AssessmentDutyVComboBox.LicenseCode = null;
			this.AssessmentDutyVComboBox.Location = new System.Drawing.Point(694, 10);
			this.AssessmentDutyVComboBox.Name = "AssessmentDutyVComboBox";
			this.AssessmentDutyVComboBox.OldIndex = 0;
			this.AssessmentDutyVComboBox.Required = false;
			this.AssessmentDutyVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AssessmentDutyVComboBox.Size = new System.Drawing.Size(86, 21);
			this.AssessmentDutyVComboBox.TabIndex = 11;
			this.AssessmentDutyVComboBox.VItems = null;
			// 
			// PrivateHIVComboBox
			// 
			this.PrivateHIVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.PrivateHIVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.PrivateHIVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.PrivateHIVComboBox.Delimiter = '|';
			this.PrivateHIVComboBox.DropDownColumns = 1;
			this.PrivateHIVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PrivateHIVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.PrivateHIVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PrivateHIVComboBox.ItemHeight = 13;
			this.PrivateHIVComboBox.ItemIndex = -1;
			this.PrivateHIVComboBox.LicenseCode = null;
			this.PrivateHIVComboBox.Location = new System.Drawing.Point(835, 10);
			this.PrivateHIVComboBox.Name = "PrivateHIVComboBox";
			this.PrivateHIVComboBox.OldIndex = 0;
			this.PrivateHIVComboBox.Required = false;
			this.PrivateHIVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PrivateHIVComboBox.Size = new System.Drawing.Size(65, 21);
			this.PrivateHIVComboBox.TabIndex = 12;
			this.PrivateHIVComboBox.VItems = null;
			// 
			// InsuranceNoVEdit
			// 
			this.InsuranceNoVEdit.Location = new System.Drawing.Point(120, 56);
			this.InsuranceNoVEdit.Name = "InsuranceNoVEdit";
			this.InsuranceNoVEdit.Required = false;
			this.InsuranceNoVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.InsuranceNoVEdit.Size = new System.Drawing.Size(121, 21);
			this.InsuranceNoVEdit.TabIndex = 2;
			// 
			// PersGroupKeyVNumberField
			// 
			this.PersGroupKeyVNumberField.DecimalPlaces = 0;
			this.PersGroupKeyVNumberField.EmptyValueAllowed = false;
			this.PersGroupKeyVNumberField.IntegerOnly = true;
			this.PersGroupKeyVNumberField.Location = new System.Drawing.Point(694, 33);
			this.PersGroupKeyVNumberField.MinDigits = 0;
			this.PersGroupKeyVNumberField.Name = "PersGroupKeyVNumberField";
			this.PersGroupKeyVNumberField.PositiveValuesOnly = true;
			this.PersGroupKeyVNumberField.Required = false;
			this.PersGroupKeyVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PersGroupKeyVNumberField.ShowThousandSeparator = false;
			this.PersGroupKeyVNumberField.ShowZero = false;
			this.PersGroupKeyVNumberField.Size = new System.Drawing.Size(25, 21);
			this.PersGroupKeyVNumberField.TabIndex = 13;
			this.PersGroupKeyVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PersGroupKeyVNumberField.Leave += new System.EventHandler(this.PersGroupKeyVNumberFieldExit);
			// 
			// DuesGroupHIVEdit
			// 
			this.DuesGroupHIVEdit.Location = new System.Drawing.Point(120, 79);
			this.DuesGroupHIVEdit.MaxLength = 1;
			this.DuesGroupHIVEdit.Name = "DuesGroupHIVEdit";
			this.DuesGroupHIVEdit.Required = false;
			this.DuesGroupHIVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DuesGroupHIVEdit.Size = new System.Drawing.Size(13, 21);
			this.DuesGroupHIVEdit.TabIndex = 3;
			this.DuesGroupHIVEdit.TextChanged += new System.EventHandler(this.DuesGroupHIVEditChange);
			// 
			// DuesGroupPIVEdit
			// 
			this.DuesGroupPIVEdit.Location = new System.Drawing.Point(156, 79);
			this.DuesGroupPIVEdit.MaxLength = 1;
			this.DuesGroupPIVEdit.Name = "DuesGroupPIVEdit";
			this.DuesGroupPIVEdit.Required = false;
			this.DuesGroupPIVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DuesGroupPIVEdit.Size = new System.Drawing.Size(13, 21);
			this.DuesGroupPIVEdit.TabIndex = 4;
			this.DuesGroupPIVEdit.TextChanged += new System.EventHandler(this.DuesGroupPIVEditChange);
			// 
			// DuesGroupUIVEdit
			// 
			this.DuesGroupUIVEdit.Location = new System.Drawing.Point(192, 79);
			this.DuesGroupUIVEdit.MaxLength = 1;
			this.DuesGroupUIVEdit.Name = "DuesGroupUIVEdit";
			this.DuesGroupUIVEdit.Required = false;
			this.DuesGroupUIVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DuesGroupUIVEdit.Size = new System.Drawing.Size(13, 21);
			this.DuesGroupUIVEdit.TabIndex = 5;
			this.DuesGroupUIVEdit.TextChanged += new System.EventHandler(this.DuesGroupUIVEditChange);
			// 
			// DuesGroupNIVEdit
			// 
			this.DuesGroupNIVEdit.Location = new System.Drawing.Point(228, 79);
			this.DuesGroupNIVEdit.MaxLength = 1;
			this.DuesGroupNIVEdit.Name = "DuesGroupNIVEdit";
			this.DuesGroupNIVEdit.Required = false;
			this.DuesGroupNIVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DuesGroupNIVEdit.Size = new System.Drawing.Size(13, 21);
			this.DuesGroupNIVEdit.TabIndex = 6;
			this.DuesGroupNIVEdit.TextChanged += new System.EventHandler(this.DuesGroupNIVEditChange);
			// 
			// FixedDateOfWithDrawalVDateField
			// 
			this.FixedDateOfWithDrawalVDateField.Location = new System.Drawing.Point(120, 33);
			this.FixedDateOfWithDrawalVDateField.Name = "FixedDateOfWithDrawalVDateField";
			this.FixedDateOfWithDrawalVDateField.Required = false;
			this.FixedDateOfWithDrawalVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FixedDateOfWithDrawalVDateField.Size = new System.Drawing.Size(81, 21);
			this.FixedDateOfWithDrawalVDateField.TabIndex = 1;
			// 
			// PersGroupKeyVEditPanel
			// 
			this.PersGroupKeyVEditPanel.Bitmap = null;
			this.PersGroupKeyVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.PersGroupKeyVEditPanel.Location = new System.Drawing.Point(721, 33);
			this.PersGroupKeyVEditPanel.MaxLength = 32767;
			this.PersGroupKeyVEditPanel.Name = "PersGroupKeyVEditPanel";
			this.PersGroupKeyVEditPanel.Required = false;
			this.PersGroupKeyVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PersGroupKeyVEditPanel.Size = new System.Drawing.Size(179, 21);
			this.PersGroupKeyVEditPanel.TabIndex = 14;
			this.PersGroupKeyVEditPanel.OnPanelExit += new PanelExitEventHandler(this.PersGroupKeyVEditPanelPanelExit);
			this.PersGroupKeyVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.PersGroupKeyVEditPanelButtonClick);
			// 
			// ClearFilterFieldsButton
			// 
			this.ActionList1.SetAction(this.ClearFilterFieldsButton, null);
			this.ClearFilterFieldsButton.AutoEllipsis = true;
			this.ClearFilterFieldsButton.Location = new System.Drawing.Point(120, 113);
			this.ClearFilterFieldsButton.Name = "ClearFilterFieldsButton";
			this.ClearFilterFieldsButton.Size = new System.Drawing.Size(80, 25);
			this.ClearFilterFieldsButton.TabIndex = 19;
			this.ClearFilterFieldsButton.Text = "Felder leeren";
			this.ClearFilterFieldsButton.Click += new System.EventHandler(this.ClearFilterFieldsButtonClick);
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
			this.ListDisplayForFilterVComboBox.Location = new System.Drawing.Point(349, 79);
			this.ListDisplayForFilterVComboBox.Name = "ListDisplayForFilterVComboBox";
			this.ListDisplayForFilterVComboBox.OldIndex = 0;
			this.ListDisplayForFilterVComboBox.Required = false;
			this.ListDisplayForFilterVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ListDisplayForFilterVComboBox.Size = new System.Drawing.Size(161, 21);
			this.ListDisplayForFilterVComboBox.TabIndex = 10;
			this.ListDisplayForFilterVComboBox.VItems = null;
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(10, 10);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYEEInsurance";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.HistoryAction);
			this.ActionList1.Actions.Add(this.EffectiveAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.DevelopmentAction);
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.LinkedHistoryAction);
			this.ActionList1.Actions.Add(this.LinkedAllHistoryAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(32, 8);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// HistoryAction
			// 
			this.HistoryAction.Category = "";
			this.HistoryAction.Checked = false;
			this.HistoryAction.ID = "HistoryAction";
			this.HistoryAction.ImageIndex = 33;
			this.HistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.HistoryAction.Text = "Aktuell wirksame Werte";
            this.HistoryAction.ToolTipText = "Aktuell wirksame Werte";
			this.HistoryAction.Execute += new System.EventHandler(this.HistoryActionExecute);
			// 
			// EffectiveAction
			// 
			this.EffectiveAction.Category = "";
			this.EffectiveAction.Checked = false;
			this.EffectiveAction.ID = "EffectiveAction";
			this.EffectiveAction.ImageIndex = 48;
			this.EffectiveAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.EffectiveAction.Text = "Komplette Historie";
            this.EffectiveAction.ToolTipText = "Komplette Historie";
			this.EffectiveAction.Execute += new System.EventHandler(this.EffectiveActionExecute);
			// 
			// NewAction
			// 
			this.NewAction.Category = "";
			this.NewAction.Checked = false;
			this.NewAction.ID = "NewAction";
			this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.NewAction.Text = "Neu";
			this.NewAction.ToolTipText = "";
			this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
			// 
			// DetailAction
			// 
			this.DetailAction.Category = "";
			this.DetailAction.Checked = false;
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
			this.DeleteAction.ID = "DeleteAction";
			this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeleteAction.Text = "Löschen";
			this.DeleteAction.ToolTipText = "";
			this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
			// 
			// LinkedHistoryAction
			// 
			this.LinkedHistoryAction.Category = "";
			this.LinkedHistoryAction.Checked = false;
			this.LinkedHistoryAction.ID = "LinkedHistoryAction";
			this.LinkedHistoryAction.ImageIndex = 33;
			this.LinkedHistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.LinkedHistoryAction.Text = "V+N";
			this.LinkedHistoryAction.ToolTipText = "Historie aller Vorgänger und Nachfolger";
			this.LinkedHistoryAction.Execute += new System.EventHandler(this.LinkedHistoryActionExecute);
			// 
			// LinkedAllHistoryAction
			// 
			this.LinkedAllHistoryAction.Category = "";
			this.LinkedAllHistoryAction.Checked = false;
			this.LinkedAllHistoryAction.ID = "LinkedAllHistoryAction";
			this.LinkedAllHistoryAction.ImageIndex = 48;
			this.LinkedAllHistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.LinkedAllHistoryAction.Text = ">V+N";
			this.LinkedAllHistoryAction.ToolTipText = "Komplette Historie aller Vorgänger und Nachfolger";
			this.LinkedAllHistoryAction.Execute += new System.EventHandler(this.LinkedAllHistoryActionExecute);
			// 
			// DevelopmentAction
			// 
			this.DevelopmentAction.Category = "";
			this.DevelopmentAction.Checked = false;
			this.DevelopmentAction.ID = "DevelopmentAction";
			this.DevelopmentAction.ImageIndex = 62;
			this.DevelopmentAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DevelopmentAction.Text = "PV-Angaben";
			this.DevelopmentAction.ToolTipText = "PV-Angaben";
			this.DevelopmentAction.Execute += new System.EventHandler(this.DevelopmentActionExecute);
			// 
			// VObjectDetails1
			// 
			this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails1.BackgroundImage")));
			this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VObjectDetails1.FormClassName = null;
			this.VObjectDetails1.ListStateGridName = null;
			this.VObjectDetails1.Location = new System.Drawing.Point(594, 34);
			this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.ModuleType = VarCom10.EnumModuleType.etPersonnelData;
			this.VObjectDetails1.Name = "VObjectDetails1";
			this.VObjectDetails1.ObjectID = null;
			this.VObjectDetails1.OIDCompany = null;
			this.VObjectDetails1.PackageName = null;
			this.VObjectDetails1.Parameter = null;
			this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.SlaveComponentName = null;
			this.VObjectDetails1.SwitchToDetail = false;
			this.VObjectDetails1.TabIndex = 4;
			this.VObjectDetails1.UseExisting = false;
			this.VObjectDetails1.OnReceiveMessage += new MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
			// 
			// VObjectDetails2
			// 
			this.VObjectDetails2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails2.BackgroundImage")));
			this.VObjectDetails2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VObjectDetails2.FormClassName = null;
			this.VObjectDetails2.ListStateGridName = null;
			this.VObjectDetails2.Location = new System.Drawing.Point(642, 42);
			this.VObjectDetails2.MaximumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails2.MinimumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails2.ModuleType = VarCom10.EnumModuleType.etPersonnelData;
			this.VObjectDetails2.Name = "VObjectDetails2";
			this.VObjectDetails2.ObjectID = null;
			this.VObjectDetails2.OIDCompany = null;
			this.VObjectDetails2.PackageName = null;
			this.VObjectDetails2.Parameter = null;
			this.VObjectDetails2.Size = new System.Drawing.Size(24, 24);
			this.VObjectDetails2.SlaveComponentName = null;
			this.VObjectDetails2.SwitchToDetail = false;
			this.VObjectDetails2.TabIndex = 6;
			this.VObjectDetails2.UseExisting = false;
			this.VObjectDetails2.OnReceiveMessage += new MasterMessageEvent(this.VObjectDetails2ReceiveMessage);
			// 
			// TVEEInsuranceCBListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VObjectDetails1);
			this.Controls.Add(this.VObjectDetails2);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Name = "TVEEInsuranceCBListFrame";
			this.Size = new System.Drawing.Size(900, 508);
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			this.PageControl1.ResumeLayout(false);
			this.TabSheet1.ResumeLayout(false);
			this.TabSheet1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Events
		void VObjectDetails2ReceiveMessage(int param0,	object param1)
		{
			if (this.mState != null)
			{
				mState.LoadPnr((int)param1);
				mState.NextState(VarCom10.StateNavigation.NEXT_STATE);
			}
		}

		void VObjectDetails1ReceiveMessage(int param0,	object param1)
		{
			if (this.mState != null)
			{
				this.mState.mController.Workflow = (PWorkflow)param1;

				if (this.mState.mController.Workflow.IsEntry() || this.mState.mController.Workflow.IsEESuccessor())
				{
					this.mState.mController.IsFromEntry = true;
					this.mState.SetFromEntry();
				}
				else
				{
					this.mState.mController.IsFromEntry = false;
					this.mState.SetFromModification();
				}
			}
		}

		private void NewActionExecute(object Sender,	EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.Create();
			}
		}

		private void DetailActionExecute(object Sender,	EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.NextPage();
			}
		}

		private void DeleteActionExecute(object Sender,	EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.Delete();
			}
		}

		private void EffectiveActionExecute(object Sender,	EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.SetViewLinkedHistory(false);
				mState.mController.SetViewLinkedAllHistory(false);
				mState.EffectiveList();
			}
		}

		private void HistoryActionExecute(object Sender,	EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.SetViewLinkedHistory(false);
				mState.mController.SetViewLinkedAllHistory(false);
				mState.HistoryList();
			}
		}

		private void ClearFilterFieldsButtonClick(object Sender,	EventArgs e)
		{
			if (mState != null)
			{
				mState.ClearFilterFields();
			}
		}

		private void PersGroupKeyVEditPanelPanelExit(object Sender)
		{
			if (PersGroupKeyVEditPanel.Text == null || PersGroupKeyVEditPanel.Text == "")
			{
				this.PersGroupKeyVNumberField.Text = "";
			}

			if (mState != null && PersGroupKeyVEditPanel.Text.Length > 0 && PersGroupKeyVEditPanel.IsChanged())
			{
				mState.SearchPersonGroupForFilter(false,0, PersGroupKeyVEditPanel.Text);
			}
		}

		private void PersGroupKeyVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchPersonGroupForFilter(true,0,this.PersGroupKeyVEditPanel.Text);
			}
		}

		private void DuesGroupNIVEditChange(object Sender,	EventArgs e)
		{
			if (mState != null)
			{
				mState.CheckDuesGroupNI();
			}
		}

		private void DuesGroupUIVEditChange(object Sender,	EventArgs e)
		{
			if (mState != null)
			{
				mState.CheckDuesGroupUI();
			}
		}

		private void DuesGroupPIVEditChange(object Sender,	EventArgs e)
		{
			if (mState != null)
			{
				mState.CheckDuesGroupPI();
			}
		}

		private void DuesGroupHIVEditChange(object Sender,	EventArgs e)
		{
			if (mState != null)
			{
				mState.CheckDuesGroupHI();
			}
		}

		private void PersGroupKeyVNumberFieldExit(object Sender,	EventArgs e)
		{
			if (PersGroupKeyVNumberField.Text == null || PersGroupKeyVNumberField.Text == "")
			{
				this.PersGroupKeyVEditPanel.Text = "";
			}

			if (mState != null && PersGroupKeyVNumberField.Text.Length > 0 && PersGroupKeyVNumberField.IsChanged())
			{
                mState.SearchPersonGroupForFilter(false, PersGroupKeyVNumberField.GetInt(),"");
			}
		}

		private void HealthFundVEditPanelPanelExit(object Sender)
		{
			if (mState != null && HealthFundVEditPanel.Text.Length > 0 && HealthFundVEditPanel.IsChanged())
			{
				mState.SearchHealthFundForFilter(false,HealthFundVEditPanel.Text,false);
			}
		}

		private void HealthFundVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				this.mState.SearchHealthFundForFilter(true, HealthFundVEditPanel.Text, false);
			}
		}

		private void GridDrawCell(object sender, DataGridViewCellPaintingEventArgs e)
		{
            if (mState != null)
            {
                mState.GridDrawCell(e);
            }
		}

		private void Grid_OnRowChanging(object Sender,	int OldRow,	int NewRow,	ref bool Allow)
		{
			if (mState != null)
			{
				mState.ClearmOids();
			}
		}

		private void MoreFilterVCheckBoxClick(object sender, EventArgs e)
		{
			if(mState != null)
			{
				mState.ManageMoreFilterView();
			}
		}

		private void LinkedHistoryActionExecute(object sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.mController.SetViewLinkedHistory(true);
				mState.mController.SetViewLinkedAllHistory(false);
				mState.SetEERootCB();
				mState.HistoryList();
			}
		}

		private void LinkedAllHistoryActionExecute(object sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.mController.SetViewLinkedHistory(false);
				mState.mController.SetViewLinkedAllHistory(true);
				mState.SetEERootCB();
				mState.HistoryList();
			}
		}

		private void HealthFundKVdRVEditPanelButtonClick(object sender)
		{
			if(mState != null)
			{
				this.mState.SearchHealthFundForFilter(true, HealthFundKVdRVEditPanel.Text, true);
			}
		}

		private void HealthFundKVdRVEditPanelPanelExit(object sender)
		{
			if(mState != null && HealthFundKVdRVEditPanel.Text.Length > 0 && HealthFundKVdRVEditPanel.IsChanged())
			{
				this.mState.SearchHealthFundForFilter(false, HealthFundKVdRVEditPanel.Text, true);
			}
		}

		private void SIStatusKeyVEditPanelButtonClick(object sender)
		{
			if(mState != null)
			{
				this.mState.SearchSIStatus(true, SIStatusKeyVEditPanel.Text);
			}
		}

		private void SIStatusKeyVEditPanelPanelExit(object sender)
		{
			if(mState != null)
			{
				if(SIStatusKeyVEditPanel.Text.Length == 0)
				{
					this.SIStatusDescriptionVEdit.Text = "";
				}

				if(SIStatusKeyVEditPanel.IsChanged() && SIStatusKeyVEditPanel.Text.Length > 0)
				{
					this.mState.SearchSIStatus(false, SIStatusKeyVEditPanel.Text);
				}
			}
		}

		private void DevelopmentActionExecute(object Sender,	EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.Development();
			}
		}

		private void ReverseSelectionButtonClick(object Sender, EventArgs e)
		{
			if(mState != null)
			{
				mState.ReverseSelection();
			}
		}
		#endregion
	}
}
