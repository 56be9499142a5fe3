// Stand-in for the PersonnelGui library: the workflow-aware controller and detail state of the
// personnel documents, the list state that loads through a backend callback (a search that can be
// stopped), the way from a list to the history lists, and the dialog that chooses between the
// complete history and the values as of a date.
using System;
using System.Collections.Generic;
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
			if (mEffectiveSelectForm == null || mEffectiveSelectForm.IsDisposed) mEffectiveSelectForm = new TVEffectiveSelectForm();
			return mEffectiveSelectForm;
		}
	}

	/// <summary>Asks whether the complete history or the values as of a time point are to be shown.</summary>
	public class TVEffectiveSelectForm : Form
	{
		/// <summary>When set, answers the form in place of the user (for tests).</summary>
		public static Func<TVEffectiveSelectForm, DialogResult> Answer;

		public readonly RadioButton AllHistoryRadioButton = new RadioButton();
		public readonly RadioButton DestinationTimePointRadioButton = new RadioButton();
		public readonly TVDateField DestinationTimePointVDateField = new TVDateField();

		public TVEffectiveSelectForm()
		{
			Text = "Historie";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(320, 120);
			AllHistoryRadioButton.Text = "komplette Historie";
			AllHistoryRadioButton.SetBounds(12, 12, 280, 22);
			AllHistoryRadioButton.Checked = true;
			DestinationTimePointRadioButton.Text = "Werte zum Zeitpunkt";
			DestinationTimePointRadioButton.SetBounds(12, 40, 150, 22);
			DestinationTimePointVDateField.SetBounds(170, 40, 90, 21);
			DestinationTimePointVDateField.TextChanged += (s, e) => { if (DestinationTimePointVDateField.Text.Length > 0) DestinationTimePointRadioButton.Checked = true; };
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
			ok.SetBounds(140, 84, 80, 25);
			cancel.SetBounds(228, 84, 80, 25);
			Controls.AddRange(new Control[] { AllHistoryRadioButton, DestinationTimePointRadioButton, DestinationTimePointVDateField, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		/// <summary>Shows the form; OK with "Werte zum Zeitpunkt" needs a date.</summary>
		public DialogResult Ask()
		{
			DialogResult result = Answer != null ? Answer(this) : ShowDialog();
			if (result == DialogResult.OK && DestinationTimePointRadioButton.Checked && DestinationTimePointVDateField.GetVDate().IsEmpty())
				result = DialogResult.Cancel;
			return result;
		}

		/// <summary>The chosen time point, or null for the complete history.</summary>
		public VDate GetDestinationTimePoint()
		{
			return DestinationTimePointRadioButton.Checked ? DestinationTimePointVDateField.GetVDate() : null;
		}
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
			if (controller == null || !source.IsStateEnabled(StateNavigation.EFFECTIVE_STATE) || controller.GetEffectiveSelectForm().Ask() != DialogResult.OK) return;
			Open(source, StateNavigation.EFFECTIVE_STATE);
		}

		public static bool IsStateEnabled(VBaseListState list, int navigation)
		{
			return navigation == StateNavigation.PREVIOUS_STATE || (list.mPos >= 0 && list.mPos < list.GetCount());
		}
	}

	public partial class VPListState<TBo>
	{
		/// <summary>The list under HISTORY_STATE becomes current and loads the history of the
		/// selected object.</summary>
		public virtual void HistoryList() { PListNavigation.Open(this, StateNavigation.HISTORY_STATE); }

		/// <summary>After the effective-select form, the list under EFFECTIVE_STATE becomes current
		/// and loads the complete history or the values as of the chosen time point.</summary>
		public virtual void EffectiveList() { PListNavigation.OpenEffective(this); }

		/// <summary>Detail and history need a selected row.</summary>
		public override bool IsStateEnabled(int navigation) { return PListNavigation.IsStateEnabled(this, navigation) && base.IsStateEnabled(navigation); }

		/// <summary>The values as of the date chosen in the effective dialog, or the complete
		/// history when it has none.</summary>
		private void GetEffectiveListBos()
		{
			var controller = mDocumentController as VPDocumentController;
			VDate date = controller == null ? null : controller.GetEffectiveSelectForm().GetDestinationTimePoint();
			if (date == null || date.IsEmpty()) GetALLEffectiveBos();
			else GetEffectiveBos(date);
		}
	}

	/// <summary>A list that loads through a backend callback: the hits come in packets, each shown
	/// at once, and StopCallback ends the search after the current packet.</summary>
	public abstract class PCallbackListState<TBo, TCb, TData> : VPListState<TBo> where TCb : BoCallback<TBo>
	{
		private bool mRunning, mStopped;

		protected PCallbackListState() { }
		protected PCallbackListState(VDocumentController controller) : base(controller) { }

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
						int first = mBos.Count;
						mBos.AddRange(callback.GetNextPacket());
						if (mGrid != null) mGrid.SetRowCount(mBos.Count);
						for (int row = first; row < mBos.Count; row++) FillRow(row);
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
			SetGridFormat();
			if (mGrid != null && mPos >= 0) mGrid.SelectRow(mPos);
			if (mDocumentController != null) mDocumentController.UpdateActions();
		}

		/// <summary>A cell edit marks the list changed; the selected row's object takes the grid's
		/// values when the list is saved.</summary>
		public override void GridDataChanged(int column, int row) { EnableSave(); }

		public void StopCallback() { if (mRunning) mStopped = true; }
		public bool IsStopActionEnabled() { return mRunning; }

		/// <summary>Shows the objects set in mBos and selects the row SetmPos finds.</summary>
		public override void FillAndSelect()
		{
			mPos = mBos != null && mBos.Count > 0 ? 0 : -1;
			SetmPos();
			FillGrid();
			if (mDocumentController != null) mDocumentController.UpdateActions();
		}

		/// <summary>The company of the list changed: a running search stops.</summary>
		public override void CompanySelectionChanged(int index) { StopCallback(); }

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
	public partial class VPWfDocumentController : VPDocumentController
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
