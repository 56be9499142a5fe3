/*
 * Runs a document form with a calculation list view and a detail view, shown as pages of a page
 * control without tabs, plus a toolbar and a status bar. Initialize builds one controller and
 * three states: a calculation list, a detail view and a list of employees waiting for calculation.
 * It registers the states with the controller and links list and detail for forward and back
 * navigation. UpdateVActions then reads the controller and states to show, hide, enable or disable
 * toolbar buttons and actions. On load, shared toolbar buttons are bound to actions found on the
 * first open form; on close, the controller can veto, and after closing the states are disposed
 * before the controller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using VarCom10;
using PersonnelWrapper;
using BaseWrapper;


namespace VEECalculation
{
    #region TVEECalculationForm

    /// <summary>
    /// Hosts the list frame and the detail frame, and passes reload, navigation and page switching
    /// between these frames, the controller and the states.
    /// </summary>
    public class TVEECalculationForm : TVDocument
    {
        /// <summary>
        /// Set in Initialize and null before it; the detail state and UpdateVActions both read it.
        /// </summary>
        public EECalculationListState mEECalculationListState;
        public global::Burkovsky.Controls.TTntAction CalculationInfoAction;
        public ToolStripSeparator toolStripSeparator1;
        public ToolStripButton CalculationInfoButton;
        public ToolStripSeparator toolStripSeparator2;
        public EECalculationDetailState mEECalculationDetailState;
        public EmployeeWaitForCalculateListState mEmployeeWaitForCalculateListState;
        protected internal ImageList BaseImageListSmall;
        private VarCom10.SharedImageList1 sharedImageList11;
        public TVToolBar ClientToolBar;
        public ToolStripButton BackToolButton;
        public ToolStripButton DetailToolButton;
        public ToolStripSplitButton PrintButton;
        public ToolStripSeparator ToolButton8;
        public ToolStripButton FirstToolButton;
        public ToolStripButton UpToolButton;
        public ToolStripButton DownToolButton;
        public ToolStripButton LastToolButton;
        public ToolStripSeparator ToolButton3;
        public ToolStripButton ProtokollButton;
        public ToolStripSeparator ToolButton2;
        public TVCompanyComboBox FirmaComboBox;
        public ToolStripSeparator ToolButton1;
        public ToolStripButton ReloadToolButton;
        public ToolStripSeparator ToolButton5;
        public ToolStripButton ResetInCalculationToolButton;
        public ToolStripButton ToolButton4;
        public ToolStripButton NewCalculateToolButton;
        public ToolStripSeparator TntToolButton1;
        public ToolStripButton DeselectionOfRCTntToolButton;
        public TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public System.Windows.Forms.TabPage ListTabSheet;
        public TVEECalculationListFrame VEECalculationListFrame1;
        public System.Windows.Forms.TabPage DetailTabSheet;
        public TVEECalculationDetailFrame VEECalculationDetailFrame1;
        public StatusStrip BoStatusBar;
        public TVTranslator FormTranslator;
        public TVTranslator ToolbarTranslator;
        public TVHelpInfo VHelpInfo1;
        public TTntActionList ActionList1;

        /// <summary>
        /// If InitializeComponent or either SetAction call throws, success stays false and the
        /// finally block disposes the base before the exception propagates. The two SetAction calls
        /// must follow InitializeComponent, because the list frame they read is created there and
        /// the designer first bound both buttons to null.
        /// </summary>
        public TVEECalculationForm()
            : base()
        {
            bool success = false;

            try
            {
                InitializeComponent();
                ActionList1.SetAction(this.ResetInCalculationToolButton, VEECalculationListFrame1.ResetInValuationAction);
                ActionList1.SetAction(this.ToolButton4, VEECalculationListFrame1.CalculationAction);

                success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }

        public global::Burkovsky.Controls.TTntAction CalculateFromEmployeeWaitForCalculateAction;
        public global::Burkovsky.Controls.TTntAction DeselectionOfRetroactiveCalculationAction;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Owns the help info, the action list and the shared image list created in
        /// InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Null until Initialize runs and again once FormDestroy runs; UpdateVActions checks for
        /// null before using it.
        /// </summary>
        private EECalculationController mEECalculationController;

        /// <summary>
        /// Reloads only the state behind the active tab of the list frame's inner page control: tab
        /// 0 reloads the calculation list and tab 1 the waiting employees. Any other index does
        /// nothing, and the detail state is never reloaded here.
        /// </summary>
        public override void DoReload()
        {
            int activePageIndex;

            // --- Actual index of active page/tab in list-frame ---
            activePageIndex = VEECalculationListFrame1.VPageControl1.ActivePageIndex;

            switch (activePageIndex)
            {
                case 0:
                    // --- Reload state for selected calculations ---
                    mEECalculationListState.Load();
                    break;
                case 1:
                    // --- Reload state for employees waiting for calculation ---
                    mEmployeeWaitForCalculateListState.Load();
                    break;

            }
        }

        /// <summary>
        /// Returns null before Initialize and after FormDestroy.
        /// </summary>
        public override VDocumentController GetDocumentController()
        {
            return this.mEECalculationController;
        }

       
        /// <summary>
        /// The controller is created first because every state constructor takes it. The third
        /// argument of each list-state constructor is that field's value before the assignment, so
        /// on a first call it is null.
        /// </summary>
        public override void Initialize()
        {
            this.mEECalculationController = new EECalculationController(this);
            this.mEECalculationListState = new EECalculationListState(this.VEECalculationListFrame1, this.mEECalculationController, this.mEECalculationListState);
            this.mEmployeeWaitForCalculateListState = new EmployeeWaitForCalculateListState(this.VEECalculationListFrame1.VEmployeeWaitForCalculateListFrame1, this.mEECalculationController, this.mEmployeeWaitForCalculateListState);
            // The detail state gets the list state it belongs to, and the navigation links below
            // use the same pair.
            this.mEECalculationDetailState = new EECalculationDetailState(this.VEECalculationDetailFrame1, this.mEECalculationController, this.mEECalculationListState);

            this.mEECalculationController.AddState(this.mEECalculationDetailState);
            this.mEECalculationController.AddState(this.mEECalculationListState);
            this.mEECalculationController.AddState(this.mEmployeeWaitForCalculateListState);

            // These two links are what IsStateEnabled checks when UpdateVActions enables Detail
            // (NEXT_STATE) and Back (PREVIOUS_STATE).
            this.mEECalculationListState.AddState(StateNavigation.NEXT_STATE, this.mEECalculationDetailState);
            this.mEECalculationDetailState.AddState(StateNavigation.PREVIOUS_STATE, this.mEECalculationListState);

            // --- Set page index for detail/list state ---
            this.mEECalculationListState.SetPageIndex(0);
            this.mEECalculationDetailState.SetPageIndex(1);

            // The list state becomes current before the waiting-list frame gets its state and
            // before UpdateVActions reads the controller's flags.
            this.mEECalculationController.SetState(this.mEECalculationListState);
            this.VEECalculationListFrame1.VEmployeeWaitForCalculateListFrame1.SetState(this.mEmployeeWaitForCalculateListState);
            this.mEmployeeWaitForCalculateListState.Initialize();
            this.mEECalculationController.InitCompanyComboBox(this.FirmaComboBox);

            // Runs last, so the toolbar reflects the finished setup.
            this.UpdateVActions();
        }

        /// <summary>
        /// Does nothing before Initialize or after FormDestroy, because the controller is null
        /// then.
        /// </summary>
        public override void UpdateVActions()
        {
            if (this.mEECalculationController != null)
            {
                this.FirmaComboBox.Visible = this.mEECalculationController.IsCompanySelectionEnabled();
                // The separator ToolButton2 is shown or hidden together with the company box; the
                // box can be visible but still disabled.
                this.ToolButton2.Visible = this.mEECalculationController.IsCompanySelectionEnabled();
                this.FirmaComboBox.Enabled = this.mEECalculationController.IsCompanySelectable();

                // --- Reload  ---
                this.SetReload(
                    this.mEECalculationController.IsReloadable());

                // --- Back ---
                this.SetBack(
                    this.mEECalculationController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));

                // --- Detail ---
                this.SetDetail(
                    (this.mEECalculationController.IsStateEnabled(StateNavigation.NEXT_STATE) &&
                            (this.VEECalculationListFrame1.VPageControl1.ActivePageIndex == 0))
                    );

                // --- Next ---
                this.SetNext(
                    !this.mEECalculationController.IsLastItem());

                // --- Previous ---
                this.SetPrevious(
                    !this.mEECalculationController.IsFirstItem());


                // --- Last ---
                this.SetLast(
                    !this.mEECalculationController.IsLastItem());

                // --- First ---
                this.SetFirst(
                    !this.mEECalculationController.IsFirstItem());

                // --- Save ---
                this.SetSave(
                    this.mEECalculationController.IsSaveable());

                // --- New ---
                this.SetNew(
                    this.mEECalculationController.IsCreateable());

                // --- Delete ---
                this.SetDelete(
                    this.mEECalculationController.IsDeleteable());

                // Both waiting-list actions need their own check from the waiting-list state and
                // the list state reporting page index 1. For example, with page index 0 both stay
                // disabled whatever the state returns.
                this.CalculateFromEmployeeWaitForCalculateAction.Enabled =
                    this.mEmployeeWaitForCalculateListState.IsCalculateFromEmployeeWaitForCalculateActionEnabled() &&
                    (this.mEECalculationListState.GetActivePageIndex() == 1);


                this.DeselectionOfRetroactiveCalculationAction.Enabled =
                    this.mEmployeeWaitForCalculateListState.IsDeselectionOfRetroactiveCalculationActionEnabled() &&
                    (this.mEECalculationListState.GetActivePageIndex() == 1);

                // Repaints the toolbar after all the visibility and enablement changes above.
                this.ClientToolBar.Refresh();
            }
        }
      
        /// <summary>
        /// Switches the outer page control; 0 shows the list sheet and 1 the detail sheet, matching
        /// the indices set in Initialize.
        /// </summary>
        public override void SetActivePageIndex(int index)
        {
            this.VPageControlWithoutTabs1.ActivePageIndex = index;
        }

        /// <summary>
        /// With disposing true, the components are released first, and base.Dispose(true) sits in
        /// finally so it still runs if that throws. The finalizer path only calls
        /// base.Dispose(false).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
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

        #region Windows Form Designer generated code
        /// <summary>
        /// The toolbar item order is fixed by the 23-element array. Most SetAction calls here bind
        /// to null; the real bindings come from the constructor, from Load and from the three
        /// actions whose Execute handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ToolStripItem[] toolbarChildren = null;
            System.ComponentModel.ComponentResourceManager resources = null;
            System.Windows.Forms.ToolStripItem[] range = null;

            this.components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEECalculationForm));
            this.ClientToolBar = new VarCom10.TVToolBar();
            this.BackToolButton = new System.Windows.Forms.ToolStripButton();
            this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
            this.PrintButton = new System.Windows.Forms.ToolStripSplitButton();
            this.ToolButton8 = new System.Windows.Forms.ToolStripSeparator();
            this.FirstToolButton = new System.Windows.Forms.ToolStripButton();
            this.UpToolButton = new System.Windows.Forms.ToolStripButton();
            this.DownToolButton = new System.Windows.Forms.ToolStripButton();
            this.LastToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton3 = new System.Windows.Forms.ToolStripSeparator();
            this.ProtokollButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton2 = new System.Windows.Forms.ToolStripSeparator();
            this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
            this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton5 = new System.Windows.Forms.ToolStripSeparator();
            this.ResetInCalculationToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton4 = new System.Windows.Forms.ToolStripButton();
            this.NewCalculateToolButton = new System.Windows.Forms.ToolStripButton();
            this.TntToolButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.DeselectionOfRCTntToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CalculationInfoButton = new System.Windows.Forms.ToolStripButton();
            this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.ListTabSheet = new System.Windows.Forms.TabPage();
            this.VEECalculationListFrame1 = new TVEECalculationListFrame();
            this.DetailTabSheet = new System.Windows.Forms.TabPage();
            this.VEECalculationDetailFrame1 = new TVEECalculationDetailFrame();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BoStatusBar = new System.Windows.Forms.StatusStrip();
            this.FormTranslator = new VarCom10.TVTranslator();
            this.ToolbarTranslator = new VarCom10.TVTranslator();
            this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.CalculateFromEmployeeWaitForCalculateAction = new Burkovsky.Controls.TTntAction();
            this.DeselectionOfRetroactiveCalculationAction = new Burkovsky.Controls.TTntAction();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.CalculationInfoAction = new Burkovsky.Controls.TTntAction();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            this.SuspendLayout();
            //
            // ClientToolBar
            //
            toolbarChildren = new System.Windows.Forms.ToolStripItem[23];
            toolbarChildren[0] = this.BackToolButton;
            toolbarChildren[1] = this.DetailToolButton;
            toolbarChildren[2] = this.PrintButton;
            toolbarChildren[3] = this.ToolButton8;
            toolbarChildren[4] = this.FirstToolButton;
            toolbarChildren[5] = this.UpToolButton;
            toolbarChildren[6] = this.DownToolButton;
            toolbarChildren[7] = this.LastToolButton;
            toolbarChildren[8] = this.ToolButton3;
            toolbarChildren[9] = this.ProtokollButton;
            toolbarChildren[10] = this.ToolButton2;
            toolbarChildren[11] = this.FirmaComboBox;
            toolbarChildren[12] = this.ToolButton1;
            toolbarChildren[13] = this.ReloadToolButton;
            toolbarChildren[14] = this.ToolButton5;
            toolbarChildren[15] = this.ResetInCalculationToolButton;
            toolbarChildren[16] = this.ToolButton4;
            toolbarChildren[17] = this.NewCalculateToolButton;
            toolbarChildren[18] = this.TntToolButton1;
            toolbarChildren[19] = this.DeselectionOfRCTntToolButton;
            toolbarChildren[20] = this.toolStripSeparator1;
            toolbarChildren[21] = this.CalculationInfoButton;
            toolbarChildren[22] = this.toolStripSeparator2;
            this.ClientToolBar.Items.AddRange(toolbarChildren);
            this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ClientToolBar.Size = new System.Drawing.Size(860, 26);
            this.ClientToolBar.TabIndex = 0;
            this.ClientToolBar.Text = "ClientToolBar";
            //
            // BackToolButton
            //
            this.ActionList1.SetAction(this.BackToolButton, null);
            this.BackToolButton.Name = "BackToolButton";
            this.BackToolButton.Size = new System.Drawing.Size(23, 23);
            //
            // DetailToolButton
            //
            this.ActionList1.SetAction(this.DetailToolButton, null);
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new System.Drawing.Size(23, 23);
            //
            // PrintButton
            //
            this.ActionList1.SetAction(this.PrintButton, null);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(84, 23);
            this.PrintButton.Text = "PrintButton";
            //
            // ToolButton8
            //
            this.ActionList1.SetAction(this.ToolButton8, null);
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new System.Drawing.Size(6, 26);
            //
            // FirstToolButton
            //
            this.ActionList1.SetAction(this.FirstToolButton, null);
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(23, 23);
            //
            // UpToolButton
            //
            this.ActionList1.SetAction(this.UpToolButton, null);
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(23, 23);
            //
            // DownToolButton
            //
            this.ActionList1.SetAction(this.DownToolButton, null);
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(23, 23);
            //
            // LastToolButton
            //
            this.ActionList1.SetAction(this.LastToolButton, null);
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(23, 23);
            //
            // ToolButton3
            //
            this.ActionList1.SetAction(this.ToolButton3, null);
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new System.Drawing.Size(6, 26);
            this.ToolButton3.Visible = false;
            //
            // ProtokollButton
            //
            this.ActionList1.SetAction(this.ProtokollButton, null);
            this.ProtokollButton.Name = "ProtokollButton";
            this.ProtokollButton.Size = new System.Drawing.Size(59, 23);
            this.ProtokollButton.Text = "Protokoll";
            this.ProtokollButton.Visible = false;
            //
            // ToolButton2
            //
            this.ActionList1.SetAction(this.ToolButton2, null);
            this.ToolButton2.Name = "ToolButton2";
            this.ToolButton2.Size = new System.Drawing.Size(6, 26);
            //
            // FirmaComboBox
            //
            this.ActionList1.SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new System.Drawing.Size(121, 23);
            //
            // ToolButton1
            //
            this.ActionList1.SetAction(this.ToolButton1, null);
            this.ToolButton1.Name = "ToolButton1";
            this.ToolButton1.Size = new System.Drawing.Size(6, 26);
            //
            // ReloadToolButton
            //
            this.ActionList1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(82, 23);
            this.ReloadToolButton.Text = "ReloadAction";
            //
            // ToolButton5
            //
            this.ActionList1.SetAction(this.ToolButton5, null);
            this.ToolButton5.Name = "ToolButton5";
            this.ToolButton5.Size = new System.Drawing.Size(6, 26);
            //
            // ResetInCalculationToolButton
            //
            this.ActionList1.SetAction(this.ResetInCalculationToolButton, null);
            this.ResetInCalculationToolButton.Name = "ResetInCalculationToolButton";
            this.ResetInCalculationToolButton.Size = new System.Drawing.Size(23, 23);
            this.ResetInCalculationToolButton.ToolTipText = "Zurücksetzen 'In Berechnung";
            //
            // ToolButton4
            //
            this.ActionList1.SetAction(this.ToolButton4, null);
            this.ToolButton4.Name = "ToolButton4";
            this.ToolButton4.Size = new System.Drawing.Size(23, 23);
            //
            // NewCalculateToolButton
            //
            this.ActionList1.SetAction(this.NewCalculateToolButton, this.CalculateFromEmployeeWaitForCalculateAction);
            this.NewCalculateToolButton.Image = ((System.Drawing.Image)(resources.GetObject("NewCalculateToolButton.Image")));
            this.NewCalculateToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.NewCalculateToolButton.Name = "NewCalculateToolButton";
            this.NewCalculateToolButton.Size = new System.Drawing.Size(113, 23);
            this.NewCalculateToolButton.Text = "Neuberechnung";
            this.NewCalculateToolButton.ToolTipText = "Neuberechnung";
            //
            // TntToolButton1
            //
            this.ActionList1.SetAction(this.TntToolButton1, null);
            this.TntToolButton1.Name = "TntToolButton1";
            this.TntToolButton1.Size = new System.Drawing.Size(6, 26);
            //
            // DeselectionOfRCTntToolButton
            //
            this.ActionList1.SetAction(this.DeselectionOfRCTntToolButton, this.DeselectionOfRetroactiveCalculationAction);
            this.DeselectionOfRCTntToolButton.Image = ((System.Drawing.Image)(resources.GetObject("DeselectionOfRCTntToolButton.Image")));
            this.DeselectionOfRCTntToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.DeselectionOfRCTntToolButton.Name = "DeselectionOfRCTntToolButton";
            this.DeselectionOfRCTntToolButton.Size = new System.Drawing.Size(134, 23);
            this.DeselectionOfRCTntToolButton.Text = "Abwahl Berechnung";
            this.DeselectionOfRCTntToolButton.ToolTipText = "Abwahl Berechnung";
            //
            // toolStripSeparator1
            //
            this.ActionList1.SetAction(this.toolStripSeparator1, null);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            //
            // CalculationInfoButton
            //
            this.ActionList1.SetAction(this.CalculationInfoButton, this.CalculationInfoAction);
            this.CalculationInfoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CalculationInfoButton.Image = ((System.Drawing.Image)(resources.GetObject("CalculationInfoButton.Image")));
            this.CalculationInfoButton.ImageTransparentColor = System.Drawing.Color.White;
            this.CalculationInfoButton.Name = "CalculationInfoButton";
            this.CalculationInfoButton.Size = new System.Drawing.Size(23, 20);
            this.CalculationInfoButton.Text = "Details zu Berechnungen";
            this.CalculationInfoButton.ToolTipText = "Details zu Berechnungen";
            //
            // VPageControlWithoutTabs1
            //
            this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 0;
            this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
            this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(860, 550);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            //
            // ListTabSheet
            //
            this.ActionList1.SetAction(this.ListTabSheet, null);
            this.ListTabSheet.Controls.Add(this.VEECalculationListFrame1);
            this.ListTabSheet.ImageIndex = 1;
            this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Size = new System.Drawing.Size(852, 524);
            this.ListTabSheet.TabIndex = 0;
            this.ListTabSheet.Text = "ListTabSheet";
            //
            // VEECalculationListFrame1
            //
            this.VEECalculationListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VEECalculationListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.VEECalculationListFrame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VEECalculationListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VEECalculationListFrame1.Name = "VEECalculationListFrame1";
            this.VEECalculationListFrame1.Size = new System.Drawing.Size(852, 524);
            this.VEECalculationListFrame1.TabIndex = 0;
            //
            // DetailTabSheet
            //
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VEECalculationDetailFrame1);
            this.DetailTabSheet.ImageIndex = 2;
            this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DetailTabSheet.Name = "DetailTabSheet";
            this.DetailTabSheet.Size = new System.Drawing.Size(852, 524);
            this.DetailTabSheet.TabIndex = 1;
            //
            // VEECalculationDetailFrame1
            //
            this.VEECalculationDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VEECalculationDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.VEECalculationDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VEECalculationDetailFrame1.Name = "VEECalculationDetailFrame1";
            this.VEECalculationDetailFrame1.Size = new System.Drawing.Size(852, 524);
            this.VEECalculationDetailFrame1.TabIndex = 0;
            //
            // toolStripStatusLabel1
            //
            this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
            this.toolStripStatusLabel1.Text = "\'Last changed\'";
            //
            // toolStripStatusLabel2
            //
            this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(379, 19);
            this.toolStripStatusLabel2.Spring = true;
            //
            // toolStripStatusLabel3
            //
            this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(379, 19);
            this.toolStripStatusLabel3.Spring = true;
            //
            // BoStatusBar
            //
            range = new System.Windows.Forms.ToolStripItem[3];
            range[0] = this.toolStripStatusLabel1;
            range[1] = this.toolStripStatusLabel2;
            range[2] = this.toolStripStatusLabel3;
            this.BoStatusBar.Items.AddRange(range);
            this.BoStatusBar.Location = new System.Drawing.Point(0, 576);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(860, 24);
            this.BoStatusBar.TabIndex = 2;
            this.BoStatusBar.Tag = "950";
            //
            // FormTranslator
            //
            this.FormTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FormTranslator.BackgroundImage")));
            this.FormTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FormTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FormTranslator.DifferentParent = null;
            this.FormTranslator.Location = new System.Drawing.Point(10, 10);
            this.FormTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.FormTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.FormTranslator.Module = "PYEECalculation";
            this.FormTranslator.Name = "FormTranslator";
            this.FormTranslator.ParentControl = this;
            this.FormTranslator.Size = new System.Drawing.Size(26, 26);
            this.FormTranslator.TabIndex = 3;
            //
            // ToolbarTranslator
            //
            this.ToolbarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolbarTranslator.BackgroundImage")));
            this.ToolbarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ToolbarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolbarTranslator.DifferentParent = "toolbar";
            this.ToolbarTranslator.Location = new System.Drawing.Point(652, 4);
            this.ToolbarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.Module = "base";
            this.ToolbarTranslator.Name = "ToolbarTranslator";
            this.ToolbarTranslator.ParentControl = this.ClientToolBar;
            this.ToolbarTranslator.Size = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.TabIndex = 4;
            //
            // VHelpInfo1
            //
            this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
            this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VHelpInfo1.HelpFile = "Personnel";
            this.VHelpInfo1.HelpPage = "EECalculation";
            this.VHelpInfo1.Location = new System.Drawing.Point(70, 10);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 5;
            //
            // ActionList1
            //
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.CalculateFromEmployeeWaitForCalculateAction);
            this.ActionList1.Actions.Add(this.DeselectionOfRetroactiveCalculationAction);
            this.ActionList1.Actions.Add(this.CalculationInfoAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(564, 4);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 6;
            this.ActionList1.Visible = false;
            //
            // CalculateFromEmployeeWaitForCalculateAction
            //
            this.CalculateFromEmployeeWaitForCalculateAction.Category = "";
            this.CalculateFromEmployeeWaitForCalculateAction.Checked = false;
            this.CalculateFromEmployeeWaitForCalculateAction.ID = "CalculateFromEmployeeWaitForCalculateAction";
            this.CalculateFromEmployeeWaitForCalculateAction.ImageIndex = 75;
            this.CalculateFromEmployeeWaitForCalculateAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CalculateFromEmployeeWaitForCalculateAction.Text = "Neuberechnung";
            this.CalculateFromEmployeeWaitForCalculateAction.ToolTipText = "Neuberechnung";
            this.CalculateFromEmployeeWaitForCalculateAction.Execute += new System.EventHandler(this.CalculateFromEmployeeWaitForCalculateActionExecute);
            //
            // DeselectionOfRetroactiveCalculationAction
            //
            this.DeselectionOfRetroactiveCalculationAction.Category = "";
            this.DeselectionOfRetroactiveCalculationAction.Checked = false;
            this.DeselectionOfRetroactiveCalculationAction.ID = "DeselectionOfRetroactiveCalculationAction";
            this.DeselectionOfRetroactiveCalculationAction.ImageIndex = 47;
            this.DeselectionOfRetroactiveCalculationAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeselectionOfRetroactiveCalculationAction.Text = "Abwahl Berechnung";
            this.DeselectionOfRetroactiveCalculationAction.ToolTipText = "Abwahl Berechnung";
            this.DeselectionOfRetroactiveCalculationAction.Execute += new System.EventHandler(this.DeselectionOfRetroactiveCalculationActionExecute);
            //
            // CalculationInfoAction
            //
            this.CalculationInfoAction.Category = "";
            this.CalculationInfoAction.Checked = false;
            this.CalculationInfoAction.ID = "CalculationInfoAction";
            this.CalculationInfoAction.ImageIndex = 81;
            this.CalculationInfoAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CalculationInfoAction.Text = "Details zu Berechnungen";
            this.CalculationInfoAction.ToolTipText = "Details zu Berechnungen";
            this.CalculationInfoAction.Execute += new System.EventHandler(this.CalculationInfoAction_Execute);
            //
            // toolStripSeparator2
            //
            this.ActionList1.SetAction(this.toolStripSeparator2, null);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 6);
            //
            // TVEECalculationForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.FormTranslator);
            this.Controls.Add(this.ToolbarTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VEECalculationForm";
            this.Location = new System.Drawing.Point(247, 150);
            this.MinimumSize = new System.Drawing.Size(860, 600);
            this.Name = "TVEECalculationForm";
            this.Size = new System.Drawing.Size(860, 600);
            this.Tag = "1000";
            this.Text = "Neuberechnung";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
            this.Load += new System.EventHandler(this.TVEECalculationForm_Load);
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    
        /// <summary>
        /// The field is cleared before anything is disposed, so a later UpdateVActions sees null
        /// and skips its work. The local copy lets the controller be disposed last, after all three
        /// states.
        /// </summary>
        private void FormDestroy(object Sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            VarCom10.VDocumentController tmpDocCtrl = null;
            tmpDocCtrl = mEECalculationController;
            mEECalculationController = null;


            if (mEECalculationListState != null)
            {
                mEECalculationListState.Dispose();
            }

            if (mEmployeeWaitForCalculateListState != null)
            {
                mEmployeeWaitForCalculateListState.Dispose();
            }

            if (mEECalculationDetailState != null)
            {
                mEECalculationDetailState.Dispose();
            }

            if (tmpDocCtrl != null)
            {
                tmpDocCtrl.Dispose();
            }


        }

        /// <summary>
        /// The close is cancelled when the controller's OnClose returns false; this dereferences
        /// the controller, so it needs Initialize to have run.
        /// </summary>
        private void FormCloseQuery(object Sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (!mEECalculationController.OnClose())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Both action handlers only pass the call on to the waiting-list state.
        /// </summary>
        private void DeselectionOfRetroactiveCalculationActionExecute(object Sender, System.EventArgs e)
        {
            mEmployeeWaitForCalculateListState.DeselectionOfRetroactiveCalculation();
        }

        private void CalculateFromEmployeeWaitForCalculateActionExecute(object Sender, System.EventArgs e)
        {
            mEmployeeWaitForCalculateListState.CalculationExtend();
        }
        /// <summary>
        /// Makes the first open form the MDI parent and takes its icon. The action list is taken
        /// from that form's SaveAction, and the shared back, detail, print, navigation and reload
        /// buttons are bound to that form's actions, looked up by name.
        /// </summary>
        private void TVEECalculationForm_Load(object sender, System.EventArgs e)
        {
            global::VarCom10.TTntActionList TntActionList1 = null;
            Burkovsky.Controls.TTntAction SaveAction = null;

            base.MdiParent = System.Windows.Forms.Application.OpenForms[0];
            this.Icon = System.Windows.Forms.Application.OpenForms[0].Icon;

            TntActionList1 = null;
            SaveAction = VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction");
            if (SaveAction != null)
            {
                TntActionList1 = (VarCom10.TTntActionList)SaveAction.ActionList;
            }

            TntActionList1.SetAction(this.BackToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "BackAction"));
            TntActionList1.SetAction(this.DetailToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DetailAction"));
            TntActionList1.SetAction(this.PrintButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PrintAction"));
            TntActionList1.SetAction(this.FirstToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "FirstAction"));
            TntActionList1.SetAction(this.UpToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PreviousAction"));
            TntActionList1.SetAction(this.DownToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NextAction"));
            TntActionList1.SetAction(this.LastToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "LastAction"));
            TntActionList1.SetAction(this.ReloadToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "ReloadAction"));
        }

        /// <summary>
        /// Passes the call on to the list state's GetDetailsToNumberOfCalculation.
        /// </summary>
        private void CalculationInfoAction_Execute(object sender, EventArgs e)
        {
            this.mEECalculationListState.GetDetailsToNumberOfCalculation();
        }
    }
    #endregion


}
