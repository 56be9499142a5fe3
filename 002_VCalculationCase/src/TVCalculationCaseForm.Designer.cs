namespace VCalculationCase
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using VarCom10;

    public class TVCalculationCaseForm : TVDocument
    {
        public CalculationCaseListState mCalculationCaseListState;
        public TVToolBar ClientToolBar;
        public ToolStripButton BackToolButton;
        public ToolStripButton DetailToolButton;
        public ToolStripSeparator ToolButton1;
        public ToolStripSplitButton NewButton;
        public ToolStripButton SaveButton;
        public ToolStripButton DeleteButton;
        public ToolStripSeparator ToolButton7;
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
        public ToolStripSeparator ToolButton4;
        public ToolStripButton ReloadToolButton;
        public TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public TabPage DetailTabSheet;
        public TVCalculationCaseListFrame VCalculationCaseListFrame1;
        public StatusStrip BoStatusBar;
        public ToolStripStatusLabel toolStripStatusLabel3;
        public ToolStripStatusLabel toolStripStatusLabel2;
        public VarCom10.TTntActionList ActionList1;
        protected internal ImageList BaseImageListSmall;
        protected internal ToolStripStatusLabel toolStripStatusLabel1;
        private SharedImageList1 sharedImageList11;
        public TVTranslator FormTranslator;
        public TVTranslator ToolbarTranslator;
        public TVHelpInfo VHelpInfo1;
        private IContainer components;
        private CalculationCaseController mCalculationCaseController;

        public TVCalculationCaseForm()
        {
            InitializeComponent();
        }
        public override void Initialize()
        {
            mCalculationCaseController = new CalculationCaseController(this);
            mCalculationCaseListState = new CalculationCaseListState(VCalculationCaseListFrame1, mCalculationCaseController);
            mCalculationCaseController.AddState(mCalculationCaseListState);

            mCalculationCaseListState.SetPageIndex(0);
            VCalculationCaseListFrame1.SetState(mCalculationCaseListState);
            mCalculationCaseController.SetState((VState)mCalculationCaseListState);

            mCalculationCaseController.InitCompanyComboBox(FirmaComboBox);
        }
        public override void UpdateVActions()
        {
            if (mCalculationCaseController != null)
            {
                FirmaComboBox.Visible = mCalculationCaseController.IsCompanySelectionEnabled();
                ToolButton2.Visible = mCalculationCaseController.IsCompanySelectionEnabled();
                FirmaComboBox.Enabled = mCalculationCaseController.IsCompanySelectable();

                SetBack(mCalculationCaseController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
                SetDetail(mCalculationCaseController.IsStateEnabled(StateNavigation.NEXT_STATE));
                SetNext(!mCalculationCaseController.IsLastItem());
                SetPrevious(!mCalculationCaseController.IsFirstItem());
                SetLast(!mCalculationCaseController.IsLastItem());
                SetFirst(!mCalculationCaseController.IsFirstItem());
                SetSave(mCalculationCaseController.IsSaveable());
                SetNew(mCalculationCaseController.IsCreateable());
                SetDelete(mCalculationCaseController.IsDeleteable());
                SetReload(mCalculationCaseController.IsReloadable());
            }
        }
        public override void SetActivePageIndex(int index)
        {
            VPageControlWithoutTabs1.ActivePageIndex = index;
        }
        public override VDocumentController GetDocumentController()
        {
            VDocumentController documentController = mCalculationCaseController;
            return documentController;
        }
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                base.Dispose(disposing);
                return;
            }
            try
            {
                this.DisposeComponents();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        private void DisposeComponents()
        {
            if (components != null)
            {
                IContainer container = components;
                container?.Dispose();
            }
        }
        #region Vom Windows-Formulardesigner generierter Code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TVCalculationCaseForm));

            ClientToolBar = new TVToolBar();
            BackToolButton = new ToolStripButton();
            DetailToolButton = new ToolStripButton();
            ToolButton1 = new ToolStripSeparator();
            NewButton = new ToolStripSplitButton();
            SaveButton = new ToolStripButton();
            DeleteButton = new ToolStripButton();
            ToolButton7 = new ToolStripSeparator();
            PrintButton = new ToolStripSplitButton();
            ToolButton8 = new ToolStripSeparator();
            FirstToolButton = new ToolStripButton();
            UpToolButton = new ToolStripButton();
            DownToolButton = new ToolStripButton();
            LastToolButton = new ToolStripButton();
            ToolButton3 = new ToolStripSeparator();
            ProtokollButton = new ToolStripButton();
            ToolButton2 = new ToolStripSeparator();
            FirmaComboBox = new TVCompanyComboBox();
            ToolButton4 = new ToolStripSeparator();
            ReloadToolButton = new ToolStripButton();
            VPageControlWithoutTabs1 = new TVPageControlWithoutTabs();
            DetailTabSheet = new TabPage();
            VCalculationCaseListFrame1 = new TVCalculationCaseListFrame();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            toolStripStatusLabel3 = new ToolStripStatusLabel();
            BoStatusBar = new StatusStrip();
            ActionList1 = new TTntActionList(components);
            sharedImageList11 = new SharedImageList1(components);
            BaseImageListSmall = this.sharedImageList11.NewImageList(components, ((SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
            FormTranslator = new TVTranslator();
            ToolbarTranslator = new TVTranslator();
            VHelpInfo1 = new TVHelpInfo(components);
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            this.ActionList1.BeginInit();
            this.FormTranslator.BeginInit();
            this.ToolbarTranslator.BeginInit();
            this.SuspendLayout();
            ToolStripItem[] toolStripItems = new ToolStripItem[19]
            {
        BackToolButton,
        DetailToolButton,
       ToolButton1,
       (ToolStripItem) NewButton,
       SaveButton,
       DeleteButton,
        ToolButton7,
       (ToolStripItem) PrintButton,
        ToolButton8,
        FirstToolButton,
        UpToolButton,
        DownToolButton,
        LastToolButton,
        ToolButton3,
        ProtokollButton,
        ToolButton2,
        (ToolStripItem) FirmaComboBox,
        ToolButton4,
        ReloadToolButton
            };
            this.ClientToolBar.Items.AddRange(toolStripItems);
            this.ClientToolBar.LicensedButtons = (System.Collections.Generic.List<string>)resources.GetObject("ClientToolBar.LicensedButtons");
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.RenderMode = ToolStripRenderMode.System;
            this.ClientToolBar.Size = new System.Drawing.Size(1117, 26);
            this.ClientToolBar.TabIndex = 0;
            this.ClientToolBar.Text = "ClientToolBar";
            this.ActionList1.SetAction(this.BackToolButton, null);
            this.BackToolButton.Name = "BackToolButton";
            this.BackToolButton.Size = new System.Drawing.Size(36, 23);
            this.BackToolButton.Text = "Back";
            this.ActionList1.SetAction(this.DetailToolButton, null);
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new System.Drawing.Size(41, 23);
            this.DetailToolButton.Text = "Detail";
            this.ActionList1.SetAction(this.ToolButton1, null);
            this.ToolButton1.Name = "ToolButton1";
            this.ToolButton1.Size = new System.Drawing.Size(6, 26);
            this.ActionList1.SetAction(this.NewButton, null);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(83, 23);
            this.NewButton.Text = "NewButton";
            this.ActionList1.SetAction(this.SaveButton, null);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(71, 23);
            this.SaveButton.Text = "SaveButton";
            this.ActionList1.SetAction(this.DeleteButton, null);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(80, 23);
            this.DeleteButton.Text = "DeleteButton";
            this.ActionList1.SetAction(this.ToolButton7, null);
            this.ToolButton7.Name = "ToolButton7";
            this.ToolButton7.Size = new System.Drawing.Size(6, 26);
            this.ActionList1.SetAction(this.PrintButton, null);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(84, 23);
            this.PrintButton.Text = "PrintButton";
            this.ActionList1.SetAction(this.ToolButton8, null);
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new System.Drawing.Size(6, 26);
            this.ActionList1.SetAction(this.FirstToolButton, null);
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(33, 23);
            this.FirstToolButton.Text = "First";
            this.ActionList1.SetAction(this.UpToolButton, null);
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(26, 23);
            this.UpToolButton.Text = "Up";
            this.ActionList1.SetAction(this.DownToolButton, null);
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(42, 23);
            this.DownToolButton.Text = "Down";
            this.ActionList1.SetAction(this.LastToolButton, null);
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(67, 23);
            this.LastToolButton.Text = "LastAction";
            this.ActionList1.SetAction(this.ToolButton3, null);
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new System.Drawing.Size(6, 26);
            this.ToolButton3.Visible = false;
            this.ActionList1.SetAction(this.ProtokollButton, null);
            this.ProtokollButton.Name = "ProtokollButton";
            this.ProtokollButton.Size = new System.Drawing.Size(59, 23);
            this.ProtokollButton.Text = "Protokoll";
            this.ProtokollButton.Visible = false;
            this.ActionList1.SetAction(this.ToolButton2, null);
            this.ToolButton2.Name = "ToolButton2";
            this.ToolButton2.Size = new System.Drawing.Size(6, 26);
            this.ToolButton2.Visible = false;
            this.ActionList1.SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new System.Drawing.Size(121, 23);
            this.ActionList1.SetAction(this.ToolButton4, null);
            this.ToolButton4.Name = "ToolButton4";
            this.ToolButton4.Size = new System.Drawing.Size(6, 26);
            this.ActionList1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(47, 23);
            this.ReloadToolButton.Text = "Reload";
            this.VPageControlWithoutTabs1.ActivePage = this.DetailTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 0;
            this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
            this.VPageControlWithoutTabs1.Dock = DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(1117, 517);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VCalculationCaseListFrame1);
            this.DetailTabSheet.ImageIndex = 1;
            this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DetailTabSheet.Name = "DetailTabSheet";
            this.DetailTabSheet.Size = new System.Drawing.Size(1109, 491);
            this.DetailTabSheet.TabIndex = 0;
            this.VCalculationCaseListFrame1.Dock = DockStyle.Fill;
            this.VCalculationCaseListFrame1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.VCalculationCaseListFrame1.ForeColor = SystemColors.ControlText;
            this.VCalculationCaseListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VCalculationCaseListFrame1.Name = "VCalculationCaseListFrame1";
            this.VCalculationCaseListFrame1.Size = new System.Drawing.Size(1109, 491);
            this.VCalculationCaseListFrame1.TabIndex = 0;
            this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
            this.toolStripStatusLabel1.Text = "'Last changed'";
            this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(507, 19);
            this.toolStripStatusLabel2.Spring = true;
            this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(507, 19);
            this.toolStripStatusLabel3.Spring = true;
            ToolStripItem[] statusStripItems = new ToolStripItem[3]
            {
        toolStripStatusLabel1,
        toolStripStatusLabel2,
        toolStripStatusLabel3
            };
            this.BoStatusBar.Items.AddRange(statusStripItems);
            this.BoStatusBar.Location = new System.Drawing.Point(0, 543);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(1117, 24);
            this.BoStatusBar.TabIndex = 2;
            this.BoStatusBar.Tag = "950";
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.BackgroundImage = (System.Drawing.Image) resources.GetObject("ActionList1.BackgroundImage");
            this.ActionList1.BackgroundImageLayout = ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(0x13c, 32697);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            this.FormTranslator.BackgroundImage = (System.Drawing.Image) resources.GetObject("FormTranslator.BackgroundImage");
            this.FormTranslator.BackgroundImageLayout = ImageLayout.Center;
            this.FormTranslator.BorderStyle = BorderStyle.FixedSingle;
            this.FormTranslator.DifferentParent = null;
            this.FormTranslator.Location = new System.Drawing.Point(10, 10);
            this.FormTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.FormTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.FormTranslator.Module = "calculationCase";
            this.FormTranslator.Name = "FormTranslator";
            this.FormTranslator.ParentControl = this;
            this.FormTranslator.Size = new System.Drawing.Size(26, 26);
            this.FormTranslator.TabIndex = 4;
            this.ToolbarTranslator.BackgroundImage = (System.Drawing.Image) resources.GetObject("ToolbarTranslator.BackgroundImage");
            this.ToolbarTranslator.BackgroundImageLayout = ImageLayout.Center;
            this.ToolbarTranslator.BorderStyle = BorderStyle.FixedSingle;
            this.ToolbarTranslator.DifferentParent = "toolbar";
            this.ToolbarTranslator.Location = new System.Drawing.Point(0x1b4, 4);
            this.ToolbarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.Module = "base";
            this.ToolbarTranslator.Name = "ToolbarTranslator";
            this.ToolbarTranslator.ParentControl = this.ClientToolBar;
            this.ToolbarTranslator.Size = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.TabIndex = 5;
            this.VHelpInfo1.BackgroundImage = (System.Drawing.Image) resources.GetObject("VHelpInfo1.BackgroundImage");
            this.VHelpInfo1.BackgroundImageLayout = ImageLayout.Center;
            this.VHelpInfo1.BorderStyle = BorderStyle.FixedSingle;
            this.VHelpInfo1.HelpFile = "Personnel";
            this.VHelpInfo1.HelpPage = "CalculationCase";
            this.VHelpInfo1.Location = new System.Drawing.Point(0x18, 0x68);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 6;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(0x45d, 0x237);
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.FormTranslator);
            this.Controls.Add(this.ToolbarTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = SystemColors.ControlText;
            this.ID = "VCalculationCaseForm";
            this.Location = new Point(0x73, 0xb8);
            this.MinimumSize = new System.Drawing.Size(830, 600);
            this.Name = "TVCalculationCaseForm";
            this.ShowInTaskbar = false;
            this.Tag = "1000";
            this.Text = "Ausgeführte Berechnungsanstösse";
            this.Load += new System.EventHandler(this.TVCalculationCaseForm_Load);
            this.FormClosed += new FormClosedEventHandler(FormDestroy);
            this.FormClosing += new FormClosingEventHandler(FormCloseQuery);
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            this.ActionList1.EndInit();
            this.FormTranslator.EndInit();
            this.ToolbarTranslator.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FormDestroy(object Sender, FormClosedEventArgs e)
        {
            CalculationCaseListState calculationCaseListState = mCalculationCaseListState;
            calculationCaseListState?.Dispose();
            CalculationCaseController caseController = mCalculationCaseController;
            caseController?.Dispose();
            mCalculationCaseController = null;
        }
        private void FormCloseQuery(object Sender, FormClosingEventArgs e)
        {
            e.Cancel = !mCalculationCaseController.OnClose();
        }

        #endregion

        private void TVCalculationCaseForm_Load(object sender, EventArgs e)
        {
            TTntActionList ttntActionList = null;

            this.MdiParent = Application.OpenForms[0];
            Icon = Application.OpenForms[0].Icon;

            Burkovsky.Controls.TTntAction tnttntAction;
            Burkovsky.Controls.ActionListProvider provider;
            tnttntAction = NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
            if (tnttntAction != null) ttntActionList = (TTntActionList)tnttntAction.ActionList;
            provider = ttntActionList;
            provider.SetAction(SaveButton, NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction"));
            provider.SetAction(BackToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
            provider.SetAction(DetailToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
            provider.SetAction(NewButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
            provider.SetAction(DeleteButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
            provider.SetAction(PrintButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
            provider.SetAction(FirstToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
            provider.SetAction(UpToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
            provider.SetAction(DownToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
            provider.SetAction(LastToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
            provider.SetAction(ReloadToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
        }
    }
}
