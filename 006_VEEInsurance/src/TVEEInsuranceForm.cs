/*
 * Builds an employee insurance window that shows one of five pages (a checkbox list, a shared
 * detail page, a history list, an effective list and a with-children list) and moves between them
 * through state objects driven by a single controller. The constructor builds the controls.
 * Initialize then creates the controller and the states, links them through navigation keys and
 * page indexes, and shows the checkbox list first. After every change, UpdateVActions reads the
 * controller and the states to show or enable toolbar items. Load links the toolbar buttons to
 * actions found on the first open form. Closing asks the controller whether to stay open, and the
 * closed handler disposes the states and then the controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using VarCom10;
using PersonnelWrapper;
using VEEInsurance;
using System.Windows.Forms;
using global::PersonnelGui;
using PersonnelBosEEWrapper;

namespace VEEInsurance
{
	/// <summary>
	/// Summary description for TVEEInsuranceForm.
	/// </summary>
	public class TVEEInsuranceForm : TVDocument
	{
		/// <summary>
		/// The states built in Initialize. The three detail states all drive the one detail frame,
		/// and they differ only in which list they return to and which list type they carry.
		/// </summary>
		public  EEInsuranceCBListState      mEEInsuranceCBListState;
		public  EEInsuranceDetailState      mEEInsuranceDetailState;
		public  EEInsuranceListState        mEEInsuranceHistoryListState;
		public  EEInsuranceDetailState      mEEInsuranceHistoryDetailState;
		public  EEInsuranceListState        mEEInsuranceEffectiveListState;
		public  EEInsuranceDetailState      mEEInsuranceEffectiveDetailState;
		public  EEInsuranceErrorListState   mEEInsuranceErrorListState;
		public  EEInsuranceWithChildrenListState mEEInsuranceWithChildrenListState;
		public  TVToolBar ClientToolBar;
		public  System.Windows.Forms.ToolStripButton BackToolButton;
		public  System.Windows.Forms.ToolStripButton DetailToolButton;
		public  System.Windows.Forms.ToolStripSeparator ToolButton1;
		public  System.Windows.Forms.ToolStripSplitButton NewButton;
		public  System.Windows.Forms.ToolStripButton SaveButton;
		public  System.Windows.Forms.ToolStripButton DeleteButton;
		public  System.Windows.Forms.ToolStripSeparator ToolButton7;
		public  System.Windows.Forms.ToolStripSplitButton PrintButton;
		public  System.Windows.Forms.ToolStripSeparator ToolButton8;
		public  System.Windows.Forms.ToolStripButton FirstToolButton;
        public  System.Windows.Forms.ToolStripButton UpToolButton;
        public  System.Windows.Forms.ToolStripButton DownToolButton;
        public  System.Windows.Forms.ToolStripButton LastToolButton;
        public  System.Windows.Forms.ToolStripSeparator ToolButton3;
		public  System.Windows.Forms.ToolStripButton ProtokollButton;
		public  System.Windows.Forms.ToolStripSeparator ToolButton2;
		public  TVCompanyComboBox FirmaComboBox;
		public  System.Windows.Forms.ToolStripSeparator ToolButton6;
		public  System.Windows.Forms.ToolStripButton ReloadToolButton;
        public  System.Windows.Forms.ToolStripButton ToolButton4;
        public  System.Windows.Forms.ToolStripSeparator ToolButton5;
        public  System.Windows.Forms.ToolStripButton HistoryToolButton;
        public  System.Windows.Forms.ToolStripButton EffectiveToolButton;
        public  System.Windows.Forms.ToolStripSeparator TntToolButton1;
        public  System.Windows.Forms.ToolStripButton MigrationTntToolButton;
        public  System.Windows.Forms.ToolStripButton ReferenceTntToolButton;
        public  TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public  System.Windows.Forms.TabPage ListTabSheet;
        public  TVEEInsuranceCBListFrame VEEInsuranceCBListFrame1;
        public  System.Windows.Forms.TabPage DetailTabSheet;
        public  TVEEInsuranceDetailFrame VEEInsuranceDetailFrame1;
        public  System.Windows.Forms.TabPage HistoryTabSheet;
        public  TVEEInsuranceListFrame HVEEInsuranceListFrame;
        public  System.Windows.Forms.TabPage EffectiveTabSheet;
        public  TVEEInsuranceListFrame EVEEInsuranceListFrame;
        public  System.Windows.Forms.StatusStrip BoStatusBar;
        protected internal System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public  TTntActionList ActionList1_1;
        public  Burkovsky.Controls.TTntAction StopAction;
        public  Burkovsky.Controls.TTntAction MigrationAction;
        public  Burkovsky.Controls.TTntAction ReferenceAction;
        public  TVTranslator VTranslator1_5;
        public  TVTranslator ToolBarTranslator;
        public  TVHelpInfo VHelpInfo1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private SharedImageList1 sharedImageList11;
		public System.Windows.Forms.ToolStripButton LinkedHistoryToolButton;
		public System.Windows.Forms.ToolStripButton LinkedAllHistoryToolButton;
		public System.Windows.Forms.ToolStripSeparator TntToolButton2;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton DevelopmentToolButton;
        public System.Windows.Forms.TabPage DevelopmentListTabSheet;
        public TVEEInsuranceWithChildrenListFrame VEEInsuranceWithChildrenListFrame;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set in Initialize and cleared in FormDestroy. UpdateVActions checks it for null, so the
        /// method does nothing before Initialize and after the form has closed.
        /// </summary>
        private EEInsuranceController    mEEInsuranceController;

		/// <summary>
		/// Builds the controls, then links five toolbar buttons to actions owned by the checkbox
		/// list frame. Enabling those actions in UpdateVActions therefore also governs the buttons.
		/// </summary>
		public TVEEInsuranceForm()
		{
			// Becomes true only after every step has succeeded, so the finally block can tell
			// whether construction failed.
			bool __crAllok = false;
			try 
			{
				InitializeComponent();
				ActionList1_1.SetAction(HistoryToolButton, VEEInsuranceCBListFrame1.HistoryAction);
				ActionList1_1.SetAction(EffectiveToolButton, VEEInsuranceCBListFrame1.EffectiveAction);
				ActionList1_1.SetAction(LinkedHistoryToolButton, VEEInsuranceCBListFrame1.LinkedHistoryAction);
				ActionList1_1.SetAction(LinkedAllHistoryToolButton, VEEInsuranceCBListFrame1.LinkedAllHistoryAction);
                ActionList1_1.SetAction(DevelopmentToolButton, VEEInsuranceCBListFrame1.DevelopmentAction);
				__crAllok = true;
			}
			finally
			{
				// If InitializeComponent or a SetAction call threw, the partly built form is
				// disposed before the exception passes on.
				if (!__crAllok)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// The steps must keep this order. The controller is created first because every state
		/// takes it. Each state must exist before it is registered or used as a navigator or
		/// target. The pages and list types are set before the first state is made current.
		/// </summary>
		public override void Initialize()
		{
			mEEInsuranceController    = new EEInsuranceController(this);
			mEEInsuranceCBListState   = new EEInsuranceCBListState(VEEInsuranceCBListFrame1, mEEInsuranceController, mEEInsuranceCBListState);
			mEEInsuranceErrorListState = new EEInsuranceErrorListState(VEEInsuranceDetailFrame1.VEEInsuranceErrorListFrame1, mEEInsuranceController, mEEInsuranceErrorListState);
			// The history and effective lists each take the checkbox list state as their third
			// argument, the same one they return to as PREVIOUS_STATE below.
			mEEInsuranceHistoryListState = new EEInsuranceListState(HVEEInsuranceListFrame, mEEInsuranceController, mEEInsuranceCBListState);
			mEEInsuranceEffectiveListState = new EEInsuranceListState(EVEEInsuranceListFrame, mEEInsuranceController, mEEInsuranceCBListState);
			// All three detail states share VEEInsuranceDetailFrame1. They are told apart only by
			// their navigator, their PREVIOUS_STATE and their list type.
			mEEInsuranceDetailState   = new EEInsuranceDetailState(VEEInsuranceDetailFrame1, mEEInsuranceController, mEEInsuranceCBListState);
			mEEInsuranceHistoryDetailState = new EEInsuranceDetailState(VEEInsuranceDetailFrame1, mEEInsuranceController, mEEInsuranceHistoryListState);
			mEEInsuranceEffectiveDetailState = new EEInsuranceDetailState(VEEInsuranceDetailFrame1, mEEInsuranceController, mEEInsuranceEffectiveListState);
			mEEInsuranceWithChildrenListState = new EEInsuranceWithChildrenListState(VEEInsuranceWithChildrenListFrame, mEEInsuranceController, mEEInsuranceCBListState);
			// The three detail states share one error list state, and it shows inside the detail
			// frame.
			mEEInsuranceDetailState.SetEEInsuranceErrorListState(mEEInsuranceErrorListState);
			mEEInsuranceHistoryDetailState.SetEEInsuranceErrorListState(mEEInsuranceErrorListState);
			mEEInsuranceEffectiveDetailState.SetEEInsuranceErrorListState(mEEInsuranceErrorListState);
			
			// Registers all seven states with the controller. The error list state is not
			// registered here and is reached only through the detail states.
			mEEInsuranceController.AddState(mEEInsuranceCBListState);
			mEEInsuranceController.AddState(mEEInsuranceHistoryListState);
			mEEInsuranceController.AddState(mEEInsuranceEffectiveListState);
			mEEInsuranceController.AddState(mEEInsuranceDetailState);
			mEEInsuranceController.AddState(mEEInsuranceHistoryDetailState);
			mEEInsuranceController.AddState(mEEInsuranceEffectiveDetailState);
			mEEInsuranceController.AddState(mEEInsuranceWithChildrenListState);

			// Each detail state moves through the records of its own list: current, history or
			// effective. The with-children list moves with the checkbox list.
			mEEInsuranceDetailState.SetNavigator(mEEInsuranceCBListState);
			mEEInsuranceHistoryDetailState.SetNavigator(mEEInsuranceHistoryListState);
			mEEInsuranceEffectiveDetailState.SetNavigator(mEEInsuranceEffectiveListState);
			mEEInsuranceWithChildrenListState.SetNavigator(mEEInsuranceCBListState);

			// Outgoing links from the checkbox list: JOURNAL to the with-children list, NEXT to
			// the detail page, and HISTORY and EFFECTIVE to their lists.
			mEEInsuranceCBListState.AddState(StateNavigation.JOURNAL_STATE, mEEInsuranceWithChildrenListState);
			mEEInsuranceCBListState.AddState(StateNavigation.NEXT_STATE, mEEInsuranceDetailState);
			mEEInsuranceCBListState.AddState(StateNavigation.HISTORY_STATE, mEEInsuranceHistoryListState);
			mEEInsuranceCBListState.AddState(StateNavigation.EFFECTIVE_STATE, mEEInsuranceEffectiveListState);

			// Return links. Each detail goes back to its own list, and each list other than the
			// checkbox list goes back to the checkbox list. So history list, NEXT, then PREVIOUS
			// returns to the history list, not the main list.
			mEEInsuranceDetailState.AddState(StateNavigation.PREVIOUS_STATE,mEEInsuranceCBListState);
			mEEInsuranceHistoryListState.AddState(StateNavigation.NEXT_STATE,mEEInsuranceHistoryDetailState);
			mEEInsuranceHistoryListState.AddState(StateNavigation.PREVIOUS_STATE, mEEInsuranceCBListState);
			mEEInsuranceHistoryDetailState.AddState(StateNavigation.PREVIOUS_STATE, mEEInsuranceHistoryListState);
			mEEInsuranceEffectiveListState.AddState(StateNavigation.NEXT_STATE,mEEInsuranceEffectiveDetailState);
			mEEInsuranceEffectiveListState.AddState(StateNavigation.PREVIOUS_STATE, mEEInsuranceCBListState);
			mEEInsuranceEffectiveDetailState.AddState(StateNavigation.PREVIOUS_STATE, mEEInsuranceEffectiveListState);
			mEEInsuranceWithChildrenListState.AddState(StateNavigation.PREVIOUS_STATE,mEEInsuranceCBListState);

			// The indexes follow the order in which InitializeComponent adds the tab pages: List
			// 0, Detail 1, History 2, Effective 3, Development 4.
			mEEInsuranceCBListState.SetPageIndex(0);
			mEEInsuranceHistoryListState.SetPageIndex(2);
			mEEInsuranceEffectiveListState.SetPageIndex(3);
			mEEInsuranceWithChildrenListState.SetPageIndex(4);

			// All detail states use page 1 because they share the single detail tab.
			mEEInsuranceDetailState.SetPageIndex(1);
			mEEInsuranceHistoryDetailState.SetPageIndex(1);
			mEEInsuranceEffectiveDetailState.SetPageIndex(1);

			// Pairs each detail state with the same list type as the list it returns to.
			mEEInsuranceDetailState.SetListType(StateType.CURRENT);
			mEEInsuranceHistoryDetailState.SetListType(StateType.HISTORY);
			mEEInsuranceEffectiveDetailState.SetListType(StateType.EFFECTIVE);
			mEEInsuranceCBListState.SetListType(StateType.CURRENT);
			mEEInsuranceHistoryListState.SetListType(StateType.HISTORY);
			mEEInsuranceEffectiveListState.SetListType(StateType.EFFECTIVE);

		    // The with-children frame is the only frame here given its state directly.
		    VEEInsuranceWithChildrenListFrame.SetState(mEEInsuranceWithChildrenListState);
			
            // The company box is filled before the first state is set. The checkbox list then
            // becomes current, and the toolbar is brought into line with it.
            mEEInsuranceController.InitCompanyComboBox(FirmaComboBox);
			mEEInsuranceController.SetState(mEEInsuranceCBListState);
            UpdateVActions();
		}

		/// <summary>
		/// Reads flags from the controller and the states and writes them to the toolbar items and
		/// the list frame actions. It ends by refreshing the toolbar so the changes show.
		/// </summary>
		public override void UpdateVActions()
		{
			// Null before Initialize and after FormDestroy, so calls at those times change
			// nothing.
			if (mEEInsuranceController != null)
			{
                //: Enable/disable actions with respect to controller
                FirmaComboBox.Visible  = mEEInsuranceController.IsCompanySelectionEnabled();
				ToolButton2.Visible    = mEEInsuranceController.IsCompanySelectionEnabled();
                FirmaComboBox.Enabled  = mEEInsuranceController.IsCompanySelectable();
                
                SetReload(mEEInsuranceController.IsReloadable());
				// When the controller reports IsFromEntry, Back stays off whatever PREVIOUS_STATE
				// allows.
				if(mEEInsuranceController.IsFromEntry)
				{
					SetBack(false);
				}
				else
				{
					SetBack(mEEInsuranceController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
				}

				SetDetail(mEEInsuranceController.IsStateEnabled(StateNavigation.NEXT_STATE));
				// Next and Last depend on the same flag, as do Previous and First. On the last
				// item both Next and Last are off; on the first item both Previous and First are
				// off.
				SetNext(!mEEInsuranceController.IsLastItem()? true:false);
				SetPrevious(!mEEInsuranceController.IsFirstItem()? true:false);
				SetLast(!mEEInsuranceController.IsLastItem()? true:false);
				SetFirst(!mEEInsuranceController.IsFirstItem()? true:false);
				SetSave(mEEInsuranceController.IsSaveable());
				SetNew(mEEInsuranceController.IsCreateable());
				SetDelete(mEEInsuranceController.IsDeleteable());
				// One controller flag governs all four history and effective actions together.
				VEEInsuranceCBListFrame1.HistoryAction.Enabled = mEEInsuranceController.IsHEEnabled();
				VEEInsuranceCBListFrame1.EffectiveAction.Enabled = mEEInsuranceController.IsHEEnabled();
				VEEInsuranceCBListFrame1.LinkedHistoryAction.Enabled = mEEInsuranceController.IsHEEnabled();
				VEEInsuranceCBListFrame1.LinkedAllHistoryAction.Enabled = mEEInsuranceController.IsHEEnabled();
                VEEInsuranceCBListFrame1.DevelopmentAction.Enabled = mEEInsuranceController.IsDevelopmentEnabled();
				// The reverse-selection button is shown only while the grid's first column is
				// visible. It is enabled only when the controller reports IsValid.
				VEEInsuranceCBListFrame1.ReverseSelectionButton.Visible = ((DataGridView)VEEInsuranceCBListFrame1.Grid).Columns[0].Visible;
				VEEInsuranceCBListFrame1.ReverseSelectionButton.Enabled  = mEEInsuranceController.IsValid();
				MigrationAction.Enabled = mEEInsuranceDetailState.IsMigrationEnabled();
				ReferenceAction.Enabled = mEEInsuranceDetailState.IsReferenceEnabled();
				// StopAction is updated only while the checkbox list is the current state;
				// otherwise it keeps its last setting.
				if(mEEInsuranceCBListState.IsCurrentState())
				{
					StopAction.Enabled = mEEInsuranceCBListState.IsStopActionEnabled();
				}
				ClientToolBar.Refresh();
			}
		}

		/// <summary>
		/// Shows the page at the given index. The indexes set in Initialize point into this
		/// control.
		/// </summary>
		public override void SetActivePageIndex(int index)
		{
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		/// <summary>
		/// Exposes the controller to the base document. The result is null after FormDestroy.
		/// </summary>
		public override VDocumentController GetDocumentController()
		{
			return mEEInsuranceController;
		}

		/// <summary>
		/// Disposes the designer container, and with it the components created with that container.
		/// </summary>
		private void ft() {//Designer-Variablen freigeben
			if (components != null)
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// With disposing true, the designer components are released first. The base dispose still
		/// runs in the finally block even if that release throws. With disposing false, only the
		/// base dispose runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ft();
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
		/// Creates and lays out the toolbar, the page control with its five pages, the status bar,
		/// the local actions with their Execute handlers, the translators and the help info. It
		/// also hooks the Load, FormClosing and FormClosed handlers.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEEInsuranceForm));
            this.ClientToolBar = new VarCom10.TVToolBar();
            this.BackToolButton = new System.Windows.Forms.ToolStripButton();
            this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.NewButton = new System.Windows.Forms.ToolStripSplitButton();
            this.SaveButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton7 = new System.Windows.Forms.ToolStripSeparator();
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
            this.ToolButton6 = new System.Windows.Forms.ToolStripSeparator();
            this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton4 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton5 = new System.Windows.Forms.ToolStripSeparator();
            this.HistoryToolButton = new System.Windows.Forms.ToolStripButton();
            this.EffectiveToolButton = new System.Windows.Forms.ToolStripButton();
            this.TntToolButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.LinkedHistoryToolButton = new System.Windows.Forms.ToolStripButton();
            this.LinkedAllHistoryToolButton = new System.Windows.Forms.ToolStripButton();
            this.TntToolButton2 = new System.Windows.Forms.ToolStripSeparator();
            this.MigrationTntToolButton = new System.Windows.Forms.ToolStripButton();
            this.ReferenceTntToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DevelopmentToolButton = new System.Windows.Forms.ToolStripButton();
            this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.DevelopmentListTabSheet = new System.Windows.Forms.TabPage();
            this.VEEInsuranceWithChildrenListFrame = new TVEEInsuranceWithChildrenListFrame();
            this.ListTabSheet = new System.Windows.Forms.TabPage();
            this.VEEInsuranceCBListFrame1 = new VEEInsurance.TVEEInsuranceCBListFrame();
            this.DetailTabSheet = new System.Windows.Forms.TabPage();
            this.VEEInsuranceDetailFrame1 = new VEEInsurance.TVEEInsuranceDetailFrame();
            this.HistoryTabSheet = new System.Windows.Forms.TabPage();
            this.HVEEInsuranceListFrame = new VEEInsurance.TVEEInsuranceListFrame();
            this.EffectiveTabSheet = new System.Windows.Forms.TabPage();
            this.EVEEInsuranceListFrame = new VEEInsurance.TVEEInsuranceListFrame();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BoStatusBar = new System.Windows.Forms.StatusStrip();
            this.ActionList1_1 = new VarCom10.TTntActionList(this.components);
            this.StopAction = new Burkovsky.Controls.TTntAction();
            this.MigrationAction = new Burkovsky.Controls.TTntAction();
            this.ReferenceAction = new Burkovsky.Controls.TTntAction();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(object)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
            this.VTranslator1_5 = new VarCom10.TVTranslator();
            this.ToolBarTranslator = new VarCom10.TVTranslator();
            this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.DevelopmentListTabSheet.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.HistoryTabSheet.SuspendLayout();
            this.EffectiveTabSheet.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // ClientToolBar
            // 
            this.ClientToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackToolButton,
            this.DetailToolButton,
            this.ToolButton1,
            this.NewButton,
            this.SaveButton,
            this.DeleteButton,
            this.ToolButton7,
            this.PrintButton,
            this.ToolButton8,
            this.FirstToolButton,
            this.UpToolButton,
            this.DownToolButton,
            this.LastToolButton,
            this.ToolButton3,
            this.ProtokollButton,
            this.ToolButton2,
            this.FirmaComboBox,
            this.ToolButton6,
            this.ReloadToolButton,
            this.ToolButton4,
            this.ToolButton5,
            this.HistoryToolButton,
            this.EffectiveToolButton,
            this.TntToolButton1,
            this.LinkedHistoryToolButton,
            this.LinkedAllHistoryToolButton,
            this.TntToolButton2,
            this.MigrationTntToolButton,
            this.ReferenceTntToolButton,
            this.toolStripSeparator1,
            this.DevelopmentToolButton});
            this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ClientToolBar.Size = new System.Drawing.Size(900, 26);
            this.ClientToolBar.TabIndex = 0;
            this.ClientToolBar.Text = "ClientToolBar";
            // 
            // BackToolButton
            // 
            this.ActionList1_1.SetAction(this.BackToolButton, null);
            this.BackToolButton.Name = "BackToolButton";
            this.BackToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // DetailToolButton
            // 
            this.ActionList1_1.SetAction(this.DetailToolButton, null);
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // ToolButton1
            // 
            this.ActionList1_1.SetAction(this.ToolButton1, null);
            this.ToolButton1.Name = "ToolButton1";
            this.ToolButton1.Size = new System.Drawing.Size(6, 26);
            // 
            // NewButton
            // 
            this.ActionList1_1.SetAction(this.NewButton, null);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(83, 23);
            this.NewButton.Text = "NewButton";
            // 
            // SaveButton
            // 
            this.ActionList1_1.SetAction(this.SaveButton, null);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(71, 23);
            this.SaveButton.Text = "SaveButton";
            // 
            // DeleteButton
            // 
            this.ActionList1_1.SetAction(this.DeleteButton, null);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(80, 23);
            this.DeleteButton.Text = "DeleteButton";
            // 
            // ToolButton7
            // 
            this.ActionList1_1.SetAction(this.ToolButton7, null);
            this.ToolButton7.Name = "ToolButton7";
            this.ToolButton7.Size = new System.Drawing.Size(6, 26);
            // 
            // PrintButton
            // 
            this.ActionList1_1.SetAction(this.PrintButton, null);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(84, 23);
            this.PrintButton.Text = "PrintButton";
            // 
            // ToolButton8
            // 
            this.ActionList1_1.SetAction(this.ToolButton8, null);
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new System.Drawing.Size(6, 26);
            // 
            // FirstToolButton
            // 
            this.ActionList1_1.SetAction(this.FirstToolButton, null);
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // UpToolButton
            // 
            this.ActionList1_1.SetAction(this.UpToolButton, null);
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // DownToolButton
            // 
            this.ActionList1_1.SetAction(this.DownToolButton, null);
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // LastToolButton
            // 
            this.ActionList1_1.SetAction(this.LastToolButton, null);
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // ToolButton3
            // 
            this.ActionList1_1.SetAction(this.ToolButton3, null);
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new System.Drawing.Size(6, 26);
            this.ToolButton3.Visible = false;
            // 
            // ProtokollButton
            // 
            this.ActionList1_1.SetAction(this.ProtokollButton, null);
            this.ProtokollButton.Name = "ProtokollButton";
            this.ProtokollButton.Size = new System.Drawing.Size(59, 23);
            this.ProtokollButton.Text = "Protokoll";
            this.ProtokollButton.Visible = false;
            // 
            // ToolButton2
            // 
            this.ActionList1_1.SetAction(this.ToolButton2, null);
            this.ToolButton2.Name = "ToolButton2";
            this.ToolButton2.Size = new System.Drawing.Size(6, 26);
            // 
            // FirmaComboBox
            // 
            this.ActionList1_1.SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new System.Drawing.Size(121, 23);
            // 
            // ToolButton6
            // 
            this.ActionList1_1.SetAction(this.ToolButton6, null);
            this.ToolButton6.Name = "ToolButton6";
            this.ToolButton6.Size = new System.Drawing.Size(6, 26);
            // 
            // ReloadToolButton
            // 
            this.ActionList1_1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // ToolButton4
            // 
            this.ActionList1_1.SetAction(this.ToolButton4, this.StopAction);
            this.ToolButton4.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton4.Image")));
            this.ToolButton4.ImageTransparentColor = System.Drawing.Color.White;
            this.ToolButton4.Name = "ToolButton4";
            this.ToolButton4.Size = new System.Drawing.Size(86, 23);
            this.ToolButton4.Text = "StopAction";
            // 
            // ToolButton5
            // 
            this.ActionList1_1.SetAction(this.ToolButton5, null);
            this.ToolButton5.Name = "ToolButton5";
            this.ToolButton5.Size = new System.Drawing.Size(6, 26);
            // 
            // HistoryToolButton
            // 
            this.ActionList1_1.SetAction(this.HistoryToolButton, null);
            this.HistoryToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.HistoryToolButton.Name = "HistoryToolButton";
            this.HistoryToolButton.Size = new System.Drawing.Size(135, 23);
            this.HistoryToolButton.Text = "Aktuell wirksame Werte";
            this.HistoryToolButton.ToolTipText = "Aktuell wirksame Werte";
            // 
            // EffectiveToolButton
            // 
            this.ActionList1_1.SetAction(this.EffectiveToolButton, null);
            this.EffectiveToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.EffectiveToolButton.Name = "EffectiveToolButton";
            this.EffectiveToolButton.Size = new System.Drawing.Size(110, 19);
            this.EffectiveToolButton.Text = "Komplette Historie";
            this.EffectiveToolButton.ToolTipText = "Komplette Historie";
            // 
            // TntToolButton1
            // 
            this.ActionList1_1.SetAction(this.TntToolButton1, null);
            this.TntToolButton1.Name = "TntToolButton1";
            this.TntToolButton1.Size = new System.Drawing.Size(6, 6);
            // 
            // LinkedHistoryToolButton
            // 
            this.ActionList1_1.SetAction(this.LinkedHistoryToolButton, null);
            this.LinkedHistoryToolButton.BackColor = System.Drawing.Color.LightGreen;
            this.LinkedHistoryToolButton.Image = ((System.Drawing.Image)(resources.GetObject("LinkedHistoryToolButton.Image")));
            this.LinkedHistoryToolButton.Name = "LinkedHistoryToolButton";
            this.LinkedHistoryToolButton.Size = new System.Drawing.Size(23, 20);
            // 
            // LinkedAllHistoryToolButton
            // 
            this.ActionList1_1.SetAction(this.LinkedAllHistoryToolButton, null);
            this.LinkedAllHistoryToolButton.BackColor = System.Drawing.Color.LightGreen;
            this.LinkedAllHistoryToolButton.Image = ((System.Drawing.Image)(resources.GetObject("LinkedAllHistoryToolButton.Image")));
            this.LinkedAllHistoryToolButton.Name = "LinkedAllHistoryToolButton";
            this.LinkedAllHistoryToolButton.Size = new System.Drawing.Size(23, 20);
            // 
            // TntToolButton2
            // 
            this.ActionList1_1.SetAction(this.TntToolButton2, null);
            this.TntToolButton2.Name = "TntToolButton2";
            this.TntToolButton2.Size = new System.Drawing.Size(6, 6);
            // 
            // MigrationTntToolButton
            // 
            this.ActionList1_1.SetAction(this.MigrationTntToolButton, this.MigrationAction);
            this.MigrationTntToolButton.Image = ((System.Drawing.Image)(resources.GetObject("MigrationTntToolButton.Image")));
            this.MigrationTntToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.MigrationTntToolButton.Name = "MigrationTntToolButton";
            this.MigrationTntToolButton.Size = new System.Drawing.Size(170, 20);
            this.MigrationTntToolButton.Text = "Vorbelegung aus Migration";
            this.MigrationTntToolButton.ToolTipText = "Vorbelegung aus Migration";
            // 
            // ReferenceTntToolButton
            // 
            this.ActionList1_1.SetAction(this.ReferenceTntToolButton, this.ReferenceAction);
            this.ReferenceTntToolButton.Image = ((System.Drawing.Image)(resources.GetObject("ReferenceTntToolButton.Image")));
            this.ReferenceTntToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.ReferenceTntToolButton.Name = "ReferenceTntToolButton";
            this.ReferenceTntToolButton.Size = new System.Drawing.Size(214, 20);
            this.ReferenceTntToolButton.Text = "Vorbelegung aus Referenz-Pers.-Nr.";
            this.ReferenceTntToolButton.ToolTipText = "Vorbelegung aus Referenz-Pers.-Nr.";
            // 
            // toolStripSeparator1
            // 
            this.ActionList1_1.SetAction(this.toolStripSeparator1, null);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 6);
            // 
            // DevelopmentToolButton
            // 
            this.ActionList1_1.SetAction(this.DevelopmentToolButton, null);
            this.DevelopmentToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.DevelopmentToolButton.Name = "DevelopmentToolButton";
            this.DevelopmentToolButton.Size = new System.Drawing.Size(78, 19);
            this.DevelopmentToolButton.Text = "PV-Angaben";
            this.DevelopmentToolButton.ToolTipText = "PUEG-Kinder";
            // 
            // VPageControlWithoutTabs1
            // 
            this.VPageControlWithoutTabs1.ActivePage = this.DevelopmentListTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 4;
            this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.HistoryTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.EffectiveTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.DevelopmentListTabSheet);
            this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(900, 550);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            // 
            // DevelopmentListTabSheet
            // 
            this.ActionList1_1.SetAction(this.DevelopmentListTabSheet, null);
            this.DevelopmentListTabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.DevelopmentListTabSheet.Controls.Add(this.VEEInsuranceWithChildrenListFrame);
            this.DevelopmentListTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DevelopmentListTabSheet.Name = "DevelopmentListTabSheet";
            this.DevelopmentListTabSheet.Padding = new System.Windows.Forms.Padding(3);
            this.DevelopmentListTabSheet.Size = new System.Drawing.Size(892, 524);
            this.DevelopmentListTabSheet.TabIndex = 4;
            // 
            // VEEInsuranceWithChildrenListFrame
            // 
            this.VEEInsuranceWithChildrenListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VEEInsuranceWithChildrenListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VEEInsuranceWithChildrenListFrame.Location = new System.Drawing.Point(3, 3);
            this.VEEInsuranceWithChildrenListFrame.Name = "VEEInsuranceWithChildrenListFrame";
            this.VEEInsuranceWithChildrenListFrame.Size = new System.Drawing.Size(886, 518);
            this.VEEInsuranceWithChildrenListFrame.TabIndex = 0;
            // 
            // ListTabSheet
            // 
            this.ActionList1_1.SetAction(this.ListTabSheet, null);
            this.ListTabSheet.Controls.Add(this.VEEInsuranceCBListFrame1);
            this.ListTabSheet.ImageIndex = 1;
            this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Size = new System.Drawing.Size(892, 524);
            this.ListTabSheet.TabIndex = 0;
            // 
            // VEEInsuranceCBListFrame1
            // 
            this.VEEInsuranceCBListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VEEInsuranceCBListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VEEInsuranceCBListFrame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VEEInsuranceCBListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VEEInsuranceCBListFrame1.Name = "VEEInsuranceCBListFrame1";
            this.VEEInsuranceCBListFrame1.Size = new System.Drawing.Size(892, 524);
            this.VEEInsuranceCBListFrame1.TabIndex = 0;
            // 
            // DetailTabSheet
            // 
            this.ActionList1_1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VEEInsuranceDetailFrame1);
            this.DetailTabSheet.ImageIndex = 2;
            this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DetailTabSheet.Name = "DetailTabSheet";
            this.DetailTabSheet.Size = new System.Drawing.Size(892, 524);
            this.DetailTabSheet.TabIndex = 1;
            // 
            // VEEInsuranceDetailFrame1
            // 
            this.VEEInsuranceDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VEEInsuranceDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VEEInsuranceDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VEEInsuranceDetailFrame1.Name = "VEEInsuranceDetailFrame1";
            this.VEEInsuranceDetailFrame1.Size = new System.Drawing.Size(892, 524);
            this.VEEInsuranceDetailFrame1.TabIndex = 0;
            // 
            // HistoryTabSheet
            // 
            this.ActionList1_1.SetAction(this.HistoryTabSheet, null);
            this.HistoryTabSheet.Controls.Add(this.HVEEInsuranceListFrame);
            this.HistoryTabSheet.ImageIndex = 3;
            this.HistoryTabSheet.Location = new System.Drawing.Point(4, 22);
            this.HistoryTabSheet.Name = "HistoryTabSheet";
            this.HistoryTabSheet.Size = new System.Drawing.Size(892, 524);
            this.HistoryTabSheet.TabIndex = 2;
            // 
            // HVEEInsuranceListFrame
            // 
            this.HVEEInsuranceListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HVEEInsuranceListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HVEEInsuranceListFrame.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HVEEInsuranceListFrame.Location = new System.Drawing.Point(0, 0);
            this.HVEEInsuranceListFrame.Name = "HVEEInsuranceListFrame";
            this.HVEEInsuranceListFrame.Size = new System.Drawing.Size(892, 524);
            this.HVEEInsuranceListFrame.TabIndex = 0;
            // 
            // EffectiveTabSheet
            // 
            this.ActionList1_1.SetAction(this.EffectiveTabSheet, null);
            this.EffectiveTabSheet.Controls.Add(this.EVEEInsuranceListFrame);
            this.EffectiveTabSheet.ImageIndex = 4;
            this.EffectiveTabSheet.Location = new System.Drawing.Point(4, 22);
            this.EffectiveTabSheet.Name = "EffectiveTabSheet";
            this.EffectiveTabSheet.Size = new System.Drawing.Size(892, 524);
            this.EffectiveTabSheet.TabIndex = 3;
            // 
            // EVEEInsuranceListFrame
            // 
            this.EVEEInsuranceListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVEEInsuranceListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EVEEInsuranceListFrame.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EVEEInsuranceListFrame.Location = new System.Drawing.Point(0, 0);
            this.EVEEInsuranceListFrame.Name = "EVEEInsuranceListFrame";
            this.EVEEInsuranceListFrame.Size = new System.Drawing.Size(892, 524);
            this.EVEEInsuranceListFrame.TabIndex = 0;
            // 
            // toolStripStatusLabel1
            // 
            this.ActionList1_1.SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
            this.toolStripStatusLabel1.Text = "\'Last changed\'";
            // 
            // toolStripStatusLabel2
            // 
            this.ActionList1_1.SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(399, 19);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel3
            // 
            this.ActionList1_1.SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(399, 19);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // BoStatusBar
            // 
            this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.BoStatusBar.Location = new System.Drawing.Point(0, 576);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(900, 24);
            this.BoStatusBar.TabIndex = 2;
            this.BoStatusBar.Tag = "950";
            // 
            // ActionList1_1
            // 
            this.ActionList1_1.ActionImages = this.BaseImageListSmall;
            this.ActionList1_1.Actions.Add(this.StopAction);
            this.ActionList1_1.Actions.Add(this.MigrationAction);
            this.ActionList1_1.Actions.Add(this.ReferenceAction);
            this.ActionList1_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1_1.BackgroundImage")));
            this.ActionList1_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1_1.Location = new System.Drawing.Point(732, 1);
            this.ActionList1_1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1_1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1_1.Name = "ActionList1_1";
            this.ActionList1_1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1_1.TabIndex = 3;
            this.ActionList1_1.Visible = false;
            // 
            // StopAction
            // 
            this.StopAction.Category = "";
            this.StopAction.Checked = false;
            this.StopAction.ID = "StopAction";
            this.StopAction.ImageIndex = 42;
            this.StopAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.StopAction.Text = "StopAction";
            this.StopAction.ToolTipText = "";
            this.StopAction.Execute += new System.EventHandler(this.StopActionExecute);
            // 
            // MigrationAction
            // 
            this.MigrationAction.Category = "";
            this.MigrationAction.Checked = false;
            this.MigrationAction.ID = "MigrationAction";
            this.MigrationAction.ImageIndex = 95;
            this.MigrationAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.MigrationAction.Text = "Vorbelegung aus Migration";
            this.MigrationAction.ToolTipText = "Vorbelegung aus Migration";
            this.MigrationAction.Execute += new System.EventHandler(this.MigrationActionExecute);
            // 
            // ReferenceAction
            // 
            this.ReferenceAction.Category = "";
            this.ReferenceAction.Checked = false;
            this.ReferenceAction.ID = "ReferenceAction";
            this.ReferenceAction.ImageIndex = 127;
            this.ReferenceAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ReferenceAction.Text = "Vorbelegung aus Referenz-Pers.-Nr.";
            this.ReferenceAction.ToolTipText = "Vorbelegung aus Referenz-Pers.-Nr.";
            this.ReferenceAction.Execute += new System.EventHandler(this.ReferenceActionExecute);
            // 
            // VTranslator1_5
            // 
            this.VTranslator1_5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1_5.BackgroundImage")));
            this.VTranslator1_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1_5.DifferentParent = null;
            this.VTranslator1_5.Location = new System.Drawing.Point(10, 10);
            this.VTranslator1_5.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1_5.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1_5.Module = "PYEEInsurance";
            this.VTranslator1_5.Name = "VTranslator1_5";
            this.VTranslator1_5.ParentControl = this;
            this.VTranslator1_5.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1_5.TabIndex = 4;
            // 
            // ToolBarTranslator
            // 
            this.ToolBarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBarTranslator.BackgroundImage")));
            this.ToolBarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ToolBarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolBarTranslator.DifferentParent = "ToolBar";
            this.ToolBarTranslator.Location = new System.Drawing.Point(828, 4);
            this.ToolBarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.Module = "base";
            this.ToolBarTranslator.Name = "ToolBarTranslator";
            this.ToolBarTranslator.ParentControl = this.ClientToolBar;
            this.ToolBarTranslator.Size = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.TabIndex = 5;
            // 
            // VHelpInfo1
            // 
            this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
            this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VHelpInfo1.HelpFile = "Personnel";
            this.VHelpInfo1.HelpPage = "EEInsurance";
            this.VHelpInfo1.Location = new System.Drawing.Point(24, 40);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 6;
            // 
            // TVEEInsuranceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.ActionList1_1);
            this.Controls.Add(this.VTranslator1_5);
            this.Controls.Add(this.ToolBarTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VEEInsuranceForm";
            this.Location = new System.Drawing.Point(270, 239);
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "TVEEInsuranceForm";
            this.Size = new System.Drawing.Size(900, 600);
            this.Tag = "1000";
            this.Text = "Mitarbeiter - Sozialversicherung";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
            this.Load += new System.EventHandler(this.TVEEInsuranceForm_Load);
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.DevelopmentListTabSheet.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.HistoryTabSheet.ResumeLayout(false);
            this.EffectiveTabSheet.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Clears the controller field before disposing anything. UpdateVActions calls made during
		/// teardown then do nothing.
		/// </summary>
		private void FormDestroy(object Sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// The local copy keeps the controller reachable so it can be disposed last, after
			// every state that holds it.
			EEInsuranceController				tmpController = mEEInsuranceController;
			mEEInsuranceController				= null;
			if (mEEInsuranceCBListState != null)
				mEEInsuranceCBListState.Dispose();
			if (mEEInsuranceErrorListState != null)
				mEEInsuranceErrorListState.Dispose();
			if (mEEInsuranceHistoryListState != null)
				mEEInsuranceHistoryListState.Dispose();
			if (mEEInsuranceEffectiveListState != null)
				mEEInsuranceEffectiveListState.Dispose();
			if (mEEInsuranceDetailState != null)
				mEEInsuranceDetailState.Dispose();
			if (mEEInsuranceHistoryDetailState != null)
				mEEInsuranceHistoryDetailState.Dispose();
			if (mEEInsuranceEffectiveDetailState != null)
				mEEInsuranceEffectiveDetailState.Dispose();
			if (mEEInsuranceWithChildrenListState != null)
				mEEInsuranceWithChildrenListState.Dispose();
			if (tmpController != null)
				tmpController.Dispose();
		}

		/// <summary>
		/// Runs before closing. The detail state for current records is passed to the controller's
		/// workflow check.
		/// </summary>
		private void FormCloseQuery(object Sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// A true result cancels the close and keeps the form open.
			e.Cancel = mEEInsuranceController.CheckWorkflow(mEEInsuranceDetailState);
		}

		/// <summary>
		/// The reference and migration actions both go to the detail state for current records,
		/// whichever detail state is showing.
		/// </summary>
		private void ReferenceActionExecute(object Sender, System.EventArgs e)
		{
			mEEInsuranceDetailState.ReferenceExecuted();
		}

		private void MigrationActionExecute(object Sender, System.EventArgs e)
		{
			mEEInsuranceDetailState.MigrationExecuted();
		}

		/// <summary>
		/// Stop is passed to the controller, not to a state.
		/// </summary>
		private void StopActionExecute(object Sender, System.EventArgs e)
		{
			mEEInsuranceController.StopExecuted();
		}

		/// <summary>
		/// Makes the form a child of the first open application form, taking that form's icon and
		/// actions. So that form must exist when this form loads.
		/// </summary>
		private void TVEEInsuranceForm_Load(object sender, System.EventArgs e)
		{
			TTntActionList tntActionList = null;
			this.MdiParent = Application.OpenForms[0];
			this.Icon = Application.OpenForms[0].Icon;

			// The action list that owns the first form's SaveAction is used to link every button
			// below.
			Burkovsky.Controls.TTntAction action = VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
			if (action != null)
				tntActionList = action.ActionList as TTntActionList;

            // tool buttons links
            tntActionList.SetAction(SaveButton,          VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction"));
            // Each button is linked by name to an action on the first form, so those shared
            // actions control the buttons' enabled state.
            tntActionList.SetAction(BackToolButton,      VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
            tntActionList.SetAction(DetailToolButton,    VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
            tntActionList.SetAction(NewButton,           VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
            tntActionList.SetAction(DeleteButton,        VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
            tntActionList.SetAction(PrintButton,         VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
            tntActionList.SetAction(FirstToolButton,     VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
            tntActionList.SetAction(UpToolButton,        VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
            tntActionList.SetAction(DownToolButton,      VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
            tntActionList.SetAction(LastToolButton,      VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
            tntActionList.SetAction(ReloadToolButton,    VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
        }
    }
}
