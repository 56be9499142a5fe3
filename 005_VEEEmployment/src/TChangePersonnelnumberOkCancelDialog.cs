using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace VEEEmployment
{
	/// <summary>
	/// Asks for the personnel number under which an employee who has left enters again: the save
	/// then gives the employee that number.
	/// </summary>
	public class TChangePersonnelnumberOkCancelDialog : PForms.TOkCancelDialog
	{
		public readonly Label WithDrawalVLabel = new Label();
		public readonly TVNumberField PersonnelnumberVNumberField = new TVNumberField();

		public TChangePersonnelnumberOkCancelDialog()
		{
			Text = "Wiedereintritt - Personalnummer";
			WithDrawalVLabel.SetBounds(12, 14, 370, 20);
			Content.Controls.Add(WithDrawalVLabel);
			Content.Controls.Add(new Label { Text = "neue Personalnummer", Location = new Point(12, 50), AutoSize = true });
			PersonnelnumberVNumberField.SetBounds(190, 46, 90, 21);
			PersonnelnumberVNumberField.IntegerOnly = true;
			Content.Controls.Add(PersonnelnumberVNumberField);
		}

		public void SetEmployee(int personnelNumber, VDate dateOfWithDrawal)
		{
			WithDrawalVLabel.Text = "Pers.-Nr. " + personnelNumber + ", ausgetreten am " + dateOfWithDrawal;
			PersonnelnumberVNumberField.SetInt(personnelNumber);
		}

		public int GetPersonnelnumber()
		{
			return PersonnelnumberVNumberField.GetInt();
		}
	}
}
