/*
 * Builds an MDI child window for company disability records: a toolbar, a page control whose pages
 * are list, detail, history, effective and order, and a status bar. After construction, Initialize
 * creates one controller and ten state objects, links the three detail states to shared sub-list
 * states, registers every state with the controller, wires Back/Detail navigation, assigns page
 * indexes and list types, and then activates the main list state. UpdateVActions reads the
 * controller's flags to show or enable toolbar items, and does nothing until Initialize has set
 * the controller. On load, toolbar buttons are bound to actions looked up by name on the first
 * open form. On close, the controller may veto closing, and afterwards FormDestroy disposes the
 * states and the controller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGui;
using PComponents;

namespace VCompanyDisability
{
	public partial class TVCompanyDisabilityForm : VarCom10.TVDocument
	{
		//VState Instanzen
		public CompanyDisabilityListState mCompanyDisabilityListState;
		public CompanyOrderDisabilityListState mCompanyOrderDisabilityListState;
		/// <summary>
		/// Uses the same type as the main list state; only its frame, page index 2 and list type
		/// ST_LTHistory set it apart.
		/// </summary>
		public CompanyDisabilityListState mCompanyDisabilityHistoryListState;
		public CompanyDisabilityListState mCompanyDisabilityEffectiveListState;
		public CompanyDisabilityDetailState mCompanyDisabilityDetailState;
		public PComponents.NoteListState mNoteListState;
		public PComponents.ContactListState mContactListState;
		public CompanionPlantListState mCompanionPlantListState;
		/// <summary>
		/// Drives the same VCompanyDisabilityDetailFrame1 as the main detail state, but is reached
		/// from the history list.
		/// </summary>
		public CompanyDisabilityDetailState mCompanyDisabilityHistoryDetailState;
		public ToolStripSeparator toolStripSeparator1;
		public ToolStripSeparator toolStripSeparator2;
		public CompanyDisabilityDetailState mCompanyDisabilityEffectiveDetailState;
		//Anfang der im Designer angelegten Controls
		public VarCom10.TVToolBar ClientToolBar;
		public System.Windows.Forms.ToolStripButton BackToolButton;
		public System.Windows.Forms.ToolStripButton DetailToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton1;
		public System.Windows.Forms.ToolStripSplitButton NewButton;
		public System.Windows.Forms.ToolStripButton SaveButton;
		public System.Windows.Forms.ToolStripButton DeleteButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton7;
		public System.Windows.Forms.ToolStripSplitButton PrintButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton8;
		public System.Windows.Forms.ToolStripButton FirstToolButton;
		public System.Windows.Forms.ToolStripButton UpToolButton;
		public System.Windows.Forms.ToolStripButton DownToolButton;
		public System.Windows.Forms.ToolStripButton LastToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton3;
		public System.Windows.Forms.ToolStripButton ProtokollButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton2;
		public VarCom10.TVCompanyComboBox FirmaComboBox;
		public System.Windows.Forms.ToolStripButton ReloadToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton5;
		public System.Windows.Forms.ToolStripButton HistoryToolButton;
		public System.Windows.Forms.ToolStripButton EffectiveToolButton;
		public System.Windows.Forms.ToolStripButton TransferToolButton;
		public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public System.Windows.Forms.TabPage ListTabSheet;
		public VCompanyDisability.TVCompanyDisabilityListFrame VCompanyDisabilityListFrame1;
		public System.Windows.Forms.TabPage DetailTabSheet;
		public VCompanyDisability.TVCompanyDisabilityDetailFrame VCompanyDisabilityDetailFrame1;
		public System.Windows.Forms.TabPage HistoryTabSheet;
		public VCompanyDisability.TVCompanyDisabilityListFrame HVCompanyDisabilityListFrame;
		public System.Windows.Forms.TabPage EffectiveTabSheet;
		public VCompanyDisability.TVCompanyDisabilityListFrame EVCompanyDisabilityListFrame;
		public System.Windows.Forms.TabPage OrderTabSheet;
		public System.Windows.Forms.StatusStrip BoStatusBar;
		public VarCom10.TTntActionList ActionList1;
		public VarCom10.TVTranslator FormVTranslator;
		public VarCom10.TVTranslator ToolBarTranslator;
		public VarCom10.TVHelpInfo VHelpInfo1;
		public ToolStripStatusLabel toolStripStatusLabel3;
		public ToolStripStatusLabel toolStripStatusLabel2;
		public ToolStripStatusLabel toolStripStatusLabel1;
		/// <summary>
		/// Created in Initialize, so it is null before that call, and FormDestroy sets it back to
		/// null.
		/// </summary>
		protected CompanyDisabilityController mCompanyDisabilityController;
		/// <summary>
		/// Owns ActionList1 and VHelpInfo1, because both are constructed with this container; fn
		/// disposes it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		//Ende der im Designer angelegten Controls

		public TVCompanyDisabilityForm()
			:
			base()
		{
			// Lets the finally block dispose the half-built form if InitializeComponent or a
			// SetAction call throws; the exception still propagates to the caller.
			bool InitializeSucceeded = false;
			try
			{
   				InitializeComponent();
				// Runs after InitializeComponent, because the frames and their actions exist only
				// once it has built them. InitializeComponent binds these buttons to null, so
				// these calls replace that binding.
				ActionList1.SetAction(HistoryToolButton, this.VCompanyDisabilityListFrame1.HistoryAction);
				ActionList1.SetAction(EffectiveToolButton, this.VCompanyDisabilityListFrame1.EffectiveAction);
				ActionList1.SetAction(TransferToolButton, this.VCompanyDisabilityDetailFrame1.TransferAction);
				InitializeSucceeded = true;
			}
			finally
			{
				if ( !InitializeSucceeded )
					base.Dispose(true);
			}
		}

		/// <summary>
		/// Returns null before Initialize and after FormDestroy.
		/// </summary>
		public override VarCom10.VDocumentController GetDocumentController()
		{
			return mCompanyDisabilityController;
		}

		public override void Initialize()
		{
			//Instanzieren der Controllerklasse
			mCompanyDisabilityController = new CompanyDisabilityController(this);
			//Instanzieren der State Objekte
			mCompanyDisabilityListState = new CompanyDisabilityListState(this.VCompanyDisabilityListFrame1, mCompanyDisabilityController, mCompanyDisabilityListState);
			// The order list, companion plant list, note and contact states are bound to list
			// frames and panels that sit inside the detail frame.
			mCompanyOrderDisabilityListState = new CompanyOrderDisabilityListState(this.VCompanyDisabilityDetailFrame1.VCompanyOrderDisabilityListFrame1, mCompanyDisabilityController, mCompanyOrderDisabilityListState);
			mCompanionPlantListState= new CompanionPlantListState(this.VCompanyDisabilityDetailFrame1.VCompanionPlantListFrame1,mCompanyDisabilityController, mCompanionPlantListState);
			mNoteListState= new PComponents.NoteListState(this.VCompanyDisabilityDetailFrame1.PNotePanel1, mCompanyDisabilityController, mNoteListState);
			mContactListState = new PComponents.ContactListState(this.VCompanyDisabilityDetailFrame1.PContactPanel1, mCompanyDisabilityController, mContactListState);
			// History and effective lists reuse CompanyDisabilityListState on their own frames,
			// HVCompanyDisabilityListFrame and EVCompanyDisabilityListFrame.
			mCompanyDisabilityHistoryListState = new CompanyDisabilityListState(this.HVCompanyDisabilityListFrame, mCompanyDisabilityController, mCompanyDisabilityListState);
			mCompanyDisabilityEffectiveListState = new CompanyDisabilityListState(this.EVCompanyDisabilityListFrame, mCompanyDisabilityController, mCompanyDisabilityListState);
			// Three detail states share one detail frame. They differ only in the list state
			// passed here, their navigator and their list type.
			mCompanyDisabilityDetailState = new CompanyDisabilityDetailState(this.VCompanyDisabilityDetailFrame1, mCompanyDisabilityController, mCompanyDisabilityListState);
			mCompanyDisabilityHistoryDetailState = new CompanyDisabilityDetailState(this.VCompanyDisabilityDetailFrame1, mCompanyDisabilityController, mCompanyDisabilityHistoryListState);
			mCompanyDisabilityEffectiveDetailState = new CompanyDisabilityDetailState(this.VCompanyDisabilityDetailFrame1, mCompanyDisabilityController, mCompanyDisabilityEffectiveListState);
			//Parent Child Zuweisungen
			mCompanyDisabilityDetailState.SetCompanyOrderDisabilityListState(mCompanyOrderDisabilityListState);
			mCompanyDisabilityDetailState.SetCompanionPlantListState(mCompanionPlantListState);
			mCompanyDisabilityDetailState.SetNoteListState(mNoteListState);
			mCompanyDisabilityDetailState.SetContactListState(mContactListState);
			// The history and effective detail states receive the same four child state instances
			// as the main detail state. The sub-lists on the shared detail frame are therefore
			// always these objects, whichever detail state is active.
			mCompanyDisabilityHistoryDetailState.SetCompanyOrderDisabilityListState(mCompanyOrderDisabilityListState);
			mCompanyDisabilityHistoryDetailState.SetCompanionPlantListState(mCompanionPlantListState);
			mCompanyDisabilityHistoryDetailState.SetNoteListState(mNoteListState);
			mCompanyDisabilityHistoryDetailState.SetContactListState(mContactListState);
			mCompanyDisabilityEffectiveDetailState.SetCompanyOrderDisabilityListState(mCompanyOrderDisabilityListState);
			mCompanyDisabilityEffectiveDetailState.SetCompanionPlantListState(mCompanionPlantListState);
			mCompanyDisabilityEffectiveDetailState.SetNoteListState(mNoteListState);
			mCompanyDisabilityEffectiveDetailState.SetContactListState(mContactListState);
			// Registers all ten states, including the child lists, with the controller.
			mCompanyDisabilityController.AddState(mCompanionPlantListState);
			mCompanyDisabilityController.AddState(mCompanyDisabilityListState);
			mCompanyDisabilityController.AddState(mCompanyOrderDisabilityListState);
			mCompanyDisabilityController.AddState(mCompanyDisabilityHistoryListState);
			mCompanyDisabilityController.AddState(mCompanyDisabilityEffectiveListState);
			mCompanyDisabilityController.AddState(mCompanyDisabilityDetailState);
			mCompanyDisabilityController.AddState(mCompanyDisabilityHistoryDetailState);
			mCompanyDisabilityController.AddState(mCompanyDisabilityEffectiveDetailState);
			mCompanyDisabilityController.AddState(mNoteListState);
			mCompanyDisabilityController.AddState(mContactListState);
 			//State Navigation
			mCompanyDisabilityDetailState.SetNavigator(mCompanyDisabilityListState);
			// Pairs each detail state with the list it is opened from: main with main, history
			// with history, effective with effective.
			mCompanyDisabilityHistoryDetailState.SetNavigator(mCompanyDisabilityHistoryListState);
			mCompanyDisabilityEffectiveDetailState.SetNavigator(mCompanyDisabilityEffectiveListState);
			// Navigation graph: the main list leads to the detail, history and effective states.
			// The history and effective lists lead to their own detail state, or back to the main
			// list. Each detail state goes back only to its own list. Example: from the history
			// detail, Back reaches the history list, and Back again reaches the main list.
			mCompanyDisabilityListState.AddState(StateNavigation.NEXT_STATE, mCompanyDisabilityDetailState);
			mCompanyDisabilityListState.AddState(StateNavigation.HISTORY_STATE, mCompanyDisabilityHistoryListState);
			mCompanyDisabilityListState.AddState(StateNavigation.EFFECTIVE_STATE, mCompanyDisabilityEffectiveListState);
			mCompanyDisabilityDetailState.AddState(StateNavigation.PREVIOUS_STATE, mCompanyDisabilityListState);
			mCompanyDisabilityHistoryListState.AddState(StateNavigation.NEXT_STATE, mCompanyDisabilityHistoryDetailState);
			mCompanyDisabilityHistoryListState.AddState(StateNavigation.PREVIOUS_STATE, mCompanyDisabilityListState);
			mCompanyDisabilityHistoryDetailState.AddState(StateNavigation.PREVIOUS_STATE, mCompanyDisabilityHistoryListState);
			mCompanyDisabilityEffectiveListState.AddState(StateNavigation.NEXT_STATE, mCompanyDisabilityEffectiveDetailState);
			mCompanyDisabilityEffectiveListState.AddState(StateNavigation.PREVIOUS_STATE, mCompanyDisabilityListState);
			mCompanyDisabilityEffectiveDetailState.AddState(StateNavigation.PREVIOUS_STATE, mCompanyDisabilityEffectiveListState);

			//Tab Index im Doc setzen
			mCompanyDisabilityListState.SetPageIndex(0); //ListTabSheet
			// Indexes follow the order in which pages are added to VPageControlWithoutTabs1: 0
			// list, 1 detail, 2 history, 3 effective. No state gets OrderTabSheet at index 4. All
			// three detail states share page 1.
			mCompanyDisabilityDetailState.SetPageIndex(1);//DetailTabSheet
			mCompanyDisabilityHistoryDetailState.SetPageIndex(1);//DetailTabSheet
			mCompanyDisabilityEffectiveDetailState.SetPageIndex(1);//DetailTabSheet
			mCompanyDisabilityHistoryListState.SetPageIndex(2);//HistoryTabSheet
			mCompanyDisabilityEffectiveListState.SetPageIndex(3);//EffeciveTabSheet
			// Each detail state gets the same list type as the list it navigates from, for example
			// ST_LTHistory for both history states.
			mCompanyDisabilityDetailState.SetListType(StateType.ST_LTActual);
			mCompanyDisabilityHistoryDetailState.SetListType(StateType.ST_LTHistory);
			mCompanyDisabilityEffectiveDetailState.SetListType(StateType.ST_LTEffective);
			mCompanyDisabilityListState.SetListType(StateType.ST_LTActual);
			mCompanyDisabilityHistoryListState.SetListType(StateType.ST_LTHistory);
			mCompanyDisabilityEffectiveListState.SetListType(StateType.ST_LTEffective);
			// Makes the main list the current state before UpdateVActions reads the controller's
			// flags.
			mCompanyDisabilityController.SetState(mCompanyDisabilityListState);
			UpdateVActions();
		}

		public override void UpdateVActions()
		{
			// Skips everything while the controller is null, both before Initialize and after
			// FormDestroy.
			if (this.mCompanyDisabilityController != null)
			{
				//FirmaComboBox enabled/ disabled entsprechend sysparam
				FirmaComboBox.Visible = mCompanyDisabilityController.IsCompanySelectionEnabled();
				// ToolButton2 is the separator beside the combo box and is shown or hidden with
				// it, so no lone separator remains.
				ToolButton2.Visible = mCompanyDisabilityController.IsCompanySelectionEnabled();
				FirmaComboBox.Enabled = mCompanyDisabilityController.IsCompanySelectable();
				// Each ternary passes the controller's bool through unchanged.
				this.SetReload(mCompanyDisabilityController.IsReloadable() ? true : false);
				this.SetBack(mCompanyDisabilityController.IsStateEnabled(StateNavigation.PREVIOUS_STATE) ? true : false);
				this.SetDetail(mCompanyDisabilityController.IsStateEnabled(StateNavigation.NEXT_STATE) ? true : false);
				//Auf erste / letzte Setzen
				this.SetNext(!mCompanyDisabilityController.IsLastItem() ? true : false);
				this.SetPrevious(!mCompanyDisabilityController.IsFirstItem() ? true : false);
				this.SetLast(!mCompanyDisabilityController.IsLastItem() ? true : false);
				this.SetFirst(!mCompanyDisabilityController.IsFirstItem() ? true : false);
				//Actionstatus abfragen und setzen ( VAB, TVAction )
				this.SetSave(mCompanyDisabilityController.IsSaveable() ? true : false);
				this.SetNew(mCompanyDisabilityController.IsCreateable() ? true : false);
				this.SetDelete(mCompanyDisabilityController.IsDeleteable() ? true : false);
				// One flag drives both actions. HistoryToolButton and EffectiveToolButton are
				// bound to these actions in the constructor, so they follow this flag.
				VCompanyDisabilityListFrame1.HistoryAction.Enabled = mCompanyDisabilityController.IsHEEnabled();
				VCompanyDisabilityListFrame1.EffectiveAction.Enabled = mCompanyDisabilityController.IsHEEnabled();
				// Repaints the toolbar so the changed states appear at once.
				this.ClientToolBar.Refresh();
			}
		}

		/// <summary>
		/// Uses the page order set in InitializeComponent and in Initialize. There is no range
		/// check here.
		/// </summary>
		public override void SetActivePageIndex(int index)
		{
			//Index für das ActivePage setzen
			this.VPageControlWithoutTabs1.ActivePageIndex = index;		
		}
		 

		private void fn()
		{
			// Disposes the component container, which takes ActionList1 and VHelpInfo1 with it.
			// The container is null only if InitializeComponent failed before creating it.
			if(components != null)  
			{
				components.Dispose();
			}

		}

		#region Vom Designer erzeugter Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCompanyDisabilityForm));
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
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.TransferToolButton = new System.Windows.Forms.ToolStripButton();
			this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			this.ListTabSheet = new System.Windows.Forms.TabPage();
			this.VCompanyDisabilityListFrame1 = new VCompanyDisability.TVCompanyDisabilityListFrame();
			this.DetailTabSheet = new System.Windows.Forms.TabPage();
			this.VCompanyDisabilityDetailFrame1 = new VCompanyDisability.TVCompanyDisabilityDetailFrame();
			this.HistoryTabSheet = new System.Windows.Forms.TabPage();
			this.HVCompanyDisabilityListFrame = new VCompanyDisability.TVCompanyDisabilityListFrame();
			this.EffectiveTabSheet = new System.Windows.Forms.TabPage();
			this.EVCompanyDisabilityListFrame = new VCompanyDisability.TVCompanyDisabilityListFrame();
			this.OrderTabSheet = new System.Windows.Forms.TabPage();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.BoStatusBar = new System.Windows.Forms.StatusStrip();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.FormVTranslator = new VarCom10.TVTranslator();
			this.ToolBarTranslator = new VarCom10.TVTranslator();
			this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
			this.ClientToolBar.SuspendLayout();
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.ListTabSheet.SuspendLayout();
			this.DetailTabSheet.SuspendLayout();
			this.HistoryTabSheet.SuspendLayout();
			this.EffectiveTabSheet.SuspendLayout();
			this.OrderTabSheet.SuspendLayout();
			this.BoStatusBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FormVTranslator)).BeginInit();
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
            this.toolStripSeparator1,
            this.ReloadToolButton,
            this.ToolButton5,
            this.HistoryToolButton,
            this.EffectiveToolButton,
            this.toolStripSeparator2,
            this.TransferToolButton});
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
			this.BackToolButton.Size = new System.Drawing.Size(36, 23);
			this.BackToolButton.Text = "Back";
			// 
			// DetailToolButton
			// 
			this.ActionList1.SetAction(this.DetailToolButton, null);
			this.DetailToolButton.Name = "DetailToolButton";
			this.DetailToolButton.Size = new System.Drawing.Size(41, 23);
			this.DetailToolButton.Text = "Detail";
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
			this.FirstToolButton.Size = new System.Drawing.Size(33, 23);
			this.FirstToolButton.Text = "First";
			// 
			// UpToolButton
			// 
			this.ActionList1.SetAction(this.UpToolButton, null);
			this.UpToolButton.Name = "UpToolButton";
			this.UpToolButton.Size = new System.Drawing.Size(26, 23);
			this.UpToolButton.Text = "Up";
			// 
			// DownToolButton
			// 
			this.ActionList1.SetAction(this.DownToolButton, null);
			this.DownToolButton.Name = "DownToolButton";
			this.DownToolButton.Size = new System.Drawing.Size(42, 23);
			this.DownToolButton.Text = "Down";
			// 
			// LastToolButton
			// 
			this.ActionList1.SetAction(this.LastToolButton, null);
			this.LastToolButton.Name = "LastToolButton";
			this.LastToolButton.Size = new System.Drawing.Size(67, 23);
			this.LastToolButton.Text = "LastAction";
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
			this.ReloadToolButton.Size = new System.Drawing.Size(82, 19);
			this.ReloadToolButton.Text = "ReloadAction";
			// 
			// ToolButton5
			// 
			this.ActionList1.SetAction(this.ToolButton5, null);
			this.ToolButton5.Name = "ToolButton5";
			this.ToolButton5.Size = new System.Drawing.Size(6, 25);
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
			// toolStripSeparator2
			// 
			this.ActionList1.SetAction(this.toolStripSeparator2, null);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 6);
			// 
			// TransferToolButton
			// 
			this.ActionList1.SetAction(this.TransferToolButton, null);
			this.TransferToolButton.Name = "TransferToolButton";
			this.TransferToolButton.Size = new System.Drawing.Size(23, 4);
			// 
			// VPageControlWithoutTabs1
			// 
			this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
			this.VPageControlWithoutTabs1.ActivePageIndex = 0;
			this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.HistoryTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.EffectiveTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.OrderTabSheet);
			this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
			this.VPageControlWithoutTabs1.Multiline = true;
			this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			this.VPageControlWithoutTabs1.SelectedIndex = 0;
			this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(792, 516);
			this.VPageControlWithoutTabs1.TabIndex = 1;
			this.VPageControlWithoutTabs1.TabStop = false;
			// 
			// ListTabSheet
			// 
			this.ActionList1.SetAction(this.ListTabSheet, null);
			this.ListTabSheet.Controls.Add(this.VCompanyDisabilityListFrame1);
			this.ListTabSheet.ImageIndex = 1;
			this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
			this.ListTabSheet.Name = "ListTabSheet";
			this.ListTabSheet.Size = new System.Drawing.Size(784, 490);
			this.ListTabSheet.TabIndex = 0;
			// 
			// VCompanyDisabilityListFrame1
			// 
			this.VCompanyDisabilityListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VCompanyDisabilityListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VCompanyDisabilityListFrame1.Location = new System.Drawing.Point(0, 0);
			this.VCompanyDisabilityListFrame1.Name = "VCompanyDisabilityListFrame1";
			this.VCompanyDisabilityListFrame1.Size = new System.Drawing.Size(784, 490);
			this.VCompanyDisabilityListFrame1.TabIndex = 0;
			// 
			// DetailTabSheet
			// 
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			this.DetailTabSheet.Controls.Add(this.VCompanyDisabilityDetailFrame1);
			this.DetailTabSheet.ImageIndex = 1;
			this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DetailTabSheet.Name = "DetailTabSheet";
			this.DetailTabSheet.Size = new System.Drawing.Size(784, 490);
			this.DetailTabSheet.TabIndex = 1;
			// 
			// VCompanyDisabilityDetailFrame1
			// 
			this.VCompanyDisabilityDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VCompanyDisabilityDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VCompanyDisabilityDetailFrame1.Location = new System.Drawing.Point(0, 0);
			this.VCompanyDisabilityDetailFrame1.Name = "VCompanyDisabilityDetailFrame1";
			this.VCompanyDisabilityDetailFrame1.Size = new System.Drawing.Size(784, 490);
			this.VCompanyDisabilityDetailFrame1.TabIndex = 0;
			// 
			// HistoryTabSheet
			// 
			this.ActionList1.SetAction(this.HistoryTabSheet, null);
			this.HistoryTabSheet.Controls.Add(this.HVCompanyDisabilityListFrame);
			this.HistoryTabSheet.ImageIndex = 3;
			this.HistoryTabSheet.Location = new System.Drawing.Point(4, 22);
			this.HistoryTabSheet.Name = "HistoryTabSheet";
			this.HistoryTabSheet.Size = new System.Drawing.Size(784, 490);
			this.HistoryTabSheet.TabIndex = 2;
			// 
			// HVCompanyDisabilityListFrame
			// 
			this.HVCompanyDisabilityListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HVCompanyDisabilityListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HVCompanyDisabilityListFrame.Location = new System.Drawing.Point(0, 0);
			this.HVCompanyDisabilityListFrame.Name = "HVCompanyDisabilityListFrame";
			this.HVCompanyDisabilityListFrame.Size = new System.Drawing.Size(784, 490);
			this.HVCompanyDisabilityListFrame.TabIndex = 0;
			// 
			// EffectiveTabSheet
			// 
			this.ActionList1.SetAction(this.EffectiveTabSheet, null);
			this.EffectiveTabSheet.Controls.Add(this.EVCompanyDisabilityListFrame);
			this.EffectiveTabSheet.ImageIndex = 4;
			this.EffectiveTabSheet.Location = new System.Drawing.Point(4, 22);
			this.EffectiveTabSheet.Name = "EffectiveTabSheet";
			this.EffectiveTabSheet.Size = new System.Drawing.Size(784, 490);
			this.EffectiveTabSheet.TabIndex = 3;
			// 
			// EVCompanyDisabilityListFrame
			// 
			this.EVCompanyDisabilityListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EVCompanyDisabilityListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EVCompanyDisabilityListFrame.Location = new System.Drawing.Point(0, 0);
			this.EVCompanyDisabilityListFrame.Name = "EVCompanyDisabilityListFrame";
			this.EVCompanyDisabilityListFrame.Size = new System.Drawing.Size(784, 490);
			this.EVCompanyDisabilityListFrame.TabIndex = 0;
			// 
			// toolStripStatusLabel1
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
			this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
			this.toolStripStatusLabel1.Text = "\'Last changed\'";
			// 
			// toolStripStatusLabel2
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
			this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(345, 19);
			this.toolStripStatusLabel2.Spring = true;
			// 
			// toolStripStatusLabel3
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
			this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(345, 19);
			this.toolStripStatusLabel3.Spring = true;
			// 
			// BoStatusBar
			// 
			this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
			this.BoStatusBar.Location = new System.Drawing.Point(0, 542);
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
			this.ActionList1.Location = new System.Drawing.Point(732, 4);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// FormVTranslator
			// 
			this.FormVTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FormVTranslator.BackgroundImage")));
			this.FormVTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.FormVTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FormVTranslator.DifferentParent = null;
			this.FormVTranslator.Location = new System.Drawing.Point(24, 48);
			this.FormVTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.FormVTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.FormVTranslator.Module = "PYCompanyDisability";
			this.FormVTranslator.Name = "FormVTranslator";
			this.FormVTranslator.ParentControl = this;
			this.FormVTranslator.Size = new System.Drawing.Size(26, 26);
			this.FormVTranslator.TabIndex = 4;
			// 
			// ToolBarTranslator
			// 
			this.ToolBarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBarTranslator.BackgroundImage")));
			this.ToolBarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ToolBarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ToolBarTranslator.DifferentParent = "ToolBar";
			this.ToolBarTranslator.Location = new System.Drawing.Point(88, 48);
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
			this.VHelpInfo1.HelpPage = "CompanyDisability";
			this.VHelpInfo1.Location = new System.Drawing.Point(232, 48);
			this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.Name = "VHelpInfo1";
			this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.TabIndex = 6;
			// 
			// TVCompanyDisabilityForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.VPageControlWithoutTabs1);
			this.Controls.Add(this.BoStatusBar);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.FormVTranslator);
			this.Controls.Add(this.ToolBarTranslator);
			this.Controls.Add(this.VHelpInfo1);
			this.Controls.Add(this.ClientToolBar);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ID = "VCompanyDisabilityForm";
			this.Location = new System.Drawing.Point(197, 120);
			this.Name = "TVCompanyDisabilityForm";
			this.ShowInTaskbar = false;
			this.Tag = "1000";
			this.Text = "Firmen - Integrationsamt";
			this.Load += new System.EventHandler(this.TVCompanyDisabilityForm_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
			this.ClientToolBar.ResumeLayout(false);
			this.ClientToolBar.PerformLayout();
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.ListTabSheet.ResumeLayout(false);
			this.DetailTabSheet.ResumeLayout(false);
			this.HistoryTabSheet.ResumeLayout(false);
			this.EffectiveTabSheet.ResumeLayout(false);
			this.OrderTabSheet.ResumeLayout(false);
			this.BoStatusBar.ResumeLayout(false);
			this.BoStatusBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FormVTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		private void FormDestroy(object Sender, FormClosedEventArgs e)
		{
			// Release the controller object
			VarCom10.VDocumentController temp = null;
			// Clears the field before disposing anything, so UpdateVActions and
			// GetDocumentController see null from here on, while the local copy keeps the
			// controller for the final step.
			temp = mCompanyDisabilityController;
			mCompanyDisabilityController = null;
			// Null checks cover a form closed without Initialize having run. The states are
			// disposed before the controller that holds them.
			if ( mCompanyDisabilityListState != null ) mCompanyDisabilityListState.Dispose();
			if ( mCompanyOrderDisabilityListState != null ) mCompanyOrderDisabilityListState.Dispose();
			if ( mCompanionPlantListState != null ) mCompanionPlantListState.Dispose();
			if ( mNoteListState != null ) mNoteListState.Dispose();
			if ( mContactListState != null ) mContactListState.Dispose();
			if ( mCompanyDisabilityHistoryListState != null ) mCompanyDisabilityHistoryListState.Dispose();
			if ( mCompanyDisabilityEffectiveListState != null ) mCompanyDisabilityEffectiveListState.Dispose();
			if ( mCompanyDisabilityDetailState != null ) mCompanyDisabilityDetailState.Dispose();
			if ( mCompanyDisabilityHistoryDetailState != null ) mCompanyDisabilityHistoryDetailState.Dispose();
			if ( mCompanyDisabilityEffectiveDetailState != null ) mCompanyDisabilityEffectiveDetailState.Dispose();
			if ( temp != null ) temp.Dispose();
		}

		/// <summary>
		/// When the controller's OnClose returns false, the close is cancelled and the form stays
		/// open.
		/// </summary>
		private void FormCloseQuery(object Sender, FormClosingEventArgs e)
		{
			// CloseQuery
			//		This event is call for open forms when the main window
			//		close.  Make sure to call the Document OnClose method.
			// Params -
			//		*Sender :- component that called the event (Close)
			e.Cancel = ! mCompanyDisabilityController.OnClose();
		}

		private void TVCompanyDisabilityForm_Load(object sender, EventArgs e)
		{
			TTntActionList TempList = null;
			Burkovsky.Controls.TTntAction TempAction = null;
			//Standart Load Aktivitäten für die Actions
			this.MdiParent = Application.OpenForms[0];
			this.Icon = Application.OpenForms[0].Icon;
			TempList = null;
			// The action list that owns the SaveAction on the first open form is then used to bind
			// every standard button. Each button gets the action of the given name from that same
			// form.
			TempAction = VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
			if(TempAction != null)
				TempList = (VarCom10.TTntActionList)TempAction.ActionList;
			TempList.SetAction(SaveButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction"));
			TempList.SetAction(BackToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
			TempList.SetAction(DetailToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
			TempList.SetAction(NewButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
			TempList.SetAction(DeleteButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
			TempList.SetAction(PrintButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
			TempList.SetAction(FirstToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
			TempList.SetAction(UpToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
			TempList.SetAction(DownToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
			TempList.SetAction(LastToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
			TempList.SetAction(ReloadToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
		}
#region Cleanup
		/// <summary>
		/// Lets this method run its cleanup even for corrupted-state exceptions on older runtimes;
		/// the U1 marshalling only describes how the bool is passed.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// When called with disposing true, fn disposes the components, and base.Dispose(true)
			// runs in a finally block so it runs even if fn throws.
			if ( disposing == true )
			{
				try
				{
					fn();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// With disposing false, only base.Dispose(false) runs, and the component container
				// is left alone.
				base.Dispose(false);
			}
		}
#endregion
	}
}
