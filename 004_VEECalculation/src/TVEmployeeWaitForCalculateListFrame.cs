/*
 * A WinForms user control that builds a filter panel, a selection-reversal bar and an 18-column
 * grid, and routes its action, menu and cell-painting events to an
 * EmployeeWaitForCalculateListState supplied through SetState. Until SetState has been called,
 * each handler sees a null state and does nothing, so the host must attach the state before user
 * input has any effect. Reloading goes through the state's controller rather than the state
 * itself. Disposal releases the components container first and then the base control.
 */
using System;
using Burkovsky.Controls;
using System.Drawing;
using System.Windows.Forms;
using ForwardSoftware.Windows.Forms;
using VarCom10;

namespace VEECalculation
{
  public class TVEmployeeWaitForCalculateListFrame : VarCom10.ImageListUserControl
  {
    public VarCom10.TVPanel Panel_Aligner;
    public VarCom10.TVPanel Panel1;
    public VarCom10.TVTranslator ListTranslator;
    public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
    public System.Windows.Forms.ToolStripMenuItem Auswahlumkehren1;
    public VarCom10.TTntActionList ActionList1;
    public Burkovsky.Controls.TTntAction ReloadAction;
    public Burkovsky.Controls.TTntAction ResetSelectAction;
    public Burkovsky.Controls.TTntAction TestAction;
    public Burkovsky.Controls.TTntAction ClearFilterAction;
    protected internal System.Windows.Forms.ImageList BaseImageListSmall;
    public VarCom10.TVPanel VPanel1;
    public VarCom10.TVLabel Label1;
    public System.Windows.Forms.Button Button1;
    public VarCom10.TVPanel CaptionPanel;
    public VarCom10.TVLabel PersNumberVLabel;
    public VarCom10.TVLabel SurnameVLabel;
    public VarCom10.TVLabel JounalizedUntilVLabel;
    public VarCom10.TVLabel ListDisplayForFilterVLabel;
    public VarCom10.TVLabel DeselectedVLabel;
    public VarCom10.TVEdit SurnameVEdit;
    public VarCom10.TVDateField JournalizedUntilVDateField;
    public System.Windows.Forms.Button ClearFilterFieldsButton;
    public VarCom10.TVComboBox ListDisplayForFilterVComboBox;
    public VarCom10.TVCheckBox DeselectedVCheckBox;
    public VarCom10.VStateGrid Grid;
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
    public VarCom10.TVEdit PersNumberVEdit;
    private VarCom10.SharedImageList1 sharedImageList11;
    private System.ComponentModel.IContainer components;
    
    /// <summary>
    /// Held only by reference, and replaceable at any time through SetState; the handlers read it
    /// at event time, so a later SetState redirects all subsequent events.
    /// </summary>
    private EmployeeWaitForCalculateListState mState;
    
    public TVEmployeeWaitForCalculateListFrame() : 
            base()
    {
        // Ensure that handles assigned so far are released if initialization fails.
        bool succeeded = false;
        try
        {
                this.InitializeComponent();
                succeeded = true;
        }
        finally
        {
            // If InitializeComponent throws, succeeded stays false, so the partly built control is
            // disposed here before the exception propagates to the caller.
            if (!succeeded)
            {
                base.Dispose(true);
            }
        }}

    public void SetState(EmployeeWaitForCalculateListState state)
    {
        mState = state;
    }

    public EmployeeWaitForCalculateListState GetState()
    {
        return mState;
    }
    
    /// <summary>
    /// Disposes the components container, which owns the context menu, the action list and the
    /// shared image list created with it; it is called only from Dispose(true).
    /// </summary>
    private void fn()
    {
                if (this.components != null)
                {
                    System.ComponentModel.IContainer toDispose = this.components;
                    if (toDispose != null)
                    {
                        toDispose.Dispose();
                    }
                }
            }

    /// <summary>
    /// Layout is suspended while docked children are added, so the final positions are resolved
    /// once at ResumeLayout. CaptionPanel docks at the top with height 98, and VPanel1 docks below
    /// it at y=98 with height 65. The grid fills the rest from y=163, which is 508-163=345 high.
    /// </summary>
    private void InitializeComponent()
    {
        
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = null;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = null;
            System.ComponentModel.ComponentResourceManager resources = null;
            System.Windows.Forms.DataGridViewColumn[] dataGridViewColumns1 = null;
            System.Windows.Forms.ToolStripItem[] toolStripItems1 = null;
            dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEmployeeWaitForCalculateListFrame));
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
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Auswahlumkehren1 = new System.Windows.Forms.ToolStripMenuItem();
            this.VPanel1 = new VarCom10.TVPanel();
            this.Label1 = new VarCom10.TVLabel();
            this.Button1 = new System.Windows.Forms.Button();
            this.CaptionPanel = new VarCom10.TVPanel();
            this.PersNumberVEdit = new VarCom10.TVEdit();
            this.PersNumberVLabel = new VarCom10.TVLabel();
            this.SurnameVLabel = new VarCom10.TVLabel();
            this.JounalizedUntilVLabel = new VarCom10.TVLabel();
            this.ListDisplayForFilterVLabel = new VarCom10.TVLabel();
            this.DeselectedVLabel = new VarCom10.TVLabel();
            this.SurnameVEdit = new VarCom10.TVEdit();
            this.JournalizedUntilVDateField = new VarCom10.TVDateField();
            this.ClearFilterFieldsButton = new System.Windows.Forms.Button();
            this.ListDisplayForFilterVComboBox = new VarCom10.TVComboBox();
            this.DeselectedVCheckBox = new VarCom10.TVCheckBox();
            this.ListTranslator = new VarCom10.TVTranslator();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.ResetSelectAction = new Burkovsky.Controls.TTntAction();
            this.ClearFilterAction = new Burkovsky.Controls.TTntAction();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.ReloadAction = new Burkovsky.Controls.TTntAction();
            this.TestAction = new Burkovsky.Controls.TTntAction();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.VPanel1.SuspendLayout();
            this.CaptionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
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
            this.Panel_Aligner.Size = new System.Drawing.Size(845, 508);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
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
            this.Panel1.Size = new System.Drawing.Size(845, 508);
            this.Panel1.TabIndex = 1;
            this.Panel1.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid.ColumnHeadersHeight = 35;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            dataGridViewColumns1 = new System.Windows.Forms.DataGridViewColumn[]{this.Grid_column_0, this.Grid_column_1, this.Grid_column_2, this.Grid_column_3, this.Grid_column_4, this.Grid_column_5, this.Grid_column_6, this.Grid_column_7, this.Grid_column_8, this.Grid_column_9, this.Grid_column_10, this.Grid_column_11, this.Grid_column_12, this.Grid_column_13, this.Grid_column_14, this.Grid_column_15, this.Grid_column_16, this.Grid_column_17};
            this.Grid.Columns.AddRange(dataGridViewColumns1);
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
            this.Grid.Size = new System.Drawing.Size(845, 345);
            this.Grid.TabIndex = 8;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Auswahl";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.Width = 50;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Pers.-Nr.";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.Width = 66;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "oid";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.Width = 26;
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
            this.Grid_column_5.HeaderText = "Berechnung wirksam ab";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.Width = 70;
            // 
            // Grid_column_6
            // 
            this.Grid_column_6.HeaderText = "Berechnung gültig ab";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.Width = 70;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.HeaderText = "Berechnungsanstoß am";
            this.Grid_column_7.Name = "Grid_column_7";
            this.Grid_column_7.Width = 125;
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.HeaderText = "oidEECalculate";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.Width = 24;
            // 
            // Grid_column_9
            // 
            this.Grid_column_9.HeaderText = "Berechnungsanstoß durch";
            this.Grid_column_9.Name = "Grid_column_9";
            this.Grid_column_9.Width = 138;
            // 
            // Grid_column_10
            // 
            this.Grid_column_10.HeaderText = "Auslöser";
            this.Grid_column_10.Name = "Grid_column_10";
            this.Grid_column_10.Width = 64;
            // 
            // Grid_column_11
            // 
            this.Grid_column_11.HeaderText = "Auslösertyp";
            this.Grid_column_11.Name = "Grid_column_11";
            this.Grid_column_11.Width = 80;
            // 
            // Grid_column_12
            // 
            this.Grid_column_12.HeaderText = "Abwahl erlaubt";
            this.Grid_column_12.Name = "Grid_column_12";
            this.Grid_column_12.Width = 79;
            // 
            // Grid_column_13
            // 
            this.Grid_column_13.HeaderText = "berechnen";
            this.Grid_column_13.Name = "Grid_column_13";
            this.Grid_column_13.Width = 65;
            // 
            // Grid_column_14
            // 
            this.Grid_column_14.HeaderText = "Abwahl durch";
            this.Grid_column_14.Name = "Grid_column_14";
            this.Grid_column_14.Width = 75;
            // 
            // Grid_column_15
            // 
            this.Grid_column_15.HeaderText = "Abwahl am";
            this.Grid_column_15.Name = "Grid_column_15";
            this.Grid_column_15.Width = 112;
            // 
            // Grid_column_16
            // 
            this.Grid_column_16.HeaderText = "Eintritt";
            this.Grid_column_16.Name = "Grid_column_16";
            this.Grid_column_16.Width = 64;
            // 
            // Grid_column_17
            // 
            this.Grid_column_17.HeaderText = "Austritt";
            this.Grid_column_17.Name = "Grid_column_17";
            this.Grid_column_17.Width = 64;
            // 
            // TablePopupMenu
            // 
            toolStripItems1 = new System.Windows.Forms.ToolStripItem[]{this.Auswahlumkehren1};
            this.TablePopupMenu.Items.AddRange(toolStripItems1);
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(177, 26);
            // 
            // Auswahlumkehren1
            // 
            this.ActionList1.SetAction(this.Auswahlumkehren1, this.ResetSelectAction);
            this.Auswahlumkehren1.ImageTransparentColor = System.Drawing.Color.White;
            this.Auswahlumkehren1.Name = "Auswahlumkehren1";
            this.Auswahlumkehren1.Size = new System.Drawing.Size(176, 22);
            this.Auswahlumkehren1.Text = "Auswahl umkehren";
            // 
            // VPanel1
            // 
            this.ActionList1.SetAction(this.VPanel1, null);
            this.VPanel1.Caption = null;
            this.VPanel1.Controls.Add(this.Label1);
            this.VPanel1.Controls.Add(this.Button1);
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VPanel1.Location = new System.Drawing.Point(0, 98);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(845, 65);
            this.VPanel1.TabIndex = 8;
            this.VPanel1.Text = null;
            // 
            // Label1
            // 
            this.Label1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label1.AutoTruncate = false;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.CheckBox = null;
            this.Label1.FocusControl = null;
            this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Location = new System.Drawing.Point(13, 10);
            this.Label1.Margin = new System.Windows.Forms.Padding(0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(242, 13);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "Zur Bearbeitung vorgesehene Mitarbeiter";
            // 
            // Button1
            // 
            this.ActionList1.SetAction(this.Button1, this.ResetSelectAction);
            this.Button1.AutoEllipsis = true;
            this.Button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button1.Location = new System.Drawing.Point(9, 30);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(110, 25);
            this.Button1.TabIndex = 5;
            this.Button1.Text = "Auswahl umkehren";
            // 
            // CaptionPanel
            // 
            this.ActionList1.SetAction(this.CaptionPanel, null);
            this.CaptionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CaptionPanel.Caption = null;
            this.CaptionPanel.Controls.Add(this.PersNumberVEdit);
            this.CaptionPanel.Controls.Add(this.PersNumberVLabel);
            this.CaptionPanel.Controls.Add(this.SurnameVLabel);
            this.CaptionPanel.Controls.Add(this.JounalizedUntilVLabel);
            this.CaptionPanel.Controls.Add(this.ListDisplayForFilterVLabel);
            this.CaptionPanel.Controls.Add(this.DeselectedVLabel);
            this.CaptionPanel.Controls.Add(this.SurnameVEdit);
            this.CaptionPanel.Controls.Add(this.JournalizedUntilVDateField);
            this.CaptionPanel.Controls.Add(this.ClearFilterFieldsButton);
            this.CaptionPanel.Controls.Add(this.ListDisplayForFilterVComboBox);
            this.CaptionPanel.Controls.Add(this.DeselectedVCheckBox);
            this.CaptionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CaptionPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CaptionPanel.Location = new System.Drawing.Point(0, 0);
            this.CaptionPanel.Name = "CaptionPanel";
            this.CaptionPanel.ShouldTranslate = true;
            this.CaptionPanel.Size = new System.Drawing.Size(845, 98);
            this.CaptionPanel.TabIndex = 4;
            this.CaptionPanel.Text = null;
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
            this.PersNumberVLabel.TabIndex = 6;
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
            this.SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SurnameVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SurnameVLabel.Location = new System.Drawing.Point(132, 37);
            this.SurnameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SurnameVLabel.Name = "SurnameVLabel";
            this.SurnameVLabel.Size = new System.Drawing.Size(34, 13);
            this.SurnameVLabel.TabIndex = 7;
            this.SurnameVLabel.Text = "Name";
            this.SurnameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // JounalizedUntilVLabel
            // 
            this.JounalizedUntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.JounalizedUntilVLabel.AutoTruncate = false;
            this.JounalizedUntilVLabel.BackColor = System.Drawing.Color.Transparent;
            this.JounalizedUntilVLabel.CheckBox = null;
            this.JounalizedUntilVLabel.FocusControl = null;
            this.JounalizedUntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JounalizedUntilVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.JounalizedUntilVLabel.Location = new System.Drawing.Point(232, 60);
            this.JounalizedUntilVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.JounalizedUntilVLabel.Name = "JounalizedUntilVLabel";
            this.JounalizedUntilVLabel.Size = new System.Drawing.Size(79, 13);
            this.JounalizedUntilVLabel.TabIndex = 8;
            this.JounalizedUntilVLabel.Text = "journalisiert bis";
            this.JounalizedUntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.ListDisplayForFilterVLabel.Location = new System.Drawing.Point(392, 37);
            this.ListDisplayForFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ListDisplayForFilterVLabel.Name = "ListDisplayForFilterVLabel";
            this.ListDisplayForFilterVLabel.Size = new System.Drawing.Size(38, 13);
            this.ListDisplayForFilterVLabel.TabIndex = 10;
            this.ListDisplayForFilterVLabel.Text = "Status";
            this.ListDisplayForFilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DeselectedVLabel
            // 
            this.DeselectedVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DeselectedVLabel.AutoTruncate = false;
            this.DeselectedVLabel.BackColor = System.Drawing.Color.Transparent;
            this.DeselectedVLabel.CheckBox = null;
            this.DeselectedVLabel.FocusControl = null;
            this.DeselectedVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeselectedVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeselectedVLabel.Location = new System.Drawing.Point(513, 14);
            this.DeselectedVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DeselectedVLabel.Name = "DeselectedVLabel";
            this.DeselectedVLabel.Size = new System.Drawing.Size(64, 13);
            this.DeselectedVLabel.TabIndex = 9;
            this.DeselectedVLabel.Text = "Abgewählte";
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
            // ClearFilterFieldsButton
            // 
            this.ActionList1.SetAction(this.ClearFilterFieldsButton, this.ClearFilterAction);
            this.ClearFilterFieldsButton.AutoEllipsis = true;
            this.ClearFilterFieldsButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClearFilterFieldsButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ClearFilterFieldsButton.Location = new System.Drawing.Point(13, 66);
            this.ClearFilterFieldsButton.Name = "ClearFilterFieldsButton";
            this.ClearFilterFieldsButton.Size = new System.Drawing.Size(80, 25);
            this.ClearFilterFieldsButton.TabIndex = 5;
            this.ClearFilterFieldsButton.Text = "Felder leeren";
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
            this.ListDisplayForFilterVComboBox.Location = new System.Drawing.Point(434, 33);
            this.ListDisplayForFilterVComboBox.Name = "ListDisplayForFilterVComboBox";
            this.ListDisplayForFilterVComboBox.OldIndex = 0;
            this.ListDisplayForFilterVComboBox.Required = false;
            this.ListDisplayForFilterVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ListDisplayForFilterVComboBox.Size = new System.Drawing.Size(161, 21);
            this.ListDisplayForFilterVComboBox.TabIndex = 4;
            this.ListDisplayForFilterVComboBox.VItems = null;
            // 
            // DeselectedVCheckBox
            // 
            this.ActionList1.SetAction(this.DeselectedVCheckBox, null);
            this.DeselectedVCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeselectedVCheckBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeselectedVCheckBox.Location = new System.Drawing.Point(581, 12);
            this.DeselectedVCheckBox.Name = "DeselectedVCheckBox";
            this.DeselectedVCheckBox.Size = new System.Drawing.Size(19, 17);
            this.DeselectedVCheckBox.TabIndex = 3;
            this.DeselectedVCheckBox.VLabel = null;
            // 
            // ListTranslator
            // 
            this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
            this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListTranslator.DifferentParent = null;
            this.ListTranslator.Location = new System.Drawing.Point(10, 10);
            this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.Module = "PYEmployeeWaitForCalculate";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new System.Drawing.Size(26, 26);
            this.ListTranslator.TabIndex = 2;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.ResetSelectAction);
            this.ActionList1.Actions.Add(this.ClearFilterAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(640, 32);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            // 
            // ResetSelectAction
            // 
            this.ResetSelectAction.Category = "";
            this.ResetSelectAction.Checked = false;
            this.ResetSelectAction.ID = "ResetSelectAction";
            this.ResetSelectAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ResetSelectAction.Text = "Auswahl umkehren";
            this.ResetSelectAction.ToolTipText = "";
            this.ResetSelectAction.Execute += new System.EventHandler(this.ResetSelectActionExecute);
            // 
            // ClearFilterAction
            // 
            this.ClearFilterAction.Category = "";
            this.ClearFilterAction.Checked = false;
            this.ClearFilterAction.ID = "ClearFilterAction";
            this.ClearFilterAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ClearFilterAction.Text = "Felder leeren";
            this.ClearFilterAction.ToolTipText = "";
            this.ClearFilterAction.Execute += new System.EventHandler(this.ClearFilterActionExecute);
            // 
            // ReloadAction
            // 
            this.ReloadAction.Category = "";
            this.ReloadAction.Checked = false;
            this.ReloadAction.ID = "ReloadAction";
            this.ReloadAction.ImageIndex = 45;
            this.ReloadAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ReloadAction.Text = "Aktualisieren";
            this.ReloadAction.ToolTipText = "";
            this.ReloadAction.Execute += new System.EventHandler(this.ReloadActionExecute);
            // 
            // TestAction
            // 
            this.TestAction.Category = "";
            this.TestAction.Checked = false;
            this.TestAction.ID = "";
            this.TestAction.ImageIndex = 75;
            this.TestAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.TestAction.Text = "Neuberechnung aus Berechnungsstatus";
            this.TestAction.ToolTipText = "Neuberechnung aus Berechnungsstatus";
            this.TestAction.Execute += new System.EventHandler(this.TestActionExecute);
            // 
            // TVEmployeeWaitForCalculateListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ListTranslator);
            this.Controls.Add(this.ActionList1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "TVEmployeeWaitForCalculateListFrame";
            this.Size = new System.Drawing.Size(845, 508);
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.VPanel1.ResumeLayout(false);
            this.VPanel1.PerformLayout();
            this.CaptionPanel.ResumeLayout(false);
            this.CaptionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.ResumeLayout(false);
    }

        /// <summary>
        /// Bound to ClearFilterFieldsButton through ActionList1.SetAction.
        /// </summary>
        private void ClearFilterActionExecute(object Sender, System.EventArgs e)
    {
        if (mState != null) {
            mState.ClearFilterFields();
        }
    }
    private void TestActionExecute(object Sender, System.EventArgs e)
    {
        if (mState != null) {
            mState.TestAction();
        }
    }

    /// <summary>
    /// Reached both from Button1 and from the grid's popup menu item, because both are bound to
    /// ResetSelectAction.
    /// </summary>
    private void ResetSelectActionExecute(object Sender, System.EventArgs e)
    {
        if (mState != null) {
            mState.ResetSelect();
        }
    }
    /// <summary>
    /// Raised for every grid cell paint. With no state attached, the event is left unhandled, so
    /// the grid paints the cell itself.
    /// </summary>
    private void GridDrawCell(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
    {
        if (mState != null)
        {
            mState.GridDrawCell(e);
        }
    }

    private void ReloadActionExecute(object sender, System.EventArgs e)
    {
        if (mState != null)
        {
            mState.GetController().Reload();
        }
    }
    /// <summary>
    /// With A_0 true, the finally block makes sure base disposal still runs if disposing the
    /// container throws. With A_0 false, only the base is told to dispose.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
                if (A_0)
                {
                    try
                    {
                        fn();
                    }
                    finally
                    {
                        base.Dispose(true);
                    }
                    return;
                }
                else
                {
                    base.Dispose(false);
                }
                return;
            }
}

}
