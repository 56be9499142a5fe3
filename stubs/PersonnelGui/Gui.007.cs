// Stand-in for the PersonnelGui library: moving from a current list to the history of its
// selected object (the entries in force, or every entry / the entries in force at a chosen date),
// the numbered ids of the lists, and deleting from a current list.
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace PersonnelGui
{
	public partial class VPListState<TBo>
	{
		/// <summary>The date an effective list shows the entries in force at; none for all entries.</summary>
		protected VDate mEffectiveDate;

		/// <summary>The class name and the list's number among the controller's lists of its class
		/// ("...ListState0" for the first).</summary>
		public override string GetId()
		{
			int n = mDocumentController == null ? -1 : mDocumentController.GetStateNumber(this);
			return GetType().Name + (n < 0 ? 0 : n);
		}

		/// <summary>Shows the history list with the entries of the selected object that are in force.</summary>
		public void HistoryList() { Show(GetState(StateNavigation.HISTORY_STATE) as VPListState<TBo>, null); }

		/// <summary>Asks for a date and shows the effective list: every entry of the selected object
		/// when no date is given, else the entries in force at that date.</summary>
		public void EffectiveList()
		{
			var target = GetState(StateNavigation.EFFECTIVE_STATE) as VPListState<TBo>;
			var controller = mDocumentController as VPDocumentController;
			if (target == null || controller == null || !IsValid()) return;
			TVEffectiveSelectForm form = controller.GetEffectiveSelectForm();
			if (form.Choose() != DialogResult.OK) return;
			Show(target, form.DestinationTimePointVDateField.GetVDate());
		}

		private void Show(VPListState<TBo> target, VDate date)
		{
			if (target == null || mDocumentController == null || !IsValid()) return;
			target.mEffectiveDate = date;
			try
			{
				mDocumentController.SetState(target);
				target.DoReload();
			}
			catch (VException e)
			{
				mDocumentController.ShowException(e);
			}
		}

		/// <summary>Only the current list deletes, and only a selected object.</summary>
		public override bool IsDeleteable() { return IsValid() && mListType == StateType.ST_LTActual; }

		/// <summary>After the user agrees, the selected object is deleted from the store and the list.</summary>
		public override void Delete()
		{
			if (!IsValid()) return;
			var bo = GetSelected() as BusinessObject;
			if (bo != null)
			{
				if (TVMessageDialog.MessageDlg("Soll der ausgewählte Datensatz gelöscht werden?", MessageBoxIcon.Question, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
				bo.Delete();
			}
			base.Delete();
		}
	}

	public partial class VPDocumentController
	{
		private TVEffectiveSelectForm mEffectiveSelectForm;

		public TVEffectiveSelectForm GetEffectiveSelectForm()
		{
			if (mEffectiveSelectForm == null || mEffectiveSelectForm.IsDisposed) mEffectiveSelectForm = new TVEffectiveSelectForm();
			return mEffectiveSelectForm;
		}
	}

	/// <summary>Asks for the date whose entries in force an effective list shows; left empty, the
	/// list shows every entry.</summary>
	public class TVEffectiveSelectForm : Form
	{
		/// <summary>When set, answers the form in place of the user (for tests).</summary>
		public static Func<TVEffectiveSelectForm, DialogResult> Answer;

		public readonly TVDateField DestinationTimePointVDateField = new TVDateField { Location = new Point(150, 16), Size = new Size(100, 20) };

		public TVEffectiveSelectForm()
		{
			Text = "Historie";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(300, 100);
			MinimizeBox = MaximizeBox = false;
			var label = new Label { Text = "Stand zum", Location = new Point(12, 19), AutoSize = true };
			var hint = new Label { Text = "(leer: komplette Historie)", Location = new Point(12, 44), AutoSize = true };
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(130, 66) };
			var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(212, 66) };
			Controls.AddRange(new Control[] { label, DestinationTimePointVDateField, hint, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public DialogResult Choose()
		{
			DialogResult = Answer != null ? Answer(this) : ShowDialog();
			return DialogResult;
		}
	}
}
