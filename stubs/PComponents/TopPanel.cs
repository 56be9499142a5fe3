// Stand-in for the PComponents library: the top panel of the personnel frames, showing the employee
// (personnel number and name) and the date the shown values stand at, with a date field that the
// detail frames read their valid-from date from.
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PComponents
{
	public enum TopPanelValues { Single_Key, Double_Key, No_Key, ValueTypes, ValueTypesComp }

	public class TPTopPanel : TVPanel
	{
		public readonly Label EmployeeLabel = new Label();
		public readonly Label VDateValueLabel = new Label();
		private readonly Label mDateLabel = new Label { Text = "gültig ab", AutoSize = true };
		/// <summary>The date the shown values are valid from.</summary>
		public readonly TVDateField VDateField = new TVDateField { Width = 80 };
		/// <summary>The stored begin of the shown entry.</summary>
		public readonly TVDateField OriginalValidFromVDateField = new TVDateField { Width = 80, Enabled = false };
		private string mKey = "", mDescription = "";

		public TPTopPanel()
		{
			Height = 30;
			EmployeeLabel.SetBounds(8, 6, 420, 18);
			VDateValueLabel.SetBounds(440, 6, 200, 18);
			mDateLabel.Location = new Point(650, 6);
			VDateField.Location = new Point(710, 3);
			EmployeeLabel.Font = new Font(Font, FontStyle.Bold);
			OriginalValidFromVDateField.Location = new Point(800, 3);
			Controls.AddRange(new Control[] { EmployeeLabel, VDateValueLabel, mDateLabel, VDateField, OriginalValidFromVDateField });
		}

		public string KeyLabel { get; set; }
		public int Left0 { get; set; }
		public string TopLabel { get; set; }
		public bool TopLabelVisible { get; set; }
		private TopPanelValues mType;

		/// <summary>The comparing kind (history views) shows the date, it does not take one.</summary>
		public TopPanelValues Type
		{
			get { return mType; }
			set { mType = value; VDateField.Enabled = value != TopPanelValues.ValueTypesComp; }
		}
		public string VDateLabel { get; set; }

		public void SetEmployeeDetails(EmployeeShort employee)
		{
			mKey = employee == null || employee.GetPersonnelNumber() == 0 ? "" : employee.GetPersonnelNumber().ToString();
			EmployeeLabel.Text = employee == null ? "" : (KeyLabel ?? "Pers.-Nr.") + " " + employee.GetPersonnelNumber() + "   " + employee.GetSurname() + ", " + employee.GetFirstname();
		}

		public string GetKey() { return mKey; }

		/// <summary>Names the object the list belongs to by its key and description.</summary>
		public void SetKey(string key)
		{
			mKey = key ?? "";
			EmployeeLabel.Text = mKey + "   " + mDescription;
		}

		public void SetDescription(string description)
		{
			mDescription = description ?? "";
			EmployeeLabel.Text = mKey + "   " + mDescription;
		}

		public string GetDescription() { return mDescription; }

		public void SetVDate(VDate date)
		{
			VDate d = date == null ? new VDate() : new VDate(date);
			VDateField.SetDate(d);
			VDateValueLabel.Text = d.IsEmpty() ? "" : (VDateLabel != null ? VDateLabel + ": " : "Stichtag ") + d;
		}

		public string GetVDateText() { return VDateValueLabel.Text; }

		public void GetVDate(ref VDate date) { date = VDateField.GetVDate(); }

		public void SetType(TopPanelValues type) { Type = type; }
		public void SetFocusPanel() { VDateField.Focus(); }
	}
}
