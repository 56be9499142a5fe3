/*
 * Drives a read-only grid listing calculation cases for the current company. The constructor fills
 * the filter combos, and Initialize registers this state with the frame and grid and sets the
 * default filters. GetBos checks the filter fields, builds a CalculationFilter from them and
 * queries the cases, and FillData writes the selected case into grid row mPos. The display-mode
 * string list is owned here and shared by the constructor, ClearFilterFields and GetFilter.
 * Dispose detaches the state from the frame and releases that list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;

using VarCom10;
using BaseWrapper;
using PersonnelWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelStringLists;
using PersonnelGlobalWrapper;
using PersonnelGui;




namespace VCalculationCase
{
    public class CalculationCaseListState : VListState<CalculationCase, EmptyData>
    {
        // CalculationCase StateID 
        public static string STATE_ID = "CalculationCaseListState";



        /// <summary>
        /// Frame holding the filter controls, the translator and the grid; DeleteState hands it a
        /// null state.
        /// </summary>
        private TVCalculationCaseListFrame mFrame = null;
        private CalculationCaseController mController = null;


        /// <summary>
        /// Owned by this state and disposed in DeleteState; the combo's indices are mapped to and
        /// from ListDisplayOfEmployeeEnum through this list.
        /// </summary>
        private ListDisplayOfEmployeeEnumStringList mListDisplayStringListForFilter = null;


        /// <summary>
        /// Fills the display-mode combo (starting with the active employees) and the trigger-type
        /// combo, whose first entry is empty.
        /// </summary>
        public CalculationCaseListState(TVCalculationCaseListFrame frame, CalculationCaseController controller) : base(controller)
        {
            this.mFrame = frame;
            this.mController = controller;
            // The grid always comes from the same frame, so grid and filter controls stay paired.
            this.mGrid = frame.Grid;
            this.mListDisplayStringListForFilter = new ListDisplayOfEmployeeEnumStringList();
            this.mFrame.ListDisplayForFilterVComboBox.VItems = this.mListDisplayStringListForFilter;
            this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex = this.mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.ACTIVE);
            // GetFilter later turns the combo text back into an enum through the same controller
            // list.
            this.mFrame.InitiateObjectTypeFilterVComboBox.VItems = controller.GetInitiateObjectTypeEnumStringList();
        }


        /// <summary>
        /// Null-checks the list before disposing it, so a second call only resets the frame's state
        /// again.
        /// </summary>
        private void DeleteState()
        {

            this.mFrame.SetState(null);
            if (this.mListDisplayStringListForFilter != null)
            {
                this.mListDisplayStringListForFilter.Dispose();
                this.mListDisplayStringListForFilter = null;
            }
        }


        public override TVTranslator GetTranslator()
        {
            TVTranslator translator = mFrame.ListTranslator;
            return translator;
        }


        /// <summary>
        /// Checking AfterJournalized makes the default filter pass CheckFilterFields even when
        /// every text field is empty.
        /// </summary>
        public override void Initialize()
        {
            mFrame.SetState(this);
            this.mGrid.SetState(this);
            this.mFrame.PnrFilterVNumberField.Focus();
            // Index -1 leaves the trigger-type combo with empty text, so it does not count as a
            // filter element.
            this.mFrame.InitiateObjectTypeFilterVComboBox.SelectedIndex = -1;
            this.mFrame.AfterJournalizedFilterVCheckBox.Checked = true;

            // Actions are refreshed only after the frame and grid know this state.
            mController.UpdateActions();
        }

        /// <summary>
        /// Does nothing for an invalid state. Otherwise it writes the selected case into row mPos
        /// inside a Guard on the document controller.
        /// </summary>
        public override void FillData()
        {
            if (!this.IsValid())
                return;

            using (Guard guard = new Guard(this.mDocumentController))
            {
                mGrid.SetCellValue(0, this.mPos, this.GetSelected().GetEmployeeShort().GetPersonnelNumber());
                // The name column joins surname and first name, e.g. surname X and first name Y
                // become "X, Y".
                mGrid.SetCellValue(1, this.mPos, this.GetSelected().GetEmployeeShort().GetSurname() + ", " + this.GetSelected().GetEmployeeShort().GetFirstname());
                mGrid.SetCellValue(2, this.mPos, this.GetSelected().GetEmployeeShort().GetJournalizedUntil());
                mGrid.SetCellValue(3, this.mPos, this.GetSelected().GetEffectiveFrom());
                mGrid.SetCellValue(4, this.mPos, this.GetSelected().GetValidFrom());
                mGrid.SetCellValue(5, this.mPos, this.GetSelected().GetStatus());
                // Column 6 gets the view date of the start timepoint and is paired with the
                // date-time formatter.
                mGrid.SetCellValue(6, this.mPos, DateHelper.GetViewDate(this.GetSelected().GetStartTimepoint()));
                // Column 7 shows the enum's display text, which is why its formatter is null.
                mGrid.SetCellValue(7, this.mPos, this.mController.GetInitiateObjectTypeEnumStringList().GetString(this.GetSelected().GetInitiateObjectType()));
                // Columns 9 and 8 are filled out of order: column 9 gets the initiating object and
                // column 8 the initiating user.
                mGrid.SetCellValue(9, this.mPos, this.GetSelected().GetInitiateObject());
                mGrid.SetCellValue(8, this.mPos, this.GetSelected().GetInitiateUser());
                mGrid.SetCellValue(10, this.mPos, this.GetSelected().GetReleaseLevel());
                mGrid.SetCellValue(11, this.mPos, this.GetSelected().GetEmployeeShort().GetDateOfEntry());
                mGrid.SetCellValue(12, this.mPos, this.GetSelected().GetEmployeeShort().GetDateOfWithDrawal());

            }
        }


        /// <summary>
        /// Nothing is read back, because GridIsCellEditable reports every cell as not editable.
        /// </summary>
        public override void RetrieveData()
        {
        }



        public override string GetId()
        {
            return CalculationCaseListState.STATE_ID;
        }

        /// <summary>
        /// Returns null when CheckFilterFields rejects the filters, after its dialog has been
        /// shown. Otherwise the sort order is disposed in the finally block, and the filter is
        /// disposed by the using block once the query returns.
        /// </summary>
        public override List<CalculationCase> GetBos()
        {
            if (CheckFilterFields())
            {
                Sortierung sortierung = null;

                CalculationCaseController.GetSortierung(ref sortierung);

                List<CalculationCase> list = new List<CalculationCase>();
                try
                {
                    CalculationFilter filter = null;
                    GetFilter(ref filter);
                    using (filter)
                    {
                        list = Calculation.GetCalculationCases(filter, sortierung);
                    }
                }
                finally
                {
                    sortierung.Dispose();
                }
                return list;
            }
            else
                return null;
        }

        public override void UpdateActions()
        {
        }


        /// <summary>
        /// All five formatters are created on every call, but only the one matching the column is
        /// returned. Column 7 and any column outside 0 to 12 get null.
        /// </summary>
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            VCellFormatter defaultFormatter = null;
            VBoolCellFormatter boolFormatter = null;
            VDateCellFormatter dateFormatter = null;
            VIntCellFormatter intFormatter = null;
            VDateTimeCellFormatter dateTimeFormatter = null;

            defaultFormatter = new VCellFormatter();
            boolFormatter = new VBoolCellFormatter();
            dateFormatter = new VDateCellFormatter();
            intFormatter = new VIntCellFormatter();
            dateTimeFormatter = new VDateTimeCellFormatter();

            switch (col)
            {
                case 0:
                    {
                        // Personnel numbers are shown without digit grouping, so 12345 stays
                        // 12345.
                        intFormatter.SetShowThousandSeparator(false);
                        return intFormatter;
                    }
                case 1:
                case 8:
                case 9:
                case 10:
                    {
                        return defaultFormatter;
                    }
                case 2:
                case 3:
                case 4:
                case 11:
                case 12:
                    {
                        return dateFormatter;
                    }
                case 5:
                    {
                        return boolFormatter;
                    }
                case 6:
                    {
                        return dateTimeFormatter;
                    }
                case 7:
                    {
                        return null;
                    }
            }
            return null;
        }


        /// <summary>
        /// The bool is marshaled as a single byte; returning false for every cell keeps the whole
        /// grid read-only.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool GridIsCellEditable(int column, int row)
        {
            return false;
        }


        /// <summary>
        /// Unlike Initialize, this unchecks AfterJournalized. A search right after clearing is
        /// therefore rejected until the user enters a filter, because the display-mode combo is not
        /// counted.
        /// </summary>
        public void ClearFilterFields()
        {
            this.mFrame.AfterJournalizedFilterVCheckBox.Checked = false;
            this.mFrame.InitiateUserFilterVEdit.Text = "";
            this.mFrame.InitiateObjectTypeFilterVComboBox.SelectedIndex = -1;
            this.mFrame.ValidFromFilterVDateField.Text = "";
            this.mFrame.EffectiveFromFilterVDateField.Text = "";
            this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex = this.mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.ACTIVE);
            this.mFrame.PnrFilterVNumberField.Text = "";
            this.mFrame.SurnameFilterVEdit.Text = "";
        }


        /// <summary>
        /// Only column 0 of a valid data row is decorated, and only when cases are loaded. View
        /// indices are converted to data indices first, so sorting or scrolling does not pick the
        /// wrong case.
        /// </summary>
        public void GridDrawCell(DataGridViewCellPaintingEventArgs e)
        {
            int col = mGrid.CellToDataColumnIndex(e.ColumnIndex);
            int row = mGrid.CellToDataRowIndex(e.RowIndex);

            if (col == 0 && mGrid.IsRowIndexValid(row))
            {
                if (mBos != null && mBos.Count > 0)
                {
                    PHelper.MarkWithDrawalEE(e, new EmployeeShort(this.GetPos(row).GetEmployeeShort()), this.mGrid);
                }
            }
        }


        /// <summary>
        /// Accepts the filters if any one of personnel number, surname, the AfterJournalized box,
        /// either date, the trigger-type text or the user is set. For example, all of them empty
        /// and the box unchecked shows the dialog and returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckFilterFields()
        {


            if (mFrame.PnrFilterVNumberField.Text.Length == 0 &&
                mFrame.SurnameFilterVEdit.Text.Length == 0 &&
                !mFrame.AfterJournalizedFilterVCheckBox.Checked &&
                mFrame.EffectiveFromFilterVDateField.Text.Length == 0 &&
                mFrame.ValidFromFilterVDateField.Text.Length == 0 &&
                mFrame.InitiateObjectTypeFilterVComboBox.Text.Length == 0 &&
				mFrame.InitiateUserFilterVEdit.Text.Length == 0)
            {
                TVMessageDialog.MessageDlg("Bitte geben Sie wenigstens ein weiteres Filterelement ein", MessageBoxIcon.Asterisk, MessageBoxButtons.OK, MessageBoxResult.OK);
                return false;
            }
            else
                return true;

        }


        /// <summary>
        /// Fills a temporary filter and copies it into calculationFilter through the copy
        /// constructor. The temporary filter is disposed in the finally block, and the caller owns
        /// and disposes the copy. If an exception occurs first, calculationFilter keeps the value
        /// passed in.
        /// </summary>
        private void GetFilter(ref CalculationFilter calculationFilter)
        {
            CalculationFilter tempFilter = null;

            CalculationFilter newFilter = new CalculationFilter();

            tempFilter = newFilter;

            try
            {
                tempFilter.ClearCalculationFilter();
                // The company is always set, so every query is limited to the current company.
                tempFilter.SetOidPCompany(this.mController.GetCurrentCompany().ObjectID);


                // Personnel number is set only when typed; surname, dates and user are passed even
                // when empty.
                if (mFrame.PnrFilterVNumberField.Text.Length > 0)
                    tempFilter.SetPersonnelnumber(this.mFrame.PnrFilterVNumberField.GetInt());


                tempFilter.SetSurname(this.mFrame.SurnameFilterVEdit.Text);

                tempFilter.SetAfterJournalized(this.mFrame.AfterJournalizedFilterVCheckBox.Checked);

                tempFilter.SetEffectiveFrom(this.mFrame.EffectiveFromFilterVDateField.GetVDate());

                tempFilter.SetValidFrom(this.mFrame.ValidFromFilterVDateField.GetVDate());

                // Index 0 is the empty first entry and -1 means no selection, so neither sets a
                // trigger type.
                if (this.mFrame.InitiateObjectTypeFilterVComboBox.SelectedIndex > 0)
                    tempFilter.SetInitiateObjectType(this.mController.GetInitiateObjectTypeEnumStringList().GetEnum(this.mFrame.InitiateObjectTypeFilterVComboBox.Text));

                tempFilter.SetInitiateUser(this.mFrame.InitiateUserFilterVEdit.Text);


                // A personnel number overrides the display mode: the combo is switched visibly to
                // NO_SPECIAL_DISPLAY and the filter reads the mode back from the combo.
                if (this.mFrame.PnrFilterVNumberField.Text.Length > 0)
                {
                    this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex = this.mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.NO_SPECIAL_DISPLAY);
                    tempFilter.SetListDisplayOfEmployeeEnum(this.mListDisplayStringListForFilter.GetEnum(this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
                }
                else
                    tempFilter.SetListDisplayOfEmployeeEnum(this.mListDisplayStringListForFilter.GetEnum(this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex));


                calculationFilter = new CalculationFilter(tempFilter);
            }
            finally
            {
                tempFilter.Dispose();
            }
        }


        /// <summary>
        /// With disposing true, the base class is disposed in the finally block, so it runs even if
        /// DeleteState throws. The finalizer path skips DeleteState and only disposes the base.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DeleteState();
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
