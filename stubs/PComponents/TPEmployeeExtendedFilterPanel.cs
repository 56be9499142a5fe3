// Stand-in for the PComponents library: the extended employee filter that list screens show below
// their own filter fields. Its fields sit in two columns (cost center of the company and entry
// period left, withdrawal period right) and give an EmployeeExtendedFilter.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PComponents
{
	public class TPEmployeeExtendedFilterPanel : UserControl
	{
		public readonly TVComboBox CostCenterVComboBox = new TVComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
		public readonly TVDateField DateOfEntryFromVDateField = new TVDateField { Width = 75 };
		public readonly TVDateField DateOfEntryToVDateField = new TVDateField { Width = 75 };
		public readonly TVDateField DateOfWithDrawalFromVDateField = new TVDateField { Width = 75 };
		public readonly TVDateField DateOfWithDrawalToVDateField = new TVDateField { Width = 75 };

		private readonly List<Label> mLabels = new List<Label>();
		private readonly List<string> mOidCostCenters = new List<string>();
		private string mOidCompany;
		private int mLeftMarginColumn1 = 110, mLeftMarginColumn2 = 450;

		public TPEmployeeExtendedFilterPanel()
		{
			foreach (string text in new[] { "Kostenstelle", "Eintritt von", "Eintritt bis", "Austritt von", "Austritt bis" })
				mLabels.Add(new Label { Text = text, AutoSize = false, Width = 100, TextAlign = ContentAlignment.MiddleRight });
			Controls.AddRange(mLabels.ToArray());
			Controls.AddRange(new Control[] { CostCenterVComboBox, DateOfEntryFromVDateField, DateOfEntryToVDateField, DateOfWithDrawalFromVDateField, DateOfWithDrawalToVDateField });
			ClearFilterFields();
			Arrange();
		}

		/// <summary>Where the fields of the left column start.</summary>
		public int LeftMarginColumn1
		{
			get { return mLeftMarginColumn1; }
			set { mLeftMarginColumn1 = value; Arrange(); }
		}

		/// <summary>Where the fields of the right column start.</summary>
		public int LeftMarginColumn2
		{
			get { return mLeftMarginColumn2; }
			set { mLeftMarginColumn2 = value; Arrange(); }
		}

		private void Place(int index, Control field, int left, int row)
		{
			int top = 8 + row * 26;
			mLabels[index].Location = new Point(left - mLabels[index].Width - 4, top);
			field.Location = new Point(left, top);
		}

		private void Arrange()
		{
			Place(0, CostCenterVComboBox, mLeftMarginColumn1, 0);
			Place(1, DateOfEntryFromVDateField, mLeftMarginColumn1, 1);
			Place(2, DateOfEntryToVDateField, mLeftMarginColumn1, 2);
			Place(3, DateOfWithDrawalFromVDateField, mLeftMarginColumn2, 1);
			Place(4, DateOfWithDrawalToVDateField, mLeftMarginColumn2, 2);
		}

		/// <summary>Offers the cost centers of the company (first entry empty: any).</summary>
		public void SetCompany(string oidCompany)
		{
			if (oidCompany == mOidCompany) return;
			mOidCompany = oidCompany;
			CostCenterVComboBox.Items.Clear();
			mOidCostCenters.Clear();
			CostCenterVComboBox.Items.Add("");
			mOidCostCenters.Add("");
			foreach (Record r in DataStore.All("CostCenter").Where(r => r.S("OidPCompany") == oidCompany))
			{
				CostCenterVComboBox.Items.Add((r.S("Designation") + " " + r.S("Designation2")).Trim());
				mOidCostCenters.Add(r.Oid);
			}
			CostCenterVComboBox.SelectedIndex = 0;
		}

		public void ClearFilterFields()
		{
			if (CostCenterVComboBox.Items.Count > 0) CostCenterVComboBox.SelectedIndex = 0;
			foreach (TVDateField field in new[] { DateOfEntryFromVDateField, DateOfEntryToVDateField, DateOfWithDrawalFromVDateField, DateOfWithDrawalToVDateField })
				field.Text = "";
		}

		/// <summary>The filter of the fields as they are filled in.</summary>
		public EmployeeExtendedFilter GetFilter()
		{
			var filter = new EmployeeExtendedFilter();
			int index = CostCenterVComboBox.SelectedIndex;
			if (index > 0) filter.SetOidCostCenter(mOidCostCenters[index]);
			filter.SetDateOfEntryFrom(DateOfEntryFromVDateField.GetVDate());
			filter.SetDateOfEntryTo(DateOfEntryToVDateField.GetVDate());
			filter.SetDateOfWithDrawalFrom(DateOfWithDrawalFromVDateField.GetVDate());
			filter.SetDateOfWithDrawalTo(DateOfWithDrawalToVDateField.GetVDate());
			return filter;
		}
	}
}
