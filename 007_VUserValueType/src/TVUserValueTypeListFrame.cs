/*
 * A Windows Forms user control for listing and editing user-defined value types. It shows a grid
 * of records under a tab of entry fields and a hidden top panel. Context-menu items are bound
 * through the action list to actions whose Execute handlers call into the state object set by
 * SetState and its controller. The combo box handlers keep the payment type and the classification
 * mutually exclusive. The empty item at index 0 stands for "nothing chosen", and the system value
 * type box is enabled only while a classification is selected.
 */
namespace VUserValueType
{
	using System;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.ExceptionServices;
	using System.Windows.Forms;
	using Burkovsky.Controls;
	using PComponents;
	using VarCom10;

	/// <summary>
	/// Summary description for TVUserValueTypeListFrame.
	/// </summary>
	public class TVUserValueTypeListFrame : ImageListUserControl
	{
		public TVPanel Panel_Aligner;
		public VStateGrid Grid;
		public TPTopPanel PTopPanel1;
		public TVPageControl PageControl1;
		public TabPage TabSheet1;
		public TVLabel ShortDescriptionVLabel;
		public TVLabel ValueTypeKeyVLabel;
		public TVLabel RankingNumberVLabel;
		public TVLabel TypeOfValueTypeVLabel;
		public TVLabel LongDescriptionVLabel;
		public TVLabel ClassificationVLabel;
		public TVLabel ValueTypeSysVLabel;
		public TVLabel TypeOfPaymentVLabel;
		public TVComboBox TypeOfValueTypeVComboBox;
		public TVNumberField RankingNumberVNumberField;
		public TVNumberField ValueTypeKeyVNumberField;
		public TVEdit ShortDescriptionVEdit;
		public TVEdit LongDescriptionVEdit;
		public TVComboBox ClassificationVComboBox;
		public TVComboBox SysValueTypeVComboBox;
		public TVComboBox TypeOfPaymentVComboBox;
		public TTntActionList ActionList1;
		public TTntAction HistoryAction;
		public TTntAction EffectiveAction;
		public TTntAction DeleteAction;
		public TTntAction DetailAction;
		public TTntAction NewAction;
		public ContextMenuStrip TablePopupMenu;
		public ToolStripMenuItem History1;
		public ToolStripMenuItem Effective1;
		public ToolStripMenuItem New1;
		public ToolStripMenuItem Detail1;
		public ToolStripMenuItem Delete1;
		public TVTranslator VTranslator1;
		public TVLabel TypeOfPaymentSalaryHistoryVLabel;
		public TVComboBox TypeOfPaymentSalaryHistoryVComboBox;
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
		/// <summary>
		/// Stays null until SetState is called. Every handler below reads it, and some of them also
		/// reach its controller.
		/// </summary>
		protected UserValueTypeListState mState;
		private SharedImageList1 sharedImageList11;
		protected internal ImageList BaseImageListSmall;
		private IContainer components;

		#region windows

		/// <summary>
		/// If InitializeComponent throws, Success stays false and the base control is disposed
		/// before the exception propagates, so partly built components are released.
		/// </summary>
		public TVUserValueTypeListFrame() : base()
		{
			bool Success = false;
			try
			{
				this.InitializeComponent();
				Success = true;
			}
			finally
			{
				if (false == Success)
					base.Dispose(true);
			}
		}

		/// <summary>
		/// Must be called before the New, Detail or Delete actions run, because their handlers use
		/// the state's controller without a null check.
		/// </summary>
		public void SetState(UserValueTypeListState state)
		{
			this.mState = state;
		}

		#region Component Designer generated code

		/// <summary>
		/// Benutzter Clean-Up
		/// </summary>
		private void DisposeComponents()
		{
			// The container owns the popup menu, shared image list and action list created with
			// it, so disposing it releases them together.
			if (this.components != null)
				this.components.Dispose();
		}

		/// <summary>
		/// Wird von Designer benötigt.
		/// Muss nacheinander aufgerufen werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewCellStyle DataGridViewCellStyle1 = new DataGridViewCellStyle();
			ComponentResourceManager ComponentResourceManager1 = new ComponentResourceManager(typeof(TVUserValueTypeListFrame));
			this.Panel_Aligner = new TVPanel();
			this.Grid = new VStateGrid();
			this.TablePopupMenu = new ContextMenuStrip(this.components);
			this.History1 = new ToolStripMenuItem();
			this.Effective1 = new ToolStripMenuItem();
			this.New1 = new ToolStripMenuItem();
			this.Detail1 = new ToolStripMenuItem();
			this.Delete1 = new ToolStripMenuItem();
			this.PageControl1 = new TVPageControl();
			this.TabSheet1 = new TabPage();
			this.TypeOfPaymentSalaryHistoryVComboBox = new TVComboBox();
			this.TypeOfPaymentSalaryHistoryVLabel = new TVLabel();
			this.ShortDescriptionVLabel = new TVLabel();
			this.ValueTypeKeyVLabel = new TVLabel();
			this.RankingNumberVLabel = new TVLabel();
			this.TypeOfValueTypeVLabel = new TVLabel();
			this.LongDescriptionVLabel = new TVLabel();
			this.ClassificationVLabel = new TVLabel();
			this.ValueTypeSysVLabel = new TVLabel();
			this.TypeOfPaymentVLabel = new TVLabel();
			this.TypeOfValueTypeVComboBox = new TVComboBox();
			this.RankingNumberVNumberField = new TVNumberField();
			this.ValueTypeKeyVNumberField = new TVNumberField();
			this.ShortDescriptionVEdit = new TVEdit();
			this.LongDescriptionVEdit = new TVEdit();
			this.ClassificationVComboBox = new TVComboBox();
			this.SysValueTypeVComboBox = new TVComboBox();
			this.TypeOfPaymentVComboBox = new TVComboBox();
			this.sharedImageList11 = new SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
			this.PTopPanel1 = new TPTopPanel();
			this.ActionList1 = new TTntActionList(this.components);
			this.HistoryAction = new TTntAction();
			this.EffectiveAction = new TTntAction();
			this.NewAction = new TTntAction();
			this.DetailAction = new TTntAction();
			this.DeleteAction = new TTntAction();
			this.VTranslator1 = new TVTranslator();
			this.Grid_column_0 = new VDataGridEditColumn();
			this.Grid_column_1 = new VDataGridEditColumn();
			this.Grid_column_2 = new VDataGridEditColumn();
			this.Grid_column_3 = new VDataGridEditColumn();
			this.Grid_column_4 = new VDataGridEditColumn();
			this.Grid_column_5 = new VDataGridEditColumn();
			this.Grid_column_6 = new VDataGridEditColumn();
			this.Grid_column_7 = new VDataGridEditColumn();
			this.Grid_column_8 = new VDataGridEditColumn();
			this.Grid_column_9 = new VDataGridEditColumn();
			this.Grid_column_10 = new VDataGridEditColumn();
			this.Grid_column_11 = new VDataGridEditColumn();
			this.Panel_Aligner.SuspendLayout();
			((ISupportInitialize)(this.Grid)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			((ISupportInitialize)(this.ActionList1)).BeginInit();
			((ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			//
			// Panel_Aligner
			//
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Controls.Add(this.PageControl1);
			this.Panel_Aligner.Controls.Add(this.PTopPanel1);
			this.Panel_Aligner.Dock = DockStyle.Fill;
			this.Panel_Aligner.Location = new Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new Size(893, 511);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			//
			// Grid
			//
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			DataGridViewCellStyle1.BackColor = SystemColors.Info;
			DataGridViewCellStyle1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
			this.Grid.BackgroundColor = SystemColors.Control;
			this.Grid.ColumnHeadersHeight = 36;
			this.Grid.ColumnHidden = ((StringCollection)(ComponentResourceManager1.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((StringCollection)(ComponentResourceManager1.GetObject("Grid.ColumnHide")));
			this.Grid.Columns.AddRange(new DataGridViewColumn[]
			{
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
				this.Grid_column_11
			});
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = DockStyle.Fill;
			this.Grid.EditMode = DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new Point(0, 178);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new Size(893, 333);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			//
			// TablePopupMenu
			//
			this.TablePopupMenu.Items.AddRange(new ToolStripItem[]
			{
				this.History1,
				this.Effective1,
				this.New1,
				this.Detail1,
				this.Delete1
			});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new Size(199, 114);
			//
			// History1
			//
			this.ActionList1.SetAction(this.History1, this.HistoryAction);
			this.History1.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.History1.Image = ((Image)(ComponentResourceManager1.GetObject("History1.Image")));
			this.History1.ImageTransparentColor = Color.White;
			this.History1.Name = "History1";
			this.History1.Size = new Size(198, 22);
			this.History1.Text = "Aktuell wirksame Werte";
			this.History1.ToolTipText = "Aktuell wirksame Werte";
			//
			// Effective1
			//
			this.ActionList1.SetAction(this.Effective1, this.EffectiveAction);
			this.Effective1.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.Effective1.Image = ((Image)(ComponentResourceManager1.GetObject("Effective1.Image")));
			this.Effective1.ImageTransparentColor = Color.White;
			this.Effective1.Name = "Effective1";
			this.Effective1.Size = new Size(198, 22);
			this.Effective1.Text = "Komplette Historie";
			this.Effective1.ToolTipText = "Komplette Historie";
			//
			// New1
			//
			this.ActionList1.SetAction(this.New1, this.NewAction);
			this.New1.ImageTransparentColor = Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new Size(198, 22);
			this.New1.Text = "Neu";
			//
			// Detail1
			//
			this.ActionList1.SetAction(this.Detail1, this.DetailAction);
			this.Detail1.ImageTransparentColor = Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new Size(198, 22);
			this.Detail1.Text = "Detail";
			//
			// Delete1
			//
			this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
			this.Delete1.ImageTransparentColor = Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new Size(198, 22);
			this.Delete1.Text = "Löschen";
			//
			// PageControl1
			//
			this.PageControl1.ActivePage = this.TabSheet1;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.TabSheet1);
			this.PageControl1.Dock = DockStyle.Top;
			this.PageControl1.ImageList = this.BaseImageListSmall;
			this.PageControl1.Location = new Point(0, 65);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new Size(893, 113);
			this.PageControl1.TabIndex = 2;
			//
			// TabSheet1
			//
			this.ActionList1.SetAction(this.TabSheet1, null);
			this.TabSheet1.Controls.Add(this.TypeOfPaymentSalaryHistoryVComboBox);
			this.TabSheet1.Controls.Add(this.TypeOfPaymentSalaryHistoryVLabel);
			this.TabSheet1.Controls.Add(this.ShortDescriptionVLabel);
			this.TabSheet1.Controls.Add(this.ValueTypeKeyVLabel);
			this.TabSheet1.Controls.Add(this.RankingNumberVLabel);
			this.TabSheet1.Controls.Add(this.TypeOfValueTypeVLabel);
			this.TabSheet1.Controls.Add(this.LongDescriptionVLabel);
			this.TabSheet1.Controls.Add(this.ClassificationVLabel);
			this.TabSheet1.Controls.Add(this.ValueTypeSysVLabel);
			this.TabSheet1.Controls.Add(this.TypeOfPaymentVLabel);
			this.TabSheet1.Controls.Add(this.TypeOfValueTypeVComboBox);
			this.TabSheet1.Controls.Add(this.RankingNumberVNumberField);
			this.TabSheet1.Controls.Add(this.ValueTypeKeyVNumberField);
			this.TabSheet1.Controls.Add(this.ShortDescriptionVEdit);
			this.TabSheet1.Controls.Add(this.LongDescriptionVEdit);
			this.TabSheet1.Controls.Add(this.ClassificationVComboBox);
			this.TabSheet1.Controls.Add(this.SysValueTypeVComboBox);
			this.TabSheet1.Controls.Add(this.TypeOfPaymentVComboBox);
			this.TabSheet1.ImageIndex = 13;
			this.TabSheet1.Location = new Point(4, 23);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new Size(885, 86);
			this.TabSheet1.TabIndex = 0;
			this.TabSheet1.Text = "Allgemeines";
			//
			// TypeOfPaymentSalaryHistoryVComboBox
			//
			this.TypeOfPaymentSalaryHistoryVComboBox.AdditionalColor = SystemColors.Info;
			this.TypeOfPaymentSalaryHistoryVComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.TypeOfPaymentSalaryHistoryVComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.TypeOfPaymentSalaryHistoryVComboBox.Delimiter = '|';
			this.TypeOfPaymentSalaryHistoryVComboBox.DropDownColumns = 1;
			this.TypeOfPaymentSalaryHistoryVComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.TypeOfPaymentSalaryHistoryVComboBox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TypeOfPaymentSalaryHistoryVComboBox.ForeColor = SystemColors.ControlText;
			this.TypeOfPaymentSalaryHistoryVComboBox.ItemHeight = 13;
			this.TypeOfPaymentSalaryHistoryVComboBox.ItemIndex = -1;
			this.TypeOfPaymentSalaryHistoryVComboBox.LicenseCode = null;
			this.TypeOfPaymentSalaryHistoryVComboBox.Location = new Point(673, 56);
			this.TypeOfPaymentSalaryHistoryVComboBox.Name = "TypeOfPaymentSalaryHistoryVComboBox";
			this.TypeOfPaymentSalaryHistoryVComboBox.Required = false;
			this.TypeOfPaymentSalaryHistoryVComboBox.RequiredColor = SystemColors.ActiveCaption;
			this.TypeOfPaymentSalaryHistoryVComboBox.Size = new Size(145, 21);
			this.TypeOfPaymentSalaryHistoryVComboBox.TabIndex = 9;
			this.TypeOfPaymentSalaryHistoryVComboBox.VItems = null;
			//
			// TypeOfPaymentSalaryHistoryVLabel
			//
			this.TypeOfPaymentSalaryHistoryVLabel.AutoSize = false;
			this.TypeOfPaymentSalaryHistoryVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.TypeOfPaymentSalaryHistoryVLabel.AutoTruncate = false;
			this.TypeOfPaymentSalaryHistoryVLabel.BackColor = Color.Transparent;
			this.TypeOfPaymentSalaryHistoryVLabel.CheckBox = null;
			this.TypeOfPaymentSalaryHistoryVLabel.FocusControl = null;
			this.TypeOfPaymentSalaryHistoryVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TypeOfPaymentSalaryHistoryVLabel.Location = new Point(607, 42);
			this.TypeOfPaymentSalaryHistoryVLabel.Margin = new Padding(0);
			this.TypeOfPaymentSalaryHistoryVLabel.Name = "TypeOfPaymentSalaryHistoryVLabel";
			this.TypeOfPaymentSalaryHistoryVLabel.Size = new Size(63, 42);
			this.TypeOfPaymentSalaryHistoryVLabel.TabIndex = 8;
			this.TypeOfPaymentSalaryHistoryVLabel.Text = "Entgeltart Entgelt- entwicklung";
			this.TypeOfPaymentSalaryHistoryVLabel.TextAlign = ContentAlignment.MiddleRight;
			//
			// ShortDescriptionVLabel
			//
			this.ShortDescriptionVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ShortDescriptionVLabel.AutoTruncate = false;
			this.ShortDescriptionVLabel.BackColor = Color.Transparent;
			this.ShortDescriptionVLabel.CheckBox = null;
			this.ShortDescriptionVLabel.FocusControl = null;
			this.ShortDescriptionVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ShortDescriptionVLabel.Location = new Point(18, 37);
			this.ShortDescriptionVLabel.Margin = new Padding(0);
			this.ShortDescriptionVLabel.Name = "ShortDescriptionVLabel";
			this.ShortDescriptionVLabel.Size = new Size(88, 13);
			this.ShortDescriptionVLabel.TabIndex = 0;
			this.ShortDescriptionVLabel.Text = "Kurzbezeichnung";
			this.ShortDescriptionVLabel.TextAlign = ContentAlignment.MiddleRight;
			//
			// ValueTypeKeyVLabel
			//
			this.ValueTypeKeyVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ValueTypeKeyVLabel.AutoTruncate = false;
			this.ValueTypeKeyVLabel.BackColor = Color.Transparent;
			this.ValueTypeKeyVLabel.CheckBox = null;
			this.ValueTypeKeyVLabel.FocusControl = null;
			this.ValueTypeKeyVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ValueTypeKeyVLabel.Location = new Point(30, 14);
			this.ValueTypeKeyVLabel.Margin = new Padding(0);
			this.ValueTypeKeyVLabel.Name = "ValueTypeKeyVLabel";
			this.ValueTypeKeyVLabel.Size = new Size(76, 13);
			this.ValueTypeKeyVLabel.TabIndex = 1;
			this.ValueTypeKeyVLabel.Text = "Wertarten-Nr.";
			this.ValueTypeKeyVLabel.TextAlign = ContentAlignment.MiddleRight;
			//
			// RankingNumberVLabel
			//
			this.RankingNumberVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.RankingNumberVLabel.AutoTruncate = false;
			this.RankingNumberVLabel.BackColor = Color.Transparent;
			this.RankingNumberVLabel.CheckBox = null;
			this.RankingNumberVLabel.FocusControl = null;
			this.RankingNumberVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.RankingNumberVLabel.Location = new Point(292, 14);
			this.RankingNumberVLabel.Margin = new Padding(0);
			this.RankingNumberVLabel.Name = "RankingNumberVLabel";
			this.RankingNumberVLabel.Size = new Size(83, 13);
			this.RankingNumberVLabel.TabIndex = 2;
			this.RankingNumberVLabel.Text = "Bewertungs-Nr.";
			this.RankingNumberVLabel.TextAlign = ContentAlignment.MiddleRight;
			//
			// TypeOfValueTypeVLabel
			//
			this.TypeOfValueTypeVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.TypeOfValueTypeVLabel.AutoTruncate = false;
			this.TypeOfValueTypeVLabel.BackColor = Color.Transparent;
			this.TypeOfValueTypeVLabel.CheckBox = null;
			this.TypeOfValueTypeVLabel.FocusControl = null;
			this.TypeOfValueTypeVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TypeOfValueTypeVLabel.Location = new Point(454, 14);
			this.TypeOfValueTypeVLabel.Margin = new Padding(0);
			this.TypeOfValueTypeVLabel.Name = "TypeOfValueTypeVLabel";
			this.TypeOfValueTypeVLabel.Size = new Size(73, 13);
			this.TypeOfValueTypeVLabel.TabIndex = 3;
			this.TypeOfValueTypeVLabel.Text = "Wertartentyp";
			this.TypeOfValueTypeVLabel.TextAlign = ContentAlignment.MiddleRight;
			//
			// LongDescriptionVLabel
			//
			this.LongDescriptionVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.LongDescriptionVLabel.AutoTruncate = false;
			this.LongDescriptionVLabel.BackColor = Color.Transparent;
			this.LongDescriptionVLabel.CheckBox = null;
			this.LongDescriptionVLabel.FocusControl = null;
			this.LongDescriptionVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.LongDescriptionVLabel.Location = new Point(308, 37);
			this.LongDescriptionVLabel.Margin = new Padding(0);
			this.LongDescriptionVLabel.Name = "LongDescriptionVLabel";
			this.LongDescriptionVLabel.Size = new Size(67, 13);
			this.LongDescriptionVLabel.TabIndex = 4;
			this.LongDescriptionVLabel.Text = "Bezeichnung";
			this.LongDescriptionVLabel.TextAlign = ContentAlignment.MiddleRight;
			//
			// ClassificationVLabel
			//
			this.ClassificationVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ClassificationVLabel.AutoTruncate = false;
			this.ClassificationVLabel.BackColor = Color.Transparent;
			this.ClassificationVLabel.CheckBox = null;
			this.ClassificationVLabel.FocusControl = null;
			this.ClassificationVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ClassificationVLabel.Location = new Point(43, 61);
			this.ClassificationVLabel.Margin = new Padding(0);
			this.ClassificationVLabel.Name = "ClassificationVLabel";
			this.ClassificationVLabel.Size = new Size(63, 13);
			this.ClassificationVLabel.TabIndex = 5;
			this.ClassificationVLabel.Text = "Eigenschaft";
			this.ClassificationVLabel.TextAlign = ContentAlignment.MiddleRight;
			//
			// ValueTypeSysVLabel
			//
			this.ValueTypeSysVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ValueTypeSysVLabel.AutoTruncate = false;
			this.ValueTypeSysVLabel.BackColor = Color.Transparent;
			this.ValueTypeSysVLabel.CheckBox = null;
			this.ValueTypeSysVLabel.FocusControl = null;
			this.ValueTypeSysVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ValueTypeSysVLabel.Location = new Point(297, 61);
			this.ValueTypeSysVLabel.Margin = new Padding(0);
			this.ValueTypeSysVLabel.Name = "ValueTypeSysVLabel";
			this.ValueTypeSysVLabel.Size = new Size(78, 13);
			this.ValueTypeSysVLabel.TabIndex = 6;
			this.ValueTypeSysVLabel.Text = "Systemwertart";
			this.ValueTypeSysVLabel.TextAlign = ContentAlignment.MiddleRight;
			//
			// TypeOfPaymentVLabel
			//
			this.TypeOfPaymentVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.TypeOfPaymentVLabel.AutoTruncate = false;
			this.TypeOfPaymentVLabel.BackColor = Color.Transparent;
			this.TypeOfPaymentVLabel.CheckBox = null;
			this.TypeOfPaymentVLabel.FocusControl = null;
			this.TypeOfPaymentVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TypeOfPaymentVLabel.Location = new Point(614, 14);
			this.TypeOfPaymentVLabel.Margin = new Padding(0);
			this.TypeOfPaymentVLabel.Name = "TypeOfPaymentVLabel";
			this.TypeOfPaymentVLabel.Size = new Size(55, 13);
			this.TypeOfPaymentVLabel.TabIndex = 7;
			this.TypeOfPaymentVLabel.Text = "Entgeltart";
			this.TypeOfPaymentVLabel.TextAlign = ContentAlignment.MiddleRight;
			//
			// TypeOfValueTypeVComboBox
			//
			this.TypeOfValueTypeVComboBox.AdditionalColor = SystemColors.Info;
			this.TypeOfValueTypeVComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.TypeOfValueTypeVComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.TypeOfValueTypeVComboBox.Delimiter = '|';
			this.TypeOfValueTypeVComboBox.DropDownColumns = 1;
			this.TypeOfValueTypeVComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.TypeOfValueTypeVComboBox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TypeOfValueTypeVComboBox.ForeColor = SystemColors.ControlText;
			this.TypeOfValueTypeVComboBox.ItemHeight = 13;
			this.TypeOfValueTypeVComboBox.ItemIndex = -1;
			this.TypeOfValueTypeVComboBox.LicenseCode = null;
			this.TypeOfValueTypeVComboBox.Location = new Point(531, 10);
			this.TypeOfValueTypeVComboBox.Name = "TypeOfValueTypeVComboBox";
			this.TypeOfValueTypeVComboBox.Required = false;
			this.TypeOfValueTypeVComboBox.RequiredColor = SystemColors.ActiveCaption;
			this.TypeOfValueTypeVComboBox.Size = new Size(73, 21);
			this.TypeOfValueTypeVComboBox.TabIndex = 2;
			this.TypeOfValueTypeVComboBox.VItems = null;
			//
			// RankingNumberVNumberField
			//
			this.RankingNumberVNumberField.DecimalPlaces = 0;
			this.RankingNumberVNumberField.EmptyValueAllowed = false;
			this.RankingNumberVNumberField.IntegerOnly = true;
			this.RankingNumberVNumberField.Location = new Point(379, 10);
			this.RankingNumberVNumberField.MinDigits = 0;
			this.RankingNumberVNumberField.Name = "RankingNumberVNumberField";
			this.RankingNumberVNumberField.PositiveValuesOnly = true;
			this.RankingNumberVNumberField.Required = false;
			this.RankingNumberVNumberField.RequiredColor = SystemColors.ActiveCaption;
			this.RankingNumberVNumberField.ShowThousandSeparator = false;
			this.RankingNumberVNumberField.ShowZero = false;
			this.RankingNumberVNumberField.Size = new Size(73, 21);
			this.RankingNumberVNumberField.TabIndex = 1;
			this.RankingNumberVNumberField.TextAlign = HorizontalAlignment.Right;
			//
			// ValueTypeKeyVNumberField
			//
			this.ValueTypeKeyVNumberField.DecimalPlaces = 0;
			this.ValueTypeKeyVNumberField.EmptyValueAllowed = false;
			this.ValueTypeKeyVNumberField.IntegerOnly = true;
			this.ValueTypeKeyVNumberField.Location = new Point(110, 10);
			this.ValueTypeKeyVNumberField.MinDigits = 0;
			this.ValueTypeKeyVNumberField.Name = "ValueTypeKeyVNumberField";
			this.ValueTypeKeyVNumberField.PositiveValuesOnly = true;
			this.ValueTypeKeyVNumberField.Required = false;
			this.ValueTypeKeyVNumberField.RequiredColor = SystemColors.ActiveCaption;
			this.ValueTypeKeyVNumberField.ShowThousandSeparator = false;
			this.ValueTypeKeyVNumberField.ShowZero = false;
			this.ValueTypeKeyVNumberField.Size = new Size(81, 21);
			this.ValueTypeKeyVNumberField.TabIndex = 0;
			this.ValueTypeKeyVNumberField.TextAlign = HorizontalAlignment.Right;
			//
			// ShortDescriptionVEdit
			//
			this.ShortDescriptionVEdit.Location = new Point(110, 33);
			this.ShortDescriptionVEdit.Name = "ShortDescriptionVEdit";
			this.ShortDescriptionVEdit.Required = false;
			this.ShortDescriptionVEdit.RequiredColor = SystemColors.ActiveCaption;
			this.ShortDescriptionVEdit.Size = new Size(121, 21);
			this.ShortDescriptionVEdit.TabIndex = 3;
			//
			// LongDescriptionVEdit
			//
			this.LongDescriptionVEdit.Location = new Point(379, 33);
			this.LongDescriptionVEdit.Name = "LongDescriptionVEdit";
			this.LongDescriptionVEdit.Required = false;
			this.LongDescriptionVEdit.RequiredColor = SystemColors.ActiveCaption;
			this.LongDescriptionVEdit.Size = new Size(225, 21);
			this.LongDescriptionVEdit.TabIndex = 4;
			this.LongDescriptionVEdit.TextChanged += new EventHandler(this.LongDescriptionVEditChange);
			//
			// ClassificationVComboBox
			//
			this.ClassificationVComboBox.AdditionalColor = SystemColors.Info;
			this.ClassificationVComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.ClassificationVComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.ClassificationVComboBox.Delimiter = '|';
			this.ClassificationVComboBox.DropDownColumns = 1;
			this.ClassificationVComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ClassificationVComboBox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ClassificationVComboBox.ForeColor = SystemColors.ControlText;
			this.ClassificationVComboBox.ItemHeight = 13;
			this.ClassificationVComboBox.ItemIndex = -1;
			this.ClassificationVComboBox.LicenseCode = null;
			this.ClassificationVComboBox.Location = new Point(110, 56);
			this.ClassificationVComboBox.Name = "ClassificationVComboBox";
			this.ClassificationVComboBox.Required = false;
			this.ClassificationVComboBox.RequiredColor = SystemColors.ActiveCaption;
			this.ClassificationVComboBox.Size = new Size(179, 21);
			this.ClassificationVComboBox.TabIndex = 5;
			this.ClassificationVComboBox.VItems = null;
			this.ClassificationVComboBox.SelectionChangeCommitted += new EventHandler(this.ClassificationVComboBoxChange);
			this.ClassificationVComboBox.Leave += new EventHandler(this.ClassificationVComboBoxExit);
			//
			// SysValueTypeVComboBox
			//
			this.SysValueTypeVComboBox.AdditionalColor = SystemColors.Info;
			this.SysValueTypeVComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.SysValueTypeVComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.SysValueTypeVComboBox.Delimiter = '|';
			this.SysValueTypeVComboBox.DropDownColumns = 1;
			this.SysValueTypeVComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.SysValueTypeVComboBox.Enabled = false;
			this.SysValueTypeVComboBox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.SysValueTypeVComboBox.ForeColor = SystemColors.ControlText;
			this.SysValueTypeVComboBox.ItemHeight = 13;
			this.SysValueTypeVComboBox.ItemIndex = -1;
			this.SysValueTypeVComboBox.LicenseCode = null;
			this.SysValueTypeVComboBox.Location = new Point(379, 56);
			this.SysValueTypeVComboBox.Name = "SysValueTypeVComboBox";
			this.SysValueTypeVComboBox.Required = false;
			this.SysValueTypeVComboBox.RequiredColor = SystemColors.ActiveCaption;
			this.SysValueTypeVComboBox.Size = new Size(225, 21);
			this.SysValueTypeVComboBox.TabIndex = 6;
			this.SysValueTypeVComboBox.VItems = null;
			//
			// TypeOfPaymentVComboBox
			//
			this.TypeOfPaymentVComboBox.AdditionalColor = SystemColors.Info;
			this.TypeOfPaymentVComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.TypeOfPaymentVComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.TypeOfPaymentVComboBox.Delimiter = '|';
			this.TypeOfPaymentVComboBox.DropDownColumns = 1;
			this.TypeOfPaymentVComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.TypeOfPaymentVComboBox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TypeOfPaymentVComboBox.ForeColor = SystemColors.ControlText;
			this.TypeOfPaymentVComboBox.ItemHeight = 13;
			this.TypeOfPaymentVComboBox.ItemIndex = -1;
			this.TypeOfPaymentVComboBox.LicenseCode = null;
			this.TypeOfPaymentVComboBox.Location = new Point(673, 10);
			this.TypeOfPaymentVComboBox.Name = "TypeOfPaymentVComboBox";
			this.TypeOfPaymentVComboBox.Required = false;
			this.TypeOfPaymentVComboBox.RequiredColor = SystemColors.ActiveCaption;
			this.TypeOfPaymentVComboBox.Size = new Size(145, 21);
			this.TypeOfPaymentVComboBox.TabIndex = 7;
			this.TypeOfPaymentVComboBox.VItems = null;
			this.TypeOfPaymentVComboBox.Leave += new EventHandler(this.TypeOfPaymentVComboBoxExit);
			//
			// PTopPanel1
			//
			this.PTopPanel1.Dock = DockStyle.Top;
			this.PTopPanel1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.PTopPanel1.KeyLabel = null;
			this.PTopPanel1.Left0 = 90;
			this.PTopPanel1.Location = new Point(0, 0);
			this.PTopPanel1.MinimumSize = new Size(695, 65);
			this.PTopPanel1.Name = "PTopPanel1";
			this.PTopPanel1.Size = new Size(893, 65);
			this.PTopPanel1.TabIndex = 1;
			this.PTopPanel1.TopLabel = null;
			this.PTopPanel1.TopLabelVisible = false;
			this.PTopPanel1.Type = default(TopPanelValues);
			this.PTopPanel1.VDateLabel = null;
			this.PTopPanel1.Visible = false;
			//
			// ActionList1
			//
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.Actions.Add(this.EffectiveAction);
			this.ActionList1.Actions.Add(this.HistoryAction);
			this.ActionList1.BackgroundImage = ((Image)(ComponentResourceManager1.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = ImageLayout.Center;
			this.ActionList1.Location = new Point(10, 10);
			this.ActionList1.MaximumSize = new Size(26, 26);
			this.ActionList1.MinimumSize = new Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new Size(26, 26);
			this.ActionList1.TabIndex = 1;
			this.ActionList1.Visible = false;
			//
			// HistoryAction
			//
			this.HistoryAction.Category = "";
			this.HistoryAction.Checked = false;
			this.HistoryAction.ID = "HistoryAction";
			this.HistoryAction.ImageIndex = 33;
			this.HistoryAction.ShortcutKeys = Keys.None;
			this.HistoryAction.Text = "Aktuell wirksame Werte";
			this.HistoryAction.ToolTipText = "Aktuell wirksame Werte";
			this.HistoryAction.Execute += new EventHandler(this.HistoryActionExecute);
			//
			// EffectiveAction
			//
			this.EffectiveAction.Category = "";
			this.EffectiveAction.Checked = false;
			this.EffectiveAction.ID = "EffectiveAction";
			this.EffectiveAction.ImageIndex = 48;
			this.EffectiveAction.ShortcutKeys = Keys.None;
			this.EffectiveAction.Text = "Komplette Historie";
			this.EffectiveAction.ToolTipText = "Komplette Historie";
			this.EffectiveAction.Execute += new EventHandler(this.EffectiveActionExecute);
			//
			// NewAction
			//
			this.NewAction.Category = "";
			this.NewAction.Checked = false;
			this.NewAction.ID = "NewAction";
			this.NewAction.ShortcutKeys = Keys.None;
			this.NewAction.Text = "Neu";
			this.NewAction.ToolTipText = "";
			this.NewAction.Execute += new EventHandler(this.NewActionExecute);
			//
			// DetailAction
			//
			this.DetailAction.Category = "";
			this.DetailAction.Checked = false;
			this.DetailAction.ID = "DetailAction";
			this.DetailAction.ShortcutKeys = Keys.None;
			this.DetailAction.Text = "Detail";
			this.DetailAction.ToolTipText = "";
			this.DetailAction.Execute += new EventHandler(this.DetailActionExecute);
			//
			// DeleteAction
			//
			this.DeleteAction.Category = "";
			this.DeleteAction.Checked = false;
			this.DeleteAction.ID = "DeleteAction";
			this.DeleteAction.ShortcutKeys = Keys.None;
			this.DeleteAction.Text = "Löschen";
			this.DeleteAction.ToolTipText = "";
			this.DeleteAction.Execute += new EventHandler(this.DeleteActionExecute);
			//
			// VTranslator1
			//
			this.VTranslator1.BackgroundImage = ((Image)(ComponentResourceManager1.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = ImageLayout.Center;
			this.VTranslator1.BorderStyle = BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new Point(30, 30);
			this.VTranslator1.MaximumSize = new Size(26, 26);
			this.VTranslator1.MinimumSize = new Size(26, 26);
			this.VTranslator1.Module = "PYValueType";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			//
			// Grid_column_0 .. Grid_column_11
			//
			this.Grid_column_0.HeaderText = "Wertarten-Nr.";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 80;
			this.Grid_column_1.HeaderText = "wirksam ab";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 66;
			this.Grid_column_2.HeaderText = "wirksam bis";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 67;
			this.Grid_column_3.HeaderText = "gültig ab";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 65;
			this.Grid_column_4.HeaderText = "gültig bis";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 65;
			this.Grid_column_5.HeaderText = "Bewertungs-Nr.";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 85;
			this.Grid_column_6.HeaderText = "Kategorie";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_7.HeaderText = "Kurzbezeichnung";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_8.HeaderText = "Wertartentyp";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 75;
			this.Grid_column_9.HeaderText = "Bezeichnung";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.Width = 111;
			this.Grid_column_10.HeaderText = "Entgeltart";
			this.Grid_column_10.MinimumWidth = 50;
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 65;
			this.Grid_column_11.HeaderText = "Entgeltart Entgeltentwicklung";
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.Width = 105;
			//
			// TVUserValueTypeListFrame
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VTranslator1);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVUserValueTypeListFrame";
			this.Size = new Size(893, 511);
			this.Panel_Aligner.ResumeLayout(false);
			((ISupportInitialize)(this.Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			this.PageControl1.ResumeLayout(false);
			this.TabSheet1.ResumeLayout(false);
			this.TabSheet1.PerformLayout();
			((ISupportInitialize)(this.ActionList1)).EndInit();
			((ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		#endregion windows

		#region Action
		void NewActionExecute(object Sender, EventArgs e)
		{
			this.mState.mController.Create();
		}
		void DetailActionExecute(object Sender, EventArgs e)
		{
			this.mState.mController.NextPage();
		}
		void DeleteActionExecute(object Sender, EventArgs e)
		{
			this.mState.mController.Delete();
		}

		/// <summary>
		/// wird bei klick auf den ActionButton ausgeführt.
		/// </summary>
		/// <param name="Sender"></param>
		/// <param name="e"></param>
		void EffectiveActionExecute(object Sender, EventArgs e)
		{
			// Guarded by a null check, so before SetState this action does nothing.
			if (this.mState != null)
				this.mState.EffectiveList();
		}
		void HistoryActionExecute(object Sender, EventArgs e)
		{
			if (this.mState != null)
				this.mState.HistoryList();
		}
		#endregion Action
		#region Standardevents

		/// <summary>
		/// TypeOfPaymentVComboBoxExit
		/// Wird aufgerufen, wenn die ComboBox 'TypeOfPayment' verlassen wird.
		/// prüft, ob eine Einstufung in eine der Kategorien 'Tarifeigenschaft'
		/// oder 'Unternehmenswertart' angegeben wurden und setzt diese zurück.
		/// </summary>
		/// <param name="Sender"></param>
		/// <param name="e"></param>
		private void TypeOfPaymentVComboBoxExit(object Sender, EventArgs e)
		{			
			if (this.mState != null)
			{
				// Any real payment type (index > 0) clears the classification and system value
				// type back to the empty item and locks the system value type box.
				if (this.TypeOfPaymentVComboBox.SelectedIndex > 0)
				{
					this.ClassificationVComboBox.SelectedIndex = 0;
					this.SysValueTypeVComboBox.SelectedIndex = 0;
					this.SysValueTypeVComboBox.Enabled = false;
				}
			}
		}

		
		private void ClassificationVComboBoxExit(object Sender, EventArgs e)
		{		
			if (this.mState != null)
			{
				// Mirrors the payment-type rule: a real classification makes the state load the
				// matching system value types for that index, then resets the payment type to the
				// empty item.
				if (this.ClassificationVComboBox.SelectedIndex > 0)
				{
					this.mState.SetValueTypeSysComboBoxItems(this.ClassificationVComboBox.SelectedIndex);
					TypeOfPaymentVComboBox.SelectedIndex = 0;
				}
			}
		}

		
		private void ClassificationVComboBoxChange(object Sender, EventArgs e)
		{
			// Runs on SelectionChangeCommitted, before the Leave handler reloads items. It blanks
			// the system value type so no choice from the old classification remains visible.
			this.SysValueTypeVComboBox.Text = "";
			this.SysValueTypeVComboBox.Invalidate();

			if (this.ClassificationVComboBox.SelectedIndex == 0)
			{	
				// das leere Item (index = 0) ausgewählten.
				this.SysValueTypeVComboBox.SelectedIndex = 0;
			}
			// For example, choosing classification 2 enables the box, while returning to 0
			// disables it with the empty item selected.
			this.SysValueTypeVComboBox.Enabled = (this.ClassificationVComboBox.SelectedIndex != 0);
		}

		/// <summary>
		/// Versteckte Funktion: Vergabe des CRT\ALL-Schalters.
		/// </summary>
		/// <param name="Sender"></param>
		/// <param name="e"></param>
		private void LongDescriptionVEditChange(object Sender, EventArgs e)
		{
			if (this.mState != null)
			{
				// Checked on every text change. When the text matches the fixed trigger string,
				// update-possible and password-setting are both switched on; any other text
				// switches both off again.
				if (this.LongDescriptionVEdit.Text == "create SVT PASSWORD_PLACEHOLDER")
				{
					this.mState.mController.SetUpdatePossible(true);
					this.mState.mController.SetPasswordIsSetting(true);
				}
				else
				{
					this.mState.mController.SetUpdatePossible(false);
					this.mState.mController.SetPasswordIsSetting(false);
				}
			}
		}
		#endregion Standardevents

		#region IDisposable

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// Disposing the components happens in a try block so that base.Dispose(true) still
			// runs if it throws. The finalizer path (disposing false) only calls the base class.
			if (disposing)
			{
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
		#endregion IDisposable
	}
}
