/*
 * A WinForms frame that shows an editable grid of workshop orders under a detail panel whose
 * fields mirror the selected row. The frame holds no business logic: every handler forwards to the
 * CompanyOrderDisabilityListState given through SetState and does nothing while that is null. Data
 * moves both ways. Entering a row fills the detail panel, and editing a grid cell syncs the detail
 * panel. Typing in a field only enables saving, and leaving the field pushes its value into the
 * grid. The postal code and city fields start a lookup once at least two characters are entered.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VarCom10;
using System.Collections.Generic;

namespace VCompanyDisability
{
	/// <summary>
	/// Zusammenfassung für VCompanyOrderDisability_F.
	/// </summary>
	public class TVCompanyOrderDisabilityListFrame : ImageListUserControl
	{
		/// <summary>
		/// Filled by Grid, which takes the remaining space, and by VPanelDetail, which is docked on
		/// top with a height of 201.
		/// </summary>
		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.VStateGrid Grid;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction NewAction;
		public VarCom10.TVTranslator VTranslator1;
		public ContextMenuStrip TablePopupMenu;		
		public ToolStripMenuItem Neu1;
		public ToolStripMenuItem Detail1;
		public VarCom10.TVPanel VPanelDetail;
		public VarCom10.TVLabel SerialNumberVLabel;
		public VarCom10.TVNumberField SerialNumberVNumberField;
		public VarCom10.TVLabel TypeOfPerformanceVLabel;
		public VarCom10.TVLabel DateOfOrderVLabel;
		public VarCom10.TVLabel DateOfPaymentVLabel;
		public VarCom10.TVLabel TotalInvoiceAmountVLabel;
		public VarCom10.TVLabel AccountableAmountVLabel;
		public VarCom10.TVLabel RightOfInputTaxDeductionVLabel;
		public VarCom10.TVCheckBox RightOfInputTaxDeductionVCheckBox;
		public VarCom10.TVComboBox TypeOfPerformanceVComboBox;
		public VarCom10.TVDateField DateOfOrderVDateField;
		public VarCom10.TVDateField DateOfPaymentVDateField;
		public VarCom10.TVNumberField TotalInvoiceAmountVNumberField;
		public VarCom10.TVNumberField AccountableAmountVNumberField;
		public VarCom10.TVLabel ReportYearVLabel;
		public VarCom10.TVLabel NameWorkshopVLabel;
		public VarCom10.TVLabel StreetWorkshopVLabel;
		public VarCom10.TVLabel PostalCodeWorkshopVLabel;
		public VarCom10.TVLabel TelephoneNumberWorkshopVLabel;
		public VarCom10.TVLabel WorkshopPerformanceVLabel;
		public VarCom10.TVNumberField ReportYearVNumberField;
		public VarCom10.TVEdit NameWorkshopVEdit;
		public VarCom10.TVEdit StreetWorkshopVEdit;
		public VarCom10.TVEdit PostalCodeWorkshopVEdit;
		public VarCom10.TVEditPanel DomicileWorkshopVEditPanel;
		public VarCom10.TVEdit TelephoneNumberWorkshopVEdit;
		public VarCom10.TVMemo WorkshopPerformanceVMemo;
		public VarCom10.TVLabel VLabel2;
		/// <summary>
		/// The column order is year, serial number, name, street, postal code, city, phone,
		/// description, type, order date, payment date, total, accountable amount and input tax
		/// flag. The column index passed to SyncronizeDataDetail refers to this order.
		/// </summary>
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
		public Button PlusButton;

		public ToolStripMenuItem Lschen1;
		/// <summary>
		/// Receives every user action from this frame. It stays null until SetState is called, and
		/// every handler except the checkbox repaint checks for null first.
		/// </summary>
		protected CompanyOrderDisabilityListState mState;  // state implementation of frame
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		public TVCompanyOrderDisabilityListFrame()
		{
			// Dieser Aufruf ist für den Designer erforderlich.
			InitializeComponent();
		}
		/// <summary>
		/// Replaces the target of all later events. Events raised before this call are dropped.
		/// </summary>
		public void SetState(CompanyOrderDisabilityListState state)
		{
			this.mState = state;
		}
		/// <summary>
		/// Does nothing if no state has been set yet.
		/// </summary>
		public void SetGridEditable(bool v)
		{
			if (mState != null) mState.SetGridEditable(v);
    }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCompanyOrderDisabilityListFrame));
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
			this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(components);
			this.Neu1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Lschen1 = new System.Windows.Forms.ToolStripMenuItem();
			this.VPanelDetail = new VarCom10.TVPanel();
			this.PlusButton = new System.Windows.Forms.Button();
			this.SerialNumberVLabel = new VarCom10.TVLabel();
			this.SerialNumberVNumberField = new VarCom10.TVNumberField();
			this.TypeOfPerformanceVLabel = new VarCom10.TVLabel();
			this.DateOfOrderVLabel = new VarCom10.TVLabel();
			this.DateOfPaymentVLabel = new VarCom10.TVLabel();
			this.TotalInvoiceAmountVLabel = new VarCom10.TVLabel();
			this.AccountableAmountVLabel = new VarCom10.TVLabel();
			this.RightOfInputTaxDeductionVLabel = new VarCom10.TVLabel();
			this.RightOfInputTaxDeductionVCheckBox = new VarCom10.TVCheckBox();
			this.TypeOfPerformanceVComboBox = new VarCom10.TVComboBox();
			this.DateOfOrderVDateField = new VarCom10.TVDateField();
			this.DateOfPaymentVDateField = new VarCom10.TVDateField();
			this.TotalInvoiceAmountVNumberField = new VarCom10.TVNumberField();
			this.AccountableAmountVNumberField = new VarCom10.TVNumberField();
			this.ReportYearVLabel = new VarCom10.TVLabel();
			this.NameWorkshopVLabel = new VarCom10.TVLabel();
			this.StreetWorkshopVLabel = new VarCom10.TVLabel();
			this.PostalCodeWorkshopVLabel = new VarCom10.TVLabel();
			this.TelephoneNumberWorkshopVLabel = new VarCom10.TVLabel();
			this.WorkshopPerformanceVLabel = new VarCom10.TVLabel();
			this.ReportYearVNumberField = new VarCom10.TVNumberField();
			this.NameWorkshopVEdit = new VarCom10.TVEdit();
			this.StreetWorkshopVEdit = new VarCom10.TVEdit();
			this.PostalCodeWorkshopVEdit = new VarCom10.TVEdit();
			this.DomicileWorkshopVEditPanel = new VarCom10.TVEditPanel();
			this.TelephoneNumberWorkshopVEdit = new VarCom10.TVEdit();
			this.WorkshopPerformanceVMemo = new VarCom10.TVMemo();
			this.VLabel2 = new VarCom10.TVLabel();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			this.VPanelDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Controls.Add(this.VPanelDetail);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(800, 361);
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
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.Grid.ColumnHeadersHeight = 35;
			this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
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
            this.Grid_column_13});
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 201);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowCellToolTips = false;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(800, 160);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.Grid.OnCheckBoxClick += new OnCheckBoxClickEvent(this.Grid_OnCheckBoxClick);
			this.Grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellValueChanged);
			this.Grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_RowEnter);
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Anzeigejahr";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 71;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "lfd. Nr.";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 47;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Name der Werkstatt";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 120;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "Straße und Haus-Nr. oder PF";
			this.Grid_column_3.Name = "Grid_column_3";
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "PLZ";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 50;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.HeaderText = "Ort";
			this.Grid_column_5.Name = "Grid_column_5";
			// 
			// Grid_column_6
			// 
			this.Grid_column_6.HeaderText = "Telefon-Nr.";
			this.Grid_column_6.Name = "Grid_column_6";
			// 
			// Grid_column_7
			// 
			this.Grid_column_7.HeaderText = "Leistung der Werkstatt (Beschreibung)";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 200;
			// 
			// Grid_column_8
			// 
			this.Grid_column_8.HeaderText = "Art der Leistung";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 90;
			// 
			// Grid_column_9
			// 
			this.Grid_column_9.HeaderText = "Auftragsdatum";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.Width = 85;
			// 
			// Grid_column_10
			// 
			this.Grid_column_10.HeaderText = "Zahlungsdatum";
			this.Grid_column_10.MinimumWidth = 50;
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 87;
			// 
			// Grid_column_11
			// 
			this.Grid_column_11.HeaderText = "Gesamter Rechnungsbetrag";
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.Width = 98;
			// 
			// Grid_column_12
			// 
			this.Grid_column_12.HeaderText = "Anrechenbarer Betrag";
			this.Grid_column_12.Name = "Grid_column_12";
			this.Grid_column_12.Width = 98;
			// 
			// Grid_column_13
			// 
			this.Grid_column_13.HeaderText = "Vorsteuer- abzugsberechtigt";
			this.Grid_column_13.Name = "Grid_column_13";
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Neu1,
            this.Detail1,
            this.Lschen1});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(119, 70);
			// 
			// Neu1
			// 
			this.ActionList1.SetAction(this.Neu1, this.NewAction);
			this.Neu1.ImageTransparentColor = System.Drawing.Color.White;
			this.Neu1.Name = "Neu1";
			this.Neu1.Size = new System.Drawing.Size(118, 22);
			this.Neu1.Text = "Neu";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(this.Detail1, null);
			this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size(118, 22);
			this.Detail1.Text = "Detail";
			// 
			// Lschen1
			// 
			this.ActionList1.SetAction(this.Lschen1, this.DeleteAction);
			this.Lschen1.ImageTransparentColor = System.Drawing.Color.White;
			this.Lschen1.Name = "Lschen1";
			this.Lschen1.Size = new System.Drawing.Size(118, 22);
			this.Lschen1.Text = "Löschen";
			// 
			// VPanelDetail
			// 
			this.ActionList1.SetAction(this.VPanelDetail, null);
			this.VPanelDetail.Caption = null;
			this.VPanelDetail.Controls.Add(this.PlusButton);
			this.VPanelDetail.Controls.Add(this.SerialNumberVLabel);
			this.VPanelDetail.Controls.Add(this.SerialNumberVNumberField);
			this.VPanelDetail.Controls.Add(this.TypeOfPerformanceVLabel);
			this.VPanelDetail.Controls.Add(this.DateOfOrderVLabel);
			this.VPanelDetail.Controls.Add(this.DateOfPaymentVLabel);
			this.VPanelDetail.Controls.Add(this.TotalInvoiceAmountVLabel);
			this.VPanelDetail.Controls.Add(this.AccountableAmountVLabel);
			this.VPanelDetail.Controls.Add(this.RightOfInputTaxDeductionVLabel);
			this.VPanelDetail.Controls.Add(this.TypeOfPerformanceVComboBox);
			this.VPanelDetail.Controls.Add(this.DateOfOrderVDateField);
			this.VPanelDetail.Controls.Add(this.DateOfPaymentVDateField);
			this.VPanelDetail.Controls.Add(this.TotalInvoiceAmountVNumberField);
			this.VPanelDetail.Controls.Add(this.AccountableAmountVNumberField);
			this.VPanelDetail.Controls.Add(this.RightOfInputTaxDeductionVCheckBox);
			this.VPanelDetail.Controls.Add(this.ReportYearVLabel);
			this.VPanelDetail.Controls.Add(this.NameWorkshopVLabel);
			this.VPanelDetail.Controls.Add(this.StreetWorkshopVLabel);
			this.VPanelDetail.Controls.Add(this.PostalCodeWorkshopVLabel);
			this.VPanelDetail.Controls.Add(this.TelephoneNumberWorkshopVLabel);
			this.VPanelDetail.Controls.Add(this.WorkshopPerformanceVLabel);
			this.VPanelDetail.Controls.Add(this.ReportYearVNumberField);
			this.VPanelDetail.Controls.Add(this.NameWorkshopVEdit);
			this.VPanelDetail.Controls.Add(this.StreetWorkshopVEdit);
			this.VPanelDetail.Controls.Add(this.PostalCodeWorkshopVEdit);
			this.VPanelDetail.Controls.Add(this.DomicileWorkshopVEditPanel);
			this.VPanelDetail.Controls.Add(this.TelephoneNumberWorkshopVEdit);
			this.VPanelDetail.Controls.Add(this.WorkshopPerformanceVMemo);
			this.VPanelDetail.Controls.Add(this.VLabel2);
			this.VPanelDetail.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanelDetail.Location = new System.Drawing.Point(0, 0);
			this.VPanelDetail.Name = "VPanelDetail";
			this.VPanelDetail.ShouldTranslate = true;
			this.VPanelDetail.Size = new System.Drawing.Size(800, 201);
			this.VPanelDetail.TabIndex = 35;
			this.VPanelDetail.Text = null;
			this.VPanelDetail.Click += new System.EventHandler(this.PlusButtonClick);
			// 
			// PlusButton
			// 
			this.ActionList1.SetAction(this.PlusButton, null);
			this.PlusButton.Location = new System.Drawing.Point(587, 9);
			this.PlusButton.Name = "PlusButton";
			this.PlusButton.Size = new System.Drawing.Size(44, 44);
			this.PlusButton.TabIndex = 62;
			this.PlusButton.Text = "+";
			this.PlusButton.UseVisualStyleBackColor = true;
			this.PlusButton.Click += new System.EventHandler(this.PlusButtonClick);
			// 
			// SerialNumberVLabel
			// 
			this.SerialNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SerialNumberVLabel.AutoTruncate = false;
			this.SerialNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SerialNumberVLabel.CheckBox = null;
			this.SerialNumberVLabel.FocusControl = null;
			this.SerialNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SerialNumberVLabel.Location = new System.Drawing.Point(675, 37);
			this.SerialNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SerialNumberVLabel.Name = "SerialNumberVLabel";
			this.SerialNumberVLabel.Size = new System.Drawing.Size(41, 13);
			this.SerialNumberVLabel.TabIndex = 61;
			this.SerialNumberVLabel.Text = "lfd. Nr.";
			// 
			// SerialNumberVNumberField
			// 
			this.SerialNumberVNumberField.DecimalPlaces = 0;
			this.SerialNumberVNumberField.EmptyValueAllowed = false;
			this.SerialNumberVNumberField.IntegerOnly = true;
			this.SerialNumberVNumberField.Location = new System.Drawing.Point(720, 33);
			this.SerialNumberVNumberField.MinDigits = 0;
			this.SerialNumberVNumberField.Name = "SerialNumberVNumberField";
			this.SerialNumberVNumberField.Required = false;
			this.SerialNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SerialNumberVNumberField.ShowThousandSeparator = false;
			this.SerialNumberVNumberField.ShowZero = false;
			this.SerialNumberVNumberField.Size = new System.Drawing.Size(48, 21);
			this.SerialNumberVNumberField.TabIndex = 7;
			this.SerialNumberVNumberField.TextChanged += new System.EventHandler(this.Change);
			this.SerialNumberVNumberField.Leave += new System.EventHandler(this.Field_Leave);
			// 
			// TypeOfPerformanceVLabel
			// 
			this.TypeOfPerformanceVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TypeOfPerformanceVLabel.AutoTruncate = false;
			this.TypeOfPerformanceVLabel.BackColor = System.Drawing.Color.Transparent;
			this.TypeOfPerformanceVLabel.CheckBox = null;
			this.TypeOfPerformanceVLabel.FocusControl = null;
			this.TypeOfPerformanceVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TypeOfPerformanceVLabel.Location = new System.Drawing.Point(122, 174);
			this.TypeOfPerformanceVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.TypeOfPerformanceVLabel.Name = "TypeOfPerformanceVLabel";
			this.TypeOfPerformanceVLabel.Size = new System.Drawing.Size(84, 13);
			this.TypeOfPerformanceVLabel.TabIndex = 48;
			this.TypeOfPerformanceVLabel.Text = "Art der Leistung";
			this.TypeOfPerformanceVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DateOfOrderVLabel
			// 
			this.DateOfOrderVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DateOfOrderVLabel.AutoTruncate = false;
			this.DateOfOrderVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateOfOrderVLabel.CheckBox = null;
			this.DateOfOrderVLabel.FocusControl = null;
			this.DateOfOrderVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateOfOrderVLabel.Location = new System.Drawing.Point(637, 83);
			this.DateOfOrderVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DateOfOrderVLabel.Name = "DateOfOrderVLabel";
			this.DateOfOrderVLabel.Size = new System.Drawing.Size(79, 13);
			this.DateOfOrderVLabel.TabIndex = 50;
			this.DateOfOrderVLabel.Text = "Auftragsdatum";
			this.DateOfOrderVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DateOfPaymentVLabel
			// 
			this.DateOfPaymentVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DateOfPaymentVLabel.AutoTruncate = false;
			this.DateOfPaymentVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateOfPaymentVLabel.CheckBox = null;
			this.DateOfPaymentVLabel.FocusControl = null;
			this.DateOfPaymentVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateOfPaymentVLabel.Location = new System.Drawing.Point(636, 106);
			this.DateOfPaymentVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DateOfPaymentVLabel.Name = "DateOfPaymentVLabel";
			this.DateOfPaymentVLabel.Size = new System.Drawing.Size(80, 13);
			this.DateOfPaymentVLabel.TabIndex = 52;
			this.DateOfPaymentVLabel.Text = "Zahlungsdatum";
			this.DateOfPaymentVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TotalInvoiceAmountVLabel
			// 
			this.TotalInvoiceAmountVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TotalInvoiceAmountVLabel.AutoTruncate = false;
			this.TotalInvoiceAmountVLabel.BackColor = System.Drawing.Color.Transparent;
			this.TotalInvoiceAmountVLabel.CheckBox = null;
			this.TotalInvoiceAmountVLabel.FocusControl = null;
			this.TotalInvoiceAmountVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TotalInvoiceAmountVLabel.Location = new System.Drawing.Point(575, 129);
			this.TotalInvoiceAmountVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.TotalInvoiceAmountVLabel.Name = "TotalInvoiceAmountVLabel";
			this.TotalInvoiceAmountVLabel.Size = new System.Drawing.Size(141, 13);
			this.TotalInvoiceAmountVLabel.TabIndex = 54;
			this.TotalInvoiceAmountVLabel.Text = "Gesamter Rechnungsbetrag";
			this.TotalInvoiceAmountVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AccountableAmountVLabel
			// 
			this.AccountableAmountVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AccountableAmountVLabel.AutoTruncate = false;
			this.AccountableAmountVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AccountableAmountVLabel.CheckBox = null;
			this.AccountableAmountVLabel.FocusControl = null;
			this.AccountableAmountVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AccountableAmountVLabel.Location = new System.Drawing.Point(602, 152);
			this.AccountableAmountVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AccountableAmountVLabel.Name = "AccountableAmountVLabel";
			this.AccountableAmountVLabel.Size = new System.Drawing.Size(114, 13);
			this.AccountableAmountVLabel.TabIndex = 56;
			this.AccountableAmountVLabel.Text = "Anrechenbarer Betrag";
			this.AccountableAmountVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// RightOfInputTaxDeductionVLabel
			// 
			this.RightOfInputTaxDeductionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RightOfInputTaxDeductionVLabel.AutoTruncate = false;
			this.RightOfInputTaxDeductionVLabel.BackColor = System.Drawing.Color.Transparent;
			this.RightOfInputTaxDeductionVLabel.CheckBox = this.RightOfInputTaxDeductionVCheckBox;
			this.RightOfInputTaxDeductionVLabel.FocusControl = null;
			this.RightOfInputTaxDeductionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RightOfInputTaxDeductionVLabel.Location = new System.Drawing.Point(579, 174);
			this.RightOfInputTaxDeductionVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.RightOfInputTaxDeductionVLabel.Name = "RightOfInputTaxDeductionVLabel";
			this.RightOfInputTaxDeductionVLabel.Size = new System.Drawing.Size(137, 13);
			this.RightOfInputTaxDeductionVLabel.TabIndex = 58;
			this.RightOfInputTaxDeductionVLabel.Text = "Vorsteuerabzugsberechtigt";
			this.RightOfInputTaxDeductionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// RightOfInputTaxDeductionVCheckBox
			// 
			this.ActionList1.SetAction(this.RightOfInputTaxDeductionVCheckBox, null);
			this.RightOfInputTaxDeductionVCheckBox.Location = new System.Drawing.Point(720, 172);
			this.RightOfInputTaxDeductionVCheckBox.Name = "RightOfInputTaxDeductionVCheckBox";
			this.RightOfInputTaxDeductionVCheckBox.Size = new System.Drawing.Size(17, 17);
			this.RightOfInputTaxDeductionVCheckBox.TabIndex = 13;
			this.RightOfInputTaxDeductionVCheckBox.VLabel = this.RightOfInputTaxDeductionVLabel;
			this.RightOfInputTaxDeductionVCheckBox.Click += new System.EventHandler(this.Change);
			this.RightOfInputTaxDeductionVCheckBox.Leave += new System.EventHandler(this.Field_Leave);
			// 
			// TypeOfPerformanceVComboBox
			// 
			this.TypeOfPerformanceVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.TypeOfPerformanceVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.TypeOfPerformanceVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.TypeOfPerformanceVComboBox.Delimiter = '|';
			this.TypeOfPerformanceVComboBox.DropDownColumns = 1;
			this.TypeOfPerformanceVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TypeOfPerformanceVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TypeOfPerformanceVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TypeOfPerformanceVComboBox.ItemHeight = 13;
			this.TypeOfPerformanceVComboBox.ItemIndex = -1;
			this.TypeOfPerformanceVComboBox.LicenseCode = null;
			this.TypeOfPerformanceVComboBox.Location = new System.Drawing.Point(210, 170);
			this.TypeOfPerformanceVComboBox.Name = "TypeOfPerformanceVComboBox";
			this.TypeOfPerformanceVComboBox.OldIndex = 0;
			this.TypeOfPerformanceVComboBox.Required = true;
			this.TypeOfPerformanceVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.TypeOfPerformanceVComboBox.Size = new System.Drawing.Size(350, 21);
			this.TypeOfPerformanceVComboBox.TabIndex = 5;
			this.TypeOfPerformanceVComboBox.VItems = null;
			this.TypeOfPerformanceVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
			this.TypeOfPerformanceVComboBox.Leave += new System.EventHandler(this.Field_Leave);
			// 
			// DateOfOrderVDateField
			// 
			this.DateOfOrderVDateField.Location = new System.Drawing.Point(720, 79);
			this.DateOfOrderVDateField.Name = "DateOfOrderVDateField";
			this.DateOfOrderVDateField.Required = true;
			this.DateOfOrderVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DateOfOrderVDateField.Size = new System.Drawing.Size(65, 21);
			this.DateOfOrderVDateField.TabIndex = 9;
			this.DateOfOrderVDateField.TextChanged += new System.EventHandler(this.Change);
			this.DateOfOrderVDateField.Leave += new System.EventHandler(this.Field_Leave);
			// 
			// DateOfPaymentVDateField
			// 
			this.DateOfPaymentVDateField.Location = new System.Drawing.Point(720, 102);
			this.DateOfPaymentVDateField.Name = "DateOfPaymentVDateField";
			this.DateOfPaymentVDateField.Required = true;
			this.DateOfPaymentVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DateOfPaymentVDateField.Size = new System.Drawing.Size(65, 21);
			this.DateOfPaymentVDateField.TabIndex = 10;
			this.DateOfPaymentVDateField.TextChanged += new System.EventHandler(this.Change);
			this.DateOfPaymentVDateField.Leave += new System.EventHandler(this.Field_Leave);
			// 
			// TotalInvoiceAmountVNumberField
			// 
			this.TotalInvoiceAmountVNumberField.DecimalPlaces = 2;
			this.TotalInvoiceAmountVNumberField.EmptyValueAllowed = false;
			this.TotalInvoiceAmountVNumberField.IntegerOnly = false;
			this.TotalInvoiceAmountVNumberField.Location = new System.Drawing.Point(720, 125);
			this.TotalInvoiceAmountVNumberField.MinDigits = 0;
			this.TotalInvoiceAmountVNumberField.Name = "TotalInvoiceAmountVNumberField";
			this.TotalInvoiceAmountVNumberField.Required = true;
			this.TotalInvoiceAmountVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.TotalInvoiceAmountVNumberField.ShowThousandSeparator = true;
			this.TotalInvoiceAmountVNumberField.ShowZero = false;
			this.TotalInvoiceAmountVNumberField.Size = new System.Drawing.Size(65, 21);
			this.TotalInvoiceAmountVNumberField.TabIndex = 11;
			this.TotalInvoiceAmountVNumberField.TextChanged += new System.EventHandler(this.Change);
			this.TotalInvoiceAmountVNumberField.Leave += new System.EventHandler(this.Field_Leave);
			// 
			// AccountableAmountVNumberField
			// 
			this.AccountableAmountVNumberField.DecimalPlaces = 2;
			this.AccountableAmountVNumberField.EmptyValueAllowed = false;
			this.AccountableAmountVNumberField.IntegerOnly = false;
			this.AccountableAmountVNumberField.Location = new System.Drawing.Point(720, 148);
			this.AccountableAmountVNumberField.MinDigits = 0;
			this.AccountableAmountVNumberField.Name = "AccountableAmountVNumberField";
			this.AccountableAmountVNumberField.Required = true;
			this.AccountableAmountVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AccountableAmountVNumberField.ShowThousandSeparator = true;
			this.AccountableAmountVNumberField.ShowZero = false;
			this.AccountableAmountVNumberField.Size = new System.Drawing.Size(65, 21);
			this.AccountableAmountVNumberField.TabIndex = 12;
			this.AccountableAmountVNumberField.TextChanged += new System.EventHandler(this.Change);
			this.AccountableAmountVNumberField.Leave += new System.EventHandler(this.Field_Leave);
			// 
			// ReportYearVLabel
			// 
			this.ReportYearVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReportYearVLabel.AutoTruncate = false;
			this.ReportYearVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReportYearVLabel.CheckBox = null;
			this.ReportYearVLabel.FocusControl = null;
			this.ReportYearVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReportYearVLabel.Location = new System.Drawing.Point(652, 15);
			this.ReportYearVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReportYearVLabel.Name = "ReportYearVLabel";
			this.ReportYearVLabel.Size = new System.Drawing.Size(64, 13);
			this.ReportYearVLabel.TabIndex = 36;
			this.ReportYearVLabel.Text = "Anzeigejahr";
			this.ReportYearVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NameWorkshopVLabel
			// 
			this.NameWorkshopVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NameWorkshopVLabel.AutoTruncate = false;
			this.NameWorkshopVLabel.BackColor = System.Drawing.Color.Transparent;
			this.NameWorkshopVLabel.CheckBox = null;
			this.NameWorkshopVLabel.FocusControl = null;
			this.NameWorkshopVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NameWorkshopVLabel.Location = new System.Drawing.Point(103, 14);
			this.NameWorkshopVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NameWorkshopVLabel.Name = "NameWorkshopVLabel";
			this.NameWorkshopVLabel.Size = new System.Drawing.Size(104, 13);
			this.NameWorkshopVLabel.TabIndex = 38;
			this.NameWorkshopVLabel.Text = "Name der Werkstatt";
			this.NameWorkshopVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// StreetWorkshopVLabel
			// 
			this.StreetWorkshopVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StreetWorkshopVLabel.AutoTruncate = false;
			this.StreetWorkshopVLabel.BackColor = System.Drawing.Color.Transparent;
			this.StreetWorkshopVLabel.CheckBox = null;
			this.StreetWorkshopVLabel.FocusControl = null;
			this.StreetWorkshopVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StreetWorkshopVLabel.Location = new System.Drawing.Point(31, 37);
			this.StreetWorkshopVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.StreetWorkshopVLabel.Name = "StreetWorkshopVLabel";
			this.StreetWorkshopVLabel.Size = new System.Drawing.Size(176, 13);
			this.StreetWorkshopVLabel.TabIndex = 40;
			this.StreetWorkshopVLabel.Text = "Straße und Haus-Nr. oder Postfach";
			this.StreetWorkshopVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PostalCodeWorkshopVLabel
			// 
			this.PostalCodeWorkshopVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PostalCodeWorkshopVLabel.AutoTruncate = false;
			this.PostalCodeWorkshopVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostalCodeWorkshopVLabel.CheckBox = null;
			this.PostalCodeWorkshopVLabel.FocusControl = null;
			this.PostalCodeWorkshopVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PostalCodeWorkshopVLabel.Location = new System.Drawing.Point(123, 60);
			this.PostalCodeWorkshopVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PostalCodeWorkshopVLabel.Name = "PostalCodeWorkshopVLabel";
			this.PostalCodeWorkshopVLabel.Size = new System.Drawing.Size(84, 13);
			this.PostalCodeWorkshopVLabel.TabIndex = 42;
			this.PostalCodeWorkshopVLabel.Text = "Postleitzahl, Ort";
			this.PostalCodeWorkshopVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TelephoneNumberWorkshopVLabel
			// 
			this.TelephoneNumberWorkshopVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TelephoneNumberWorkshopVLabel.AutoTruncate = false;
			this.TelephoneNumberWorkshopVLabel.BackColor = System.Drawing.Color.Transparent;
			this.TelephoneNumberWorkshopVLabel.CheckBox = null;
			this.TelephoneNumberWorkshopVLabel.FocusControl = null;
			this.TelephoneNumberWorkshopVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TelephoneNumberWorkshopVLabel.Location = new System.Drawing.Point(654, 60);
			this.TelephoneNumberWorkshopVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.TelephoneNumberWorkshopVLabel.Name = "TelephoneNumberWorkshopVLabel";
			this.TelephoneNumberWorkshopVLabel.Size = new System.Drawing.Size(62, 13);
			this.TelephoneNumberWorkshopVLabel.TabIndex = 44;
			this.TelephoneNumberWorkshopVLabel.Text = "Telefon-Nr.";
			this.TelephoneNumberWorkshopVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// WorkshopPerformanceVLabel
			// 
			this.WorkshopPerformanceVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WorkshopPerformanceVLabel.AutoTruncate = false;
			this.WorkshopPerformanceVLabel.BackColor = System.Drawing.Color.Transparent;
			this.WorkshopPerformanceVLabel.CheckBox = null;
			this.WorkshopPerformanceVLabel.FocusControl = null;
			this.WorkshopPerformanceVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WorkshopPerformanceVLabel.Location = new System.Drawing.Point(14, 84);
			this.WorkshopPerformanceVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WorkshopPerformanceVLabel.Name = "WorkshopPerformanceVLabel";
			this.WorkshopPerformanceVLabel.Size = new System.Drawing.Size(192, 13);
			this.WorkshopPerformanceVLabel.TabIndex = 46;
			this.WorkshopPerformanceVLabel.Text = "Leistung der Werkstatt (Beschreibung)";
			this.WorkshopPerformanceVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReportYearVNumberField
			// 
			this.ReportYearVNumberField.DecimalPlaces = 0;
			this.ReportYearVNumberField.EmptyValueAllowed = false;
			this.ReportYearVNumberField.IntegerOnly = true;
			this.ReportYearVNumberField.Location = new System.Drawing.Point(720, 11);
			this.ReportYearVNumberField.MaxLength = 4;
			this.ReportYearVNumberField.MinDigits = 0;
			this.ReportYearVNumberField.Name = "ReportYearVNumberField";
			this.ReportYearVNumberField.Required = true;
			this.ReportYearVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReportYearVNumberField.ShowThousandSeparator = false;
			this.ReportYearVNumberField.ShowZero = false;
			this.ReportYearVNumberField.Size = new System.Drawing.Size(40, 21);
			this.ReportYearVNumberField.TabIndex = 6;
			this.ReportYearVNumberField.TextChanged += new System.EventHandler(this.Change);
			this.ReportYearVNumberField.Leave += new System.EventHandler(this.ReportYearVNumberFieldExit);
			// 
			// NameWorkshopVEdit
			// 
			this.NameWorkshopVEdit.Location = new System.Drawing.Point(211, 10);
			this.NameWorkshopVEdit.Name = "NameWorkshopVEdit";
			this.NameWorkshopVEdit.Required = true;
			this.NameWorkshopVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NameWorkshopVEdit.Size = new System.Drawing.Size(350, 21);
			this.NameWorkshopVEdit.TabIndex = 0;
			this.NameWorkshopVEdit.TextChanged += new System.EventHandler(this.Change);
			this.NameWorkshopVEdit.Leave += new System.EventHandler(this.Field_Leave);
			// 
			// StreetWorkshopVEdit
			// 
			this.StreetWorkshopVEdit.Location = new System.Drawing.Point(211, 33);
			this.StreetWorkshopVEdit.Name = "StreetWorkshopVEdit";
			this.StreetWorkshopVEdit.Required = false;
			this.StreetWorkshopVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StreetWorkshopVEdit.Size = new System.Drawing.Size(349, 21);
			this.StreetWorkshopVEdit.TabIndex = 1;
			this.StreetWorkshopVEdit.TextChanged += new System.EventHandler(this.Change);
			this.StreetWorkshopVEdit.Leave += new System.EventHandler(this.Field_Leave);
			// 
			// PostalCodeWorkshopVEdit
			// 
			this.PostalCodeWorkshopVEdit.Location = new System.Drawing.Point(211, 56);
			this.PostalCodeWorkshopVEdit.Name = "PostalCodeWorkshopVEdit";
			this.PostalCodeWorkshopVEdit.Required = true;
			this.PostalCodeWorkshopVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PostalCodeWorkshopVEdit.Size = new System.Drawing.Size(65, 21);
			this.PostalCodeWorkshopVEdit.TabIndex = 2;
			this.PostalCodeWorkshopVEdit.TextChanged += new System.EventHandler(this.Change);
			this.PostalCodeWorkshopVEdit.Leave += new System.EventHandler(this.PostalCodeWorkshopVEditExit);
			// 
			// DomicileWorkshopVEditPanel
			// 
			this.DomicileWorkshopVEditPanel.Bitmap = null;
			this.DomicileWorkshopVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DomicileWorkshopVEditPanel.Location = new System.Drawing.Point(279, 56);
			this.DomicileWorkshopVEditPanel.MaxLength = 32767;
			this.DomicileWorkshopVEditPanel.Name = "DomicileWorkshopVEditPanel";
			this.DomicileWorkshopVEditPanel.Required = true;
			this.DomicileWorkshopVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DomicileWorkshopVEditPanel.Size = new System.Drawing.Size(282, 21);
			this.DomicileWorkshopVEditPanel.TabIndex = 3;
			this.DomicileWorkshopVEditPanel.OnPanelExit += new PanelExitEventHandler(this.DomicileWorkshopVEditPanelPanelExit);
			this.DomicileWorkshopVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.DomicileWorkshopVEditPanelButtonClick);
			// 
			// TelephoneNumberWorkshopVEdit
			// 
			this.TelephoneNumberWorkshopVEdit.Location = new System.Drawing.Point(720, 56);
			this.TelephoneNumberWorkshopVEdit.Name = "TelephoneNumberWorkshopVEdit";
			this.TelephoneNumberWorkshopVEdit.Required = false;
			this.TelephoneNumberWorkshopVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.TelephoneNumberWorkshopVEdit.Size = new System.Drawing.Size(121, 21);
			this.TelephoneNumberWorkshopVEdit.TabIndex = 8;
			this.TelephoneNumberWorkshopVEdit.TextChanged += new System.EventHandler(this.Change);
			this.TelephoneNumberWorkshopVEdit.Leave += new System.EventHandler(this.Field_Leave);
			// 
			// WorkshopPerformanceVMemo
			// 
			this.WorkshopPerformanceVMemo.Location = new System.Drawing.Point(210, 79);
			this.WorkshopPerformanceVMemo.MaxLength = 254;
			this.WorkshopPerformanceVMemo.MaxLines = -1;
			this.WorkshopPerformanceVMemo.Multiline = true;
			this.WorkshopPerformanceVMemo.Name = "WorkshopPerformanceVMemo";
			this.WorkshopPerformanceVMemo.Required = true;
			this.WorkshopPerformanceVMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.WorkshopPerformanceVMemo.Size = new System.Drawing.Size(350, 89);
			this.WorkshopPerformanceVMemo.TabIndex = 4;
			this.WorkshopPerformanceVMemo.UseMaxDBSize = true;
			this.WorkshopPerformanceVMemo.TextChanged += new System.EventHandler(this.Change);
			this.WorkshopPerformanceVMemo.Leave += new System.EventHandler(this.Field_Leave);
			// 
			// VLabel2
			// 
			this.VLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel2.AutoTruncate = false;
			this.VLabel2.BackColor = System.Drawing.Color.Transparent;
			this.VLabel2.CheckBox = null;
			this.VLabel2.FocusControl = null;
			this.VLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VLabel2.Location = new System.Drawing.Point(10, 14);
			this.VLabel2.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel2.Name = "VLabel2";
			this.VLabel2.Size = new System.Drawing.Size(77, 13);
			this.VLabel2.TabIndex = 2;
			this.VLabel2.Text = "WfB-Auftrag";
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(24, 8);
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
			this.NewAction.ID = "NewAction";
			this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.NewAction.Text = "Neu";
			this.NewAction.ToolTipText = "";
			this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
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
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(10, 10);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYCompanyOrderDisability";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			// 
			// TVCompanyOrderDisabilityListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVCompanyOrderDisabilityListFrame";
			this.Size = new System.Drawing.Size(800, 361);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			this.VPanelDetail.ResumeLayout(false);
			this.VPanelDetail.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs from the "Neu" context menu item, which is linked through ActionList1. "Detail" has
		/// no action.
		/// </summary>
		private void NewActionExecute(System.Object Sender, System.EventArgs e)
		{
			if (mState != null) mState.Create();
		}

		private void DeleteActionExecute(System.Object Sender, System.EventArgs e)
		{
			if (mState != null) mState.Delete();
		}


		/// <summary>
		/// Wired to TextChanged, to the checkbox Click and to the combo's SelectionChangeCommitted.
		/// It only enables saving, because the grid is synchronized later on Leave.
		/// </summary>
		private void Change(System.Object Sender, System.EventArgs e)
		{
			if (mState != null) mState.EnableSave();
		}

		/// <summary>
		/// If the city is empty, the postal code is cleared. If the city changed and has at least
		/// two trimmed characters, a lookup by city runs with an empty postal code. A shorter entry
		/// shows a message and returns without synchronizing the grid, and unlike the postal code
		/// handler it does not move focus back.
		/// </summary>
		private void DomicileWorkshopVEditPanelPanelExit(System.Object Sender)
		{
			string PCode;

			if (DomicileWorkshopVEditPanel.Text.Length == 0)
			{
				this.PostalCodeWorkshopVEdit.Text = "";
			}
			else if ((mState != null) && (DomicileWorkshopVEditPanel.Text.Trim().Length > 0) && (DomicileWorkshopVEditPanel.IsChanged()))
			{
				if (DomicileWorkshopVEditPanel.Text.Trim().Length < 2)
				{
					VarCom10.TVMessageDialog.ShowMessage(("Bitte mindestens zwei Zeichen eingeben."));
					return;
				}
				else
				{
					PCode = "";
					mState.SearchPostalCode(false, PCode, DomicileWorkshopVEditPanel.Text);
				}
			}
			// Also reached when the city text is unchanged, so the grid is synchronized on every
			// normal exit.
			this.Field_Leave(Sender, new System.EventArgs());
		}

		/// <summary>
		/// Explicit button search: the same lookup as on exit, but the first argument is true. This
		/// path never synchronizes the grid.
		/// </summary>
		private void DomicileWorkshopVEditPanelButtonClick(System.Object Sender)
		{
			string PCode;

			if ((mState != null) && DomicileWorkshopVEditPanel.Text.Trim().Length < 2)
			{
				VarCom10.TVMessageDialog.ShowMessage(("Bitte mindestens zwei Zeichen eingeben."));
				return;
			}
			else if (mState != null)
			{
				PCode = "";
				mState.SearchPostalCode(true, PCode, DomicileWorkshopVEditPanel.Text);
			}
		}

		/// <summary>
		/// An empty postal code also clears the city. A code that is too short puts focus back on
		/// the field and returns early, so the grid is not synchronized.
		/// </summary>
		private void PostalCodeWorkshopVEditExit(object Sender, EventArgs e)
		{
			string Domicile;

			if (PostalCodeWorkshopVEdit.Text.Length == 0)
			{
				DomicileWorkshopVEditPanel.Text = "";
			}
			else if ((mState != null) && (PostalCodeWorkshopVEdit.Text.Length > 0) && (PostalCodeWorkshopVEdit.IsChanged()))
			{
				if (PostalCodeWorkshopVEdit.Text.Trim().Length < 2)
				{
					VarCom10.TVMessageDialog.ShowMessage(("Bitte mindestens zwei Zeichen eingeben."));
					PostalCodeWorkshopVEdit.Focus();
					return;
				}
				else
				{
					Domicile = "";
					// Searches by postal code only. The city argument is empty.
					mState.SearchPostalCode(false, PostalCodeWorkshopVEdit.Text, Domicile);
				}
			}
			this.Field_Leave(Sender, e);
		}

		/// <summary>
		/// Only a changed year resets the serial number to 0 and then synchronizes the grid.
		/// Leaving the field with the year unchanged does not synchronize the grid.
		/// </summary>
		private void ReportYearVNumberFieldExit(System.Object Sender, System.EventArgs e)
		{
			if ((mState != null) && (ReportYearVNumberField.IsChanged()))
			{
				mState.SetSerialNumber(0);
        Field_Leave(Sender, e);
      }
		}

		private void Grid_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Runs for each row entered, so the detail panel always shows the current row.
			if (mState != null) mState.FillDataDetail();
		}

		private void Grid_OnCheckBoxClick(object Sender, int ACol, int ARow, bool State)
		{
			// Redraws only the clicked row. This needs no state.
			Grid.Repaint(ARow);
		}

		private void Grid_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// The reverse direction: a cell edit updates the detail panel at this row and column.
			if (mState != null) mState.SyncronizeDataDetail(e.RowIndex, e.ColumnIndex);
		}

		private void Field_Leave(object sender, EventArgs e)
		{
			// Passes the sender so the state can tell which field to copy into the grid.
			if (mState != null) mState.SynchronizeGrid(sender);
		}

    /// <summary>
    /// This handler is wired both to PlusButton and to clicks on the empty area of VPanelDetail.
    /// Like the other handlers, it does nothing while mState is null.
    /// </summary>
    private void PlusButtonClick(object sender, EventArgs e)
    {
			if (mState != null) mState.PlusButtonClick();
    }
  }
}
