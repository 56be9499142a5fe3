/*
 * Drives one company-disability list in a grid frame: it loads records into a list, shows the
 * selected record's company and date fields in the grid, and writes an edited valid-from date back
 * into the record. The active list is loaded through a filter built from the frame's search
 * fields. The history and effective lists instead look up records by the object ID of the row
 * selected in another instance passed in as the data source. Initialize attaches this state to the
 * frame and grid, and Dispose detaches it again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using PersonnelGui;
using BaseWrapper;
using PersonnelCompassignmentWrapper;

namespace VCompanyDisability
{
    /// <summary>
    /// List state for the disability list.
    /// </summary>
    public class CompanyDisabilityListState : VPListState<CCompanyDisability>
    {
        #region attributes
        /// <summary>
        /// Also supplies the integration-office text list, the effective-date form and the
        /// history/effective switch used by UpdateActions.
        /// </summary>
        public CompanyDisabilityController mController;
        private TVCompanyDisabilityListFrame mFrame;
        private DataSource<CCompanyDisability, EmptyData> mDataSource;
        private TTntStringList mStringList;
        /// <summary>
        /// Created once per instance and released only in Dispose.
        /// </summary>
        private readonly VDate mVDate;
        /// <summary>
        /// Company wrapper around the selected record's root, rebuilt on every FillData and
        /// RetrieveData.
        /// </summary>
        private PCompany mRoot;
        private CompanyDisabilityTP mHistory;
        #endregion attributes

        /// <summary>
        /// The main list has no data source; the history and effective lists read the record
        /// selected in the main list.
        /// </summary>
        public CompanyDisabilityListState(TVCompanyDisabilityListFrame frame, CompanyDisabilityController controller, CompanyDisabilityListState dataSource) : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mGrid = frame.Grid;
            // Only GetHistoryBos, GetALLEffectiveBos and GetEffectiveBos read this, so it must be
            // set for the history and effective lists.
            mDataSource = dataSource;
            mVDate = new VDate();
        }

        #region methods
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    // The nested finally blocks make base disposal and the release of mVDate run
                    // even if detaching from the frame or grid throws.
                    FinishComponent();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        mVDate.Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void FinishComponent()
        {
            // Clears the back-references set in Initialize so the frame and grid stop calling into
            // a disposed state.
            mFrame.SetState(null);
            mGrid.SetState(null);
            ((mStringList as IDisposable))?.Dispose();
        }

        public override void Initialize()
        {
            mFrame.SetState(this);
            mGrid.SetState(this);
            base.Initialize();
        }
        public override void FillData()
        {
            CCompanyDisability disabilityBo = null;
            mGrid.EditorMode = false;
            if (IsValid())
            {
                // The guard on the document controller spans every cell write for the selected
                // row.
                using (Guard gu = new Guard(mDocumentController))
                {
                    disabilityBo = GetSelected() as CCompanyDisability;
                    mRoot = new PCompany(disabilityBo.GetRoot());
                    mHistory = new CompanyDisabilityTP(disabilityBo.GetHistory());
                    mFrame.PTopPanel1.SetKey(mRoot.GetPCompanyKey());
                    // Line breaks in the long description become spaces so it fits the one-line
                    // top panel and grid cell.
                    mFrame.PTopPanel1.SetDescription(mRoot.GetLongDescription().Replace(Environment.NewLine, " "));
                    mGrid.SetCellValue(1, mPos, disabilityBo.GetEffectiveFrom());
                    VDate efdate = null;
                    // The effective-until date is returned through the ref argument, so efdate
                    // stays null unless the record supplies one.
                    disabilityBo.GetEffectiveUntil(ref efdate);
                    mGrid.SetCellValue(2, mPos, efdate);
                    // A new record shows the first day of its valid-from month, e.g. a valid-from
                    // of the 17th shows the 1st of that month. A stored record shows its internal
                    // valid-from unchanged.
                    if (disabilityBo.IsNew())
                    {
                        mGrid.SetCellValue(3, mPos, disabilityBo.GetValidFrom().GetFirstDayOfMonth());
                    }
                    else
                    {
                        mGrid.SetCellValue(3, mPos, disabilityBo.GetInternalValidFrom());
                    }
                    mGrid.SetCellValue(4, mPos, disabilityBo.GetValidUntil());
                    mGrid.SetCellValue(0, mPos, mRoot.GetPCompanyKey());
                    mGrid.SetCellValue(5, mPos, mRoot.GetLongDescription().Replace(Environment.NewLine, " "));
                    // The integration office enum is cast to int and used as the index into the
                    // controller's string list, giving the text for column 6.
                    mGrid.SetCellValue(6, mPos, mController.GetIntegrationOfficeEnumStringList().GetString((int)mHistory.GetIntegrationOffice()));
                }
            }
        }
        public override void RetrieveData()
        {
            CCompanyDisability _bo = null;
            // Closing the in-place editor first commits any text still open in a cell before
            // column 3 is read.
            mGrid.HideInplaceEdit();
            mGrid.EditorMode = false;
            // Nothing is written back unless a row is selected and a change was flagged.
            if (IsValid() && mChanged)
            {
                _bo = GetSelected() as CCompanyDisability;
                // The controller receives its own VDate built from the cell value, while the
                // record receives the cell value itself.
                VDate vDate = new VDate(mGrid.GetCellValueAsVDate(3, mPos));
                mController.SetmVDate(vDate);
                _bo.SetValidFrom(mGrid.GetCellValueAsVDate(3, mPos));
                mRoot = new PCompany(_bo.GetRoot());
                mHistory = new CompanyDisabilityTP(_bo.GetHistory());
                // The root and history wrappers are rebuilt from the record and then set back onto
                // it.
                _bo.SetRoot(mRoot);
                _bo.SetHistory(mHistory);
            }
        }
        public override Boolean GridIsCellEditable(int column, int row)
        {
            // Every cell is read-only, so RetrieveData only acts on changes made through other
            // paths.
            Boolean retVal = false;
            return retVal;
        }
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            VCellFormatter retVal;
            VDateCellFormatter dateCellFormatter = new VDateCellFormatter();
            // Shifting by one maps grid columns 1 to 4 (effective from/until, valid from/until) to
            // cases 0 to 3, which all get the date formatter. Column 0 gives -1 and column 5 gives
            // 4, so both fall to default and get null.
            switch (col - 1)
            {
                case 0:
                    {
                        retVal = dateCellFormatter;
                        break;
                    }
                case 1:
                    {
                        retVal = dateCellFormatter;
                        break;
                    }
                case 2:
                    {
                        retVal = dateCellFormatter;
                        break;
                    }
                case 3:
                    {
                        retVal = dateCellFormatter;
                        break;
                    }
                default:
                    {
                        retVal = null;
                        break;
                    }
            }
            return retVal;
        }
        public override Boolean IsDeleteable()
        {
            // Always false, so UpdateActions keeps the delete action disabled.
            Boolean retVal = false;
            return retVal;
        }
        public override Boolean IsCompanySelectable()
        {
            Boolean retVal;
            // The company can be picked only while the list is in the INITIALIZE state.
            if (mListType == StateType.INITIALIZE) 
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }
        public override TVTranslator GetTranslator()
        {
            TVTranslator retVal = mFrame.VTranslator1;
            return retVal;
        }
        public override void Create()
        {
            // Makes sure a list exists for the base create step to add the new row to.
            if (mBos == null) mBos = new List<CCompanyDisability>();
            base.Create();
            mGrid.SelectRow(mPos);
        }
        public override void DoCreate()
        {
            VException v = null;
            base.DoCreate();
            try
            {
                // A VException while moving to the next state deletes the row just created and
                // passes the exception on to the handler.
                if (IsCurrentState())
                {
                    mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
                }
            }
            catch (VException ex)
            {
                v = ex;
                Delete();
                CreateExceptionHandler(v);
            }
        }


        /// <summary>
        /// Returns a list holding one filter, cleared first, then filled from the frame's seven
        /// search fields.
        /// </summary>
        public List<CompanyFilter> GetFilter()
        {
            CompanyFilter edFil = null;
            List<CompanyFilter> result = null;
            result = new List<CompanyFilter>();
            edFil = new CompanyFilter();
            edFil.ClearCompanyFilter();
            edFil.SetPCompanyKey(mFrame.PCompanyKeyVEdit.Text);
            edFil.SetShortDescription(mFrame.ShortDescriptionVEdit.Text);
            edFil.SetLongDescription(mFrame.LongDescriptionVEdit.Text);
            edFil.SetLocation(mFrame.LocationVEdit.Text);            
            edFil.SetTrade(mFrame.TradeVEdit.Text);
            edFil.SetPostalCode(mFrame.PostalCodeVEdit.Text);
            edFil.SetCity(mFrame.CityVEdit.Text);
            result.Add(edFil);
            return result;
        }
        public override void GetActiveBos()
        {
            List<CompanyFilter> edList = null;
            edList = GetFilter();
            Sortierung sortierung = null;
            // The sort order comes from the controller by ref and is disposed in the finally block
            // even when the query throws.
            CompanyDisabilityController.GetSortierung(ref sortierung);
            try
            {
                mBos = CCompanyDisability.GetActiveCompanyDisabilitys(edList, sortierung);
            }
            finally
            {
                sortierung.Dispose();
            }
            // The filter list is released once the query has returned.
            NetHelpers.delVec<CompanyFilter>(ref edList);
        }

        public override void GetHistoryBos()
        {
            var bo = mDataSource.GetSelected() as CCompanyDisability;
            // Reads only the active effective history of the record selected in the data-source
            // list.
            mBos = CCompanyDisability.GetActiveEffectiveCompanyDisabilityHistory(bo.GetObjectID());
        }
        public override void GetALLEffectiveBos()
        {
            var bo = mDataSource.GetSelected() as CCompanyDisability;
            // Unlike GetHistoryBos, this reads every history entry of the selected record.
            mBos = CCompanyDisability.GetAllCompanyDisabilityHistory(bo.GetObjectID());
        }

        public override void GetEffectiveBos(VDate destinationTimePoint)
        {
            var bo = mDataSource.GetSelected() as CCompanyDisability;
            try
            {
                // The query date is read from the controller's effective-select form. The
                // destinationTimePoint argument is shown in the top panel and disposed in the
                // finally block.
                mBos = CCompanyDisability.GetEffectiveCompanyDisabilityHistory(bo.GetObjectID(), mController.GetEffectiveSelectForm().DestinationTimePointVDateField.GetVDate());
                mFrame.PTopPanel1.SetVDate(destinationTimePoint);
            }
            finally
            {
                (destinationTimePoint as IDisposable)?.Dispose();
            }
        }
        public override void UpdateActions()
        {
            // The history and effective actions both follow the controller's single switch, and
            // details need a valid selection.
            mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
            mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
            mFrame.DetailAction.Enabled = IsValid();
            mFrame.DeleteAction.Enabled = IsDeleteable();
            mFrame.NewAction.Enabled = IsCreateable();
        }
        #endregion methods
    }
}
