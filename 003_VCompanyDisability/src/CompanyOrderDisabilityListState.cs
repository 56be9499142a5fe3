/*
 * Shows the disability orders of a company in a fourteen-column grid, with a detail panel of edit
 * fields beside it, and keeps both in step with a list of CompanyOrderDisability objects taken
 * from a CCompanyDisability. FillData writes one object into its grid row, and RetrieveData reads
 * a grid row back into its object. FillDataDetail and SyncronizeDataDetail copy grid cells into
 * the detail fields, while SynchronizeGrid copies an edited field back into its cell. Every
 * per-row step works on the shared row index mPos. SetBo must run before GetBos, because GetBos
 * reads the orders from the object that SetBo stores.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;

using PersonnelCompassignmentWrapper;
using PersonnelBosEEWrapper;

using PersonnelGlobalWrapper;

using PersonnelStringLists;

using VarCom10;

namespace VCompanyDisability
{
    /// <summary>
    /// List state for the order grid. Each column number used below stands for the same field in
    /// every method: 0 report year, 1 serial number, 2 name, 3 street, 4 postal code, 5 city, 6
    /// telephone, 7 performance text, 8 type of performance, 9 order date, 10 payment date, 11
    /// total invoice amount, 12 accountable amount, 13 input tax deduction flag.
    /// </summary>
    public class CompanyOrderDisabilityListState : VListState<PersonnelCompassignmentWrapper.CompanyOrderDisability, EmptyData>
    {
        public static string STATE_ID = "CompanyOrderDisabilityListState";

        private TVCompanyOrderDisabilityListFrame mFrame;
        private CompanyDisabilityController mController;
        private DataSource<CompanyOrderDisability, EmptyData> mDataSource;

        private readonly BaseWrapper.VDate mVDate;

        /// <summary>
        /// Holds the company object whose order list GetBos returns. SetBo sets it, and it stays
        /// null until then.
        /// </summary>
        private CCompanyDisability mCCompanyDisability;

        /// <summary>
        /// Read by GridIsCellEditable for every valid cell. Only SetGridEditable changes it, so the
        /// grid is read-only until that is called with true.
        /// </summary>
        private bool mGridEditable;

        public CompanyOrderDisabilityListState(TVCompanyOrderDisabilityListFrame frame, CompanyDisabilityController controller, CompanyOrderDisabilityListState dataSource) : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mGrid = frame.Grid;
            mDataSource = dataSource;
            mFrame.SetState(this);
            mVDate = new BaseWrapper.VDate();
            // The combo box gets the same string list that FillData and RetrieveData use to turn
            // the type enum into text and back. A value chosen here therefore maps back to an enum
            // value. CleanDataDetail selects index 0, so it needs at least one entry in this list.
            mFrame.TypeOfPerformanceVComboBox.Items.AddRange(mController.GetTypeOfPerformanceEnumStringList().Strings.ToArray());
        }

        private void ReleaseState()
        {
            mFrame.SetState(null);
            mGrid.SetState((VBaseListState)null);
        }

        public override String GetId()
        {
            return STATE_ID;
        }
        /// <summary>
        /// Binds the frame and the grid to this state and clears the detail panel before Load. If
        /// the current position is not valid after loading, mPos becomes -1 so that no row counts
        /// as selected. The detail fields are filled only when a row is selected.
        /// </summary>
        public override void Initialize()
        {
            mFrame.SetState(this);
            mGrid.SetState(this);

            CleanDataDetail();

            Load();

            if (!IsValid())
            {
                mPos = -1;
            }

            if (mPos > -1)
                FillDataDetail();

        }
        /// <summary>
        /// Returns the list straight from the stored company object. It throws if SetBo has not yet
        /// set one.
        /// </summary>
        public override List<CompanyOrderDisability> GetBos()
        {
            List<CompanyOrderDisability> mCompanyOrderDisability = mCCompanyDisability.GetOrder();

            return mCompanyOrderDisability;
        }
        /// <summary>
        /// Fields stay disabled when there is no company object or it has no orders. Otherwise they
        /// follow the frame's own Enabled flag, so a disabled frame keeps them locked even when
        /// orders exist.
        /// </summary>
        public virtual void SetBo(CCompanyDisability bo)
        {
            this.mCCompanyDisability = bo;
            if (mCCompanyDisability == null || mCCompanyDisability.GetOrder().Count < 1)
            {
                FieldsEnabled(false);
            }
            else
            {
                if (this.mFrame.Enabled)
                    FieldsEnabled(true);
                else
                    FieldsEnabled(false);
            }
        }
        /// <summary>
        /// Writes the object at mPos into grid row mPos, one getter per column. EditorMode is
        /// switched off first, even when the method returns early because no row is valid.
        /// </summary>
        public override void FillData()
        {
            CompanyOrderDisability mCompanyDisabilityOrder = null;

            this.mGrid.EditorMode = false;

            if (!IsValid())
                return;

            using (Guard dg = new Guard(this.mDocumentController))
            {

                mCompanyDisabilityOrder = GetSelected();

                mGrid.SetCellValue(0, mPos, mCompanyDisabilityOrder.GetReportYear());
                mGrid.SetCellValue(1, mPos, mCompanyDisabilityOrder.GetSerialNumber());                                          
                mGrid.SetCellValue(2, mPos, mCompanyDisabilityOrder.GetNameWorkshop());
                mGrid.SetCellValue(3, mPos, mCompanyDisabilityOrder.GetStreetWorkshop());
                mGrid.SetCellValue(4, mPos, mCompanyDisabilityOrder.GetPostalCodeWorkshop());
                mGrid.SetCellValue(5, mPos, mCompanyDisabilityOrder.GetDomicileWorkshop());
                mGrid.SetCellValue(6, mPos, mCompanyDisabilityOrder.GetTelephoneNumberWorkshop());
                mGrid.SetCellValue(7, mPos, mCompanyDisabilityOrder.GetWorkshopPerformance());
                // The type enum is shown as its display string. RetrieveData turns the cell text
                // back into the enum with GetEnum from the same list.
                mGrid.SetCellValue(8, mPos, mController.GetTypeOfPerformanceEnumStringList().GetString(mCompanyDisabilityOrder.GetTypeOfPerformance()));
                mGrid.SetCellValue(9, mPos, mCompanyDisabilityOrder.GetDateOfOrder());
                mGrid.SetCellValue(10, mPos, mCompanyDisabilityOrder.GetDateOfPayment());
                mGrid.SetCellValue(11, mPos, mCompanyDisabilityOrder.GetTotalInvoiceAmount());
                mGrid.SetCellValue(12, mPos, mCompanyDisabilityOrder.GetAccountableAmount());
                mGrid.SetCellValue(13, mPos, mCompanyDisabilityOrder.GetRightOfInputTaxDeduction());
                
            }

        }
        /// <summary>
        /// Reverse of FillData. Each cell of row mPos is read with the typed getter that matches
        /// its column and passed to the matching setter on the selected object.
        /// </summary>
        public override void RetrieveData()
        {
            CompanyOrderDisability mCompanyDisabilityOrder = null;

            if (!IsValid())
                return;

            using (Guard dg = new Guard(this.mDocumentController))
            {


                mCompanyDisabilityOrder = GetSelected();

                mCompanyDisabilityOrder.SetReportYear(mGrid.GetCellValueAsInt(0, mPos));
                mCompanyDisabilityOrder.SetSerialNumber(mGrid.GetCellValueAsInt(1, mPos));
                mCompanyDisabilityOrder.SetNameWorkshop(mGrid.GetCellValueAsString(2, mPos));
                mCompanyDisabilityOrder.SetStreetWorkshop(mGrid.GetCellValueAsString(3, mPos));
                mCompanyDisabilityOrder.SetPostalCodeWorkshop(mGrid.GetCellValueAsString(4, mPos));
                mCompanyDisabilityOrder.SetDomicileWorkshop(mGrid.GetCellValueAsString(5, mPos));
                mCompanyDisabilityOrder.SetTelephoneNumberWorkshop(mGrid.GetCellValueAsString(6, mPos));
                mCompanyDisabilityOrder.SetWorkshopPerformance(mGrid.GetCellValueAsString(7, mPos));
                mCompanyDisabilityOrder.SetTypeOfPerformance(mController.GetTypeOfPerformanceEnumStringList().GetEnum(mGrid.GetCellValueAsString(8, mPos)));
                mCompanyDisabilityOrder.SetDateOfOrder(mGrid.GetCellValueAsVDate(9, mPos));
                mCompanyDisabilityOrder.SetDateOfPayment(mGrid.GetCellValueAsVDate(10, mPos));
                mCompanyDisabilityOrder.SetTotalInvoiceAmount(mGrid.GetCellValueAsFixed(11, mPos));
                mCompanyDisabilityOrder.SetAccountableAmount(mGrid.GetCellValueAsFixed(12, mPos));
                mCompanyDisabilityOrder.SetRightOfInputTaxDeduction(mGrid.GetCellValueAsBool(13, mPos));
            }

        }
        /// <summary>
        /// Invalid rows are never editable. Every valid cell follows the single mGridEditable flag,
        /// so no column is locked on its own.
        /// </summary>
        public override bool GridIsCellEditable(int column, int row)
        {
            if (!IsValid(row))
                return false;

            return mGridEditable;
        }
        public override VarCom10.TVTranslator GetTranslator()
        {
            return mFrame.VTranslator1;
        }
        /// <summary>
        /// Creates the order list if it is still null, so base.Create has a list to add to. Then
        /// the row at mPos is selected. The name field stands in for all detail fields: if it is
        /// disabled, every field is enabled.
        /// </summary>
        public override void Create()
        {
            if (mBos == null)
                mBos = new List<CompanyOrderDisability>();

            base.Create();

            mGrid.SelectRow(mPos);
            if (!mFrame.NameWorkshopVEdit.Enabled)
                FieldsEnabled(true);

        }

        public override void DoCreate()
        {
            base.DoCreate();

        }
        public override void CheckAndSetState()
        {

        }
        /// <summary>
        /// Copies every grid row back into its business object by moving mPos over all rows and
        /// calling RetrieveData for each. The selected row is selected again afterwards.
        /// </summary>
        public List<CompanyOrderDisability> GetmBos()
        {
            // Keeps the caller's selection, then walks mPos from 0 to the last object so that
            // RetrieveData, which acts only on mPos, covers every row. With three objects,
            // RetrieveData runs for rows 0, 1 and 2, and mPos then returns to its saved value.
            int selected = mPos;
            mPos = 0;
            while (mPos < mBos.Count)
            {
                RetrieveData();
                mPos++;
            }
            mPos = selected;

            return mBos;
        }
        /// <summary>
        /// Empties the object list through ClearBos and returns the same list.
        /// </summary>
        public List<CompanyOrderDisability> GetEmptymBos()
        {
            ClearBos();
            return mBos;

        }
        /// <summary>
        /// Records the new position without range checks. Later calls guard row access through
        /// IsValid.
        /// </summary>
        public override bool GridSetSelected(int pos)
        {
            mPos = pos;
            return true;
        }
        public override bool FillAfterCreate()
        {
            return true;
        }

        /// <summary>
        /// Enables the actions according to IsDeleteable and IsCreateable. SetGridEditable also
        /// writes both actions, so whichever of the two runs last decides their state.
        /// </summary>
        public override void UpdateActions()
        {
            mFrame.DeleteAction.Enabled = IsDeleteable();
            mFrame.NewAction.Enabled = IsCreateable();
        }
        /// <summary>
        /// Returns a new formatter on each call. Columns 2, 3, 6, 7 and 8, and any column above 13,
        /// fall through to null.
        /// </summary>
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {

            switch (col)
            {
                case 0:
                case 1:
                    return new VIntCellFormatter();

                case 2:
                case 3:
                    break;

                case 4:
                case 5:
                    // Postal code and city use the detail formatter. Those are the columns that
                    // GridDetailInvoked handles with the postal code search.
                    return new VDetailCellFormatter();

                case 6:

                    break;

                case 7:

                    break;

                case 8:
                    break;

                case 9:
                case 10:
                    return new VDateCellFormatter();

                case 11:
                case 12:
                    // Both amounts are fixed-point values shown with two decimal places. For
                    // example, a stored amount of 1234.5 would show as 1234.50.
                    VFixedCellFormatter kvftfixed = new VFixedCellFormatter();
                    kvftfixed.SetDecimalPlaces(2);
                    return kvftfixed;

                case 13:
                    return new VBoolCellFormatter();

            }

            return null;
        }
        /// <summary>
        /// After the base deletion, EnableSave is called so the removal counts as a change that can
        /// be saved.
        /// </summary>
        public override void Delete()
        {
            base.Delete();

            EnableSave();
        }

        /// <summary>
        /// Acts only when the controller's current state cannot be saved yet. It then enables
        /// saving there and in the base class, and a second call makes no change.
        /// </summary>
        public override void EnableSave()
        {
            if (!GetController().GetCurrentState().IsSaveable())
            {
                GetController().GetCurrentState().EnableSave();
                base.EnableSave();
            }
        }

        /// <summary>
        /// Sets the flag that GridIsCellEditable returns and refreshes the grid so the change takes
        /// effect on screen. Delete and New are enabled together with editing.
        /// </summary>
        public void SetGridEditable(bool editable)
        {
            mGridEditable = editable;

            mGrid.Refresh();

            mFrame.DeleteAction.Enabled = mGridEditable;

            mFrame.NewAction.Enabled = mGridEditable;
        }

        /// <summary>
        /// Runs the postal code search from a grid cell, except while the controller reports an
        /// update in progress. On OK, the chosen code and city go into both the detail fields and
        /// cells 4 and 5 of the given row. Any other dialog result leaves everything unchanged.
        /// </summary>
        public override void GridDetailInvoked(int col, int row, ref String s, bool mustShow)
        {
            if (mController.IsInUpdate())
                return;

            switch (col)
            {
                case 4:
               
                    // A postal code typed into the cell with fewer than six characters forces the
                    // dialog to appear. Longer input keeps the caller's choice. Only the local
                    // copy of mustShow changes.
                    if (s.Length < 6)
                        mustShow = true;

                    SearchPostalCodeGrid(mustShow, s, mGrid.GetCellValueAsString(5, row));

                    if (mController.GetPostalCodeSearchForm().DialogResult == DialogResult.OK)
                    {
                        mFrame.PostalCodeWorkshopVEdit.Text = mController.GetPostalCodeSearchForm().GetSelected().Code;
                        mFrame.DomicileWorkshopVEditPanel.Text = mController.GetPostalCodeSearchForm().GetSelected().City;

                        mGrid.SetCellValue(4, row, mController.GetPostalCodeSearchForm().GetSelected().Code);
                        mGrid.SetCellValue(5, row, mController.GetPostalCodeSearchForm().GetSelected().City);

                    }

                    break;

                case 5:
              

                    // From the city column, the current postal code cell is passed along with the
                    // typed city.
                    SearchPostalCodeGrid(mustShow, mGrid.GetCellValueAsString(4, row), s);

                    if (mController.GetPostalCodeSearchForm().DialogResult == DialogResult.OK)
                    {
                        mFrame.PostalCodeWorkshopVEdit.Text = mController.GetPostalCodeSearchForm().GetSelected().Code;
                        mFrame.DomicileWorkshopVEditPanel.Text = mController.GetPostalCodeSearchForm().GetSelected().City;

                        mGrid.SetCellValue(4, row, mController.GetPostalCodeSearchForm().GetSelected().Code);
                        mGrid.SetCellValue(5, row, mController.GetPostalCodeSearchForm().GetSelected().City);

                    }


                    break;
            }
        }

        /// <summary>
        /// Copies the edited detail field into the matching cell of row mPos. The sender is
        /// compared with each field in turn, and a sender that matches none of them changes
        /// nothing. Dates and amounts are passed as typed values, and the other fields as text.
        /// </summary>
        public void SynchronizeGrid(object sender)
        {
            using (Guard dg = new Guard(mController))
            {
                if (sender.Equals(mFrame.ReportYearVNumberField))
                    mGrid.SetCellValue(0, mPos, mFrame.ReportYearVNumberField.Text);
                if (sender.Equals(mFrame.SerialNumberVNumberField))
                    mGrid.SetCellValue(1, mPos, mFrame.SerialNumberVNumberField.Text);                           
                if (sender.Equals(mFrame.NameWorkshopVEdit))
                    mGrid.SetCellValue(2, mPos, mFrame.NameWorkshopVEdit.Text);
                if (sender.Equals(mFrame.StreetWorkshopVEdit))
                    mGrid.SetCellValue(3, mPos, mFrame.StreetWorkshopVEdit.Text);
                if (sender.Equals(mFrame.PostalCodeWorkshopVEdit))
                    mGrid.SetCellValue(4, mPos, mFrame.PostalCodeWorkshopVEdit.Text);
                if (sender.Equals(mFrame.DomicileWorkshopVEditPanel))
                    mGrid.SetCellValue(5, mPos, mFrame.DomicileWorkshopVEditPanel.Text);
                if (sender.Equals(mFrame.TelephoneNumberWorkshopVEdit))
                    mGrid.SetCellValue(6, mPos, mFrame.TelephoneNumberWorkshopVEdit.Text);
                if (sender.Equals(mFrame.WorkshopPerformanceVMemo))
                    mGrid.SetCellValue(7, mPos, mFrame.WorkshopPerformanceVMemo.Text);
                if (sender.Equals(mFrame.TypeOfPerformanceVComboBox))
                    mGrid.SetCellValue(8, mPos, mFrame.TypeOfPerformanceVComboBox.Text);
                if (sender.Equals(mFrame.DateOfOrderVDateField))
                    mGrid.SetCellValue(9, mPos, mFrame.DateOfOrderVDateField.GetVDate());
                if (sender.Equals(mFrame.DateOfPaymentVDateField))
                    mGrid.SetCellValue(10, mPos, mFrame.DateOfPaymentVDateField.GetVDate());
                if (sender.Equals(mFrame.TotalInvoiceAmountVNumberField))
                    mGrid.SetCellValue(11, mPos, mFrame.TotalInvoiceAmountVNumberField.GetFixed());
                if (sender.Equals(mFrame.AccountableAmountVNumberField))
                    mGrid.SetCellValue(12, mPos, mFrame.AccountableAmountVNumberField.GetFixed());
                if (sender.Equals(mFrame.RightOfInputTaxDeductionVCheckBox))
                    mGrid.SetCellValue(13, mPos, mFrame.RightOfInputTaxDeductionVCheckBox.Checked);
                
            }
        }

        /// <summary>
        /// Copies one grid cell of the given row into its detail field. IsValid() checks the
        /// current position, not the row passed in. Columns outside 0 to 13 do nothing.
        /// </summary>
        public void SyncronizeDataDetail(int row, int col)
        {
            if (!IsValid())
                return;

            using (Guard dg = new Guard(mController))
            {
                switch (col)
                {
                    case 0:
                        mFrame.ReportYearVNumberField.SetInt(mGrid.GetCellValueAsInt(0, row));
                        return;

                    case 1:
                        mFrame.SerialNumberVNumberField.SetInt(mGrid.GetCellValueAsInt(1, row));
                        return;

                    case 2:
                        mFrame.NameWorkshopVEdit.Text = (mGrid.GetCellValueAsString(2, row));
                        return;

                    case 3:
                        mFrame.StreetWorkshopVEdit.Text = (mGrid.GetCellValueAsString(3, row));
                        return;

                    case 4:
                        mFrame.PostalCodeWorkshopVEdit.Text = (mGrid.GetCellValueAsString(4, row));
                        // Emptying the postal code also empties the city, so a row never keeps a
                        // city without a code. The reverse happens for column 5.
                        if (mGrid.GetCellValueAsString(4, row).Length == 0)
                        {
                            mGrid.SetCellValue(5, row, "");
                        }
                        return;

                    case 5:
                        mFrame.DomicileWorkshopVEditPanel.Text = (mGrid.GetCellValueAsString(5, row));
                        if (mGrid.GetCellValueAsString(5, row).Length == 0)
                        {
                            mGrid.SetCellValue(4, row, "");
                        }
                        return;

                    case 6:
                        mFrame.TelephoneNumberWorkshopVEdit.Text = (mGrid.GetCellValueAsString(6, row));
                        return;

                    case 7:
                        mFrame.WorkshopPerformanceVMemo.Text = (mGrid.GetCellValueAsString(7, row));
                        return;

                    case 8:
                        mFrame.TypeOfPerformanceVComboBox.Text = (mGrid.GetCellValueAsString(8, row));
                        return;

                    case 9:
                        mFrame.DateOfOrderVDateField.SetDate(mGrid.GetCellValueAsVDate(9, row));
                        return;

                    case 10:
                        mFrame.DateOfPaymentVDateField.SetDate(mGrid.GetCellValueAsVDate(10, row));
                        return;

                    case 11:
                        mFrame.TotalInvoiceAmountVNumberField.SetFixed(mGrid.GetCellValueAsFixed(11, row));
                        return;

                    case 12:
                        mFrame.AccountableAmountVNumberField.SetFixed(mGrid.GetCellValueAsFixed(12, row));
                        return;

                    case 13:
                        mFrame.RightOfInputTaxDeductionVCheckBox.Checked = (mGrid.GetCellValueAsBool(13, row));
                        return;

                }
            }
        }

        /// <summary>
        /// Checks row mPos in column order. At the first failure it selects the offending cell and
        /// throws a VException with a message naming that field, so only one problem is reported
        /// per call. Columns 1, 3, 6, 8 and 13 are not checked.
        /// </summary>
        public override void CheckValues()
        {
            // The report year counts as missing when its integer value is 0. Both an empty cell
            // and a literal 0 fail this check.
            if (mGrid.GetCellValueAsInt(0, mPos) == 0)
            {
                mGrid.SelectCellAt(0, mPos);
                throw new BaseWrapper.VException("Priravio", "WfB-Aufträge: Bitte geben Sie das Anzeigejahr an", 0);
            }
            
            if (String.IsNullOrEmpty(mGrid.GetCellValueAsString(2, mPos)))
            {
                mGrid.SelectCellAt(2, mPos);
                throw new BaseWrapper.VException("Priravio", "WfB-Aufträge: Bitte geben Sie den Name der Werkstatt an", 0);
            }               
            
            if (String.IsNullOrEmpty(mGrid.GetCellValueAsString(4, mPos)))
            {
                mGrid.SelectCellAt(4, mPos);
                throw new BaseWrapper.VException("Priravio", "WfB-Aufträge: Bitte geben Sie die Postleitzahl an", 0);
            }
                       
            if (String.IsNullOrEmpty(mGrid.GetCellValueAsString(5, mPos)))
            {
                mGrid.SelectCellAt(5, mPos);
                throw new BaseWrapper.VException("Priravio", "WfB-Aufträge: Bitte geben Sie den Ort an", 0);
            }
                        
            if (String.IsNullOrEmpty(mGrid.GetCellValueAsString(7, mPos)))
            {
                mGrid.SelectCellAt(7, mPos);
                throw new BaseWrapper.VException("Priravio", "WfB-Aufträge: Bitte geben Sie die Leistung der Werkstatt an", 0);
            }
                       
            if (mGrid.GetCellValueAsVDate(9, mPos) == null)
            {
                mGrid.SelectCellAt(9, mPos);
                throw new BaseWrapper.VException("Priravio", "WfB-Aufträge: Bitte geben Sie das Auftragsdatum an", 0);
            }           
            
            if (mGrid.GetCellValueAsVDate(10, mPos) == null)
            {
                mGrid.SelectCellAt(10, mPos);
                throw new BaseWrapper.VException("Priravio", "WfB-Aufträge: Bitte geben Sie das Zahlungsdatum an", 0);
            }
                     
            // For the two amounts, the check is on the cell's text length and not its numeric
            // value. Only an empty cell fails here.
            if (mGrid.GetCellValueAsVString(11, mPos).size() == 0)
            {
                mGrid.SelectCellAt(11, mPos);
                throw new BaseWrapper.VException("Priravio", "WfB-Aufträge: Bitte geben Sie den Gesamten Rechnungsbetrag an", 0);
            }           
           
            if (mGrid.GetCellValueAsVString(12, mPos).size() == 0)
            {
                mGrid.SelectCellAt(12, mPos);
                throw new BaseWrapper.VException("Priravio", "WfB-Aufträge: Bitte geben Sie den Anrechenbaren Betrag an", 0);
            }

        }

        /// <summary>
        /// Looks the postal code up by code or, without one, by city; the chosen code and city fill
        /// the detail fields and the selected row.
        /// </summary>
        public void SearchPostalCode(bool mustShow, string postalCode, string city)
        {
            // Unlike SearchPostalCodeGrid, this method reads the dialog result itself and returns
            // at once unless the user confirmed. Cells 4 and 5 of row mPos are written only when
            // mPos is valid, but the detail fields and EnableSave are updated either way.
            PForms.TVPostalCodeSearchForm form = mController.GetPostalCodeSearchForm();
            if (form.Search(postalCode, city, mustShow) != DialogResult.OK)
                return;

            mFrame.PostalCodeWorkshopVEdit.Text = form.GetSelected().Code;
            mFrame.DomicileWorkshopVEditPanel.Text = form.GetSelected().City;
            if (IsValid())
            {
                mGrid.SetCellValue(4, mPos, form.GetSelected().Code);
                mGrid.SetCellValue(5, mPos, form.GetSelected().City);
            }
            EnableSave();
        }

        /// <summary>
        /// Runs the postal code search for a grid cell; the caller reads the result from the form.
        /// </summary>
        public void SearchPostalCodeGrid(bool mustShow, string postalCode, string city)
        {
            // The result of Search is discarded. Callers such as GridDetailInvoked read
            // DialogResult and GetSelected from the shared form afterwards.
            mController.GetPostalCodeSearchForm().Search(postalCode, city, mustShow);
        }

        /// <summary>
        /// Sets only the detail field. The grid cell and the business object do not change here.
        /// </summary>
        public void SetSerialNumber(int newInternalSerial)
        {
            mFrame.SerialNumberVNumberField.SetInt(newInternalSerial);
        }


        /// <summary>
        /// Loads every detail field from grid row mPos, using the same column-to-field mapping as
        /// SyncronizeDataDetail. The frame is then refreshed.
        /// </summary>
        public void FillDataDetail()
        {
            if (!IsValid())
                return;

            using (Guard dg = new Guard(mController))
            {
                mFrame.ReportYearVNumberField.SetInt(mGrid.GetCellValueAsInt(0, mPos));
                mFrame.SerialNumberVNumberField.SetInt(mGrid.GetCellValueAsInt(1, mPos));
                mFrame.NameWorkshopVEdit.Text = (mGrid.GetCellValueAsString(2, mPos));
                mFrame.StreetWorkshopVEdit.Text = (mGrid.GetCellValueAsString(3, mPos));
                mFrame.PostalCodeWorkshopVEdit.Text = (mGrid.GetCellValueAsString(4, mPos));
                mFrame.DomicileWorkshopVEditPanel.Text = (mGrid.GetCellValueAsString(5, mPos));
                mFrame.TelephoneNumberWorkshopVEdit.Text = (mGrid.GetCellValueAsString(6, mPos));
                mFrame.WorkshopPerformanceVMemo.Text = (mGrid.GetCellValueAsString(7, mPos));
                mFrame.TypeOfPerformanceVComboBox.Text = (mGrid.GetCellValueAsString(8, mPos));
                mFrame.DateOfOrderVDateField.SetDate(mGrid.GetCellValueAsVDate(9, mPos));
                mFrame.DateOfPaymentVDateField.SetDate(mGrid.GetCellValueAsVDate(10, mPos));
                mFrame.TotalInvoiceAmountVNumberField.SetFixed(mGrid.GetCellValueAsFixed(11, mPos));
                mFrame.AccountableAmountVNumberField.SetFixed(mGrid.GetCellValueAsFixed(12, mPos));
                mFrame.RightOfInputTaxDeductionVCheckBox.Checked = (mGrid.GetCellValueAsBool(13, mPos));
                
                mFrame.Refresh();
            }
        }

        /// <summary>
        /// Resets every detail field to empty, zero or unchecked and selects the first type entry.
        /// It does nothing when mPos is not valid, so in Initialize it only clears when the
        /// position held before Load is valid.
        /// </summary>
        public void CleanDataDetail()
        {
            if (!IsValid())
                return;

            using (Guard dg = new Guard(mController))
            {
                mFrame.ReportYearVNumberField.SetInt(0);
                mFrame.SerialNumberVNumberField.SetInt(0);
                mFrame.NameWorkshopVEdit.Text = ("");
                mFrame.StreetWorkshopVEdit.Text = ("");
                mFrame.PostalCodeWorkshopVEdit.Text = ("");
                mFrame.DomicileWorkshopVEditPanel.Text = ("");
                mFrame.TelephoneNumberWorkshopVEdit.Text = ("");
                mFrame.WorkshopPerformanceVMemo.Text = ("");
                mFrame.TypeOfPerformanceVComboBox.SelectedIndex = 0;
                mFrame.DateOfOrderVDateField.Text = ("");
                mFrame.DateOfPaymentVDateField.Text = ("");
                mFrame.TotalInvoiceAmountVNumberField.Text = ("");
                mFrame.AccountableAmountVNumberField.Text = ("");
                mFrame.RightOfInputTaxDeductionVCheckBox.Checked = false;

                mFrame.Refresh();
            }
        }

        /// <summary>
        /// Switches all fourteen detail fields together. Create uses the name field's Enabled flag
        /// as the test for the whole set, so any field enabled on its own would throw that test
        /// off.
        /// </summary>
        public void FieldsEnabled(bool enabled)
        {
            mFrame.ReportYearVNumberField.Enabled = enabled;
            mFrame.SerialNumberVNumberField.Enabled = enabled;
            mFrame.NameWorkshopVEdit.Enabled = enabled;
            mFrame.StreetWorkshopVEdit.Enabled = enabled;
            mFrame.PostalCodeWorkshopVEdit.Enabled = enabled;
            mFrame.DomicileWorkshopVEditPanel.Enabled = enabled;
            mFrame.TelephoneNumberWorkshopVEdit.Enabled = enabled;
            mFrame.WorkshopPerformanceVMemo.Enabled = enabled;
            mFrame.TypeOfPerformanceVComboBox.Enabled = enabled;
            mFrame.DateOfOrderVDateField.Enabled = enabled;
            mFrame.DateOfPaymentVDateField.Enabled = enabled;
            mFrame.TotalInvoiceAmountVNumberField.Enabled = enabled;
            mFrame.AccountableAmountVNumberField.Enabled = enabled;
            mFrame.RightOfInputTaxDeductionVCheckBox.Enabled = enabled;

        }

        /// <summary>
        /// Adds a row through Create, then enables the fields whatever the frame's state, and puts
        /// the cursor in the workshop name field.
        /// </summary>
        public void PlusButtonClick()
        {
            
            Create();

            FieldsEnabled(true);

            mFrame.NameWorkshopVEdit.Focus();
        }

        /// <summary>
        /// The nested try/finally blocks make sure base.Dispose and the disposal of mVDate still
        /// run if ReleaseState throws, and that mVDate is disposed if base.Dispose throws. When
        /// called from a finalizer, only base.Dispose(false) runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseState();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        ((IDisposable)mVDate).Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
