/*
 * A WinForms user control with two tabs. The first tab holds employee filter fields, a grid of
 * employees that can be selected, and a date field that applies to every row. The second tab hosts
 * a nested list frame. Every event handler forwards to the EECalculationListState held in mState
 * and does nothing while that field is null, so SetState connects the controls to their behaviour.
 */
namespace VEECalculation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using VarCom10;

    public class TVEECalculationListFrame : VarCom10.ImageListUserControl
    {
        public VarCom10.TVPageControl VPageControl1;
        public System.Windows.Forms.TabPage TabSheet1;
        public TVEmployeeWaitForCalculateListFrame VEmployeeWaitForCalculateListFrame1;
        public VarCom10.VDataGridEditColumn Grid_column_0;
        public VarCom10.TVTranslator ListTranslator_1;
        public VarCom10.TVPanel Panel_Aligner;
        private System.ComponentModel.IContainer components;
        public VarCom10.TVPanel Panel1;
        public VarCom10.VStateGrid Grid;
        public VarCom10.VDataGridEditColumn Grid_column_1;
        public VarCom10.VDataGridEditColumn Grid_column_2;
        public VarCom10.VDataGridEditColumn Grid_column_3;
        public VarCom10.VDataGridEditColumn Grid_column_4;
        public VarCom10.VDataGridEditColumn Grid_column_5;
        public VarCom10.VDataGridEditColumn Grid_column_6;
        public VarCom10.VDataGridEditColumn Grid_column_7;
        public VarCom10.VDataGridEditColumn Grid_column_8;
        public VarCom10.VDataGridEditColumn Grid_column_9;
        public VarCom10.VDataGridEditColumn Grid_column_10;
        public VarCom10.TVPanel CaptionPanel;
        public VarCom10.TVLabel PersNumberVLabel;
        public VarCom10.TVLabel JournalizedUntilVLabel;
        public VarCom10.TVLabel InValuationVLabel;
        public VarCom10.TVLabel SurnameVLabel;
        public VarCom10.TVLabel StateOfValuationVLabel;
        public VarCom10.TVLabel VLabel7;
        public VarCom10.TVLabel ListDisplayForFilterVLabel;
        public VarCom10.TVLabel CalculationValidFromVLabel;
        public VarCom10.TVLabel VLabel9;
        public VarCom10.TVDateField JournalizedUntilVDateField;
        public VarCom10.TVEdit SurnameVEdit;
        public VarCom10.TVComboBox InValuationVComboBox;
        public VarCom10.TVComboBox StateOfValuationVComboBox;
        public PComponents.TPEmployeeExtendedFilterPanel TPEmployeeExtendedFilterPanel1;
        public VarCom10.TVPanel VPanel1;
        public System.Windows.Forms.Button Button2;
        public VarCom10.TVComboBox ListDisplayForFilterVComboBox;
        public System.Windows.Forms.Button ClearFilterFieldsButton;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        public VarCom10.TVDateField CalculationValidFromVDateField;
        protected internal VarCom10.VDataGridEditColumn Grid_column_11;
        public VarCom10.TVEdit PersNumberVEdit;
        public VarCom10.TVCheckBox MoreFilterVCheckBox;
        public VarCom10.TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction CalculationAction;
        public Burkovsky.Controls.TTntAction ResetInValuationAction;
        public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
        public System.Windows.Forms.ToolStripMenuItem Detail1;
        public System.Windows.Forms.ToolStripMenuItem ReverseSelectionAction1;
        public System.Windows.Forms.TabPage TabSheet2;
        public Burkovsky.Controls.TTntAction DetailAction;
        public Burkovsky.Controls.TTntAction ResetSelectionAction;
        private SharedImageList1 sharedImageList11;

        /// <summary>
        /// Receives every UI event from this frame. Its mController member is used for page
        /// navigation, action updates and toolbar refresh.
        /// </summary>
        private EECalculationListState mState;

        public TVEECalculationListFrame()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the frame is shown. Actions fired earlier are ignored.
        /// </summary>
        public void SetState(EECalculationListState state)
        {
            // Replaces any earlier state. Passing null makes all handlers inert again.
            mState = state;
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// The popup menu, the image list, the action list and the shared image list are created
        /// with this.components, so disposing that container releases them along with the frame.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEECalculationListFrame));
            this.VPageControl1 = new VarCom10.TVPageControl();
            this.TabSheet1 = new System.Windows.Forms.TabPage();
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
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ReverseSelectionAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.VPanel1 = new VarCom10.TVPanel();
            this.VLabel7 = new VarCom10.TVLabel();
            this.CalculationValidFromVDateField = new VarCom10.TVDateField();
            this.Button2 = new System.Windows.Forms.Button();
            this.VLabel9 = new VarCom10.TVLabel();
            this.CalculationValidFromVLabel = new VarCom10.TVLabel();
            this.CaptionPanel = new VarCom10.TVPanel();
            this.TPEmployeeExtendedFilterPanel1 = new PComponents.TPEmployeeExtendedFilterPanel();
            this.MoreFilterVCheckBox = new VarCom10.TVCheckBox();
            this.PersNumberVEdit = new VarCom10.TVEdit();
            this.PersNumberVLabel = new VarCom10.TVLabel();
            this.JournalizedUntilVLabel = new VarCom10.TVLabel();
            this.InValuationVLabel = new VarCom10.TVLabel();
            this.SurnameVLabel = new VarCom10.TVLabel();
            this.StateOfValuationVLabel = new VarCom10.TVLabel();
            this.ListDisplayForFilterVLabel = new VarCom10.TVLabel();
            this.JournalizedUntilVDateField = new VarCom10.TVDateField();
            this.SurnameVEdit = new VarCom10.TVEdit();
            this.InValuationVComboBox = new VarCom10.TVComboBox();
            this.StateOfValuationVComboBox = new VarCom10.TVComboBox();
            this.ListDisplayForFilterVComboBox = new VarCom10.TVComboBox();
            this.ClearFilterFieldsButton = new System.Windows.Forms.Button();
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.TabSheet2 = new System.Windows.Forms.TabPage();
            this.VEmployeeWaitForCalculateListFrame1 = new TVEmployeeWaitForCalculateListFrame();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.ListTranslator_1 = new VarCom10.TVTranslator();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.ResetSelectionAction = new Burkovsky.Controls.TTntAction();
            this.ResetInValuationAction = new Burkovsky.Controls.TTntAction();
            this.CalculationAction = new Burkovsky.Controls.TTntAction();
            this.VPageControl1.SuspendLayout();
            this.TabSheet1.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.VPanel1.SuspendLayout();
            this.CaptionPanel.SuspendLayout();
            this.TabSheet2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            this.SuspendLayout();
            // 
            // VPageControl1
            // 
            this.VPageControl1.ActivePage = this.TabSheet1;
            this.VPageControl1.ActivePageIndex = 0;
            this.VPageControl1.Controls.Add(this.TabSheet1);
            this.VPageControl1.Controls.Add(this.TabSheet2);
            this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControl1.ImageList = this.BaseImageListSmall;
            this.VPageControl1.Location = new System.Drawing.Point(0, 0);
            this.VPageControl1.Name = "VPageControl1";
            this.VPageControl1.SelectedIndex = 0;
            this.VPageControl1.Size = new System.Drawing.Size(1265, 508);
            this.VPageControl1.TabIndex = 0;
            this.VPageControl1.SelectedIndexChanged += new System.EventHandler(this.VPageControl1Change);
            // 
            // TabSheet1
            // 
            this.ActionList1.SetAction(this.TabSheet1, null);
            this.TabSheet1.Controls.Add(this.Panel1);
            this.TabSheet1.Controls.Add(this.Panel_Aligner);
            this.TabSheet1.ImageIndex = 13;
            this.TabSheet1.Location = new System.Drawing.Point(4, 23);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.Size = new System.Drawing.Size(1257, 481);
            this.TabSheet1.TabIndex = 0;
            this.TabSheet1.Text = "Neuberechnung";
            // 
            // Panel1
            // 
            this.ActionList1.SetAction(this.Panel1, null);
            this.Panel1.Caption = null;
            this.Panel1.Controls.Add(this.Grid);
            this.Panel1.Controls.Add(this.VPanel1);
            this.Panel1.Controls.Add(this.CaptionPanel);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(1257, 481);
            this.Panel1.TabIndex = 1;
            this.Panel1.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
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
            this.Grid_column_11});
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 163);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(1257, 318);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Auswahl";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.Width = 60;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Pers.-Nr.";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.Width = 66;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "OidEmployee";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.Width = 10;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "Name, Vorname";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.Width = 190;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.HeaderText = "journalisiert bis";
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.Width = 85;
            // 
            // Grid_column_5
            // 
            this.Grid_column_5.HeaderText = "Berechnung ab erm. aus RR-Tiefe";
            this.Grid_column_5.Name = "Grid_column_5";
            // 
            // Grid_column_6
            // 
            this.Grid_column_6.HeaderText = "in Berechnung";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.Width = 85;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.HeaderText = "letzte Berechnung am";
            this.Grid_column_7.Name = "Grid_column_7";
            this.Grid_column_7.Width = 120;
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.HeaderText = "Meldung";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.Width = 156;
            // 
            // Grid_column_9
            // 
            this.Grid_column_9.HeaderText = "Fehlernr.";
            this.Grid_column_9.Name = "Grid_column_9";
            this.Grid_column_9.Width = 55;
            // 
            // Grid_column_10
            // 
            this.Grid_column_10.HeaderText = "Eintritt";
            this.Grid_column_10.Name = "Grid_column_10";
            this.Grid_column_10.Width = 65;
            // 
            // Grid_column_11
            // 
            this.Grid_column_11.HeaderText = "Austritt";
            this.Grid_column_11.Name = "Grid_column_11";
            this.Grid_column_11.Width = 65;
            // 
            // TablePopupMenu
            // 
            this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Detail1,
            this.ReverseSelectionAction1});
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(177, 48);
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(176, 22);
            this.Detail1.Text = "Detail";
            // 
            // ReverseSelectionAction1
            // 
            this.ActionList1.SetAction(this.ReverseSelectionAction1, this.ResetSelectionAction);
            this.ReverseSelectionAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.ReverseSelectionAction1.Name = "ReverseSelectionAction1";
            this.ReverseSelectionAction1.Size = new System.Drawing.Size(176, 22);
            this.ReverseSelectionAction1.Text = "Auswahl umkehren";
            // 
            // VPanel1
            // 
            this.ActionList1.SetAction(this.VPanel1, null);
            this.VPanel1.Caption = null;
            this.VPanel1.Controls.Add(this.VLabel7);
            this.VPanel1.Controls.Add(this.CalculationValidFromVDateField);
            this.VPanel1.Controls.Add(this.Button2);
            this.VPanel1.Controls.Add(this.VLabel9);
            this.VPanel1.Controls.Add(this.CalculationValidFromVLabel);
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VPanel1.Location = new System.Drawing.Point(0, 98);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(1257, 65);
            this.VPanel1.TabIndex = 9;
            this.VPanel1.Text = null;
            // 
            // VLabel7
            // 
            this.VLabel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel7.AutoTruncate = false;
            this.VLabel7.BackColor = System.Drawing.Color.Transparent;
            this.VLabel7.CheckBox = null;
            this.VLabel7.FocusControl = null;
            this.VLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel7.Location = new System.Drawing.Point(13, 10);
            this.VLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel7.Name = "VLabel7";
            this.VLabel7.Size = new System.Drawing.Size(242, 13);
            this.VLabel7.TabIndex = 6;
            this.VLabel7.Text = "Zur Bearbeitung vorgesehene Mitarbeiter";
            // 
            // CalculationValidFromVDateField
            // 
            this.CalculationValidFromVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CalculationValidFromVDateField.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CalculationValidFromVDateField.Location = new System.Drawing.Point(309, 32);
            this.CalculationValidFromVDateField.Name = "CalculationValidFromVDateField";
            this.CalculationValidFromVDateField.Required = false;
            this.CalculationValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CalculationValidFromVDateField.Size = new System.Drawing.Size(65, 21);
            this.CalculationValidFromVDateField.TabIndex = 7;
            this.CalculationValidFromVDateField.Leave += new System.EventHandler(this.VPanel3Exit);
            // 
            // Button2
            // 
            this.ActionList1.SetAction(this.Button2, this.ResetSelectionAction);
            this.Button2.AutoEllipsis = true;
            this.Button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button2.Location = new System.Drawing.Point(9, 30);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(110, 25);
            this.Button2.TabIndex = 8;
            this.Button2.Text = "Auswahl umkehren";
            // 
            // VLabel9
            // 
            this.VLabel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel9.AutoTruncate = false;
            this.VLabel9.BackColor = System.Drawing.Color.Transparent;
            this.VLabel9.CheckBox = null;
            this.VLabel9.FocusControl = null;
            this.VLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VLabel9.Location = new System.Drawing.Point(376, 36);
            this.VLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel9.Name = "VLabel9";
            this.VLabel9.Size = new System.Drawing.Size(103, 13);
            this.VLabel9.TabIndex = 9;
            this.VLabel9.Text = "Vorbelegung für alle";
            // 
            // CalculationValidFromVLabel
            // 
            this.CalculationValidFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CalculationValidFromVLabel.AutoTruncate = false;
            this.CalculationValidFromVLabel.BackColor = System.Drawing.Color.Transparent;
            this.CalculationValidFromVLabel.CheckBox = null;
            this.CalculationValidFromVLabel.FocusControl = null;
            this.CalculationValidFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CalculationValidFromVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CalculationValidFromVLabel.Location = new System.Drawing.Point(174, 36);
            this.CalculationValidFromVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CalculationValidFromVLabel.Name = "CalculationValidFromVLabel";
            this.CalculationValidFromVLabel.Size = new System.Drawing.Size(133, 13);
            this.CalculationValidFromVLabel.TabIndex = 8;
            this.CalculationValidFromVLabel.Text = "gezielte Rückrechnung  ab";
            // 
            // CaptionPanel
            // 
            this.ActionList1.SetAction(this.CaptionPanel, null);
            this.CaptionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CaptionPanel.Caption = null;
            this.CaptionPanel.Controls.Add(this.TPEmployeeExtendedFilterPanel1);
            this.CaptionPanel.Controls.Add(this.MoreFilterVCheckBox);
            this.CaptionPanel.Controls.Add(this.PersNumberVEdit);
            this.CaptionPanel.Controls.Add(this.PersNumberVLabel);
            this.CaptionPanel.Controls.Add(this.JournalizedUntilVLabel);
            this.CaptionPanel.Controls.Add(this.InValuationVLabel);
            this.CaptionPanel.Controls.Add(this.SurnameVLabel);
            this.CaptionPanel.Controls.Add(this.StateOfValuationVLabel);
            this.CaptionPanel.Controls.Add(this.ListDisplayForFilterVLabel);
            this.CaptionPanel.Controls.Add(this.JournalizedUntilVDateField);
            this.CaptionPanel.Controls.Add(this.SurnameVEdit);
            this.CaptionPanel.Controls.Add(this.InValuationVComboBox);
            this.CaptionPanel.Controls.Add(this.StateOfValuationVComboBox);
            this.CaptionPanel.Controls.Add(this.ListDisplayForFilterVComboBox);
            this.CaptionPanel.Controls.Add(this.ClearFilterFieldsButton);
            this.CaptionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CaptionPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CaptionPanel.Location = new System.Drawing.Point(0, 0);
            this.CaptionPanel.Name = "CaptionPanel";
            this.CaptionPanel.ShouldTranslate = true;
            this.CaptionPanel.Size = new System.Drawing.Size(1257, 98);
            this.CaptionPanel.TabIndex = 1;
            this.CaptionPanel.Text = null;
            this.CaptionPanel.Click += new System.EventHandler(this.MoreFilterVCheckBoxClick);
            // 
            // TPEmployeeExtendedFilterPanel1
            // 
            this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn1 = 120;
            this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn2 = 455;
            this.TPEmployeeExtendedFilterPanel1.Location = new System.Drawing.Point(10, 97);
            this.TPEmployeeExtendedFilterPanel1.Name = "TPEmployeeExtendedFilterPanel1";
            this.TPEmployeeExtendedFilterPanel1.Size = new System.Drawing.Size(711, 132);
            this.TPEmployeeExtendedFilterPanel1.TabIndex = 8;
            // 
            // MoreFilterVCheckBox
            // 
            this.ActionList1.SetAction(this.MoreFilterVCheckBox, null);
            this.MoreFilterVCheckBox.AutoSize = true;
            this.MoreFilterVCheckBox.Location = new System.Drawing.Point(120, 70);
            this.MoreFilterVCheckBox.Name = "MoreFilterVCheckBox";
            this.MoreFilterVCheckBox.Size = new System.Drawing.Size(99, 17);
            this.MoreFilterVCheckBox.TabIndex = 7;
            this.MoreFilterVCheckBox.Text = "Filter erweitern";
            this.MoreFilterVCheckBox.UseVisualStyleBackColor = true;
            this.MoreFilterVCheckBox.VLabel = null;
            this.MoreFilterVCheckBox.Click += new System.EventHandler(this.MoreFilterVCheckBoxClick);
            // 
            // PersNumberVEdit
            // 
            this.PersNumberVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersNumberVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PersNumberVEdit.Location = new System.Drawing.Point(170, 10);
            this.PersNumberVEdit.Name = "PersNumberVEdit";
            this.PersNumberVEdit.Required = false;
            this.PersNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PersNumberVEdit.Size = new System.Drawing.Size(210, 21);
            this.PersNumberVEdit.TabIndex = 0;
            // 
            // PersNumberVLabel
            // 
            this.PersNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PersNumberVLabel.AutoTruncate = false;
            this.PersNumberVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PersNumberVLabel.CheckBox = null;
            this.PersNumberVLabel.FocusControl = null;
            this.PersNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersNumberVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PersNumberVLabel.Location = new System.Drawing.Point(115, 14);
            this.PersNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PersNumberVLabel.Name = "PersNumberVLabel";
            this.PersNumberVLabel.Size = new System.Drawing.Size(51, 13);
            this.PersNumberVLabel.TabIndex = 9;
            this.PersNumberVLabel.Text = "Pers.-Nr.";
            this.PersNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // JournalizedUntilVLabel
            // 
            this.JournalizedUntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.JournalizedUntilVLabel.AutoTruncate = false;
            this.JournalizedUntilVLabel.BackColor = System.Drawing.Color.Transparent;
            this.JournalizedUntilVLabel.CheckBox = null;
            this.JournalizedUntilVLabel.FocusControl = null;
            this.JournalizedUntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JournalizedUntilVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.JournalizedUntilVLabel.Location = new System.Drawing.Point(232, 60);
            this.JournalizedUntilVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.JournalizedUntilVLabel.Name = "JournalizedUntilVLabel";
            this.JournalizedUntilVLabel.Size = new System.Drawing.Size(79, 13);
            this.JournalizedUntilVLabel.TabIndex = 11;
            this.JournalizedUntilVLabel.Text = "journalisiert bis";
            this.JournalizedUntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InValuationVLabel
            // 
            this.InValuationVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.InValuationVLabel.AutoTruncate = false;
            this.InValuationVLabel.BackColor = System.Drawing.Color.Transparent;
            this.InValuationVLabel.CheckBox = null;
            this.InValuationVLabel.FocusControl = null;
            this.InValuationVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InValuationVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.InValuationVLabel.Location = new System.Drawing.Point(418, 14);
            this.InValuationVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.InValuationVLabel.Name = "InValuationVLabel";
            this.InValuationVLabel.Size = new System.Drawing.Size(75, 13);
            this.InValuationVLabel.TabIndex = 12;
            this.InValuationVLabel.Text = "in Berechnung";
            // 
            // SurnameVLabel
            // 
            this.SurnameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SurnameVLabel.AutoTruncate = false;
            this.SurnameVLabel.BackColor = System.Drawing.Color.Transparent;
            this.SurnameVLabel.CheckBox = null;
            this.SurnameVLabel.FocusControl = null;
            this.SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SurnameVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SurnameVLabel.Location = new System.Drawing.Point(132, 37);
            this.SurnameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SurnameVLabel.Name = "SurnameVLabel";
            this.SurnameVLabel.Size = new System.Drawing.Size(34, 13);
            this.SurnameVLabel.TabIndex = 10;
            this.SurnameVLabel.Text = "Name";
            // 
            // StateOfValuationVLabel
            // 
            this.StateOfValuationVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StateOfValuationVLabel.AutoTruncate = false;
            this.StateOfValuationVLabel.BackColor = System.Drawing.Color.Transparent;
            this.StateOfValuationVLabel.CheckBox = null;
            this.StateOfValuationVLabel.FocusControl = null;
            this.StateOfValuationVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StateOfValuationVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StateOfValuationVLabel.Location = new System.Drawing.Point(394, 37);
            this.StateOfValuationVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StateOfValuationVLabel.Name = "StateOfValuationVLabel";
            this.StateOfValuationVLabel.Size = new System.Drawing.Size(99, 13);
            this.StateOfValuationVLabel.TabIndex = 13;
            this.StateOfValuationVLabel.Text = "Berechnungsstatus";
            // 
            // ListDisplayForFilterVLabel
            // 
            this.ListDisplayForFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ListDisplayForFilterVLabel.AutoTruncate = false;
            this.ListDisplayForFilterVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ListDisplayForFilterVLabel.CheckBox = null;
            this.ListDisplayForFilterVLabel.FocusControl = null;
            this.ListDisplayForFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListDisplayForFilterVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ListDisplayForFilterVLabel.Location = new System.Drawing.Point(455, 60);
            this.ListDisplayForFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ListDisplayForFilterVLabel.Name = "ListDisplayForFilterVLabel";
            this.ListDisplayForFilterVLabel.Size = new System.Drawing.Size(38, 13);
            this.ListDisplayForFilterVLabel.TabIndex = 14;
            this.ListDisplayForFilterVLabel.Text = "Status";
            // 
            // JournalizedUntilVDateField
            // 
            this.JournalizedUntilVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JournalizedUntilVDateField.ForeColor = System.Drawing.SystemColors.ControlText;
            this.JournalizedUntilVDateField.Location = new System.Drawing.Point(315, 56);
            this.JournalizedUntilVDateField.Name = "JournalizedUntilVDateField";
            this.JournalizedUntilVDateField.Required = false;
            this.JournalizedUntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.JournalizedUntilVDateField.Size = new System.Drawing.Size(65, 21);
            this.JournalizedUntilVDateField.TabIndex = 2;
            // 
            // SurnameVEdit
            // 
            this.SurnameVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SurnameVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SurnameVEdit.Location = new System.Drawing.Point(170, 33);
            this.SurnameVEdit.Name = "SurnameVEdit";
            this.SurnameVEdit.Required = false;
            this.SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SurnameVEdit.Size = new System.Drawing.Size(210, 21);
            this.SurnameVEdit.TabIndex = 1;
            // 
            // InValuationVComboBox
            // 
            this.InValuationVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.InValuationVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.InValuationVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.InValuationVComboBox.Delimiter = '|';
            this.InValuationVComboBox.DropDownColumns = 1;
            this.InValuationVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InValuationVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InValuationVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.InValuationVComboBox.ItemHeight = 13;
            this.InValuationVComboBox.ItemIndex = -1;
            this.InValuationVComboBox.LicenseCode = null;
            this.InValuationVComboBox.Location = new System.Drawing.Point(497, 10);
            this.InValuationVComboBox.Name = "InValuationVComboBox";
            this.InValuationVComboBox.OldIndex = 0;
            this.InValuationVComboBox.Required = false;
            this.InValuationVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.InValuationVComboBox.Size = new System.Drawing.Size(161, 21);
            this.InValuationVComboBox.TabIndex = 3;
            this.InValuationVComboBox.VItems = null;
            // 
            // StateOfValuationVComboBox
            // 
            this.StateOfValuationVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.StateOfValuationVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.StateOfValuationVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StateOfValuationVComboBox.Delimiter = '|';
            this.StateOfValuationVComboBox.DropDownColumns = 1;
            this.StateOfValuationVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateOfValuationVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StateOfValuationVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StateOfValuationVComboBox.ItemHeight = 13;
            this.StateOfValuationVComboBox.ItemIndex = -1;
            this.StateOfValuationVComboBox.LicenseCode = null;
            this.StateOfValuationVComboBox.Location = new System.Drawing.Point(497, 33);
            this.StateOfValuationVComboBox.Name = "StateOfValuationVComboBox";
            this.StateOfValuationVComboBox.OldIndex = 0;
            this.StateOfValuationVComboBox.Required = false;
            this.StateOfValuationVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StateOfValuationVComboBox.Size = new System.Drawing.Size(161, 21);
            this.StateOfValuationVComboBox.TabIndex = 4;
            this.StateOfValuationVComboBox.VItems = null;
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
            this.ListDisplayForFilterVComboBox.Location = new System.Drawing.Point(497, 56);
            this.ListDisplayForFilterVComboBox.Name = "ListDisplayForFilterVComboBox";
            this.ListDisplayForFilterVComboBox.OldIndex = 0;
            this.ListDisplayForFilterVComboBox.Required = false;
            this.ListDisplayForFilterVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ListDisplayForFilterVComboBox.Size = new System.Drawing.Size(161, 21);
            this.ListDisplayForFilterVComboBox.TabIndex = 5;
            this.ListDisplayForFilterVComboBox.VItems = null;
            // 
            // ClearFilterFieldsButton
            // 
            this.ActionList1.SetAction(this.ClearFilterFieldsButton, null);
            this.ClearFilterFieldsButton.AutoEllipsis = true;
            this.ClearFilterFieldsButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClearFilterFieldsButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ClearFilterFieldsButton.Location = new System.Drawing.Point(13, 66);
            this.ClearFilterFieldsButton.Name = "ClearFilterFieldsButton";
            this.ClearFilterFieldsButton.Size = new System.Drawing.Size(80, 25);
            this.ClearFilterFieldsButton.TabIndex = 6;
            this.ClearFilterFieldsButton.Text = "Felder leeren";
            this.ClearFilterFieldsButton.Click += new System.EventHandler(this.ClearFilterFieldsButtonClick);
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Caption = null;
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(1257, 481);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // TabSheet2
            // 
            this.ActionList1.SetAction(this.TabSheet2, null);
            this.TabSheet2.Controls.Add(this.VEmployeeWaitForCalculateListFrame1);
            this.TabSheet2.ImageIndex = 13;
            this.TabSheet2.Location = new System.Drawing.Point(4, 23);
            this.TabSheet2.Name = "TabSheet2";
            this.TabSheet2.Size = new System.Drawing.Size(1257, 481);
            this.TabSheet2.TabIndex = 1;
            this.TabSheet2.Text = "nicht ausgeführte Berechnungsanstöße";
            // 
            // VEmployeeWaitForCalculateListFrame1
            // 
            this.VEmployeeWaitForCalculateListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VEmployeeWaitForCalculateListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VEmployeeWaitForCalculateListFrame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VEmployeeWaitForCalculateListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VEmployeeWaitForCalculateListFrame1.Name = "VEmployeeWaitForCalculateListFrame1";
            this.VEmployeeWaitForCalculateListFrame1.Size = new System.Drawing.Size(1257, 481);
            this.VEmployeeWaitForCalculateListFrame1.TabIndex = 0;
            // 
            // ListTranslator_1
            // 
            this.ListTranslator_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator_1.BackgroundImage")));
            this.ListTranslator_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ListTranslator_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListTranslator_1.DifferentParent = null;
            this.ListTranslator_1.Location = new System.Drawing.Point(40, 10);
            this.ListTranslator_1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator_1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator_1.Module = "PYEECalculation";
            this.ListTranslator_1.Name = "ListTranslator_1";
            this.ListTranslator_1.ParentControl = this;
            this.ListTranslator_1.Size = new System.Drawing.Size(26, 26);
            this.ListTranslator_1.TabIndex = 1;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.ResetSelectionAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.ResetInValuationAction);
            this.ActionList1.Actions.Add(this.CalculationAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(10, 10);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 2;
            this.ActionList1.Visible = false;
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
            // ResetSelectionAction
            // 
            this.ResetSelectionAction.Category = "";
            this.ResetSelectionAction.Checked = false;
            this.ResetSelectionAction.ID = "ResetSelectionAction";
            this.ResetSelectionAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ResetSelectionAction.Text = "Auswahl umkehren";
            this.ResetSelectionAction.ToolTipText = "";
            this.ResetSelectionAction.Execute += new System.EventHandler(this.ResetSelectionActionExecute);
            // 
            // ResetInValuationAction
            // 
            this.ResetInValuationAction.Category = "";
            this.ResetInValuationAction.Checked = false;
            this.ResetInValuationAction.ID = "";
            this.ResetInValuationAction.ImageIndex = 60;
            this.ResetInValuationAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ResetInValuationAction.Text = "Zurücksetzen \'In Berechnung\'";
            this.ResetInValuationAction.ToolTipText = "";
            this.ResetInValuationAction.Execute += new System.EventHandler(this.ResetInValuationActionExecute);
            // 
            // CalculationAction
            // 
            this.CalculationAction.Category = "";
            this.CalculationAction.Checked = false;
            this.CalculationAction.ID = "";
            this.CalculationAction.ImageIndex = 37;
            this.CalculationAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CalculationAction.Text = "Berechnen";
            this.CalculationAction.ToolTipText = "Berechnen";
            this.CalculationAction.Execute += new System.EventHandler(this.CalculationActionExecute);
            // 
            // TVEECalculationListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VPageControl1);
            this.Controls.Add(this.ListTranslator_1);
            this.Controls.Add(this.ActionList1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "TVEECalculationListFrame";
            this.Size = new System.Drawing.Size(1265, 508);
            this.VPageControl1.ResumeLayout(false);
            this.TabSheet1.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.VPanel1.ResumeLayout(false);
            this.VPanel1.PerformLayout();
            this.CaptionPanel.ResumeLayout(false);
            this.CaptionPanel.PerformLayout();
            this.TabSheet2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// ActionList1.SetAction binds this action to both the "Auswahl umkehren" context-menu item
        /// and Button2, so either one runs this handler.
        /// </summary>
        private void ResetSelectionActionExecute(object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.ResetSelect();
            }
        }

        /// <summary>
        /// Like the other handlers, it does nothing while mState is null.
        /// </summary>
        private void DetailActionExecute(object Sender, System.EventArgs e)
        {
            // The Detail context-menu item is bound to this action. It asks the controller for the
            // next page rather than acting on the grid itself.
            if (mState != null) mState.mController.NextPage();
        }

        /// <summary>
        /// No control in this frame is given this action through SetAction. It runs when the action
        /// in ActionList1 executes.
        /// </summary>
        private void ResetInValuationActionExecute(object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.RestoreInValuation();
            }
        }

        /// <summary>
        /// Like ResetInValuationAction, this is reached only through ActionList1, not through a
        /// control bound here.
        /// </summary>
        private void CalculationActionExecute(object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.Calculation();
            }
        }

        /// <summary>
        /// Runs on Leave of CalculationValidFromVDateField. An empty field skips the call, so
        /// tabbing out of a blank field does not start the apply-to-all step. Entering a date and
        /// leaving the field hands it to SetCalculationValidFromForAll.
        /// </summary>
        private void VPanel3Exit(object sender, System.EventArgs e)
        {
            if (mState != null && CalculationValidFromVDateField.Text.Length > 0)
            {
                mState.SetCalculationValidFromForAll();
            }
        }

        private void ClearFilterFieldsButtonClick(object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.ClearFilterFields();
            }
        }

        /// <summary>
        /// Cell painting is delegated to the state. While mState is null, e.Handled stays false, so
        /// the grid paints the cell in its default way.
        /// </summary>
        private void GridDrawCell(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (mState != null)
            {
                mState.GridDrawCell(e);
            }
        }

        /// <summary>
        /// Keeps the toolbar in step with the visible tab. Both tabs update the controller's
        /// actions. The second tab also updates the nested frame's own actions when that frame has
        /// a state. ClientToolBarRefresh then runs in either case.
        /// </summary>
        private void VPageControl1Change(object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                // Index 0 is TabSheet1, the grid tab. Any other index is TabSheet2, the nested
                // list.
                if (VPageControl1.ActivePageIndex == 0)
                {
                    mState.mController.UpdateActions();
                }
                else
                {
                    mState.mController.UpdateActions();
                    // GetState is called twice. The null check guards against a nested frame that
                    // has not been given a state yet.
                    if (VEmployeeWaitForCalculateListFrame1.GetState() != null)
                        VEmployeeWaitForCalculateListFrame1.GetState().UpdateActions();
                }
                mState.mController.ClientToolBarRefresh();
            }
        }

        /// <summary>
        /// Wired to both the checkbox's Click and CaptionPanel's Click, so clicking the caption
        /// panel also toggles the extended filter view.
        /// </summary>
        private void MoreFilterVCheckBoxClick(object sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.ManageMoreFilterView();
            }
        }

        #endregion

        #endregion
    }
}
