// Stand-in for the PersonnelGui library: the workflow-aware controller and detail state of the
// personnel documents, the list state that loads through a backend callback (a search that can be
// stopped), the way from a list to the history lists, and the dialog that chooses between the
// complete history and the values as of a date.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using VarCom10;

namespace PersonnelGui
{
	public partial class VPDocumentController
	{
		private TVEffectiveSelectForm mEffectiveSelectForm;

		public TVEffectiveSelectForm GetEffectiveSelectForm()
		{
			if (mEffectiveSelectForm == null) mEffectiveSelectForm = new TVEffectiveSelectForm();
			return mEffectiveSelectForm;
		}
	}

	/// <summary>"Komplette Historie" or "Werte zum Stichtag": the date field stays empty for the
	/// complete history.</summary>
	public class TVEffectiveSelectForm : Form
	{
		/// <summary>When set, answers the dialog in place of the user (for tests).</summary>
		public static Func<TVEffectiveSelectForm, DialogResult> Answer;

		public readonly RadioButton AllRadioButton = new RadioButton { Text = "Komplette Historie", Checked = true, Location = new Point(12, 12), AutoSize = true };
		public readonly RadioButton DateRadioButton = new RadioButton { Text = "Werte zum Stichtag", Location = new Point(12, 40), AutoSize = true };
		public readonly TVDateField DestinationTimePointVDateField = new TVDateField { Location = new Point(160, 38), Width = 90, Enabled = false };

		public TVEffectiveSelectForm()
		{
			Text = "Komplette Historie";
			ClientSize = new Size(280, 110);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(104, 74) };
			var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(188, 74) };
			Controls.AddRange(new Control[] { AllRadioButton, DateRadioButton, DestinationTimePointVDateField, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
			DateRadioButton.CheckedChanged += (s, e) =>
			{
				DestinationTimePointVDateField.Enabled = DateRadioButton.Checked;
				if (!DateRadioButton.Checked) DestinationTimePointVDateField.Text = "";
			};
		}

		public DialogResult Ask() { return Answer != null ? Answer(this) : ShowDialog(); }
	}

	/// <summary>The way from a list to the list linked under a navigation constant: the target
	/// becomes current and loads (for the effective list after the date was chosen).</summary>
	internal static class PListNavigation
	{
		public static void Open(VState source, int navigation)
		{
			var target = source.GetState(navigation) as VBaseListState;
			if (target == null) return;
			try
			{
				source.NextState(navigation);
				target.DoReload();
			}
			catch (VException e)
			{
				source.GetController().ShowException(e);
			}
		}

		public static void OpenEffective(VState source)
		{
			var controller = source.GetController() as VPDocumentController;
			if (controller == null || controller.GetEffectiveSelectForm().Ask() != DialogResult.OK) return;
			Open(source, StateNavigation.EFFECTIVE_STATE);
		}

		public static bool IsStateEnabled(VBaseListState list, int navigation)
		{
			return navigation == StateNavigation.PREVIOUS_STATE || (list.mPos >= 0 && list.mPos < list.GetCount());
		}
	}

	public partial class VPListState<TBo>
	{
		public void HistoryList() { PListNavigation.Open(this, StateNavigation.HISTORY_STATE); }
		public void EffectiveList() { PListNavigation.OpenEffective(this); }

		/// <summary>Detail and history need a selected row.</summary>
		public override bool IsStateEnabled(int navigation) { return PListNavigation.IsStateEnabled(this, navigation) && base.IsStateEnabled(navigation); }

		/// <summary>The values as of the date chosen in the effective dialog, or the complete
		/// history when it has none.</summary>
		private void GetEffectiveListBos()
		{
			var controller = mDocumentController as VPDocumentController;
			VDate date = controller == null ? new VDate() : controller.GetEffectiveSelectForm().DestinationTimePointVDateField.GetVDate();
			if (date.IsEmpty()) GetALLEffectiveBos();
			else GetEffectiveBos(date);
		}
	}

	/// <summary>A list that loads through a backend callback: the hits come in packets, each shown
	/// at once, and StopCallback ends the search after the current packet.</summary>
	public abstract class PCallbackListState<TBo, TCb, TData> : VListState<TBo, TData> where TCb : VCallback<TBo>
	{
		public StateType mListType = StateType.CURRENT;
		private bool mRunning, mStopped;

		protected PCallbackListState(VDocumentController controller) : base(controller) { }

		public void SetListType(StateType type) { mListType = type; }

		/// <summary>The class name with the list's number (0 current, 1 history, 2 effective).</summary>
		public override string GetId() { return GetType().Name + ((int)mListType - (int)StateType.CURRENT); }

		public abstract TCb GetCallback();

		public override void DoReload()
		{
			if (mRunning) return;
			mRunning = true;
			mStopped = false;
			try
			{
				using (TCb callback = GetCallback())
				{
					ClearBos();
					if (mDocumentController != null) mDocumentController.UpdateActions();
					while (!mStopped && !callback.IsFinished())
					{
						foreach (TBo bo in callback.GetNextPacket())
						{
							mBos.Add(bo);
							FillRow(mBos.Count - 1);
						}
						Application.DoEvents();
					}
				}
			}
			finally
			{
				mRunning = false;
			}
			mPos = mBos.Count > 0 ? 0 : -1;
			SetmPos();
			FillGrid();
			if (mDocumentController != null) mDocumentController.UpdateActions();
		}

		/// <summary>A cell edit marks the list changed; the selected row's object takes the grid's
		/// values when the list is saved.</summary>
		public override void GridDataChanged(int column, int row) { EnableSave(); }

		public void StopCallback() { if (mRunning) mStopped = true; }
		public bool IsStopActionEnabled() { return mRunning; }

		/// <summary>Shows the objects set in mBos and selects the row SetmPos finds.</summary>
		public void FillAndSelect()
		{
			mPos = mBos != null && mBos.Count > 0 ? 0 : -1;
			SetmPos();
			FillGrid();
			if (mDocumentController != null) mDocumentController.UpdateActions();
		}

		public override void CompanySelectionChanged()
		{
			Company current = mDocumentController.GetCurrentCompany();
			CompanySelectionChanged(Company.GetCompanies().FindIndex(c => c.ObjectID == current.ObjectID));
		}

		public virtual void CompanySelectionChanged(int index) { }

		public void HistoryList() { PListNavigation.Open(this, StateNavigation.HISTORY_STATE); }
		public void EffectiveList() { PListNavigation.OpenEffective(this); }

		public override bool IsStateEnabled(int navigation) { return PListNavigation.IsStateEnabled(this, navigation) && base.IsStateEnabled(navigation); }

		/// <summary>Moves on only where the list allows it (the detail needs a selected row).</summary>
		public override void NextState(int navigation) { if (IsStateEnabled(navigation)) base.NextState(navigation); }
	}

	/// <summary>A detail state of a document that workflows can open.</summary>
	public class VPWfDetailState<TBo, TData> : VDetailState<TBo, TData>
	{
		public VPWfDetailState() { }
		public VPWfDetailState(VDocumentController controller) : base(controller) { }

		public TBo GetBo() { return mBo; }

		/// <summary>Takes over what an employee copy set in the object.</summary>
		protected virtual void EmployeeCopyAssignments() { }
	}

	/// <summary>The controller of a document that workflows open: it holds the workflow, knows
	/// whether it came from an entry, and warns about changes before the journalized period.</summary>
	public class VPWfDocumentController : VPDocumentController
	{
		public VPWfDocumentController() { }
		public VPWfDocumentController(TVDocument document) : base(document) { }

		public PWorkflow Workflow { get; set; }
		public bool IsFromEntry { get; set; }
		public EEEmployment WfEmployment { get { return Workflow == null ? null : Workflow.WfEmployment; } }
		public bool IsEmployeeCopy { get { return Workflow != null && Workflow.IsEmployeeCopy; } }

		public TVDocument GetVDocument() { return mDocument; }

		public bool IsValid()
		{
			var list = mState as VBaseListState;
			return list != null ? list.mPos >= 0 && list.mPos < list.GetCount() : mState != null;
		}

		/// <summary>True keeps the document open: the user keeps unsaved changes.</summary>
		public bool CheckWorkflow(VState detailState)
		{
			if (!(detailState != null && detailState.mChanged) && !(mState != null && mState.mChanged)) return false;
			return TVMessageDialog.MessageDlg("Die Änderungen sind nicht gespeichert. Trotzdem schließen?", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.No;
		}

		/// <summary>A change valid on or before the employee's "Journalisiert bis" recalculates
		/// journalized months: the user confirms it, No ends the save.</summary>
		public void GetWarning(VDate validFrom, VDate journalizedUntil)
		{
			if (validFrom == null || journalizedUntil == null || validFrom.IsEmpty() || journalizedUntil.IsEmpty() || validFrom > journalizedUntil) return;
			string text = "Das Datum 'gültig ab' (" + validFrom + ") liegt vor dem 'Journalisiert bis' (" + journalizedUntil + ") des Mitarbeiters; bereits journalisierte Monate werden neu berechnet. Trotzdem speichern?";
			if (TVMessageDialog.MessageDlg(text, MessageBoxIcon.Warning, MessageBoxButtons.YesNo) == DialogResult.No)
				throw new InternalException();
		}

		public override void ShowException(VException e)
		{
			if (!(e is InternalException)) base.ShowException(e);
		}
	}
}
