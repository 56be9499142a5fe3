/*
 * Backs a grid of companion plants for one company-disability record. The rows come from the
 * history of the record given to SetBo. FillData writes one object into its row, and RetrieveData
 * and GetmBos copy edited cells back into the objects. The grid has seven columns: serial number,
 * plant number, plant name, employer number, legal-form text, business start and business end.
 * mPos is the row that FillData and RetrieveData work on. Choosing a plant goes through
 * GridDetailInvoked and the controller's plant search, and choosing or deleting calls EnableSave,
 * which also marks the controller's current state as saveable.
 */
using System.Collections.Generic;
using PersonnelCompassignmentWrapper;
using VarCom10;

namespace VCompanyDisability
{
    /// <summary>
    /// Klasse: CompanionPlantListState
    /// MD-Integration:
    /// -> Gruppenfeld     -> FrameClassProperty: ClassName="CompanionPlantListState"
    /// -> BO-Feld         -> FrameClassProperty: ClassName="CompanyWrapper.CompanionPlant"
    /// -> Grid (Einzeln)  -> FrameClassProperty: Eindeutiger eigener Name, z.B. "CompanionPlants"
    /// </summary>	
    public class CompanionPlantListState : VListState<PersonnelCompassignmentWrapper.CompanionPlant, VarCom10.EmptyData>
    {
        //-----------------------------
        #region Initalise

        private TVCompanionPlantListFrame mFrame;
        private PersonnelCompassignmentWrapper.CompanionPlant mCompanionPlant;
        private PersonnelCompassignmentWrapper.CCompanyDisability mCCompanyDisability;
        private List<PersonnelCompassignmentWrapper.CompanionPlant> mCompanionPlants;
        private DataSource<PersonnelCompassignmentWrapper.CompanionPlant, VarCom10.EmptyData> mDataSource;
        private CompanyDisabilityController mController;
        private bool mGridEditable;

        /// <summary>
        /// GetId returns this id, and the controller tells states apart by such ids, as IsHEEnabled
        /// does with another state's id.
        /// </summary>
        public static string STATE_ID = "CompanionPlantListState";

        /// <summary>
        /// Binds the state to the frame and takes the frame's grid as mGrid. The frame gets this
        /// state at once, and Initialize attaches it again together with the grid.
        /// </summary>
        public CompanionPlantListState(TVCompanionPlantListFrame frame, CompanyDisabilityController controller, CompanionPlantListState dataSource) : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mGrid = frame.Grid;
            mDataSource = dataSource;
            mFrame.SetState(this);
        }

        /// <summary>
        /// Clears the references that frame and grid hold, so neither calls into this state after
        /// disposal. The cast picks the SetState overload that takes a VBaseListState.
        /// </summary>
        private void DetachState()
        {
            mFrame.SetState(null);
            mGrid.SetState((VBaseListState)null);
        }

        /// <summary>
        /// Frame and grid must point at this state before Load fills the rows, and UpdateActions
        /// follows so the controller's actions see the loaded list. When IsValid fails after
        /// loading, mPos is reset to -1.
        /// </summary>
        public override void Initialize()
        {
            mFrame.SetState(this);

            mGrid.SetState(this);
            Load();
            mController.UpdateActions();
            if (!IsValid())
            {
                mPos = -1;
            }
        }

        /// <summary>
        /// Copies the editable cells of row mPos back into the selected object: column 0 as an int
        /// serial number, columns 5 and 6 as dates. Columns 1 to 4 are not read, because the plant
        /// is set through GridDetailInvoked and columns 2 to 4 cannot be edited. EditorMode is
        /// switched off first. With an invalid position nothing is copied, and the guard is
        /// disposed on every path.
        /// </summary>
        public override void RetrieveData()
        {
            PersonnelCompassignmentWrapper.CompanionPlant vNewCompanionPlant = null;
            Guard vGuard = null;

            try
            {
                mGrid.EditorMode = false;
                if (!IsValid())
                    return;

                vGuard = new Guard(mDocumentController);
                vNewCompanionPlant = GetSelected();
                vNewCompanionPlant.SetSerialNumber(mGrid.GetCellValueAsInt(0, mPos));
                vNewCompanionPlant.SetStartBusiness(mGrid.GetCellValueAsVDate(5, mPos));
                vNewCompanionPlant.SetEndBusiness(mGrid.GetCellValueAsVDate(6, mPos));
            }
            finally
            {
                if (vGuard != null) vGuard.Dispose();
            }
        }

        public override string GetId() { return STATE_ID; }

        /// <summary>
        /// Shows the selected companion plant in its row: serial number, the plant's number, name,
        /// employer number and legal form, and the business start and end.
        /// </summary>
        public override void FillData()
        {
            mGrid.EditorMode = false;
            if (!IsValid())
                return;

            using (Guard vGuard = new Guard(mDocumentController))
            {
                PersonnelCompassignmentWrapper.CompanionPlant vCompanionPlant = GetSelected();
                PersonnelCompassignmentWrapper.Plant vPlant = vCompanionPlant.GetPlant();
                mGrid.SetCellValue(0, mPos, vCompanionPlant.GetSerialNumber());
                mGrid.SetCellValue(1, mPos, vPlant.GetPlantNumber());
                mGrid.SetCellValue(2, mPos, vPlant.GetDescription());
                mGrid.SetCellValue(3, mPos, vPlant.GetEmployerNumber());
                // The stored legal form becomes display text through the controller's legal-form
                // string list.
                mGrid.SetCellValue(4, mPos, mController.GetLegalFormEnumStringList().GetString(vPlant.GetLegalForm()));
                mGrid.SetCellValue(5, mPos, vCompanionPlant.GetStartBusiness());
                mGrid.SetCellValue(6, mPos, vCompanionPlant.GetEndBusiness());
            }
        }

        /// <summary>
        /// Column 1 looks the plant up by the number typed, or shows the search when asked to; the
        /// chosen plant fills the row.
        /// </summary>
        public override void GridDetailInvoked(int col, int row, ref string s, bool mustShow)
        {
            // Only the plant-number column has a detail lookup, and only while that cell may be
            // edited.
            if (col != 1 || !GridIsCellEditable(col, row))
                return;

            PForms.TVPlantSearchForm vForm = mController.GetPlantSearchForm();
            // The text typed in the cell is the search term. Any result other than OK leaves the
            // row unchanged.
            if (vForm.Search(s, mustShow) != System.Windows.Forms.DialogResult.OK)
                return;

            // The row's object takes the chosen entry's object id as its plant id and the company
            // id of that plant. The plant number goes back through s so the cell shows it, and
            // FillRow redraws the rest of the row.
            mBos[row].SetOidPlant(vForm.GetSelected().GetObjectID());
            mBos[row].SetOidPCompany(vForm.GetSelected().GetPlant().GetOidPCompany());
            s = vForm.GetSelected().GetPlant().GetPlantNumber();
            FillRow(row);
            EnableSave();
        }

        /// <summary>
        /// Columns 2, 3 and 4 (name, employer number, legal form) come from the chosen plant and
        /// stay read-only. Other columns can be edited only while SetGridEditable has turned
        /// editing on and the row is valid. Example: in a valid row with editing on, column 5
        /// returns true and column 3 returns false.
        /// </summary>
        public override bool GridIsCellEditable(int column, int row)
        {
            if (!mGridEditable || !IsValid(row))
                return false;

            switch (column)
            {
                case 2:
                case 3:
                case 4:
                    return false;
                default:
                    return true;
            }
        }

        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            VDateCellFormatter vDateFormatter = new VDateCellFormatter();
            VFixedCellFormatter vBoolFormatter = new VFixedCellFormatter();
            VIntCellFormatter vIntFormatter = new VIntCellFormatter();
            VDetailCellFormatter vStringFormatter = new VDetailCellFormatter();
            VIntDetailCellFormatter vIntDetailCellFormatter1 = new VIntDetailCellFormatter();

            // Column 1 gets the detail formatter that goes with the plant lookup, columns 5 and 6
            // get date formatters, and the other columns get null.
            switch (col)
            {
                case 1:
                    return vStringFormatter;
                case 5:
                    return vDateFormatter;
                case 6:
                    return vDateFormatter;
                default:
                    return null;
            }
        }

        public override bool IsCompanySelectable() { return false; }


        public override bool IsCreateable() { return false; }

        public override VarCom10.TVTranslator GetTranslator() { return mFrame.VTranslator1; }

        /// <summary>
        /// Reads through the record given to SetBo. Before SetBo is called, mCCompanyDisability is
        /// null and this call throws.
        /// </summary>
        public override List<PersonnelCompassignmentWrapper.CompanionPlant> GetBos() { return mCCompanyDisability.GetHistory().GetCompanionPlants(); }

        public virtual void SetBo(PersonnelCompassignmentWrapper.CCompanyDisability pCCompanyDisability) { mCCompanyDisability = pCCompanyDisability; }

        /// <summary>
        /// Acts only when the controller's current state is not yet saveable. It then enables
        /// saving there and in this state, so repeated edits do not repeat the calls.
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
        /// Prepares the list for saving. Rows with an empty plant number are removed from both mBos
        /// and the grid, and every other row is copied back through RetrieveData. mPos is the loop
        /// index and only advances when a row stays, because RemoveAt shifts the next row into the
        /// same index. Example: plant numbers "A", "", "B" leave two objects, and "B" is read at
        /// index 1. Afterwards mPos equals mBos.Count.
        /// </summary>
        public List<PersonnelCompassignmentWrapper.CompanionPlant> GetmBos()
        {
            mPos = 0;
            while (mPos < mBos.Count)
            {
                if (string.IsNullOrEmpty(mGrid.GetCellValueAsString(1, mPos)))
                {
                    mBos.RemoveAt(mPos);
                    mGrid.RemoveRow(mPos);
                }
                else
                {
                    this.RetrieveData();
                    mPos++;
                }
            }
            return mBos;
        }

        public override bool GridSetSelected(int pos)
        {
            // Records the grid's selection as the row that FillData and RetrieveData use, and
            // always accepts it.
            mPos = pos;

        return true;
    }

        public override void Delete()
        {
            base.Delete();
            EnableSave();
        }

        public override void CheckAndSetState()
        {
        }
        #endregion

        public override bool FillAfterCreate()
        {
            return true;
        }

        /// <summary>
        /// Refresh redraws the grid so GridIsCellEditable is asked again with the new flag. The New
        /// and Delete actions follow the same flag.
        /// </summary>
        public void SetGridEditable(bool editable)
        {
            mGridEditable = editable;
            mGrid.Refresh();
            mFrame.DeleteAction.Enabled = mGridEditable;
            mFrame.NewAction.Enabled = mGridEditable;
        }

        public override void GridEditorExit(int col, int row, ref string value, ref bool valid)
        {
            // Clearing the plant number empties the derived cells and dates and clears the
            // selected object's plant and company ids. Column 0 keeps its value, and GetmBos later
            // drops the row because column 1 is empty.
            if (col == 1 && string.IsNullOrEmpty(value))
            {
                mGrid.SetCellValue(2, row, "");
                mGrid.SetCellValue(3, row, "");
                mGrid.SetCellValue(4, row, "");
                mGrid.SetCellValue(5, row, "");
                mGrid.SetCellValue(6, row, "");

                GetSelected().SetOidPlant("");
                GetSelected().SetOidPCompany("");
            }
        }

        /// <summary>
        /// When disposing, the state first detaches from frame and grid, and base disposal runs in
        /// finally even if detaching throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DetachState();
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
    }
}
