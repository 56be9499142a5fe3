// Stand-in for the PComponents library: the top panel of the personnel frames, showing the employee
// (personnel number and name) and the date the shown values stand at.
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace PComponents
{
	public enum TopPanelValues { Single_Key, Double_Key, No_Key }

	public class TPTopPanel : UserControl
	{
		public readonly Label EmployeeLabel = new Label();
		public readonly Label VDateValueLabel = new Label();
		private VDate mVDate = new VDate();

		public TPTopPanel()
		{
			Height = 30;
			EmployeeLabel.SetBounds(8, 6, 420, 18);
			VDateValueLabel.SetBounds(440, 6, 200, 18);
			EmployeeLabel.Font = new Font(Font, FontStyle.Bold);
			Controls.Add(EmployeeLabel);
			Controls.Add(VDateValueLabel);
		}

		public string KeyLabel { get; set; }
		public int Left0 { get; set; }
		public string TopLabel { get; set; }
		public bool TopLabelVisible { get; set; }
		public TopPanelValues Type { get; set; }
		public string VDateLabel { get; set; }

		public void SetEmployeeDetails(EmployeeShort employee)
		{
			EmployeeLabel.Text = employee == null ? "" : (KeyLabel ?? "Pers.-Nr.") + " " + employee.GetPersonnelNumber() + "   " + employee.GetSurname() + ", " + employee.GetFirstname();
		}

		public void SetVDate(VDate date)
		{
			mVDate = new VDate(date);
			VDateValueLabel.Text = mVDate.IsEmpty() ? "" : (VDateLabel ?? "Stand") + ": " + mVDate;
		}

		public void GetVDate(ref VDate date) { date = new VDate(mVDate); }
	}
}
