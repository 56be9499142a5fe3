/*
 * Shows a read-only grid of employment records for one employee, one row per record, with related
 * organisational data looked up by object id. A controller and a data source supply the selected
 * employee, and the GetHistoryBos, GetALLEffectiveBos and GetEffectiveBos overrides load the
 * record list into mBos for the chosen view. FillData then writes the record at mPos into that
 * grid row. GridGetCellFormatter decides per column how a cell is formatted and, for the
 * organisational columns 9 to 18, whether input is required according to the company settings
 * valid at the row's dates. Initialize binds this state to the frame and grid, and Dispose unbinds
 * them through fw before the base class releases its own resources.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VarCom10;

namespace VEEEmployment
{
    /// <summary>
    /// List state for employment records: it fills the grid row by row, reports every create,
    /// delete, reload and edit capability as false, and switches the record source between linked
    /// and unlinked history views according to the controller.
    /// </summary>
    public class EEEmploymentListState : PersonnelGui.VPListState<global::PersonnelBosEEWrapper.EEEmployment>
    {
        /// <summary>
        /// Controller queried for the linked-view flags, the linked employee root, the company
        /// settings and whether the history and effective actions are enabled.
        /// </summary>
        internal EEEmploymentController mController;
        /// <summary>
        /// Frame that owns the grid, the top panel, the translator and the action objects enabled
        /// in UpdateActions.
        /// </summary>
        private TVEEEmploymentListFrame mFrame;
        private string mOidEmployee;
        /// <summary>
        /// Source of the currently selected employee; its root object id is the key for every
        /// history query in this class.
        /// </summary>
        private DataSource<global::PersonnelBosEEWrapper.EEEmployment, EmptyData> mDataSource;
        /// <summary>
        /// Created in the constructor and disposed in fw when this state is disposed.
        /// </summary>
        private TTntStringList mStringList;
        private bool mAssiChanged;
        
        /// <summary>
        /// Keeps the frame, controller and data source, and takes the grid from the frame so that
        /// mGrid and mFrame.Grid are the same object for the lifetime of the state.
        /// </summary>
        public EEEmploymentListState(TVEEEmploymentListFrame frame, EEEmploymentController controller, DataSource<global::PersonnelBosEEWrapper.EEEmployment, EmptyData> dataSource)
            : base(controller)
        {
            this.mFrame = frame;
            this.mController = controller;
            this.mDataSource = dataSource;
            // mGrid comes from the base class; setting it here lets FillData and
            // GridGetCellFormatter work on the frame's grid without going through the frame.
            this.mGrid = frame.Grid;
            // The list is owned by this state and released only in fw, so it lives as long as the
            // state does.
            this.mStringList = new TTntStringList();
        }

        /// <summary>
        /// Releases the frame, the grid and the string list
        /// </summary>
        private void fw()
        {
            // Unbinds the frame and grid from this state in the reverse of Initialize, so neither
            // keeps a reference to a disposed state.
            this.mFrame.SetState(null);
            this.mGrid.SetState(null);
            // The as-cast yields null when the list does not implement IDisposable, and a using
            // block on null does nothing; otherwise the empty block disposes the list at once.
            using (this.mStringList as IDisposable)
            {}
        }

        /// <summary>
        /// Initializes the state
        /// </summary>
        public override void Initialize()
        {
            // Binding happens before base.Initialize, so the frame and grid already point to this
            // state when the base class starts its own initialisation.
            this.mFrame.SetState(this);
            this.mGrid.SetState(this);
            base.Initialize();
        }
        
        /// <summary>
        /// Retrieves the Data and Displays them
        /// </summary>
        public override void FillData()
        {
            global::PersonnelBosEEWrapper.EmployeeShort tRoot = default(global::PersonnelBosEEWrapper.EmployeeShort);
            global::PersonnelBosEEWrapper.Employment tEmployment;
            global::PersonnelBosEEWrapper.EEEmployment tData;
            global::PersonnelBosEEWrapper.EmployeeShort tEE;
            global::PersonnelCompassignmentWrapper.PlantPlace tPlace;

            // Leaves editor mode before cells are written, so the values below go straight into
            // the grid rather than into an open editor.
            this.mGrid.EditorMode = false;

            // When the state reports no valid selection, nothing is written and the row keeps
            // whatever it showed before.
            if (this.IsValid() == false)
            {
            }
            else
            {
                // The guard object is disposed when the block ends, including when an exception
                // leaves FillData.
                using (Guard tGuard = new Guard(mDocumentController))
                {
                    // The selected record is the one at mPos; each column below writes into row
                    // mPos, so one call fills exactly one grid row.
                    tData = (global::PersonnelBosEEWrapper.EEEmployment)GetSelected();
                    // A new wrapper is built around the record's root so it can be disposed by the
                    // using block without affecting tData.
                    tEE = new global::PersonnelBosEEWrapper.EmployeeShort(tData.GetRoot());
                    using (tEE)
                    {
                        // Same pattern for the employment part: it is wrapped in a separate object
                        // that is disposed at the end of the block.
                        tEmployment = new global::PersonnelBosEEWrapper.Employment(tData.GetEmployment());
                        using (tEmployment)
                        {
                            // In a linked view the header shows the employee root supplied by the
                            // controller; otherwise it shows the record's own employee, tEE.
                            if (mController.IsViewLinked())
                            {
                                // tRoot starts as default and is filled through the ref parameter;
                                // the using block disposes whatever the controller placed there.
                                mController.GetEERootCB(ref tRoot);
                                using (tRoot)
                                {
                                    mFrame.PTopPanel1.SetEmployeeDetails(tRoot);
                                }
                            }
                            else
                            {
                                // Only the header differs between the two views; columns 0 and 1
                                // below always come from tEE, the record's own employee.
                                mFrame.PTopPanel1.SetEmployeeDetails(tEE);
                            }

                            // Column layout used here and by GridGetCellFormatter: 0 personnel
                            // number, 1 name, 2 and 3 effective range, 4 and 5 validity range, 6
                            // to 8 entry and withdrawal dates.
                            this.mGrid.SetCellValue(0, this.mPos, tEE.GetPersonnelNumber());
                            // Joins surname and first name with a comma and a space, so surname
                            // "A" and first name "B" display as "A, B".
                            this.mGrid.SetCellValue(1, this.mPos, tEE.GetSurname() + ", " + tEE.GetFirstname());
                            // Column 4 shows the internal valid-from date; GridGetCellFormatter
                            // later reads this cell back as the valid-from date for the
                            // company-settings lookup of the same row.
                            this.mGrid.SetCellValue(4, this.mPos, tData.GetInternalValidFrom());
                            this.mGrid.SetCellValue(5, this.mPos, tData.GetValidUntil());
                            this.mGrid.SetCellValue(2, this.mPos, tData.GetEffectiveFrom());
                            // The effective-until date is returned through a ref parameter rather
                            // than a return value, and the using block disposes it once the cell
                            // is set.
                            BaseWrapper.VDate tEffectiveUntil = default(BaseWrapper.VDate);
                            tData.GetEffectiveUntil(ref tEffectiveUntil);
                            using (tEffectiveUntil)
                            {
                                this.mGrid.SetCellValue(3, this.mPos, tEffectiveUntil);
                            }
                            // Columns 6 to 8 take their dates straight from the employment object
                            // with no lookup, so they cannot raise the lookup errors handled
                            // below.
                            this.mGrid.SetCellValue(6, this.mPos, tEmployment.GetAllowableEntryDate());
                            this.mGrid.SetCellValue(7, this.mPos, tEmployment.GetDateOfEntry());
                            this.mGrid.SetCellValue(8, this.mPos, tEmployment.GetDateOfWithDrawal());

                            // Columns 9 to 18 resolve object ids into display keys. Each lookup
                            // uses the record's effective-from and valid-from dates, so the text
                            // shown is the one valid at those dates; an empty id gives an empty
                            // cell.
                            try
                            {
                              // An id of length zero means nothing is assigned; the cell is
                              // cleared so a value from an earlier fill of the same row does not
                              // remain.
                              if (tEmployment.GetOidPlant().Length > 0)
                              {
                                // Column 9 shows the plant key reached through the plant
                                // foundation found for the id and the record's two dates.
                                this.mGrid.SetCellValue(9, this.mPos, global::PersonnelCompassignmentWrapper.PPlantFoundation.GetObjectFromObjectId(
                                    tEmployment.GetOidPlant(),
                                    tData.GetEffectiveFrom(),
                                    tData.GetValidFrom()).GetPlant().GetPlantKey());
                              }
                              else
                              {
                                this.mGrid.SetCellValue(9, this.mPos, "");
                              }

                              // Columns 10, 11, 12, 15 and 16 share one lookup on the designation
                              // class, told apart only by the designation type passed as the last
                              // argument.
                              if (tEmployment.GetOidEmployeeCircle().Length > 0)
                              {
                                this.mGrid.SetCellValue(10, this.mPos, global::PersonnelWrapper.Designation.GetObjectFromObjectId(
                                    tEmployment.GetOidEmployeeCircle(),
                                    tData.GetEffectiveFrom(),
                                    tData.GetValidFrom(),
                                    global::PersonnelWrapper.TypeOfDesignationEnum.tyodeEmployeeCircle).GetDesignationRoot().GetDesignation());
                              }
                              else
                              {
                                this.mGrid.SetCellValue(10, this.mPos, "");
                              }

                              if (tEmployment.GetOidEmployeeGroup().Length > 0)
                              {
                                this.mGrid.SetCellValue(11, this.mPos, global::PersonnelWrapper.Designation.GetObjectFromObjectId(
                                    tEmployment.GetOidEmployeeGroup(),
                                    tData.GetEffectiveFrom(),
                                    tData.GetValidFrom(),
                                    global::PersonnelWrapper.TypeOfDesignationEnum.tyodeEmployeeGroup).GetDesignationRoot().GetDesignation());
                              }
                              else
                              {
                                this.mGrid.SetCellValue(11, this.mPos, "");
                              }

                              if (tEmployment.GetOidEmployeeFunction().Length > 0)
                              {
                                this.mGrid.SetCellValue(12, this.mPos, global::PersonnelWrapper.Designation.GetObjectFromObjectId(
                                    tEmployment.GetOidEmployeeFunction(),
                                    tData.GetEffectiveFrom(),
                                    tData.GetValidFrom(),
                                    global::PersonnelWrapper.TypeOfDesignationEnum.tyodeEmployeeFunction).GetDesignationRoot().GetDesignation());
                              }
                              else
                              {
                                this.mGrid.SetCellValue(12, this.mPos, "");
                              }

                              // Column 13 resolves the cost center through its own lookup class
                              // and reads the key from the object's root.
                              if (tEmployment.GetOidCostCenter().Length > 0)
                              {
                                this.mGrid.SetCellValue(13, this.mPos, global::PersonnelWrapper.CostCenter.GetObjectFromObjectId(
                                    tEmployment.GetOidCostCenter(),
                                    tData.GetEffectiveFrom(),
                                    tData.GetValidFrom()).GetRoot().GetCostCenter());
                              }
                              else
                              {
                                this.mGrid.SetCellValue(13, this.mPos, "");
                              }

                              // Column 14 follows the same pattern for the cost unit.
                              if (tEmployment.GetOidCostUnit().Length > 0)
                              {
                                this.mGrid.SetCellValue(14, this.mPos, global::PersonnelWrapper.PCostUnit.GetObjectFromObjectId(
                                    tEmployment.GetOidCostUnit(),
                                    tData.GetEffectiveFrom(),
                                    tData.GetValidFrom()).GetRoot().GetPCostUnit());
                              }
                              else
                              {
                                this.mGrid.SetCellValue(14, this.mPos, "");
                              }

                              if (tEmployment.GetOidDepartment().Length > 0)
                              {
                                this.mGrid.SetCellValue(15, this.mPos, global::PersonnelWrapper.Designation.GetObjectFromObjectId(
                                    tEmployment.GetOidDepartment(),
                                    tData.GetEffectiveFrom(),
                                    tData.GetValidFrom(),
                                    global::PersonnelWrapper.TypeOfDesignationEnum.tyodeDepartment).GetDesignationRoot().GetDesignation());
                              }
                              else
                              {
                                this.mGrid.SetCellValue(15, this.mPos, "");
                              }

                              if (tEmployment.GetOidOrgUnit().Length > 0)
                              {
                                this.mGrid.SetCellValue(16, this.mPos, global::PersonnelWrapper.Designation.GetObjectFromObjectId(
                                    tEmployment.GetOidOrgUnit(),
                                    tData.GetEffectiveFrom(),
                                    tData.GetValidFrom(),
                                    global::PersonnelWrapper.TypeOfDesignationEnum.tyodeOrgUnit).GetDesignationRoot().GetDesignation());
                              }
                              else
                              {
                                this.mGrid.SetCellValue(16, this.mPos, "");
                              }

                              // Columns 17 and 18 both resolve through the person-in-charge
                              // lookup, one for each of the two assigned persons.
                              if (tEmployment.GetOidPersonInCharge1().Length > 0)
                              {
                                this.mGrid.SetCellValue(17, this.mPos, global::PersonnelWrapper.PersonInCharge.GetObjectFromObjectId(
                                    tEmployment.GetOidPersonInCharge1(),
                                    tData.GetEffectiveFrom(),
                                    tData.GetValidFrom()).GetRoot().GetPersonInCharge());
                              }
                              else
                              {
                                this.mGrid.SetCellValue(17, this.mPos, "");
                              }

                              if (tEmployment.GetOidPersonInCharge2().Length > 0)
                              {
                                this.mGrid.SetCellValue(18, this.mPos, global::PersonnelWrapper.PersonInCharge.GetObjectFromObjectId(
                                    tEmployment.GetOidPersonInCharge2(),
                                    tData.GetEffectiveFrom(),
                                    tData.GetValidFrom()).GetRoot().GetPersonInCharge());
                              }
                              else
                              {
                                this.mGrid.SetCellValue(18, this.mPos, "");
                              }
                            }
                            catch (BaseWrapper.VException ex)
                            {
                              // Any lookup error leaves the try block at once: the exception is
                              // shown to the user, and the remaining columns up to 18 are not
                              // written during this fill.
                              mDocumentController.ShowException(ex);
                            }

                            // Columns 19 and 20 sit outside the try block, so they are still
                            // written after a lookup error in columns 9 to 18.
                            this.mGrid.SetCellValue(19, this.mPos, tEmployment.GetLimitedEmployment());
                            this.mGrid.SetCellValue(20, this.mPos, tEmployment.GetEmploymentLtdBy());

                            // The plant place has its own try block, so an error here affects only
                            // column 21 and produces cell text rather than a message to the user.
                            try
                            {
                              // Unlike the checks above, this one uses IsNullOrEmpty, so a null id
                              // also takes the empty-cell branch.
                              if (!String.IsNullOrEmpty(tEmployment.GetOidPlantPlace()))
                              {
                                // The object returned by the lookup is wrapped in a new PlantPlace
                                // that the using block disposes after the address is read.
                                using (global::PersonnelCompassignmentWrapper.PlantPlace tPlantPlace = new global::PersonnelCompassignmentWrapper.PlantPlace(global::PersonnelCompassignmentWrapper.PlantPlace.GetObjectFromObjectId(
                                  tEmployment.GetOidPlantPlace(),
                                  tData.GetEffectiveFrom(),
                                  tData.GetValidFrom())))
                                {
                                  // tPlace only aliases tPlantPlace and stops being usable once
                                  // the using block disposes the wrapper.
                                  tPlace = tPlantPlace;
                                  // Builds "Street, City" from the address in the place's history;
                                  // history and address are fetched a second time for the city
                                  // part.
                                  this.mGrid.SetCellValue(21, this.mPos,
                                    tPlace.GetHistory().GetAddress().GetStreet() + ", " +
                                    tPlace.GetHistory().GetAddress().GetCity());
                                }
                              }
                              else
                              {
                                // An empty id clears column 21 in the same way the lookup columns
                                // are cleared.
                                this.mGrid.SetCellValue(21, this.mPos, ""); 
                              }
                            }
                            catch (BaseWrapper.VException)
                            {
                              // On a lookup error the cell shows a fixed error text followed by
                              // the plant-place id in parentheses, so the faulty id stays visible
                              // in the grid.
                              this.mGrid.SetCellValue(21, this.mPos,
                                "Fehler: Nicht gültig! (" + tEmployment.GetOidPlantPlace() + ")");
                            }

                            // Columns 22 to 27 are dates read directly from the employment object;
                            // all of them use the optional date formatter.
                            this.mGrid.SetCellValue(22, this.mPos, tEmployment.GetProbationStart());
                            this.mGrid.SetCellValue(23, this.mPos, tEmployment.GetProbationEnd());
                            this.mGrid.SetCellValue(24, this.mPos, tEmployment.GetWorkPermitLtdBy());
                            this.mGrid.SetCellValue(25, this.mPos, tEmployment.GetResidPermitLtdBy());
                            this.mGrid.SetCellValue(26, this.mPos, tEmployment.GetPassportValidTo());
                            this.mGrid.SetCellValue(27, this.mPos, tEmployment.GetAllowanceLtdBy());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Retrives the displayed data 
        /// </summary>
        public override void RetrieveData()
        {
        }

        /// <summary>
        /// Gets whether deleting is possible.
        /// </summary>
        /// <returns>Whether deleting is possible</returns>
        public override Boolean IsDeleteable()
        {
            // Always false, so UpdateActions keeps the delete action disabled.
            bool tResult = false;
            return tResult;
        }

        /// <summary>
        /// Gets whether creating is possible.
        /// </summary>
        /// <returns>Whether creating is possible</returns>
        public override Boolean IsCreateable()
        {
            // Always false, so UpdateActions keeps the new action disabled.
            bool returnBool = false;
            return returnBool;
        }

        /// <summary>
        /// Gets whether the entity of the list can be chosen
        /// </summary>
        /// <returns>Whether choosing an entity is possible</returns>
        public override Boolean IsCompanySelectable()
        {
            // Always false; this list never offers choosing the entity.
            bool returnBool = false;
            return returnBool;
        }
        
        /// <summary>
        /// Gets whether the list of wrappers is reloadable
        /// </summary>
        /// <returns>Whether the list of wrappers is reloadable</returns>
        public override Boolean IsReloadable()
        {
            // Always false; the list is never offered for reloading.
            bool returnBool = false;
            return returnBool;
        }

        /// <summary>
        /// Appends a copy of the given entry to the list and moves to the next state, creating the
        /// list on first use.
        /// </summary>
        public void SetFromEntry(global::PersonnelBosEEWrapper.EEEmployment entry)
        {
            // mBos can still be null when no history method has loaded a list yet.
            if (this.mBos == null)
                this.mBos =
                    new List<global::PersonnelBosEEWrapper.EEEmployment>();
            

            // Stores a new wrapper built from the entry instead of the entry itself, so the caller
            // keeps its own object.
            this.mBos.Add(new global::PersonnelBosEEWrapper.EEEmployment(entry));
            // Position 0 is the first entry; it points at the entry just added only when the list
            // was empty before the call.
            this.mPos = 0;

            // Navigation happens after the list and position are set, so the next state finds the
            // entry already in place.
            base.NextState(StateNavigation.NEXT_STATE);
        }

        /// <summary>
        /// The custom cell-formatter, depending on column and row.
        /// </summary>
        /// <param name="col">Cell-Column</param>
        /// <param name="row">Cell-Row</param>
        /// <returns>The formatter object.</returns>
        public override VCellFormatter GridGetCellFormatter(Int32 col, Int32 row)
        {
            VCellFormatter returnValue;
            // Each call builds a fresh formatter for the column; the row matters only for columns
            // 9 to 18, which read the valid-from date from column 4 of that row.
            switch (col)
            {
                // Column 0 holds the personnel number and is formatted as an integer.
                case 0:
                    {
                        returnValue = new VIntCellFormatter();
                        break;
                    }

                // Column 1, the combined name text, gets no formatter.
                case 1:
                    {
                        returnValue = null;
                        break;
                    }

                // All optional date columns: effective range, valid-until, the entry and
                // withdrawal dates, employment limit, probation and the permit and allowance
                // dates.
                case 2:
                case 3:
                case 5:
                case 6:
                case 7:
                case 8:
                case 20:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 27:
                    {
                        VDateCellFormatter tformat = new VDateCellFormatter();
                        tformat.SetInputRequired(false);
                        returnValue = tformat;
                        break;
                    }

                // Column 4, the internal valid-from date, is the only date column that requires
                // input.
                case 4:
                    {
                        VDateCellFormatter tformat = new VDateCellFormatter();
                        tformat.SetInputRequired(true);
                        returnValue = tformat;
                        break;
                    }

                // Columns 9 to 18 each build a detail formatter whose required flag follows one
                // switch in the company settings; they differ only in which switch is read.
                case 9:
                    {
                        VDetailCellFormatter tformat = new VDetailCellFormatter();
                        try
                        {
                            // tSetting starts as null and is filled by the controller through the
                            // ref parameter.
                            global::PersonnelCompassignmentWrapper.CompanySettings tSetting = null;
                            // The valid-from date is read back from column 4 of the formatted row,
                            // the cell FillData filled from the internal valid-from date.
                            using (BaseWrapper.VDate tValidFrom = new BaseWrapper.VDate(this.mGrid.GetCellValueAsVDate(4, row)))
                            {
                                // The effective-from date comes from the selected record, not from
                                // the row being formatted, so every row is checked against the
                                // selection's effective date.
                                using (BaseWrapper.VDate tEffectiveFrom = new BaseWrapper.VDate(((global::PersonnelBosEEWrapper.EEEmployment)GetSelected()).GetEffectiveFrom()))
                                {
                                  mController.GetCompanySetting(ref tSetting, tEffectiveFrom, tValidFrom);
                                }
                            }

                            // The settings object is disposed once the one flag has been read.
                            using (tSetting)
                            {
                              // Input is required exactly when the company settings use plants at
                              // these dates; otherwise the column is optional.
                              if (tSetting.GetUsePlants())
                              {
                                tformat.SetInputRequired(true);
                              }
                              else
                              {
                                tformat.SetInputRequired(false);
                              }
                            }

                            returnValue = tformat;
                        }
                        catch (BaseWrapper.VException)
                        {
                            // If reading the dates or the settings raises a VException, the column
                            // falls back to optional input instead of failing the formatter
                            // request.
                            tformat.SetInputRequired(false);
                            returnValue = tformat;
                        }

                        break;
                    }

                // Same rule as column 9, using the employee-circle switch.
                case 10:
                    {
                        VDetailCellFormatter tformat = new VDetailCellFormatter();
                        try
                        {
                            global::PersonnelCompassignmentWrapper.CompanySettings tSetting = null;
                            using (BaseWrapper.VDate tValidFrom = new BaseWrapper.VDate(this.mGrid.GetCellValueAsVDate(4, row)))
                            {
                                using (BaseWrapper.VDate tEffectiveFrom = new BaseWrapper.VDate(((global::PersonnelBosEEWrapper.EEEmployment)GetSelected()).GetEffectiveFrom()))
                                mController.GetCompanySetting(ref tSetting,
                                    tEffectiveFrom,
                                    tValidFrom);
                            }

                            using (tSetting)
                            {
                              if (tSetting.GetUseEmployeeCircle())
                              {
                                tformat.SetInputRequired(true);
                              }
                              else
                              {
                                tformat.SetInputRequired(false);
                              }
                            }

                            returnValue = tformat;
                        }
                        catch (BaseWrapper.VException)
                        {
                            tformat.SetInputRequired(false);
                            returnValue = tformat;
                        }

                        break;
                    }

                // Same rule as column 9, using the employee-group switch.
                case 11:
                    {
                        VDetailCellFormatter tformat = new VDetailCellFormatter();
                        try
                        {
                            global::PersonnelCompassignmentWrapper.CompanySettings tSetting = null;
                            using (BaseWrapper.VDate tValidFrom = new BaseWrapper.VDate(this.mGrid.GetCellValueAsVDate(4, row)))
                            {
                                using (BaseWrapper.VDate tEffectiveFrom = new BaseWrapper.VDate(((global::PersonnelBosEEWrapper.EEEmployment)GetSelected()).GetEffectiveFrom()))
                                mController.GetCompanySetting(ref tSetting,
                                    tEffectiveFrom,
                                    tValidFrom);
                            }

                            using (tSetting)
                            {
                              if (tSetting.GetUseEmployeeGroup())
                              {
                                tformat.SetInputRequired(true);
                              }
                              else
                              {
                                tformat.SetInputRequired(false);
                              }
                            }

                            returnValue = tformat;
                        }
                        catch (BaseWrapper.VException)
                        {
                            tformat.SetInputRequired(false);
                            returnValue = tformat;
                        }

                        break;
                    }

                // Same rule as column 9, using the employee-function switch.
                case 12:
                    {
                        VDetailCellFormatter tformat = new VDetailCellFormatter();
                        try
                        {
                            global::PersonnelCompassignmentWrapper.CompanySettings tSetting = null;
                            using (BaseWrapper.VDate tValidFrom = new BaseWrapper.VDate(this.mGrid.GetCellValueAsVDate(4, row)))
                            {
                                using (BaseWrapper.VDate tEffectiveFrom = new BaseWrapper.VDate(((global::PersonnelBosEEWrapper.EEEmployment)GetSelected()).GetEffectiveFrom()))
                                mController.GetCompanySetting(ref tSetting,
                                    tEffectiveFrom,
                                    tValidFrom);
                            }

                            using (tSetting)
                            {
                              if (tSetting.GetUseEmployeeFunction())
                              {
                                tformat.SetInputRequired(true);
                              }
                              else
                              {
                                tformat.SetInputRequired(false);
                              }
                            }

                            returnValue = tformat;
                        }
                        catch (BaseWrapper.VException)
                        {
                            tformat.SetInputRequired(false);
                            returnValue = tformat;
                        }

                        break;
                    }

                // Same rule as column 9, using the cost-center switch.
                case 13:
                    {
                        VDetailCellFormatter tformat = new VDetailCellFormatter();
                        try
                        {
                            global::PersonnelCompassignmentWrapper.CompanySettings tSetting = null;
                            using (BaseWrapper.VDate tValidFrom = new BaseWrapper.VDate(this.mGrid.GetCellValueAsVDate(4, row)))
                            {
                                using (BaseWrapper.VDate tEffectiveFrom = new BaseWrapper.VDate(((global::PersonnelBosEEWrapper.EEEmployment)GetSelected()).GetEffectiveFrom()))
                                mController.GetCompanySetting(ref tSetting,
                                    tEffectiveFrom,
                                    tValidFrom);
                            }

                            using (tSetting)
                            {
                              if (tSetting.GetUseCostCenter())
                              {
                                tformat.SetInputRequired(true);
                              }
                              else
                              {
                                tformat.SetInputRequired(false);
                              }
                            }

                            returnValue = tformat;
                        }
                        catch (BaseWrapper.VException)
                        {
                            tformat.SetInputRequired(false);
                            returnValue = tformat;
                        }

                        break;
                    }

                // Same rule as column 9, using the cost-unit switch.
                case 14:
                    {
                        VDetailCellFormatter tformat = new VDetailCellFormatter();
                        try
                        {
                            global::PersonnelCompassignmentWrapper.CompanySettings tSetting = null;
                            using (BaseWrapper.VDate tValidFrom = new BaseWrapper.VDate(this.mGrid.GetCellValueAsVDate(4, row)))
                            {
                                using (BaseWrapper.VDate tEffectiveFrom = new BaseWrapper.VDate(((global::PersonnelBosEEWrapper.EEEmployment)GetSelected()).GetEffectiveFrom()))
                                mController.GetCompanySetting(ref tSetting,
                                    tEffectiveFrom,
                                    tValidFrom);
                            }

                            using (tSetting)
                            {
                              if (tSetting.GetUseCostUnit())
                              {
                                tformat.SetInputRequired(true);
                              }
                              else
                              {
                                tformat.SetInputRequired(false);
                              }
                            }

                            returnValue = tformat;
                        }
                        catch (BaseWrapper.VException)
                        {
                            tformat.SetInputRequired(false);
                            returnValue = tformat;
                        }

                        break;
                    }

                // Same rule as column 9, using the department switch.
                case 15:
                    {
                        VDetailCellFormatter tformat = new VDetailCellFormatter();
                        try
                        {
                            global::PersonnelCompassignmentWrapper.CompanySettings tSetting = null;
                            using (BaseWrapper.VDate tValidFrom = new BaseWrapper.VDate(this.mGrid.GetCellValueAsVDate(4, row)))
                            {
                                using (BaseWrapper.VDate tEffectiveFrom = new BaseWrapper.VDate(((global::PersonnelBosEEWrapper.EEEmployment)GetSelected()).GetEffectiveFrom()))
                                mController.GetCompanySetting(ref tSetting,
                                    tEffectiveFrom,
                                    tValidFrom);
                            }

                            using (tSetting)
                            {
                              if (tSetting.GetUseDepartment())
                              {
                                tformat.SetInputRequired(true);
                              }
                              else
                              {
                                tformat.SetInputRequired(false);
                              }
                            }

                            returnValue = tformat;
                        }
                        catch (BaseWrapper.VException)
                        {
                            tformat.SetInputRequired(false);
                            returnValue = tformat;
                        }

                        break;
                    }

                // Same rule as column 9, using the org-unit switch.
                case 16:
                    {
                        VDetailCellFormatter tformat = new VDetailCellFormatter();
                        try
                        {
                            global::PersonnelCompassignmentWrapper.CompanySettings tSetting = null;
                            using (BaseWrapper.VDate tValidFrom = new BaseWrapper.VDate(this.mGrid.GetCellValueAsVDate(4, row)))
                            {
                                using (BaseWrapper.VDate tEffectiveFrom = new BaseWrapper.VDate(((global::PersonnelBosEEWrapper.EEEmployment)GetSelected()).GetEffectiveFrom()))
                                mController.GetCompanySetting(ref tSetting,
                                    tEffectiveFrom,
                                    tValidFrom);
                            }

                            using (tSetting)
                            {
                              if (tSetting.GetUseOrgUnit())
                              {
                                tformat.SetInputRequired(true);
                              }
                              else
                              {
                                tformat.SetInputRequired(false);
                              }
                            }

                            returnValue = tformat;
                        }
                        catch (BaseWrapper.VException)
                        {
                            tformat.SetInputRequired(false);
                            returnValue = tformat;
                        }

                        break;
                    }

                // Same rule as column 9, using the switch for the first person in charge.
                case 17:
                    {
                        VDetailCellFormatter tformat = new VDetailCellFormatter();
                        try
                        {
                            global::PersonnelCompassignmentWrapper.CompanySettings tSetting = null;
                            using (BaseWrapper.VDate tValidFrom = new BaseWrapper.VDate(this.mGrid.GetCellValueAsVDate(4, row)))
                            {
                                using (BaseWrapper.VDate tEffectiveFrom = new BaseWrapper.VDate(((global::PersonnelBosEEWrapper.EEEmployment)GetSelected()).GetEffectiveFrom()))
                                {
                                  mController.GetCompanySetting(ref tSetting, tEffectiveFrom, tValidFrom);
                                }
                            }

                            using (tSetting)
                            {
                              if (tSetting.GetUsePersonInCharge1())
                              {
                                tformat.SetInputRequired(true);
                              }
                              else
                              {
                                tformat.SetInputRequired(false);
                              }
                            }
                            returnValue = tformat;
                        }
                        catch (BaseWrapper.VException)
                        {
                            tformat.SetInputRequired(false);
                            returnValue = tformat;
                        }

                        break;
                    }

                // Same rule as column 9, using the switch for the second person in charge.
                case 18:
                    {
                        VDetailCellFormatter tformat = new VDetailCellFormatter();
                        try
                        {
                            global::PersonnelCompassignmentWrapper.CompanySettings tSetting = null;
                            using (BaseWrapper.VDate tValidFrom = new BaseWrapper.VDate(this.mGrid.GetCellValueAsVDate(4, row)))
                            {
                                using (BaseWrapper.VDate tEffectiveFrom = new BaseWrapper.VDate(((global::PersonnelBosEEWrapper.EEEmployment)GetSelected()).GetEffectiveFrom()))
                                {
                                  mController.GetCompanySetting(ref tSetting, tEffectiveFrom, tValidFrom);
                                }
                            }

                            using (tSetting)
                            {
                              if (tSetting.GetUsePersonInCharge2())
                              {
                                tformat.SetInputRequired(true);
                              }
                              else
                              {
                                tformat.SetInputRequired(false);
                              }
                            }
                            returnValue = tformat;
                        }
                        catch (BaseWrapper.VException)
                        {
                            tformat.SetInputRequired(false);
                            returnValue = tformat;
                        }

                        break;
                    }

                // Column 19, the limited-employment flag, uses a boolean formatter and is
                // optional.
                case 19:
                    {
                        VBoolCellFormatter tformat = new VBoolCellFormatter();
                        tformat.SetInputRequired(false);
                        returnValue = tformat;
                        break;
                    }

                // Column 21, the plant-place address text, gets a detail formatter that is always
                // optional, unlike columns 9 to 18.
                case 21:
                    {
                        VDetailCellFormatter tformat = new VDetailCellFormatter();
                        tformat.SetInputRequired(false);
                        returnValue = tformat;
                        break;
                    }

                // Any column outside 0 to 27 gets no formatter.
                default:
                    {
                        returnValue = null;
                        break;
                    }
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the bos for the "active" state of the list.
        /// </summary>
        public override void GetActiveBos()
        {
        }

        /// <summary>
        /// Gets the bos for the "history" state of the list.
        /// </summary>
        public override void GetHistoryBos()
        {
            // The three checks are independent, so when more than one is true the last matching
            // assignment decides mBos.
            if (mController.IsViewLinkedHistory())
            {
                this.mBos = global::PersonnelBosEEWrapper.EEEmployment.GetLinkedActiveEffectiveEmploymentHistory(this.mDataSource.GetSelected().GetRoot().GetObjectID());
            }
            // The all-history query runs after the active-effective one, so it wins if the
            // controller reports both linked flags.
            if (mController.IsViewLinkedAllHistory())
            {
                this.mBos = global::PersonnelBosEEWrapper.EEEmployment.GetLinkedAllEmploymentHistory(this.mDataSource.GetSelected().GetRoot().GetObjectID());
            }
            // In an unlinked view the unlinked active-effective history is loaded; in a linked
            // view with neither history flag set, mBos keeps its previous list.
            if (!mController.IsViewLinked())
            {
                this.mBos = global::PersonnelBosEEWrapper.EEEmployment.GetActiveEffectiveEmploymentHistory(this.mDataSource.GetSelected().GetRoot().GetObjectID());
            }	
        }

        /// <summary>
        /// Gets the bos for the "show effective" state of the list.
        /// </summary>
        public override void GetALLEffectiveBos()
        {
            // Loads the full employment history of the selected employee, with no linked-view
            // distinction.
            this.mBos = global::PersonnelBosEEWrapper.EEEmployment.GetAllEmploymentHistory(this.mDataSource.GetSelected().GetRoot().GetObjectID());
        }

        /// <summary>
        /// Gets the Bos for the "destination time point" list.
        /// </summary>
        /// <param name="destinationTimePoint">The destination time point.</param>
        public override void GetEffectiveBos(BaseWrapper.VDate destinationTimePoint)
        {
            try
            {
                // The query date is read from the destination field of the controller's
                // effective-select form, not from the destinationTimePoint parameter.
                this.mBos = global::PersonnelBosEEWrapper.EEEmployment.GetEffectiveEmploymentHistory(
                    this.mDataSource.GetSelected().GetRoot().GetObjectID(),
                    ((global::PersonnelGui.VPDocumentController)mController)
                        .GetEffectiveSelectForm()
                        .DestinationTimePointVDateField.GetVDate());

                // The parameter is used only for the date shown in the top panel.
                this.mFrame.PTopPanel1.SetVDate(destinationTimePoint);

            }
            finally
            {
                // The method takes ownership of destinationTimePoint and disposes it in every
                // case, also when the query throws; callers must not use it afterwards.
                destinationTimePoint?.Dispose();
            }
        }
				
        /// <summary>
        /// Sets whether the actions of the frame are available or not.
        /// </summary>
        public override void UpdateActions()
        {
            // History and effective actions share one controller flag, so they are always enabled
            // or disabled together.
            mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
            mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
            // Detail is available only while the state reports a valid selection, the same check
            // that gates FillData.
            this.mFrame.DetailAction.Enabled = this.IsValid();
            // Delete and new follow IsDeleteable and IsCreateable, which always return false here,
            // so both actions stay disabled.
            this.mFrame.DeleteAction.Enabled = IsDeleteable();
            this.mFrame.NewAction.Enabled = IsCreateable();
        }

        /// <summary>
        /// Gets whether the cell is editable or not
        /// </summary>
        /// <param name="column">The column of the cell.</param>
        /// <param name="row">The row of the cell.</param>
        /// <returns>Whether the cell is editable or not</returns>
        public override Boolean GridIsCellEditable(Int32 column, Int32 row)
        {
            // Every cell is read-only, whatever the formatters say about required input.
            bool returnValue = false;
            return returnValue;
        }

        /// <summary>
        /// Gets the translation frame of the frame.
        /// </summary>
        /// <returns>translation frame of the frame</returns>
        public override TVTranslator GetTranslator()
        {
            // Returns the translator component owned by the frame.
            TVTranslator returnValue = this.mFrame.VTranslator1;
            return returnValue;
        }

        /// <summary>
        /// Disopses the object. 
        /// </summary>
        /// <param name="disposing">Whether the object is disposing</param>
        /// <remarks>By using the attribute "HandleProcessCorruptedStateExceptions" be carefull!!</remarks>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(Boolean disposing)
        {
            // Only an explicit dispose unbinds the frame and grid; the finalizer path goes
            // straight to the base class.
            if (disposing)
            {
                try
                {
                    // fw runs first so the frame and grid are released from this state before the
                    // base class tears itself down.
                    fw();
                }
                finally
                {
                    // The finally block makes base disposal run even when fw throws, so the base
                    // resources are released in every case.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
