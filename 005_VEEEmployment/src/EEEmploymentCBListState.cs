/*
 * Drives the list of current employments found by a callback search. The constructor binds the
 * frame's display-mode combo to an enum string list. GetCallback builds the filter and sort order
 * from the frame and starts the backend search, and FillData writes the hit at mPos into eight
 * grid columns. Initialize hooks frame and grid to this state and Dispose unhooks them; a company
 * change clears hits and filter. Creating and deleting are refused.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using VarCom10;

namespace VEEEmployment
{
	/// <summary>
	/// The search list of the current employments: the filter of the frame goes to the backend's
	/// callback search, whose hits come in packets until the search ends or is stopped.
	/// </summary>
	public class EEEmploymentCBListState : PCallbackListState<EEEmployment, EEEmploymentCallback, EmptyData>
	{
		/// <summary>
		/// Kept as the concrete EEEmploymentController beside the base's mDocumentController, for
		/// the employment-specific calls.
		/// </summary>
		internal EEEmploymentController mController;
		private TVEEEmploymentCBListFrame mFrame;
		private ListDisplayOfEmployeeEnumStringList mListDisplayStringListForFilter;
		public static string STATE_ID = "EEEmploymentCBListState0";

		public EEEmploymentCBListState(TVEEEmploymentCBListFrame frame, EEEmploymentController controller, DataSource<EEEmployment, EmptyData> dataSource)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.Grid;
			mListDisplayStringListForFilter = new ListDisplayOfEmployeeEnumStringList();
			mFrame.ListDisplayForFilterVComboBox.VItems = mListDisplayStringListForFilter;
			// The display mode starts at active employees; ClearFilterFields returns it there.
			mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.activeEmployees);
		}

		public override string GetId()
		{
			return STATE_ID;
		}

		/// <summary>
		/// Linked history views are switched off whenever the search list becomes current.
		/// </summary>
		public override void Initialize()
		{
			mFrame.SetState(this);
			mGrid.SetState(this);
			mController.SetViewLinkedHistory(false);
			mController.SetViewLinkedAllHistory(false);
			base.Initialize();
		}

		public override void FillData()
		{
			if (!IsValid())
				return;
			using (new Guard(mDocumentController))
			{
				EEEmployment selected = GetSelected();
				// Columns: 0 personnel number, 1 "Surname, Firstname", 2 effective from, 3 valid
				// from, 4 entry date, 5 withdrawal date, 6 plant key, 7 cost center.
				using (EmployeeShort employeeShort = new EmployeeShort(selected.GetRoot()))
				using (Employment employment = new Employment(selected.GetEmployment()))
				{
					mGrid.SetCellValue(0, mPos, employeeShort.GetPersonnelNumber());
					mGrid.SetCellValue(1, mPos, employeeShort.GetSurname() + ", " + employeeShort.GetFirstname());
					mGrid.SetCellValue(2, mPos, selected.GetEffectiveFrom());
					mGrid.SetCellValue(3, mPos, selected.GetValidFrom());
					mGrid.SetCellValue(4, mPos, employment.GetDateOfEntry());
					mGrid.SetCellValue(5, mPos, employment.GetDateOfWithDrawal());
					try
					{
						// An empty plant object id leaves the cell blank instead of looking it up;
						// otherwise the plant is read at the hit's effective and valid dates.
						// Column 7 works the same way with the cost center.
						if (employment.GetOidPlant().Length > 0)
							mGrid.SetCellValue(6, mPos, PersonnelCompassignmentWrapper.PPlantFoundation.GetObjectFromObjectId(employment.GetOidPlant(), selected.GetEffectiveFrom(), selected.GetValidFrom()).GetPlant().GetPlantKey());
						else
							mGrid.SetCellValue(6, mPos, "");
						if (employment.GetOidCostCenter().Length > 0)
							mGrid.SetCellValue(7, mPos, CostCenter.GetObjectFromObjectId(employment.GetOidCostCenter(), selected.GetEffectiveFrom(), selected.GetValidFrom()).GetRoot().GetCostCenter());
						else
							mGrid.SetCellValue(7, mPos, "");
					}
					catch (VException ex)
					{
						// A failed lookup is shown to the user instead of aborting. By then
						// columns 0 to 5 are already written, and when the plant lookup throws,
						// columns 6 and 7 stay unwritten.
						mDocumentController.ShowException(ex);
					}
				}
			}
		}

		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			switch (col)
			{
				// Without the separator, a personnel number such as 12345 shows as plain digits.
				case 0:
					VIntCellFormatter intFormatter = new VIntCellFormatter();
					intFormatter.SetShowThousandSeparator(false);
					return intFormatter;
				case 2:
				case 3:
				case 4:
				case 5:
					return new VDateCellFormatter();
				// Columns 1, 6 and 7 get null, so no formatter.
				default:
					return null;
			}
		}

		/// <summary>
		/// The filter of the current company: personnel number, surname (a prefix) and display mode;
		/// a personnel number shows the employee whatever the display mode says.
		/// </summary>
		public List<EEEmploymentFilter> GetFilter()
		{
			List<EEEmploymentFilter> filters = new List<EEEmploymentFilter>();
			EEEmploymentFilter filter = new EEEmploymentFilter();
			filter.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
			if (mFrame.PersNumberVNumberField.Text.Length > 0)
			{
				filter.SetPnr(mFrame.PersNumberVNumberField.GetInt());
				// Side effect on the frame: the combo itself is moved to all employees, and the
				// filter then reads that index below.
				mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.allEmployees);
			}
			filter.SetSurname(mFrame.SurnameVEdit.Text);
			// A negative index, meaning nothing is selected, leaves the display mode out of the
			// filter.
			if (mFrame.ListDisplayForFilterVComboBox.SelectedIndex >= 0)
				filter.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
			// Exactly one filter is returned, for the current company.
			filters.Add(filter);
			return filters;
		}

		/// <summary>
		/// The backend's packet size is the system's maximum of hits per callback (1000 if it
		/// cannot be read).
		/// </summary>
		public override EEEmploymentCallback GetCallback()
		{
			Sortierung sortierung = default(Sortierung);
			int maxHits;
			try
			{
				maxHits = SystemOptions.GetSystemOptions().GetMaxHitsForCallback();
			}
			catch (VException)
			{
				maxHits = 1000;
			}
			// The sort order is filled through the ref parameter and disposed in finally, after
			// the search call returns or throws.
			EEEmploymentController.GetSortierung(ref sortierung);
			try
			{
				return EEEmployment.GetActiveEEEmploymentsCB(GetFilter(), sortierung, maxHits);
			}
			finally
			{
				sortierung.Dispose();
			}
		}

		public void ClearFilterFields()
		{
			mFrame.PersNumberVNumberField.Text = "";
			mFrame.SurnameVEdit.Text = "";
			mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.activeEmployees);
		}

		/// <summary>
		/// The hits and the filter belong to the previous company, so both are dropped.
		/// </summary>
		public override void CompanySelectionChanged(int index)
		{
			base.CompanySelectionChanged(index);
			ClearBos();
			ClearFilterFields();
			UpdateActions();
		}

		public void SetEERootCB()
		{
			using (EmployeeShort employeeShort = new EmployeeShort(GetSelected().GetRoot()))
			{
				// The EmployeeShort built for the block is disposed on leaving it, so the
				// controller receives a separate EmployeeShort constructed from it.
				mController.SetEERootCB(new EmployeeShort(employeeShort));
			}
		}

		public override void UpdateActions()
		{
			// All four history actions follow the controller's IsHEEnabled; Detail needs a valid
			// selection and an enabled next state.
			mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
			mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
			mFrame.LinkedHistoryAction.Enabled = mController.IsHEEnabled();
			mFrame.LinkedAllHistoryAction.Enabled = mController.IsHEEnabled();
			mFrame.DetailAction.Enabled = IsValid() && IsStateEnabled(StateNavigation.NEXT_STATE);
		}

		public override bool IsDeleteable()
		{
			return false;
		}

		public override bool IsCreateable()
		{
			return false;
		}

		/// <summary>
		/// The personnel number of an employee who has left is marked.
		/// </summary>
		public void GridDrawCell(DataGridViewCellPaintingEventArgs e)
		{
			// Cell indices are mapped to data indices first; only data column 0 of a valid row is
			// marked.
			int row = mGrid.CellToDataRowIndex(e.RowIndex);
			if (mGrid.CellToDataColumnIndex(e.ColumnIndex) != 0 || !mGrid.IsRowIndexValid(row))
				return;
			PHelper.MarkWithDrawalEE(e, new EmployeeShort(GetPos(row).GetRoot()), mGrid);
		}

		public override TVTranslator GetTranslator()
		{
			return mFrame.VTranslator1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The finally makes base.Dispose(true) run even when unhooking or disposing the
				// string list throws.
				try
				{
					mFrame.SetState(null);
					mGrid.SetState(null);
					if (mListDisplayStringListForFilter != null)
						mListDisplayStringListForFilter.Dispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}
	}
}
