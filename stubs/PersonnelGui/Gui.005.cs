// Stand-in for the PersonnelGui library: the workflow controller of the personnel documents, the
// history and effective lists (reached from a list through its HistoryList and EffectiveList, the
// latter after the effective-select form), and the callback list that loads a long search packet by
// packet while the user may stop it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace PersonnelGui
{
	/// <summary>The controller of a personnel document that takes part in the entry workflow.</summary>
	public partial class VPWfDocumentController : VPDocumentController
	{
		public VPWfDocumentController() { }
		public VPWfDocumentController(TVDocument document) : base(document) { }
	}

	public partial class VPDocumentController
	{
		private TVEffectiveSelectForm mEffectiveSelectForm;

		/// <summary>The form in which the user picks the complete history or a time point.</summary>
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
		public DialogResult ShowSelect()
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

	public partial class VPListState<TBo>
	{
		/// <summary>The list under HISTORY_STATE becomes current and loads the history of the
		/// selected object.</summary>
		public virtual void HistoryList() { ShowList(StateNavigation.HISTORY_STATE, null); }

		/// <summary>After the effective-select form, the list under EFFECTIVE_STATE becomes current
		/// and loads the complete history or the values as of the chosen time point.</summary>
		public virtual void EffectiveList()
		{
			var controller = mDocumentController as VPDocumentController;
			if (controller == null || !IsValid() || GetState(StateNavigation.EFFECTIVE_STATE) == null) return;
			TVEffectiveSelectForm form = controller.GetEffectiveSelectForm();
			if (form.ShowSelect() != DialogResult.OK) return;
			ShowList(StateNavigation.EFFECTIVE_STATE, form.GetDestinationTimePoint());
		}

		private void ShowList(int navigation, VDate destinationTimePoint)
		{
			var list = GetState(navigation) as VPListState<TBo>;
			if (list == null || !IsValid()) return;
			NextState(navigation);
			if (destinationTimePoint == null) list.Load();
			else list.LoadAt(destinationTimePoint);
		}

		/// <summary>Loads the objects as of the time point (GetEffectiveBos) and shows them.</summary>
		public void LoadAt(VDate destinationTimePoint)
		{
			using (new VWaitCursor())
			{
				mBos = null;
				GetEffectiveBos(new VDate(destinationTimePoint));
				if (mBos == null) mBos = new List<TBo>();
				mPos = mBos.Count > 0 ? 0 : -1;
				SetmPos();
				FillGrid();
			}
			if (mDocumentController != null) mDocumentController.UpdateActions();
		}
	}

	/// <summary>A list whose search runs on the backend through a callback: the hits come in packets
	/// (one now, the next ones on the timer) and show as they come; StopCallback ends the search and
	/// keeps what has come.</summary>
	public abstract partial class PCallbackListState<TBo, TCb, TData> : VPListState<TBo> where TCb : BoCallback<TBo>
	{
		/// <summary>The time between two packets, as the backend needs it to hand over the next.</summary>
		public static int PacketInterval = 500;

		private TCb mCallback;
		private Timer mTimer;

		protected PCallbackListState() { }
		protected PCallbackListState(VDocumentController controller) : base(controller) { }

		/// <summary>Starts the search on the backend.</summary>
		public abstract TCb GetCallback();

		public override void DoReload()
		{
			StopCallback();
			ClearBos();
			mCallback = GetCallback();
			ReceivePacket();
			if (mCallback == null) return;
			mTimer = new Timer { Interval = PacketInterval };
			mTimer.Tick += (s, e) => ReceivePacket();
			mTimer.Start();
		}

		private void ReceivePacket()
		{
			if (mCallback == null) return;
			List<TBo> packet = mCallback.GetNextPacket();
			int first = mBos.Count;
			mBos.AddRange(packet);
			if (mGrid != null)
			{
				mGrid.SetRowCount(mBos.Count);
				for (int row = first; row < mBos.Count; row++) FillRow(row);
			}
			if (first == 0 && mBos.Count > 0)
			{
				mPos = 0;
				SetmPos();
				if (mGrid != null) mGrid.SelectRow(mPos);
			}
			if (mCallback.IsFinished()) EndCallback();
			if (mDocumentController != null) mDocumentController.UpdateActions();
		}

		private void EndCallback()
		{
			if (mTimer != null)
			{
				mTimer.Stop();
				mTimer.Dispose();
				mTimer = null;
			}
			if (mCallback == null) return;
			mCallback.Dispose();
			mCallback = null;
			SetGridFormat();
		}

		/// <summary>Stops a running search; the hits that have come stay in the list.</summary>
		public void StopCallback()
		{
			if (mCallback == null) return;
			mCallback.Stop();
			EndCallback();
			if (mDocumentController != null) mDocumentController.UpdateActions();
		}

		public bool IsStopActionEnabled() { return mCallback != null; }

		public override void FillAndSelect()
		{
			if (mBos == null) mBos = new List<TBo>();
			mPos = mBos.Count > 0 ? 0 : -1;
			FillGrid();
			if (mDocumentController != null) mDocumentController.UpdateActions();
		}

		/// <summary>The company of the list changed: a running search stops.</summary>
		public override void CompanySelectionChanged(int index) { StopCallback(); }

		protected override void Dispose(bool disposing)
		{
			if (disposing) StopCallback();
			base.Dispose(disposing);
		}
	}
}
