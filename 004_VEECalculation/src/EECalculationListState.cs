/*
 * Loads employees after calculation into a grid, filtered by the frame's controls, and lets the
 * user tick rows in column 0 to start a recalculation or to restore the in-valuation state. GetBos
 * builds the query from GetFilter and the sort order, and FillAndSelect writes one grid row per
 * loaded object through FillData. Calculation, RestoreInValuation, IsResetable and IsCalculateable
 * read values back from fixed grid columns: 0 selection, 1 personnel number, 2 object id, 4
 * journalized-until, 5 calculate-valid-from, 6 in valuation and 9 error number. Ticking rows
 * drives both EnableSave and UpdateActions, and both actions reload the list through Load
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelStringLists;
using PersonnelWrapper;
using PForms;
using VarCom10;

namespace VEECalculation
{
	public class EECalculationListState : VListState<EmployeeAfterCalculate, EmptyData>
	{
		internal EECalculationController mController;

		private TVEECalculationListFrame mFrame;

		/// <summary>
		/// Supplies the in-valuation combo entries; GetFilter reads index 0 as no filter, index 1
		/// as true and any other index as false.
		/// </summary>
		private InValuationStringList mInValuationStringList;

		/// <summary>
		/// Supplies the state-of-valuation combo entries, read by GetFilter with the same index
		/// rule as the in-valuation combo.
		/// </summary>
		private StateOfValuationStringList mStateOfValuationStringList;

		private DataSource<EmployeeAfterCalculate, EmptyData> mDataSource;

		public static string STATE_ID = "EECalculationListState";

		/// <summary>
		/// Maps the list-display combo between indexes and ListDisplayOfEmployeeEnum values, in
		/// both directions.
		/// </summary>
		private ListDisplayOfEmployeeEnumStringList mListDisplayStringListForFilter;

		/// <summary>
		/// Kept between calls so that GetDetailsToNumberOfCalculation can dispose the previous
		/// dialog before it creates a new one.
		/// </summary>
		private TCalculationInfoOkDialog mCalculationInfoOkDialog;

		/// <summary>
		/// Fills the calculation-state combos (first entry: all) and the list display (all
		/// employees).
		/// </summary>
		public EECalculationListState(TVEECalculationListFrame frame, EECalculationController controller, DataSource<EmployeeAfterCalculate, EmptyData> dataSource)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			// mGrid is inherited state and must be set here, because every grid method of this
			// class reads it.
			mGrid = frame.Grid;
			mDataSource = dataSource;
			mInValuationStringList = new InValuationStringList();
			mStateOfValuationStringList = new StateOfValuationStringList();
			mListDisplayStringListForFilter = new ListDisplayOfEmployeeEnumStringList();
			mFrame.InValuationVComboBox.Items.AddRange(mInValuationStringList.Strings.ToArray());
			mFrame.InValuationVComboBox.SelectedIndex = 0;
			mFrame.StateOfValuationVComboBox.Items.AddRange(mStateOfValuationStringList.Strings.ToArray());
			mFrame.StateOfValuationVComboBox.SelectedIndex = 0;
			mFrame.ListDisplayForFilterVComboBox.VItems = mListDisplayStringListForFilter;
			mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.ALL);
		}

		public override void Initialize()
		{
			// Registers this state with the frame and the grid so that their events reach it;
			// ReleaseResources undoes both registrations.
			mFrame.SetState(this);
			mGrid.SetState(this);
			// The extended filter panel works on the current company's object id and is rebound in
			// CompanySelectionChanged.
			mFrame.TPEmployeeExtendedFilterPanel1.SetCompany(((BWObjectStruct)((VDocumentController)mController).GetCurrentCompany()).ObjectID);
			ManageMoreFilterView();
			UpdateActions();
		}

		public override List<EmployeeAfterCalculate> GetBos()
		{
			Sortierung sortierung = null;
			List<EmployeeFilter> filter = GetFilter();
			// The sort order is handed back through the ref parameter; the finally block frees the
			// filter vector and disposes it even when the query throws.
			EECalculationController.GetSortierung(ref sortierung);
			try
			{
				return EmployeeAfterCalculate.GetEmployeesAfterCalculate(filter, sortierung);
			}
			finally
			{
				NetHelpers.delVec(ref filter);
				sortierung.Dispose();
			}
		}

		/// <summary>
		/// Puts the date of "gezielte Rückrechnung ab" into column 5 of every row.
		/// </summary>
		public void SetCalculationValidFromForAll()
		{
			// Column 5 is the date that Calculation later sends as the calculate-valid-from value
			// for each ticked row.
			for (int row = 0; row < mGrid.GetRowCount(); row++)
			{
				mGrid.SetCellValue(5, row, mFrame.CalculationValidFromVDateField.GetVDate());
			}
		}

		public override string GetId()
		{
			string result = STATE_ID;
			return result;
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// With true, resources are released first, and the finally block makes sure base
			// disposal still runs if that release throws.
			if (A_0)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		public override void FillData()
		{
			EmployeeAfterCalculate employeeAfterCalculate = null;
			VDateTime vDateTime = null;
			Guard guard = null;
			// Writes the grid row at mPos from the selected object and returns early when there is
			// no valid selection. The Guard is held only while the cells are written.
			mGrid.EditorMode = false;
			if (!IsValid())
			{
				return;
			}
			using (guard = new Guard(mDocumentController))
			{
				employeeAfterCalculate = GetSelected();
				// Every filled row starts unticked, so nothing is selected for calculation right
				// after a load.
				mGrid.SetCellValue(0, mPos, false);
				mGrid.SetCellValue(1, mPos, employeeAfterCalculate.GetEmployee().GetEeShort().GetPersonnelNumber());
				mGrid.SetCellValue(2, mPos, employeeAfterCalculate.GetObjectID());
				mGrid.SetCellValue(3, mPos, employeeAfterCalculate.GetEmployee().GetEeShort().GetSurname() + ", " + employeeAfterCalculate.GetEmployee().GetEeShort().GetFirstname());
				mGrid.SetCellValue(4, mPos, employeeAfterCalculate.GetEmployee().GetEeShort().GetJournalizedUntil());
				mGrid.SetCellValue(5, mPos, employeeAfterCalculate.GetEmployee().GetEeShort().GetJournalizedUntil().AddDay(1));
				// This second write to column 5 replaces the first, so the cell keeps the date of
				// reverse projection.
				mGrid.SetCellValue(5, mPos, employeeAfterCalculate.GetDateOfReverseProjection());
				mGrid.SetCellValue(6, mPos, employeeAfterCalculate.GetEmployee().GetInValuation());
				// Column 7 stays empty when there is no last calculation; otherwise the GMT value
				// is converted to local time and formatted for display.
				if (employeeAfterCalculate.GetDateLastCalculationOfEmployee().IsEmpty())
				{
					mGrid.SetCellValue(7, mPos, "");
				}
				else
				{
					using (vDateTime = new VDateTime(DateHelper.GmtToLocalTime(employeeAfterCalculate.GetDateLastCalculationOfEmployee())))
					{
						mGrid.SetCellValue(7, mPos, DateHelper.GetViewDate(vDateTime));
					}
				}
				mGrid.SetCellValue(8, mPos, employeeAfterCalculate.GetEmployee().GetStateOfValMessage());
				// Column 9 is written only when an exception exists, and RestoreInValuation treats
				// an empty column 9 as a valid state of valuation.
				if (employeeAfterCalculate.HasException())
				{
					mGrid.SetCellValue(9, mPos, employeeAfterCalculate.GetException().ErrorNumber());
				}
				mGrid.SetCellValue(10, mPos, employeeAfterCalculate.GetEmployee().GetEeShort().GetDateOfEntry());
				mGrid.SetCellValue(11, mPos, employeeAfterCalculate.GetEmployee().GetEeShort().GetDateOfWithDrawal());
			}
		}

		public override void RetrieveData()
		{
			// Nothing is written back from the grid; only the changed flag is cleared.
			mChanged = false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCreateable()
		{
			bool result = false;
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsDeleteable()
		{
			bool result = false;
			return result;
		}

		public void ResetSelect()
		{
			// Inverts column 0 on every row rather than clearing it: ticks [true, false] become
			// [false, true]. EnableSave then recomputes the changed flag.
			int num = 0;
			while (true)
			{
				if (num >= mGrid.GetRowCount())
				{
					EnableSave();
					return;
				}
				if (mGrid.GetCellValueAsBool(0, num))
				{
					mGrid.SetCellValue(0, num, false);
				}
				else
				{
					mGrid.SetCellValue(0, num, true);
				}
				num++;
			}
		}

		public override void FillAndSelect()
		{
			// Row 0 is filled without appending and each later row is appended first. With three
			// objects: fill 0, then append and fill 1, then append and fill 2.
			mGrid.Empty();
			mPos = 0;
			while (mPos < mBos.Count)
			{
				if (mPos > 0)
				{
					mGrid.AppendRow();
				}
				FillData();
				mPos++;
			}
			if (mBos.Count == 0)
			{
				// An empty result leaves no position selected.
				mPos = -1;
				((VDocumentController)mController).UpdateActions();
				return;
			}
			mPos = 0;
			((VDocumentController)mController).UpdateActions();
			if (IsCurrentState())
			{
				mGrid.Focus();
			}
			mGrid.SelectRow(mPos);
			// Because && binds tighter than ||, this holds for exactly one result, or for a typed
			// personnel number with any results. Since FillData leaves every row unticked,
			// ResetSelect then ticks all rows.
			if (mBos.Count == 1 || mFrame.PersNumberVEdit.Text.Length > 0 && mBos.Count > 0)
			{
				ResetSelect();
			}
		}

		public void GetDetailsToNumberOfCalculation()
		{
			// Does nothing while the document controller is in an update; otherwise it shows a
			// fresh modal dialog.
			if (mDocumentController.IsInUpdate())
			{
				return;
			}
			TCalculationInfoOkDialog tCalculationInfoOkDialog = mCalculationInfoOkDialog;
			if (tCalculationInfoOkDialog != null)
			{
				tCalculationInfoOkDialog.Dispose();
			}
			mCalculationInfoOkDialog = new TCalculationInfoOkDialog();
			mCalculationInfoOkDialog.ShowDialog();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCompanySelectable()
		{
			bool result = true;
			return result;
		}

		public override void NextState(int id)
		{
			base.NextState(id);
			// Returning to the previous state drops the loaded objects.
			if (id == StateNavigation.PREVIOUS_STATE)
			{
				ClearBos();
			}
		}

		public List<EmployeeFilter> GetFilter()
		{
			EmployeeFilter employeeFilter = null;
			List<EmployeeFilter> result = null;
			// Always returns a list with one filter for the current company; GetBos frees it with
			// delVec after the query.
			result = new List<EmployeeFilter>();
			employeeFilter = new EmployeeFilter();
			employeeFilter.SetOidPCompany(((BWObjectStruct)((VDocumentController)mController).GetCurrentCompany()).ObjectID);
			employeeFilter.SetPersonnelnumber(mFrame.PersNumberVEdit.Text);
			employeeFilter.SetSurname(mFrame.SurnameVEdit.Text);
			employeeFilter.SetJournalizedUntil(mFrame.JournalizedUntilVDateField.GetVDate());
			if (mFrame.InValuationVComboBox.SelectedIndex == 0)
			{
				employeeFilter.ClearInValuation();
			}
			else if (mFrame.InValuationVComboBox.SelectedIndex == 1)
			{
				employeeFilter.SetInValuation(true);
			}
			else
			{
				employeeFilter.SetInValuation(false);
			}
			if (mFrame.StateOfValuationVComboBox.SelectedIndex == 0)
			{
				employeeFilter.ClearStateOfValuation();
			}
			else if (mFrame.StateOfValuationVComboBox.SelectedIndex == 1)
			{
				employeeFilter.SetStateOfValuation(true);
			}
			else
			{
				employeeFilter.SetStateOfValuation(false);
			}
			employeeFilter.SetExtendedFilter(mFrame.TPEmployeeExtendedFilterPanel1.GetFilter());
			// A typed personnel number forces the list-display combo to POSITION and uses that
			// value, overriding the user's choice in the combo.
			if (string.IsNullOrEmpty(mFrame.PersNumberVEdit.Text))
			{
				employeeFilter.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
			}
			else
			{
				mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.POSITION);
				employeeFilter.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
			}
			result.Add(employeeFilter);
			return result;
		}

		public void Calculation()
		{
			int num = 0;
			EmployeeForCalculate employeeForCalculate = null;
			List<EmployeeForCalculate> list = null;
			// Answering No aborts before anything is collected.
			if (TVMessageDialog.MessageDlg("Neuberechnung starten?", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return;
			}
			list = new List<EmployeeForCalculate>();
			num = 0;
			while (num < mGrid.GetRowCount())
			{
				// Only ticked rows are sent, each with its object id from column 2 and its
				// valid-from date from column 5.
				if (mGrid.GetCellValueAsBool(0, num))
				{
					employeeForCalculate = new EmployeeForCalculate();
					employeeForCalculate.SetOidEmployee(mGrid.GetCellValueAsString(2, num));
					employeeForCalculate.SetCalculateValidFrom(mGrid.GetCellValueAsVDate(5, num));
					list.Add(employeeForCalculate);
				}
				num++;
			}
			try
			{
				Employee.Calculate(list);
			}
			catch (VException vException)
			{
				// A VException is shown to the user, and the list is still freed and reloaded
				// afterwards.
				mDocumentController.ShowException(vException);
			}
			NetHelpers.delVec(ref list);
			Load();
		}

		public void RestoreInValuation()
		{
			int num = 0;
			EmployeeRoot employeeRoot = null;
			List<EmployeeRoot> list = null;
			list = new List<EmployeeRoot>();
			num = 0;
			while (num < mGrid.GetRowCount())
			{
				// Only rows that are both ticked and in valuation qualify. The object id and
				// version come from mBos[num], so grid row order must match mBos, as FillAndSelect
				// ensures.
				if (mGrid.GetCellValueAsBool(0, num) && mGrid.GetCellValueAsBool(6, num))
				{
					employeeRoot = new EmployeeRoot();
					employeeRoot.SetObjectid(mBos[num].GetEmployee().GetEeShort().GetObjectid());
					employeeRoot.SetVersion(mBos[num].GetEmployee().GetEeShort().GetVersion());
					employeeRoot.SetOidPCompany(((BWObjectStruct)((VDocumentController)mController).GetCurrentCompany()).ObjectID);
					employeeRoot.SetPersonnelnumber(mGrid.GetCellValueAsInt(1, num));
					employeeRoot.SetJournalizedUntil(mGrid.GetCellValueAsVDate(4, num));
					employeeRoot.SetInValuation(mGrid.GetCellValueAsBool(6, num));
					if (mGrid.GetCellValueAsString(9, num).Length == 0)
					{
						employeeRoot.SetStateOfValuation(true);
					}
					else
					{
						employeeRoot.SetStateOfValuation(false);
					}
					list.Add(employeeRoot);
				}
				num++;
			}
			// The restore call is skipped when no row qualifies, but Load still runs.
			if (list.Count > 0)
			{
				try
				{
					Employee.RestoreInValuation(list);
				}
				catch (VException vException)
				{
					mDocumentController.ShowException(vException);
				}
			}
			NetHelpers.delVec(ref list);
			Load();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsResetable()
		{
			int num = 0;
			while (true)
			{
				bool result;
				// Returns false for an empty grid; otherwise it returns true at the first row that
				// would qualify for RestoreInValuation.
				if (num >= mGrid.GetRowCount())
				{
					result = false;
					return result;
				}
				if (mGrid.GetCellValueAsBool(0, num) && mGrid.GetCellValueAsBool(6, num))
				{
					result = true;
					return result;
				}
				num++;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsCalculateable()
		{
			int num = 0;
			while (true)
			{
				bool result;
				// True as soon as any row is ticked, which matches the rows Calculation would
				// send.
				if (num >= mGrid.GetRowCount())
				{
					result = false;
					return result;
				}
				if (mGrid.GetCellValueAsBool(0, num))
				{
					result = true;
					return result;
				}
				num++;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool ShouldSave()
		{
			// Save is never offered, even when EnableSave has marked the state as changed.
			bool result = false;
			return result;
		}

		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VDateCellFormatter vDateCellFormatter = null;
			VIntCellFormatter vIntCellFormatter = null;
			VBoolCellFormatter vBoolCellFormatter = null;
			VDateTimeCellFormatter vDateTimeCellFormatter = null;
			// All four formatters are created on each call and only one is returned. Columns 0 and
			// 6 are bool, 1 is int, 4, 5, 10 and 11 are dates, 7 is date-time, and the rest get
			// null.
			vDateCellFormatter = new VDateCellFormatter();
			vIntCellFormatter = new VIntCellFormatter();
			vBoolCellFormatter = new VBoolCellFormatter();
			vDateTimeCellFormatter = new VDateTimeCellFormatter();
			switch (col)
			{
				case 0:
				case 6:
					return vBoolCellFormatter;
				case 1:
					return vIntCellFormatter;
				case 4:
				case 5:
				case 10:
				case 11:
					return vDateCellFormatter;
				case 7:
					return vDateTimeCellFormatter;
				default:
					return null;
			}
		}

		public override void CompanySelectionChanged(int index)
		{
			// A company switch clears the loaded objects, resets the filter fields and rebinds the
			// extended filter panel to the new company.
			base.CompanySelectionChanged(index);
			ClearBos();
			ClearFilterFields();
			mFrame.TPEmployeeExtendedFilterPanel1.SetCompany(((BWObjectStruct)((VDocumentController)mController).GetCurrentCompany()).ObjectID);
			UpdateActions();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool SetSelected(int pos)
		{
			// Only records the position and always reports success.
			mPos = pos;
			bool result = true;
			return result;
		}

		public override void UpdateActions()
		{
			// The detail, reset and calculation actions follow the ticks only on page 0; on other
			// pages they are disabled. The toolbar is refreshed last so that it shows the new
			// states.
			mFrame.ResetSelectionAction.Enabled = IsValid();
			if (mFrame.VPageControl1.ActivePageIndex == 0)
			{
				mFrame.DetailAction.Enabled = IsValid();
				mFrame.ResetInValuationAction.Enabled = IsResetable();
				mFrame.CalculationAction.Enabled = IsCalculateable();
			}
			else
			{
				mFrame.DetailAction.Enabled = false;
				mFrame.ResetInValuationAction.Enabled = false;
				mFrame.CalculationAction.Enabled = false;
			}
			mController.ClientToolBarRefresh();
		}

		public override void EnableSave()
		{
			// The changed flag becomes true when any row is ticked and false otherwise. It is left
			// untouched while the document controller is in an update.
			if (!mDocumentController.IsInUpdate())
			{
				int num = 0;
				while (true)
				{
					if (num >= mGrid.GetRowCount())
					{
						SetChanged(false);
						break;
					}
					if (mGrid.GetCellValueAsBool(0, num))
					{
						SetChanged(true);
						break;
					}
					num++;
				}
			}
		}

		public int GetActivePageIndex()
		{
			int activePageIndex = mFrame.VPageControl1.ActivePageIndex;
			return activePageIndex;
		}

		public void ClearFilterFields()
		{
			// Resets the filters to the same defaults the constructor sets.
			mFrame.StateOfValuationVComboBox.SelectedIndex = 0;
			mFrame.InValuationVComboBox.SelectedIndex = 0;
			mFrame.JournalizedUntilVDateField.Text = "";
			mFrame.PersNumberVEdit.Text = "";
			mFrame.SurnameVEdit.Text = "";
			mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
			mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.ALL);
		}

		public void GridDrawCell(DataGridViewCellPaintingEventArgs e)
		{
			// Cell indexes are converted to data indexes before use; only column 1 of valid rows
			// is marked, and only when objects are loaded.
			int num = mGrid.CellToDataColumnIndex(e.ColumnIndex);
			int row = mGrid.CellToDataRowIndex(e.RowIndex);
			if (num == 1 && mGrid.IsRowIndexValid(row) && mBos != null && mBos.Count > 0)
			{
				PHelper.MarkWithDrawalEE(e, new EmployeeShort(GetPos(row).GetEmployee().GetEeShort()), mGrid);
			}
		}

		public override void GridDataChanged(int column, int row)
		{
			// Only tick changes affect the changed flag.
			if (column == 0)
			{
				EnableSave();
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool GridIsCellEditable(int column, int row)
		{
			bool result = false;
			// Only column 0 is editable, and only on valid rows.
			result = ((!IsValid(row)) ? false : ((column == 0) ? true : false));
			return result;
		}

		public void ManageMoreFilterView()
		{
			// Showing the extra filters enlarges the caption panel to 234; hiding them shrinks it
			// to 98 and clears the extended fields, because GetFilter always reads that panel.
			if (mFrame.MoreFilterVCheckBox.Checked)
			{
				mFrame.CaptionPanel.Height = 234;
				return;
			}
			mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
			mFrame.CaptionPanel.Height = 98;
		}

		private void ReleaseResources()
		{
			// Detaches this state from the frame and grid first, then disposes each string list
			// only if it implements IDisposable.
			mFrame.SetState(null);
			mGrid.SetState((VBaseListState)null);
			IDisposable disposable = mInValuationStringList as IDisposable;
			IDisposable disposable2;
			IDisposable disposable3;
			if (disposable != null)
			{
				disposable.Dispose();
			}
			disposable2 = mStateOfValuationStringList as IDisposable;
			if (disposable2 != null)
			{
				disposable2.Dispose();
			}
			disposable3 = mListDisplayStringListForFilter as IDisposable;
			if (disposable3 != null)
			{
				disposable3.Dispose();
			}
		}
	}
}
