/*
 * Hosts the user value type screen as an MDI child document, with a toolbar, a page control
 * without tabs holding list, detail, history and effective pages, and a status bar. Initialize
 * builds a controller and a set of state objects wired into three list-to-detail chains (main,
 * history, effective) that all share one detail frame. It registers the six list and detail states
 * with the controller and starts in the main list. UpdateVActions then asks the controller which
 * toolbar items to show or enable. Load binds the toolbar buttons to actions on the first open
 * application form, closing is allowed only when the controller agrees, and the closed event
 * disposes the states and then the controller.
 */
using Burkovsky.Controls;
using PersonnelGui;
using System;
using System.Windows.Forms;
using VarCom10;

namespace VUserValueType
{
    public class TVUserValueTypeForm : TVDocument
    {
        /// <summary>
        /// The twelve state fields come in triples of main, history and effective variants: list,
        /// detail, consequence list and formula list. Initialize creates them and FormDestroy
        /// disposes each one that is not null.
        /// </summary>
        public UserValueTypeListState mUserValueTypeListState;
        public UserValueTypeListState mValueTypeHistoryListState;
        public UserValueTypeListState mValueTypeEffectiveListState;
        public UserValueTypeDetailState mUserValueTypeDetailState;
        public UserValueTypeDetailState mValueTypeHistoryDetailState;
        public UserValueTypeDetailState mValueTypeEffectiveDetailState;
        public ConsequenceOfUserValueTypeListState mConsequenceOfUserValueTypeListState;
        public ConsequenceOfUserValueTypeListState mConsequenceOfValueTypeHistoryListState;
        public ConsequenceOfUserValueTypeListState mConsequenceOfValueTypeEffectiveListState;
        public FormulaListState mFormulaListState;
        public FormulaListState mFormulaHistoryListState;
        public FormulaListState mFormulaEffectiveListState;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public TVToolBar ClientToolBar;
        public System.Windows.Forms.ToolStripButton BackToolButton;
        public System.Windows.Forms.ToolStripButton DetailToolButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton1;
        public System.Windows.Forms.ToolStripSplitButton NewButton;
        public System.Windows.Forms.ToolStripButton SaveButton;
        public System.Windows.Forms.ToolStripButton DeleteButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton7;
        public ToolStripSplitButton PrintButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton8;
        public System.Windows.Forms.ToolStripButton FirstToolButton;
        public System.Windows.Forms.ToolStripButton UpToolButton;
        public System.Windows.Forms.ToolStripButton DownToolButton;
        public System.Windows.Forms.ToolStripButton LastToolButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton3;
        public System.Windows.Forms.ToolStripButton ProtokollButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton2;
        public TVCompanyComboBox FirmaComboBox;
        public System.Windows.Forms.ToolStripButton ReloadToolButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton5;
        public System.Windows.Forms.ToolStripButton HistoryToolButton;
        public System.Windows.Forms.ToolStripButton EffectiveToolButton;
        /// <summary>
        /// Holds four pages in the order list, detail, history, effective, so their positions are 0
        /// to 3. The page indexes passed to the states in Initialize rely on this order.
        /// </summary>
        public TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public TabPage ListTabSheet;
        public TVUserValueTypeListFrame VUserValueTypeListFrame1;
        public TabPage DetailTabSheet;
        public TVUserValueTypeDetailFrame VUserValueTypeDetailFrame1;
        public TabPage HistoryTabSheet;
        /// <summary>
        /// History and effective pages reuse the list frame type, so each of the three list states
        /// drives a frame of its own.
        /// </summary>
        public TVUserValueTypeListFrame HVUserValueTypeListFrame;
        public TabPage EffectiveTabSheet;
        public TVUserValueTypeListFrame EVUserValueTypeListFrame;
        public System.Windows.Forms.StatusStrip BoStatusBar;
        public TTntActionList ActionList1;
        public TVTranslator FormTranslator;
        public TVTranslator ToolBarTranslator;
        public TVHelpInfo VHelpInfo1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

        #region Vom Designer verwaltete Komponenten
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in Initialize and stays null before that. FormDestroy sets it back to null and
        /// then disposes the instance it held.
        /// </summary>
        private UserValueTypeController mUserValueTypeController;
        #endregion

        public TVUserValueTypeForm()
        {
            // Becomes true only after every setup step succeeds. If any step throws, the finally
            // block releases the partly built form, and the exception still leaves the
            // constructor.
            bool bOk = false;
            try
            {
                // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
                InitializeComponent();

                // InitializeComponent first gives these two buttons a null action, so this binding
                // must follow it. Once bound, the buttons follow the list frame's History and
                // Effective actions, which UpdateVActions enables or disables.
                ActionList1.SetAction(HistoryToolButton, VUserValueTypeListFrame1.HistoryAction);

                ActionList1.SetAction(EffectiveToolButton, VUserValueTypeListFrame1.EffectiveAction);
                bOk = true;
            }
            finally
            {
                if (!bOk)
                {
                    // Calls the base Dispose directly, so this form's own Dispose override and
                    // DisposeComponents are not run on this path.
                    base.Dispose(true);
                }
            }
        }

        //---------------------------------------------------------------------------
        public override void Initialize()
        {
            // The controller must exist before any state, because each state constructor receives
            // it.
            mUserValueTypeController = new UserValueTypeController(this);

            // The main list state is created first because the history and effective list states
            // and the main detail state receive it as their third argument.
            mUserValueTypeListState = new UserValueTypeListState(VUserValueTypeListFrame1, mUserValueTypeController, mUserValueTypeListState);
            mConsequenceOfUserValueTypeListState = new ConsequenceOfUserValueTypeListState(VUserValueTypeDetailFrame1.VConsequenceOfUserValueTypeListFrame1, mUserValueTypeController, mConsequenceOfUserValueTypeListState);

            // The three consequence states, and likewise the three formula states, all drive the
            // same subframe inside the one shared detail frame. Only the detail state that owns
            // them distinguishes the chains.
            mConsequenceOfValueTypeHistoryListState = new ConsequenceOfUserValueTypeListState(VUserValueTypeDetailFrame1.VConsequenceOfUserValueTypeListFrame1, mUserValueTypeController, mConsequenceOfValueTypeHistoryListState);
            mConsequenceOfValueTypeEffectiveListState = new ConsequenceOfUserValueTypeListState(VUserValueTypeDetailFrame1.VConsequenceOfUserValueTypeListFrame1, mUserValueTypeController, mConsequenceOfValueTypeEffectiveListState);
         
            mFormulaListState = new FormulaListState(VUserValueTypeDetailFrame1.VFormulaListFrame1, mUserValueTypeController, mFormulaListState);
            mFormulaHistoryListState = new FormulaListState(VUserValueTypeDetailFrame1.VFormulaListFrame1, mUserValueTypeController, mFormulaHistoryListState);
            mFormulaEffectiveListState = new FormulaListState(VUserValueTypeDetailFrame1.VFormulaListFrame1, mUserValueTypeController, mFormulaEffectiveListState);

            // Both alternative list states get their own frame but receive the main list state.
            // They are created before the detail states, which take them as arguments.
            mValueTypeHistoryListState = new UserValueTypeListState(HVUserValueTypeListFrame, mUserValueTypeController, mUserValueTypeListState);
            mValueTypeEffectiveListState = new UserValueTypeListState(EVUserValueTypeListFrame, mUserValueTypeController, mUserValueTypeListState);

            // All three detail states show the same detail frame. Each is bound to the list state
            // of its own chain.
            mUserValueTypeDetailState = new UserValueTypeDetailState(VUserValueTypeDetailFrame1, mUserValueTypeController, mUserValueTypeListState);
            mValueTypeHistoryDetailState = new UserValueTypeDetailState(VUserValueTypeDetailFrame1, mUserValueTypeController, mValueTypeHistoryListState);
            mValueTypeEffectiveDetailState = new UserValueTypeDetailState(VUserValueTypeDetailFrame1, mUserValueTypeController, mValueTypeEffectiveListState);

            // Consequence and formula states are attached only to their detail states and are
            // never registered with the controller through AddState.
            mUserValueTypeDetailState.SetConsequenceOfUserValueTypeListState(this.mConsequenceOfUserValueTypeListState);
            mValueTypeHistoryDetailState.SetConsequenceOfUserValueTypeListState(this.mConsequenceOfValueTypeHistoryListState);
            mValueTypeEffectiveDetailState.SetConsequenceOfUserValueTypeListState(this.mConsequenceOfValueTypeEffectiveListState);

            mUserValueTypeDetailState.SetFormulaListState(this.mFormulaListState);
            mValueTypeHistoryDetailState.SetFormulaListState(this.mFormulaHistoryListState);
            mValueTypeEffectiveDetailState.SetFormulaListState(this.mFormulaEffectiveListState);

            // State-Machine Listen anlegen
            mUserValueTypeController.AddState(mUserValueTypeListState);
            // Only these six states are registered with the controller; SetState later picks the
            // active one from them.
            mUserValueTypeController.AddState(mValueTypeHistoryListState);
            mUserValueTypeController.AddState(mValueTypeEffectiveListState);
            mUserValueTypeController.AddState(mUserValueTypeDetailState);
            mUserValueTypeController.AddState(mValueTypeHistoryDetailState);
            mUserValueTypeController.AddState(mValueTypeEffectiveDetailState);

            // Verknüpfung Liste-Detail
            this.mUserValueTypeDetailState.SetNavigator(mUserValueTypeListState);
            // Each detail state navigates within the list of its own chain. For example, the
            // history detail state steps through the history list and not the main list.
            this.mValueTypeHistoryDetailState.SetNavigator(mValueTypeHistoryListState);
            this.mValueTypeEffectiveDetailState.SetNavigator(mValueTypeEffectiveListState);

            // Verknüpfung über Buttons
            mUserValueTypeListState.AddState(StateNavigation.NEXT_STATE, mUserValueTypeDetailState);
            // History and effective lists are reached only from the main list. Each of them
            // returns to the main list on PREVIOUS, while its detail state returns to that
            // alternative list. Example: main list, then HISTORY, then NEXT reaches the history
            // detail state, then PREVIOUS twice returns to the main list.
            mUserValueTypeListState.AddState(StateNavigation.HISTORY_STATE, mValueTypeHistoryListState);
            mUserValueTypeListState.AddState(StateNavigation.EFFECTIVE_STATE, mValueTypeEffectiveListState);
            mUserValueTypeDetailState.AddState(StateNavigation.PREVIOUS_STATE, mUserValueTypeListState);

            mValueTypeHistoryListState.AddState(StateNavigation.NEXT_STATE, mValueTypeHistoryDetailState);
            mValueTypeHistoryListState.AddState(StateNavigation.PREVIOUS_STATE, mUserValueTypeListState);
            mValueTypeHistoryDetailState.AddState(StateNavigation.PREVIOUS_STATE, mValueTypeHistoryListState);

            mValueTypeEffectiveListState.AddState(StateNavigation.NEXT_STATE, mValueTypeEffectiveDetailState);
            mValueTypeEffectiveListState.AddState(StateNavigation.PREVIOUS_STATE, mUserValueTypeListState);
            mValueTypeEffectiveDetailState.AddState(StateNavigation.PREVIOUS_STATE, mValueTypeEffectiveListState);

            // Seiteinindexe für Detail-Bilder.
            mUserValueTypeListState.SetPageIndex(0);
            // These numbers match the order of pages in the page control: 0 list, 1 detail, 2
            // history, 3 effective. All three detail states share page 1 because they share one
            // frame.
            mValueTypeHistoryListState.SetPageIndex(2);
            mValueTypeEffectiveListState.SetPageIndex(3);
            mUserValueTypeDetailState.SetPageIndex(1);
            mValueTypeHistoryDetailState.SetPageIndex(1);
            mValueTypeEffectiveDetailState.SetPageIndex(1);

            // Tags each detail and list state with the chain it belongs to, matching the
            // navigation set up above.
            mUserValueTypeDetailState.SetListType(StateType.LIST_TYPE);
            mValueTypeHistoryDetailState.SetListType(StateType.LIST_TYPE_HISTORY);
            mValueTypeEffectiveDetailState.SetListType(StateType.LIST_TYPE_EFFECTIVE);

            mUserValueTypeListState.SetListType(StateType.LIST_TYPE);
            mValueTypeHistoryListState.SetListType(StateType.LIST_TYPE_HISTORY);
            mValueTypeEffectiveListState.SetListType(StateType.LIST_TYPE_EFFECTIVE);

            // Start im List-Modus
            mUserValueTypeController.SetState(mUserValueTypeListState);
            // Runs once after the start state is set, so the toolbar matches the main list from
            // the start.
            UpdateVActions();
        }

        //---------------------------------------------------------------------------
        public override void UpdateVActions()
        {
            // Guards calls made before Initialize creates the controller or after FormDestroy
            // clears it. In both cases the toolbar is left as it is.
            if (mUserValueTypeController != null)
            {
                // The company combo box and the separator beside it are shown or hidden together.
                // Being visible and being enabled are decided by two separate controller queries.
                FirmaComboBox.Visible = mUserValueTypeController.IsCompanySelectionEnabled();
                ToolButton2.Visible = mUserValueTypeController.IsCompanySelectionEnabled();
                FirmaComboBox.Enabled = mUserValueTypeController.IsCompanySelectable();

                SetReload(mUserValueTypeController.IsReloadable());
                SetBack(mUserValueTypeController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
                SetDetail(mUserValueTypeController.IsStateEnabled(StateNavigation.NEXT_STATE));
                // Next and Last are both disabled when the current item is the last one, and First
                // and Previous when it is the first. For a single item, all four are disabled.
                SetNext(!mUserValueTypeController.IsLastItem());
                SetPrevious(!mUserValueTypeController.IsFirstItem());
                SetLast(!mUserValueTypeController.IsLastItem());
                SetFirst(!mUserValueTypeController.IsFirstItem());
                SetSave(mUserValueTypeController.IsSaveable());
                SetNew(mUserValueTypeController.IsCreateable());
                SetDelete(mUserValueTypeController.IsDeleteable());
                // Both history and effective actions follow the same controller query, so they are
                // always enabled or disabled together.
                VUserValueTypeListFrame1.HistoryAction.Enabled = mUserValueTypeController.IsHEEnabled();
                VUserValueTypeListFrame1.EffectiveAction.Enabled = mUserValueTypeController.IsHEEnabled();

                // Redraws the toolbar after the Visible and Enabled changes above.
                ClientToolBar.Refresh();
            }
        }

        //---------------------------------------------------------------------------
        public override void SetActivePageIndex(int index)
        {
            // Index counts pages in the order they were added to the page control, from 0 for the
            // list to 3 for the effective page.
            VPageControlWithoutTabs1.ActivePageIndex = index;
        }

        //---------------------------------------------------------------------------
        public override VDocumentController GetDocumentController()
        {
            // Returns null before Initialize and after FormDestroy.
            return this.mUserValueTypeController;
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Pflegt den Inhalt der Methode mit dem Kode mit dem Windows Form-Designer zu ändern. 
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;
            ToolStripItem[] BarButtons1 = null;
            ToolStripItem[] BarStatusBar1 = null;

            this.components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVUserValueTypeForm));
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
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton5 = new System.Windows.Forms.ToolStripSeparator();
            this.HistoryToolButton = new System.Windows.Forms.ToolStripButton();
            this.EffectiveToolButton = new System.Windows.Forms.ToolStripButton();
            this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.ListTabSheet = new System.Windows.Forms.TabPage();
            this.VUserValueTypeListFrame1 = new VUserValueType.TVUserValueTypeListFrame();
            this.DetailTabSheet = new System.Windows.Forms.TabPage();
            this.VUserValueTypeDetailFrame1 = new VUserValueType.TVUserValueTypeDetailFrame();
            this.HistoryTabSheet = new System.Windows.Forms.TabPage();
            this.HVUserValueTypeListFrame = new VUserValueType.TVUserValueTypeListFrame();
            this.EffectiveTabSheet = new System.Windows.Forms.TabPage();
            this.EVUserValueTypeListFrame = new VUserValueType.TVUserValueTypeListFrame();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BoStatusBar = new System.Windows.Forms.StatusStrip();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.FormTranslator = new VarCom10.TVTranslator();
            this.ToolBarTranslator = new VarCom10.TVTranslator();
            this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.HistoryTabSheet.SuspendLayout();
            this.EffectiveTabSheet.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).BeginInit();
            this.SuspendLayout();
            BarButtons1 = (new ToolStripItem[] {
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
            this.toolStripSeparator1,
            this.ReloadToolButton,
            this.ToolButton5,
            this.HistoryToolButton,
            this.EffectiveToolButton});
            // 
            // ClientToolBar
            // 
            this.ClientToolBar.Items.AddRange(BarButtons1);
            this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ClientToolBar.Size = new System.Drawing.Size(792, 26);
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
            // ToolButton1
            // 
            this.ActionList1.SetAction(this.ToolButton1, null);
            this.ToolButton1.Name = "ToolButton1";
            this.ToolButton1.Size = new System.Drawing.Size(6, 26);
            // 
            // NewButton
            // 
            this.ActionList1.SetAction(this.NewButton, null);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(83, 23);
            this.NewButton.Text = "NewButton";
            // 
            // SaveButton
            // 
            this.ActionList1.SetAction(this.SaveButton, null);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(71, 23);
            this.SaveButton.Text = "SaveButton";
            // 
            // DeleteButton
            // 
            this.ActionList1.SetAction(this.DeleteButton, null);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(80, 23);
            this.DeleteButton.Text = "DeleteButton";
            // 
            // ToolButton7
            // 
            this.ActionList1.SetAction(this.ToolButton7, null);
            this.ToolButton7.Name = "ToolButton7";
            this.ToolButton7.Size = new System.Drawing.Size(6, 26);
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
            // toolStripSeparator1
            // 
            this.ActionList1.SetAction(this.toolStripSeparator1, null);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // ReloadToolButton
            // 
            this.ActionList1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // ToolButton5
            // 
            this.ActionList1.SetAction(this.ToolButton5, null);
            this.ToolButton5.Name = "ToolButton5";
            this.ToolButton5.Size = new System.Drawing.Size(6, 26);
            // 
            // HistoryToolButton
            // 
            this.ActionList1.SetAction(this.HistoryToolButton, null);
            this.HistoryToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.HistoryToolButton.Name = "HistoryToolButton";
            this.HistoryToolButton.Size = new System.Drawing.Size(135, 19);
            this.HistoryToolButton.Text = "Aktuell wirksame Werte";
            this.HistoryToolButton.ToolTipText = "Aktuell wirksame Werte";
            // 
            // EffectiveToolButton
            // 
            this.ActionList1.SetAction(this.EffectiveToolButton, null);
            this.EffectiveToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.EffectiveToolButton.Name = "EffectiveToolButton";
            this.EffectiveToolButton.Size = new System.Drawing.Size(110, 19);
            this.EffectiveToolButton.Text = "Komplette Historie";
            this.EffectiveToolButton.ToolTipText = "Komplette Historie";
            // 
            // VPageControlWithoutTabs1
            // 
            this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 0;
            this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.HistoryTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.EffectiveTabSheet);
            this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(792, 517);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            // 
            // ListTabSheet
            // 
            this.ActionList1.SetAction(this.ListTabSheet, null);
            this.ListTabSheet.Controls.Add(this.VUserValueTypeListFrame1);
            this.ListTabSheet.ImageIndex = 1;
            this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Size = new System.Drawing.Size(784, 491);
            this.ListTabSheet.TabIndex = 0;
            // 
            // VUserValueTypeListFrame1
            // 
            this.VUserValueTypeListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VUserValueTypeListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VUserValueTypeListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VUserValueTypeListFrame1.Name = "VUserValueTypeListFrame1";
            this.VUserValueTypeListFrame1.Size = new System.Drawing.Size(784, 491);
            this.VUserValueTypeListFrame1.TabIndex = 0;
            // 
            // DetailTabSheet
            // 
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VUserValueTypeDetailFrame1);
            this.DetailTabSheet.ImageIndex = 1;
            this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DetailTabSheet.Name = "DetailTabSheet";
            this.DetailTabSheet.Size = new System.Drawing.Size(784, 491);
            this.DetailTabSheet.TabIndex = 1;
            // 
            // VUserValueTypeDetailFrame1
            // 
            this.VUserValueTypeDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VUserValueTypeDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VUserValueTypeDetailFrame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VUserValueTypeDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VUserValueTypeDetailFrame1.Name = "VUserValueTypeDetailFrame1";
            this.VUserValueTypeDetailFrame1.Size = new System.Drawing.Size(784, 491);
            this.VUserValueTypeDetailFrame1.TabIndex = 0;
            // 
            // HistoryTabSheet
            // 
            this.ActionList1.SetAction(this.HistoryTabSheet, null);
            this.HistoryTabSheet.Controls.Add(this.HVUserValueTypeListFrame);
            this.HistoryTabSheet.ImageIndex = 3;
            this.HistoryTabSheet.Location = new System.Drawing.Point(4, 22);
            this.HistoryTabSheet.Name = "HistoryTabSheet";
            this.HistoryTabSheet.Size = new System.Drawing.Size(784, 491);
            this.HistoryTabSheet.TabIndex = 2;
            // 
            // HVUserValueTypeListFrame
            // 
            this.HVUserValueTypeListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HVUserValueTypeListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HVUserValueTypeListFrame.Location = new System.Drawing.Point(0, 0);
            this.HVUserValueTypeListFrame.Name = "HVUserValueTypeListFrame";
            this.HVUserValueTypeListFrame.Size = new System.Drawing.Size(784, 491);
            this.HVUserValueTypeListFrame.TabIndex = 0;
            // 
            // EffectiveTabSheet
            // 
            this.ActionList1.SetAction(this.EffectiveTabSheet, null);
            this.EffectiveTabSheet.Controls.Add(this.EVUserValueTypeListFrame);
            this.EffectiveTabSheet.ImageIndex = 4;
            this.EffectiveTabSheet.Location = new System.Drawing.Point(4, 22);
            this.EffectiveTabSheet.Name = "EffectiveTabSheet";
            this.EffectiveTabSheet.Size = new System.Drawing.Size(784, 491);
            this.EffectiveTabSheet.TabIndex = 3;
            // 
            // EVUserValueTypeListFrame
            // 
            this.EVUserValueTypeListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVUserValueTypeListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EVUserValueTypeListFrame.Location = new System.Drawing.Point(0, 0);
            this.EVUserValueTypeListFrame.Name = "EVUserValueTypeListFrame";
            this.EVUserValueTypeListFrame.Size = new System.Drawing.Size(784, 491);
            this.EVUserValueTypeListFrame.TabIndex = 0;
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
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(345, 19);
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
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(345, 19);
            this.toolStripStatusLabel3.Spring = true;
            BarStatusBar1 = (new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            // 
            // BoStatusBar
            // 
            this.BoStatusBar.Items.AddRange(BarStatusBar1);
            this.BoStatusBar.Location = new System.Drawing.Point(0, 543);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(792, 24);
            this.BoStatusBar.TabIndex = 2;
            this.BoStatusBar.Tag = "950";
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = null;
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(644, 4);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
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
            this.FormTranslator.Module = "PYValueType";
            this.FormTranslator.Name = "FormTranslator";
            this.FormTranslator.ParentControl = this;
            this.FormTranslator.Size = new System.Drawing.Size(26, 26);
            this.FormTranslator.TabIndex = 4;
            // 
            // ToolBarTranslator
            // 
            this.ToolBarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBarTranslator.BackgroundImage")));
            this.ToolBarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ToolBarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolBarTranslator.DifferentParent = "ToolBar";
            this.ToolBarTranslator.Location = new System.Drawing.Point(684, 12);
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
            this.VHelpInfo1.HelpPage = "UserValueType";
            this.VHelpInfo1.Location = new System.Drawing.Point(48, 32);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 6;
            // 
            // TVUserValueTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(792, 567);
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.FormTranslator);
            this.Controls.Add(this.ToolBarTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VUserValueTypeForm";
            this.Location = new System.Drawing.Point(231, 106);
            this.Name = "TVUserValueTypeForm";
            this.ShowInTaskbar = false;
            this.Tag = "1000";
            this.Text = "Anwender-Wertarten";
            this.Load += new System.EventHandler(this.TVUserValueTypeForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.HistoryTabSheet.ResumeLayout(false);
            this.EffectiveTabSheet.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Runs once the form has closed. It clears the controller field first and keeps the
        /// instance in a local, so any UpdateVActions call made while the states are disposed finds
        /// no controller and does nothing. States are disposed before the controller.
        /// </summary>
        private void FormDestroy(object Sender, FormClosedEventArgs e)
        {
            VDocumentController control = null;
            control = mUserValueTypeController;
            mUserValueTypeController = null;
            if (mUserValueTypeListState != null)
            {
                mUserValueTypeListState.Dispose();
            }

            if (mConsequenceOfUserValueTypeListState != null)
            {
                mConsequenceOfUserValueTypeListState.Dispose();
            }
            if (mConsequenceOfValueTypeHistoryListState != null)
            {
                mConsequenceOfValueTypeHistoryListState.Dispose();
            }
            if (mConsequenceOfValueTypeEffectiveListState != null)
            {
                mConsequenceOfValueTypeEffectiveListState.Dispose();
            }

            if (mFormulaListState != null)
            {
                mFormulaListState.Dispose();
            }
            if (mFormulaHistoryListState != null)
            {
                mFormulaHistoryListState.Dispose();
            }
            if (mFormulaEffectiveListState != null)
            {
                mFormulaEffectiveListState.Dispose();
            }

            if (mValueTypeHistoryListState != null)
            {
                mValueTypeHistoryListState.Dispose();
            }
            if (mValueTypeEffectiveListState != null)
            {
                mValueTypeEffectiveListState.Dispose();
            }

            if (mUserValueTypeDetailState != null)
            {
                mUserValueTypeDetailState.Dispose();
            }
            if (mValueTypeHistoryDetailState != null)
            {
                mValueTypeHistoryDetailState.Dispose();
            }
            if (mValueTypeEffectiveDetailState != null)
            {
                mValueTypeEffectiveDetailState.Dispose();
            }
            if (control != null)
            {
                // The controller is disposed last, after every state that was built around it.
                control.Dispose();
            }
        }

        /// <summary>
        /// The controller decides whether the form may close. When OnClose returns false, closing
        /// is cancelled.
        /// </summary>
        private void FormCloseQuery(object Sender, FormClosingEventArgs e)
        {
            e.Cancel = !mUserValueTypeController.OnClose();
        }

        /// <summary>
        /// Makes the first open application form the MDI parent and copies its icon. It then looks
        /// up shared actions on that form by name and binds the toolbar buttons to them.
        /// </summary>
        private void TVUserValueTypeForm_Load(object sender, EventArgs e)
        {
            TTntActionList actionList = null;
            TTntAction action = null;
            MdiParent = Application.OpenForms[0];
            this.Icon = Application.OpenForms[0].Icon;
            actionList = null;
            // The action list that owns SaveAction is used to bind all the buttons below, so the
            // named actions are expected to be in that same list.
            action = NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
            if (action != null)
            {
                actionList = (TTntActionList)action.ActionList;
            }

            actionList.SetAction(SaveButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction"));
            actionList.SetAction(BackToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "BackAction"));
            actionList.SetAction(DetailToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DetailAction"));
            actionList.SetAction(NewButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NewAction"));
            actionList.SetAction(DeleteButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DeleteAction"));
            actionList.SetAction(PrintButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PrintAction"));
            actionList.SetAction(FirstToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "FirstAction"));
            // The up and down buttons map to PreviousAction and NextAction.
            actionList.SetAction(UpToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PreviousAction"));
            actionList.SetAction(DownToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NextAction"));
            actionList.SetAction(LastToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "LastAction"));
            actionList.SetAction(ReloadToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "ReloadAction"));
        }
        /// <summary>
        /// On explicit disposal, the component container is released first, and the finally block
        /// makes sure the base class is disposed even if that step throws. On the finalizer path,
        /// only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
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
        /// <summary>
        /// Disposes the designer container, which releases the components created with it, such as
        /// the action list and help info in InitializeComponent.
        /// </summary>
        private void DisposeComponents()
        {
            if (components != null)
            {
                System.ComponentModel.IContainer argsComponents = null;
                argsComponents = components;
                if (argsComponents != null)
                {
                    argsComponents.Dispose();
                }
            }
        }
    }
}
