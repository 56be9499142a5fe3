using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace VEEEmployment
{
	/// <summary>
	/// Asks for the corrected entry date when the entry date of an employment is changed: the save
	/// then corrects the entry of the employee and of all its employment versions.
	/// </summary>
	public class TCorrectionOfEntryOkCancelDialog : PForms.TOkCancelDialog
	{
		public readonly TVDateField OldEntryDateVDateField = new TVDateField();
		public readonly TVDateField EntryDateVDateField = new TVDateField();

		public TCorrectionOfEntryOkCancelDialog()
		{
			Text = "Korrektur des Eintritts";
			Content.Controls.Add(new Label { Text = "bisheriges Eintrittsdatum", Location = new Point(12, 18), AutoSize = true });
			Content.Controls.Add(new Label { Text = "korrigiertes Eintrittsdatum", Location = new Point(12, 50), AutoSize = true });
			OldEntryDateVDateField.SetBounds(190, 14, 90, 21);
			OldEntryDateVDateField.ReadOnly = true;
			OldEntryDateVDateField.TabStop = false;
			EntryDateVDateField.SetBounds(190, 46, 90, 21);
			Content.Controls.Add(OldEntryDateVDateField);
			Content.Controls.Add(EntryDateVDateField);
		}

		public void SetEntryDates(VDate oldEntryDate, VDate entryDate)
		{
			OldEntryDateVDateField.SetDate(oldEntryDate);
			EntryDateVDateField.SetDate(entryDate);
		}

		public VDate GetEntryDate()
		{
			return EntryDateVDateField.GetVDate();
		}
	}
}
