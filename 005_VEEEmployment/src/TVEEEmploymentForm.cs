/*
 * Builds the employment document screen: a tool bar above a tab-less page control with a search
 * list, a shared detail page, a history list and an effective list. Initialize creates one
 * controller and six states: three lists and three detail states that all use the single detail
 * frame. It then links them through navigation keys and starts on the search list. After that,
 * UpdateVActions copies the controller's flags onto the tool bar buttons and actions, and does
 * nothing until Initialize has run. On load the main buttons are bound to actions found on the
 * first open form; closing asks the controller first, and FormDestroy disposes the states and then
 * the controller.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;
using PersonnelGui;

namespace VEEEmployment
{
	/// <summary>
	/// The employment screen: the search list of the current employments (page 0), the detail
	/// (page 1), the history list (page 2) and the effective list (page 3).
	/// </summary>
	public class TVEEEmploymentForm : TVDocument
	{
		/// <summary>
		/// These six state fields stay null until Initialize runs, which is why FormDestroy checks
		/// each one before disposing it.
		/// </summary>
		public EEEmploymentCBListState mEEEmploymentCBListState;
		public EEEmploymentDetailState mEEEmploymentDetailState;
		public EEEmploymentListState mEEEmploymentHistoryListState;
		public EEEmploymentDetailState mEEEmploymentHistoryDetailState;
		public EEEmploymentListState mEEEmploymentEffectiveListState;
		public EEEmploymentDetailState mEEEmploymentEffectiveDetailState;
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
		public ToolStripSeparator ToolButton2;
		public TVCompanyComboBox FirmaComboBox;
		public ToolStripSeparator ToolButton6;
		public ToolStripButton ReloadToolButton;
		public ToolStripButton ToolButton4;
		public ToolStripSeparator ToolButton5;
		public ToolStripButton HistoryToolButton;
		public ToolStripButton EffectiveToolButton;
		public ToolStripSeparator TntToolButton1;
		public ToolStripButton LinkedHistoryToolButton;
		public ToolStripButton LinkedAllHistoryToolButton;
		public TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public TabPage ListTabSheet;
		public TVEEEmploymentCBListFrame VEEEmploymentCBListFrame1;
		public TabPage DetailTabSheet;
		public TVEEEmploymentDetailFrame VEEEmploymentDetailFrame1;
		public TabPage HistoryTabSheet;
		public TVEEEmploymentListFrame HVEEEmploymentListFrame;
		public TabPage EffectiveTabSheet;
		public TVEEEmploymentListFrame EVEEEmploymentListFrame;
		public StatusStrip BoStatusBar;
		protected internal ToolStripStatusLabel toolStripStatusLabel1;
		public TTntActionList ActionList1_1;
		public Burkovsky.Controls.TTntAction StopAction;
		public TVTranslator VTranslator1_5;
		public TVTranslator ToolBarTranslator;
		public TVHelpInfo VHelpInfo1;
		private IContainer components;
		/// <summary>
		/// Null before Initialize and again once FormDestroy starts; UpdateVActions and
		/// FormCloseQuery do nothing while it is null.
		/// </summary>
		private EEEmploymentController mEEEmploymentController;

		/// <summary>
		/// The history buttons of the tool bar are bound to the actions of the search list frame.
		/// </summary>
		public TVEEEmploymentForm()
		{
			InitializeComponent();
			// Once bound, these buttons follow the frame's actions, so UpdateVActions enables them
			// by setting Enabled on those actions rather than on the buttons.
			ActionList1_1.SetAction(HistoryToolButton, VEEEmploymentCBListFrame1.HistoryAction);
			ActionList1_1.SetAction(EffectiveToolButton, VEEEmploymentCBListFrame1.EffectiveAction);
			ActionList1_1.SetAction(LinkedHistoryToolButton, VEEEmploymentCBListFrame1.LinkedHistoryAction);
			ActionList1_1.SetAction(LinkedAllHistoryToolButton, VEEEmploymentCBListFrame1.LinkedAllHistoryAction);
		}

		/// <summary>
		/// Builds the state graph: the search list leads to the detail, the history and the effective
		/// list; each of those lists has its own detail state on the shared detail frame.
		/// </summary>
		public override void Initialize()
		{
			// The controller is created first because every state constructor below takes it.
			mEEEmploymentController = new EEEmploymentController(this);
			// The third argument is the parent state: the search list is the root (null), the
			// history and effective lists hang under it, and each detail state hangs under its own
			// list, matching the PREVIOUS_STATE links set further down.
			mEEEmploymentCBListState = new EEEmploymentCBListState(VEEEmploymentCBListFrame1, mEEEmploymentController, null);
			mEEEmploymentHistoryListState = new EEEmploymentListState(HVEEEmploymentListFrame, mEEEmploymentController, mEEEmploymentCBListState);
			mEEEmploymentEffectiveListState = new EEEmploymentListState(EVEEEmploymentListFrame, mEEEmploymentController, mEEEmploymentCBListState);
			mEEEmploymentDetailState = new EEEmploymentDetailState(VEEEmploymentDetailFrame1, mEEEmploymentController, mEEEmploymentCBListState);
			mEEEmploymentHistoryDetailState = new EEEmploymentDetailState(VEEEmploymentDetailFrame1, mEEEmploymentController, mEEEmploymentHistoryListState);
			mEEEmploymentEffectiveDetailState = new EEEmploymentDetailState(VEEEmploymentDetailFrame1, mEEEmploymentController, mEEEmploymentEffectiveListState);

			// Every state is registered with the controller, including the three detail states
			// that share one frame.
			mEEEmploymentController.AddState(mEEEmploymentCBListState);
			mEEEmploymentController.AddState(mEEEmploymentHistoryListState);
			mEEEmploymentController.AddState(mEEEmploymentEffectiveListState);
			mEEEmploymentController.AddState(mEEEmploymentDetailState);
			mEEEmploymentController.AddState(mEEEmploymentHistoryDetailState);
			mEEEmploymentController.AddState(mEEEmploymentEffectiveDetailState);

			// Example path: from the search list NEXT_STATE opens the current-employment detail
			// and HISTORY_STATE the history list; there NEXT_STATE opens the history detail, and
			// PREVIOUS_STATE walks back history detail, history list, search list.
			mEEEmploymentCBListState.AddState(StateNavigation.NEXT_STATE, mEEEmploymentDetailState);
			mEEEmploymentCBListState.AddState(StateNavigation.HISTORY_STATE, mEEEmploymentHistoryListState);
			mEEEmploymentCBListState.AddState(StateNavigation.EFFECTIVE_STATE, mEEEmploymentEffectiveListState);
			mEEEmploymentDetailState.AddState(StateNavigation.PREVIOUS_STATE, mEEEmploymentCBListState);
			mEEEmploymentHistoryListState.AddState(StateNavigation.NEXT_STATE, mEEEmploymentHistoryDetailState);
			mEEEmploymentHistoryListState.AddState(StateNavigation.PREVIOUS_STATE, mEEEmploymentCBListState);
			mEEEmploymentHistoryDetailState.AddState(StateNavigation.PREVIOUS_STATE, mEEEmploymentHistoryListState);
			mEEEmploymentEffectiveListState.AddState(StateNavigation.NEXT_STATE, mEEEmploymentEffectiveDetailState);
			mEEEmploymentEffectiveListState.AddState(StateNavigation.PREVIOUS_STATE, mEEEmploymentCBListState);
			mEEEmploymentEffectiveDetailState.AddState(StateNavigation.PREVIOUS_STATE, mEEEmploymentEffectiveListState);

			// Page indexes follow the order of the tab sheets: 0 list, 1 detail, 2 history, 3 effective.
			mEEEmploymentCBListState.SetPageIndex(0);
			mEEEmploymentHistoryListState.SetPageIndex(2);
			mEEEmploymentEffectiveListState.SetPageIndex(3);
			mEEEmploymentDetailState.SetPageIndex(1);
			// All three detail states show page 1 because they share VEEEmploymentDetailFrame1;
			// only their parent and list type tell them apart.
			mEEEmploymentHistoryDetailState.SetPageIndex(1);
			mEEEmploymentEffectiveDetailState.SetPageIndex(1);

			// Each detail state takes the same list type as its list, e.g. the history detail gets
			// ST_LTHistory like the history list.
			mEEEmploymentCBListState.SetListType(StateType.ST_LTActual);
			mEEEmploymentHistoryListState.SetListType(StateType.ST_LTHistory);
			mEEEmploymentEffectiveListState.SetListType(StateType.ST_LTEffective);
			mEEEmploymentDetailState.SetListType(StateType.ST_LTActual);
			mEEEmploymentHistoryDetailState.SetListType(StateType.ST_LTHistory);
			mEEEmploymentEffectiveDetailState.SetListType(StateType.ST_LTEffective);

			// The company box is prepared and the first state set before UpdateVActions applies
			// the first enable flags.
			mEEEmploymentController.InitCompanyComboBox(FirmaComboBox);
			mEEEmploymentController.SetState(mEEEmploymentCBListState);
			UpdateVActions();
		}

		public override void UpdateVActions()
		{
			if (mEEEmploymentController != null)
			{
				// Visibility and enabling are separate controller answers: the box and its
				// separator ToolButton2 are shown or hidden together, while the box may be visible
				// yet locked.
				FirmaComboBox.Visible = mEEEmploymentController.IsCompanySelectionEnabled();
				ToolButton2.Visible = mEEEmploymentController.IsCompanySelectionEnabled();
				FirmaComboBox.Enabled = mEEEmploymentController.IsCompanySelectable();

				SetReload(mEEEmploymentController.IsReloadable());
				SetBack(mEEEmploymentController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
				SetDetail(mEEEmploymentController.IsStateEnabled(StateNavigation.NEXT_STATE));
				// Next and Last depend on the same test, as do Previous and First, so on the last
				// item both forward buttons are off and on the first item both backward ones are.
				SetNext(!mEEEmploymentController.IsLastItem());
				SetPrevious(!mEEEmploymentController.IsFirstItem());
				SetLast(!mEEEmploymentController.IsLastItem());
				SetFirst(!mEEEmploymentController.IsFirstItem());
				SetSave(mEEEmploymentController.IsSaveable());
				SetNew(mEEEmploymentController.IsCreateable());
				SetDelete(mEEEmploymentController.IsDeleteable());
				// The four history actions share one enable flag.
				VEEEmploymentCBListFrame1.HistoryAction.Enabled = mEEEmploymentController.IsHEEnabled();
				VEEEmploymentCBListFrame1.EffectiveAction.Enabled = mEEEmploymentController.IsHEEnabled();
				VEEEmploymentCBListFrame1.LinkedHistoryAction.Enabled = mEEEmploymentController.IsHEEnabled();
				VEEEmploymentCBListFrame1.LinkedAllHistoryAction.Enabled = mEEEmploymentController.IsHEEnabled();
				// Stop is on only while the search list is the current state and reports its stop
				// flag; on any other page it is off whatever that flag says.
				StopAction.Enabled = mEEEmploymentCBListState.IsCurrentState() && mEEEmploymentCBListState.IsStopActionEnabled();
				// Repaints the tool bar so the new enable and visible values show at once.
				ClientToolBar.Refresh();
			}
		}

		public override void SetActivePageIndex(int index)
		{
			// The index follows the mapping set in Initialize: 0 search list, 1 detail, 2 history,
			// 3 effective.
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		public override VDocumentController GetDocumentController()
		{
			return mEEEmploymentController;
		}

		/// <summary>
		/// Components are released only on an explicit dispose; the finally makes sure
		/// base.Dispose(true) still runs if disposing them throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
						components.Dispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ClientToolBar = new VarCom10.TVToolBar();
			this.BackToolButton = new ToolStripButton();
			this.DetailToolButton = new ToolStripButton();
			this.ToolButton1 = new ToolStripSeparator();
			this.NewButton = new ToolStripSplitButton();
			this.SaveButton = new ToolStripButton();
			this.DeleteButton = new ToolStripButton();
			this.ToolButton7 = new ToolStripSeparator();
			this.PrintButton = new ToolStripSplitButton();
			this.ToolButton8 = new ToolStripSeparator();
			this.FirstToolButton = new ToolStripButton();
			this.UpToolButton = new ToolStripButton();
			this.DownToolButton = new ToolStripButton();
			this.LastToolButton = new ToolStripButton();
			this.ToolButton2 = new ToolStripSeparator();
			this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
			this.ToolButton6 = new ToolStripSeparator();
			this.ReloadToolButton = new ToolStripButton();
			this.ToolButton4 = new ToolStripButton();
			this.ToolButton5 = new ToolStripSeparator();
			this.HistoryToolButton = new ToolStripButton();
			this.EffectiveToolButton = new ToolStripButton();
			this.TntToolButton1 = new ToolStripSeparator();
			this.LinkedHistoryToolButton = new ToolStripButton();
			this.LinkedAllHistoryToolButton = new ToolStripButton();
			this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			this.ListTabSheet = new TabPage();
			this.VEEEmploymentCBListFrame1 = new VEEEmployment.TVEEEmploymentCBListFrame();
			this.DetailTabSheet = new TabPage();
			this.VEEEmploymentDetailFrame1 = new VEEEmployment.TVEEEmploymentDetailFrame();
			this.HistoryTabSheet = new TabPage();
			this.HVEEEmploymentListFrame = new VEEEmployment.TVEEEmploymentListFrame();
			this.EffectiveTabSheet = new TabPage();
			this.EVEEEmploymentListFrame = new VEEEmployment.TVEEEmploymentListFrame();
			this.BoStatusBar = new StatusStrip();
			this.toolStripStatusLabel1 = new ToolStripStatusLabel();
			this.ActionList1_1 = new VarCom10.TTntActionList(this.components);
			this.StopAction = new Burkovsky.Controls.TTntAction();
			this.VTranslator1_5 = new VarCom10.TVTranslator();
			this.ToolBarTranslator = new VarCom10.TVTranslator();
			this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
			this.ClientToolBar.SuspendLayout();
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ClientToolBar
			// 
			this.ClientToolBar.Items.AddRange(new ToolStripItem[] {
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
			this.LinkedAllHistoryToolButton});
			this.ClientToolBar.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ClientToolBar.Name = "ClientToolBar";
			this.ClientToolBar.RenderMode = ToolStripRenderMode.System;
			this.ClientToolBar.TabIndex = 0;
			this.BackToolButton.Name = "BackToolButton";
			this.BackToolButton.Text = "Zurück";
			this.DetailToolButton.Name = "DetailToolButton";
			this.DetailToolButton.Text = "Detail";
			this.NewButton.Name = "NewButton";
			this.NewButton.Text = "Neu";
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Text = "Speichern";
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Text = "Löschen";
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Text = "Drucken";
			this.FirstToolButton.Name = "FirstToolButton";
			this.FirstToolButton.Text = "|<";
			this.UpToolButton.Name = "UpToolButton";
			this.UpToolButton.Text = "<";
			this.DownToolButton.Name = "DownToolButton";
			this.DownToolButton.Text = ">";
			this.LastToolButton.Name = "LastToolButton";
			this.LastToolButton.Text = ">|";
			this.FirmaComboBox.Name = "FirmaComboBox";
			this.FirmaComboBox.Size = new System.Drawing.Size(180, 23);
			this.ReloadToolButton.Name = "ReloadToolButton";
			this.ReloadToolButton.Text = "Neu laden";
			// 
			// ToolButton4
			// 
			this.ActionList1_1.SetAction(this.ToolButton4, this.StopAction);
			this.ToolButton4.Name = "ToolButton4";
			this.ToolButton4.Text = "Stopp";
			this.ToolButton4.ToolTipText = "Suche anhalten";
			// 
			// HistoryToolButton
			// 
			this.HistoryToolButton.Name = "HistoryToolButton";
			this.HistoryToolButton.Text = "Aktuell wirksame Werte";
			this.HistoryToolButton.ToolTipText = "Aktuell wirksame Werte";
			// 
			// EffectiveToolButton
			// 
			this.EffectiveToolButton.Name = "EffectiveToolButton";
			this.EffectiveToolButton.Text = "Komplette Historie";
			this.EffectiveToolButton.ToolTipText = "Komplette Historie";
			// 
			// LinkedHistoryToolButton
			// 
			this.LinkedHistoryToolButton.BackColor = System.Drawing.Color.LightGreen;
			this.LinkedHistoryToolButton.Name = "LinkedHistoryToolButton";
			this.LinkedHistoryToolButton.Text = "V+N";
			this.LinkedHistoryToolButton.ToolTipText = "Historie aller Vorgänger und Nachfolger";
			// 
			// LinkedAllHistoryToolButton
			// 
			this.LinkedAllHistoryToolButton.BackColor = System.Drawing.Color.LightGreen;
			this.LinkedAllHistoryToolButton.Name = "LinkedAllHistoryToolButton";
			this.LinkedAllHistoryToolButton.Text = ">V+N";
			this.LinkedAllHistoryToolButton.ToolTipText = "Komplette Historie aller Vorgänger und Nachfolger";
			// 
			// VPageControlWithoutTabs1
			// 
			this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.HistoryTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.EffectiveTabSheet);
			this.VPageControlWithoutTabs1.Dock = DockStyle.Fill;
			this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			this.VPageControlWithoutTabs1.TabIndex = 1;
			this.VPageControlWithoutTabs1.TabStop = false;
			this.ListTabSheet.Controls.Add(this.VEEEmploymentCBListFrame1);
			this.ListTabSheet.Name = "ListTabSheet";
			this.VEEEmploymentCBListFrame1.Dock = DockStyle.Fill;
			this.VEEEmploymentCBListFrame1.Name = "VEEEmploymentCBListFrame1";
			this.DetailTabSheet.Controls.Add(this.VEEEmploymentDetailFrame1);
			this.DetailTabSheet.Name = "DetailTabSheet";
			this.VEEEmploymentDetailFrame1.Dock = DockStyle.Fill;
			this.VEEEmploymentDetailFrame1.Name = "VEEEmploymentDetailFrame1";
			this.HistoryTabSheet.Controls.Add(this.HVEEEmploymentListFrame);
			this.HistoryTabSheet.Name = "HistoryTabSheet";
			this.HVEEEmploymentListFrame.Dock = DockStyle.Fill;
			this.HVEEEmploymentListFrame.Name = "HVEEEmploymentListFrame";
			this.EffectiveTabSheet.Controls.Add(this.EVEEEmploymentListFrame);
			this.EffectiveTabSheet.Name = "EffectiveTabSheet";
			this.EVEEEmploymentListFrame.Dock = DockStyle.Fill;
			this.EVEEEmploymentListFrame.Name = "EVEEEmploymentListFrame";
			// 
			// BoStatusBar
			// 
			this.BoStatusBar.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1 });
			this.BoStatusBar.Name = "BoStatusBar";
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			// 
			// ActionList1_1
			// 
			this.ActionList1_1.Actions.Add(this.StopAction);
			this.ActionList1_1.Name = "ActionList1_1";
			this.ActionList1_1.Visible = false;
			// 
			// StopAction
			// 
			this.StopAction.ID = "StopAction";
			this.StopAction.ImageIndex = 42;
			this.StopAction.Text = "Stopp";
			this.StopAction.Enabled = false;
			this.StopAction.Execute += new EventHandler(this.StopActionExecute);
			// 
			// VTranslator1_5, ToolBarTranslator, VHelpInfo1
			// 
			this.VTranslator1_5.Module = "PYEEEmployment";
			this.VTranslator1_5.ParentControl = this;
			this.ToolBarTranslator.DifferentParent = "ToolBar";
			this.ToolBarTranslator.Module = "base";
			this.ToolBarTranslator.ParentControl = this.ClientToolBar;
			this.VHelpInfo1.HelpFile = "Personnel";
			this.VHelpInfo1.HelpPage = "EEEmployment";
			// 
			// TVEEEmploymentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.VPageControlWithoutTabs1);
			this.Controls.Add(this.BoStatusBar);
			this.Controls.Add(this.ActionList1_1);
			this.Controls.Add(this.VTranslator1_5);
			this.Controls.Add(this.ToolBarTranslator);
			this.Controls.Add(this.VHelpInfo1);
			this.Controls.Add(this.ClientToolBar);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ID = "VEEEmploymentForm";
			this.MinimumSize = new System.Drawing.Size(900, 600);
			this.Name = "TVEEEmploymentForm";
			this.Size = new System.Drawing.Size(900, 600);
			this.Text = "Mitarbeiter - Beschäftigung";
			this.FormClosed += new FormClosedEventHandler(this.FormDestroy);
			this.FormClosing += new FormClosingEventHandler(this.FormCloseQuery);
			this.Load += new EventHandler(this.TVEEEmploymentForm_Load);
			this.ClientToolBar.ResumeLayout(false);
			this.ClientToolBar.PerformLayout();
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// The controller field is cleared first, so that updates raised while the states are
		/// disposed find no controller.
		/// </summary>
		private void FormDestroy(object Sender, FormClosedEventArgs e)
		{
			// The controller is kept in a local so it can be disposed last, after the field is
			// cleared.
			EEEmploymentController tmpController = mEEEmploymentController;
			mEEEmploymentController = null;
			if (mEEEmploymentCBListState != null)
				mEEEmploymentCBListState.Dispose();
			if (mEEEmploymentHistoryListState != null)
				mEEEmploymentHistoryListState.Dispose();
			if (mEEEmploymentEffectiveListState != null)
				mEEEmploymentEffectiveListState.Dispose();
			if (mEEEmploymentDetailState != null)
				mEEEmploymentDetailState.Dispose();
			if (mEEEmploymentHistoryDetailState != null)
				mEEEmploymentHistoryDetailState.Dispose();
			if (mEEEmploymentEffectiveDetailState != null)
				mEEEmploymentEffectiveDetailState.Dispose();
			// The controller goes last, after every state that was built with it.
			if (tmpController != null)
				tmpController.Dispose();
		}

		/// <summary>
		/// Closing is cancelled when OnClose returns false; with no controller (before Initialize
		/// or after destroy) closing goes ahead.
		/// </summary>
		private void FormCloseQuery(object Sender, FormClosingEventArgs e)
		{
			if (mEEEmploymentController != null)
				e.Cancel = !mEEEmploymentController.OnClose();
		}

		private void StopActionExecute(object Sender, EventArgs e)
		{
			// Reachable only while StopAction is enabled, i.e. when the search list is current and
			// allows stopping.
			mEEEmploymentController.StopExecuted();
		}

		private void TVEEEmploymentForm_Load(object sender, EventArgs e)
		{
			TTntActionList tntActionList = null;
			// The first open form is used as the MDI parent and supplies the icon.
			this.MdiParent = Application.OpenForms[0];
			this.Icon = Application.OpenForms[0].Icon;

			// If the first form has no SaveAction, the method returns and none of the eleven
			// buttons below gets an action.
			Burkovsky.Controls.TTntAction action = NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
			if (action == null)
				return;
			// The action list that owns SaveAction is used to bind every button, and each action
			// is looked up again by name on the first form.
			tntActionList = action.ActionList as TTntActionList;
			tntActionList.SetAction(SaveButton, NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction"));
			tntActionList.SetAction(BackToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
			tntActionList.SetAction(DetailToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
			tntActionList.SetAction(NewButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
			tntActionList.SetAction(DeleteButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
			tntActionList.SetAction(PrintButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
			tntActionList.SetAction(FirstToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
			// The arrow buttons map by direction: Up to PreviousAction and Down to NextAction.
			tntActionList.SetAction(UpToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
			tntActionList.SetAction(DownToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
			tntActionList.SetAction(LastToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
			tntActionList.SetAction(ReloadToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
		}
	}
}
