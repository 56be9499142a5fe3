// Stand-in for the PersonnelGui library: the effective select form, which asks whether the effective
// list shows the complete history or the values as of a date.
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace PersonnelGui
{
	/// <summary>Asks which history the effective list shows: the complete history, or the values as
	/// of a date (the destination time point).</summary>
	public class TVEffectiveSelectForm : Form
	{
		/// <summary>When set, answers the form in place of the user (for tests): it may set the
		/// choice and the date and returns the dialog result.</summary>
		public static Func<TVEffectiveSelectForm, DialogResult> Answer;

		public readonly RadioButton AllRadioButton = new RadioButton();
		public readonly RadioButton DestinationTimePointRadioButton = new RadioButton();
		public readonly TVDateField DestinationTimePointVDateField = new TVDateField();
		private readonly Button mOkButton = new Button();
		private readonly Button mCancelButton = new Button();

		public TVEffectiveSelectForm()
		{
			Text = "Historie anzeigen";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;
			ClientSize = new Size(300, 120);
			AllRadioButton.Text = "Komplette Historie";
			AllRadioButton.Location = new Point(12, 12);
			AllRadioButton.AutoSize = true;
			AllRadioButton.Checked = true;
			DestinationTimePointRadioButton.Text = "Werte zum Stichtag";
			DestinationTimePointRadioButton.Location = new Point(12, 40);
			DestinationTimePointRadioButton.AutoSize = true;
			DestinationTimePointVDateField.Location = new Point(160, 38);
			DestinationTimePointVDateField.Width = 80;
			DestinationTimePointVDateField.SetDate(VDate.Today());
			DestinationTimePointVDateField.TextChanged += (s, e) => DestinationTimePointRadioButton.Checked = true;
			mOkButton.Text = "OK";
			mOkButton.Location = new Point(124, 84);
			mOkButton.Click += (s, e) => OkClick();
			mCancelButton.Text = "Abbrechen";
			mCancelButton.Location = new Point(208, 84);
			mCancelButton.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { AllRadioButton, DestinationTimePointRadioButton, DestinationTimePointVDateField, mOkButton, mCancelButton });
			AcceptButton = mOkButton;
			CancelButton = mCancelButton;
		}

		public bool IsDestinationTimePoint() { return DestinationTimePointRadioButton.Checked; }

		private bool IsComplete()
		{
			if (!IsDestinationTimePoint() || !DestinationTimePointVDateField.GetVDate().IsEmpty()) return true;
			TVMessageDialog.ShowMessage("Bitte geben Sie einen gültigen Stichtag ein.");
			return false;
		}

		private void OkClick()
		{
			if (!IsComplete()) return;
			DialogResult = DialogResult.OK;
		}

		/// <summary>Shows the form; OK needs a valid date when the values as of a date are asked.</summary>
		public DialogResult Execute()
		{
			if (Answer == null) return ShowDialog();
			DialogResult result = Answer(this);
			return result == DialogResult.OK && !IsComplete() ? DialogResult.Cancel : result;
		}
	}
}
