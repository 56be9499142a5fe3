using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGui;
using VarCom10;

namespace VEEInsurance
{
	/// <summary>
	/// "PV-Angaben": the insurance periods of the employee selected in the list as they stand
	/// from the view of a date ("aus Sicht"), each with the number of children that count for the
	/// long-term care insurance (under 25 at the period's start) and the parent status. "ohne
	/// Historie" shows only the period valid on the "gültig für" date.
	/// </summary>
	public class EEInsuranceWithChildrenListState : VPListState<EEInsurance>
	{
		private const int MaxAgeOfChild = 25;

		private TVEEInsuranceWithChildrenListFrame mFrame;
		private EEInsuranceController mController;
		private DataSource<EEInsurance, EmptyData> mNavigator;

		public EEInsuranceWithChildrenListState(TVEEInsuranceWithChildrenListFrame frame, EEInsuranceController controller, DataSource<EEInsurance, EmptyData> dataSource) : base(controller)
		{
			mFrame = frame;
			mController = controller;
			mNavigator = dataSource;
			mGrid = frame.Grid;
		}

		public void SetNavigator(DataSource<EEInsurance, EmptyData> navigator)
		{
			mNavigator = navigator;
		}

		/// <summary>
		/// Shows the periods from today's view unless a date of view is set.
		/// </summary>
		public override void Initialize()
		{
			mFrame.SetState(this);
			base.Initialize();
			if (mFrame.EffectiveDateVDateField.GetVDate().IsEmpty())
				mFrame.EffectiveDateVDateField.SetDate(VDate.Today());
			mFrame.ValidDateVDateField.Enabled = mFrame.NoHistoryVCheckBox.Checked;
			Load();
		}

		/// <summary>
		/// "gültig für" starts at the first month after the employee's journalized months.
		/// </summary>
		public void InitializeValidDateVDateField()
		{
			EEInsurance selected = mNavigator == null ? null : mNavigator.GetSelected();
			VDate journalized = selected == null ? new VDate() : selected.GetRoot().GetJournalizedUntil();
			mFrame.ValidDateVDateField.SetDate(journalized.IsEmpty() ? VDate.Today() : journalized.AddDay(1));
			Load();
		}

		public override void GetActiveBos()
		{
			EEInsurance selected = mNavigator == null ? null : mNavigator.GetSelected();
			if (selected == null)
			{
				mBos = new List<EEInsurance>();
				return;
			}
			VDate view = mFrame.EffectiveDateVDateField.GetVDate();
			mBos = EEInsurance.GetEffectiveInsuranceHistory(selected.GetObjectID(), view.IsEmpty() ? VDate.Today() : view);
			VDate valid = mFrame.ValidDateVDateField.GetVDate();
			if (mFrame.NoHistoryVCheckBox.Checked && !valid.IsEmpty())
				mBos = mBos.Where(p => p.GetValidFrom() <= valid && valid <= p.GetValidUntil()).ToList();
		}

		public override void FillData()
		{
			if (!IsValid())
				return;
			using (new Guard(mDocumentController))
			{
				EEInsurance selected = GetSelected();
				Insurance insurance = selected.GetInsurance();
				EmployeeShort employee = selected.GetRoot();
				VDate valid = mFrame.ValidDateVDateField.GetVDate();
				VDate countAt = mFrame.NoHistoryVCheckBox.Checked && !valid.IsEmpty() ? valid : selected.GetValidFrom();
				mGrid.SetCellValue(0, mPos, employee.GetPersonnelNumber());
				mGrid.SetCellValue(1, mPos, employee.GetSurname() + ", " + employee.GetFirstname());
				mGrid.SetCellValue(2, mPos, selected.GetValidFrom());
				mGrid.SetCellValue(3, mPos, selected.GetValidUntil());
				mGrid.SetCellValue(4, mPos, insurance.GetInsuranceNo());
				mGrid.SetCellValue(5, mPos, insurance.GetPersonGroup());
				mGrid.SetCellValue(6, mPos, insurance.GetDuesGroupHI().ToString() + insurance.GetDuesGroupPI() + insurance.GetDuesGroupUI() + insurance.GetDuesGroupNI());
				mGrid.SetCellValue(7, mPos, EEInsurance.GetCountOfChildren(employee, countAt, MaxAgeOfChild));
				mGrid.SetCellValue(8, mPos, insurance.GetNiChildEducation());
				mGrid.SetCellValue(9, mPos, insurance.GetDateOfReceipt());
				mGrid.SetCellValue(10, mPos, insurance.GetNiChildOfEducKVdR());
				mGrid.SetCellValue(11, mPos, insurance.GetDateOfReceiptKVdR());
			}
		}

		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			switch (col)
			{
				case 0:
					VIntCellFormatter formatter = new VIntCellFormatter();
					formatter.SetShowThousandSeparator(false);
					return formatter;
				case 2:
				case 3:
				case 9:
				case 11:
					return new VDateCellFormatter();
				case 8:
				case 10:
					return new VBoolCellFormatter();
				default:
					return null;
			}
		}

		public override TVTranslator GetTranslator()
		{
			return mFrame.VTranslator;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				mFrame.SetState(null);
			base.Dispose(disposing);
		}
	}
}
