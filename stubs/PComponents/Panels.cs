// Stand-in for the PComponents library: the top panel of the personnel screens (the employee with
// personnel number and name, and the date the shown values are valid from) and the extended
// employee filter (cost centre and entry dates).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PComponents
{
	public enum TopPanelValues { Single_Key }

	public class TPTopPanel : UserControl
	{
		private readonly Label mKeyLabel = new Label { Text = "Pers.-Nr.", Location = new Point(8, 10), AutoSize = true };
		private readonly TextBox mKey = new TextBox { Location = new Point(100, 6), Width = 70, ReadOnly = true };
		private readonly TextBox mName = new TextBox { Location = new Point(176, 6), Width = 260, ReadOnly = true };
		private readonly Label mDateLabel = new Label { Text = "gültig ab", Location = new Point(8, 38), AutoSize = true };
		/// <summary>The date the shown values are valid from.</summary>
		public readonly TVDateField VDateField = new TVDateField { Location = new Point(100, 34), Width = 80 };

		public TPTopPanel() { Controls.AddRange(new Control[] { mKeyLabel, mKey, mName, mDateLabel, VDateField }); }

		public string KeyLabel { get; set; }
		public int Left0 { get; set; }
		public string TopLabel { get; set; }
		public bool TopLabelVisible { get; set; }
		public TopPanelValues Type { get; set; }
		public string VDateLabel { get; set; }

		public void SetEmployeeDetails(EmployeeShort employee)
		{
			mKey.Text = employee == null || employee.GetPersonnelNumber() == 0 ? "" : employee.GetPersonnelNumber().ToString();
			mName.Text = employee == null || employee.GetSurname().Length == 0 ? "" : employee.GetSurname() + ", " + employee.GetFirstname();
		}

		public void SetVDate(VDate date) { VDateField.SetDate(date); }
		public void GetVDate(ref VDate date) { date = VDateField.GetVDate(); }
		public string GetKey() { return mKey.Text; }
	}

	/// <summary>The extended employee filter: cost centre of the company, entry from and until.</summary>
	public class TPEmployeeExtendedFilterPanel : UserControl
	{
		public readonly TVComboBox CostCenterVComboBox = new TVComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
		public readonly TVDateField EntryFromVDateField = new TVDateField { Width = 80 };
		public readonly TVDateField EntryUntilVDateField = new TVDateField { Width = 80 };
		private readonly Label mCostCenterLabel = new Label { Text = "Kostenstelle", AutoSize = true };
		private readonly Label mEntryFromLabel = new Label { Text = "Eintritt von", AutoSize = true };
		private readonly Label mEntryUntilLabel = new Label { Text = "Eintritt bis", AutoSize = true };
		private List<CostCenter> mCostCenters = new List<CostCenter>();
		private int mLeft1 = 110, mLeft2 = 460;

		public TPEmployeeExtendedFilterPanel()
		{
			Controls.AddRange(new Control[] { mCostCenterLabel, CostCenterVComboBox, mEntryFromLabel, EntryFromVDateField, mEntryUntilLabel, EntryUntilVDateField });
			Arrange();
		}

		public int LeftMarginColumn1 { get { return mLeft1; } set { mLeft1 = value; Arrange(); } }
		public int LeftMarginColumn2 { get { return mLeft2; } set { mLeft2 = value; Arrange(); } }

		private void Arrange()
		{
			mCostCenterLabel.Location = new Point(mLeft1 - 80, 8);
			CostCenterVComboBox.Location = new Point(mLeft1, 4);
			mEntryFromLabel.Location = new Point(mLeft2 - 80, 8);
			EntryFromVDateField.Location = new Point(mLeft2, 4);
			mEntryUntilLabel.Location = new Point(mLeft2 - 80, 32);
			EntryUntilVDateField.Location = new Point(mLeft2, 28);
		}

		/// <summary>Offers the cost centres of the company.</summary>
		public void SetCompany(string oidPCompany)
		{
			mCostCenters = CCostCenter.GetCcForPc(oidPCompany);
			CostCenterVComboBox.Items.Clear();
			CostCenterVComboBox.Items.Add("");
			foreach (CostCenter c in mCostCenters) CostCenterVComboBox.Items.Add((c.GetDesignation() + " " + c.GetDesignation2()).Trim());
		}

		public void ClearFilterFields()
		{
			CostCenterVComboBox.SelectedIndex = -1;
			EntryFromVDateField.Text = "";
			EntryUntilVDateField.Text = "";
		}

		public EmployeeExtendedFilter GetFilter()
		{
			int i = CostCenterVComboBox.SelectedIndex - 1;
			return new EmployeeExtendedFilter
			{
				OidCostCenter = i >= 0 && i < mCostCenters.Count ? mCostCenters[i].GetObjectID() : "",
				EntryFrom = EntryFromVDateField.GetVDate(),
				EntryUntil = EntryUntilVDateField.GetVDate(),
			};
		}
	}
}
