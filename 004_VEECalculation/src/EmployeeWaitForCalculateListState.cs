/*
 * Loads the employees who are waiting for a calculation in the current company, using the filter
 * fields on the frame, and shows one grid row per loaded object. The user ticks column 0 to start
 * a recalculation or unticks column 13 to record a deselection. GetBos builds the filter and sort,
 * and FillAndSelect walks mBos, calling FillData for each row at mPos. Grid edits go through
 * EnableSave and SetDeselected, which set mChanged and mDeselected, and the two action-enabled
 * queries report those flags. CalculationExtend and DeselectionOfRetroactiveCalculation read the
 * grid, pass a list to Employee and then reload. Column numbers are shared by FillData,
 * GridGetCellFormatter, GridIsCellEditable and both actions, so they must change together.
 */
namespace VEECalculation {
  using System;
  using System.Collections.Generic;
  using BaseWrapper;
  using VarCom10;
  using PersonnelBosEEWrapper;
  using System.Windows.Forms;
  using PersonnelWrapper;
  using PersonnelStringLists;
  using PForms;

  /// <summary>Liste der Beschäftigten, die auf eine Berechnung warten</summary>
  public class EmployeeWaitForCalculateListState: VListState<EmployeeWaitForCalculate, EmptyData>, VCompanyChangeListener {
    
    /// <summary>
    /// Identifier returned by GetId.
    /// </summary>
    public static string STATE_ID = "EmployeeWaitForCalculateListState";
    private TVEmployeeWaitForCalculateListFrame mFrame;
    private EECalculationController mController;


    private InValuationStringList mInValuationStringList;
    private StateOfValuationStringList mStateOfValuationStringList;
    private DataSource<EmployeeWaitForCalculate, EmptyData> mDataSource;
    private ListDisplayOfEmployeeEnumStringList mListDisplayStringListForFilter;
    private InitiateObjectTypeEnumStringList mInitiateObjectTypeEnumStringList;
    /// <summary>
    /// True when at least one grid row has column 13 unticked, as computed by SetDeselected; it is
    /// cleared again after DeselectionOfRetroactiveCalculation reloads the list.
    /// </summary>
    private bool mDeselected;

    /// <summary>Fills the list display (employees to be selected).</summary>
    public EmployeeWaitForCalculateListState(TVEmployeeWaitForCalculateListFrame frame, EECalculationController controller, DataSource<EmployeeWaitForCalculate, EmptyData> dataSource) : base(controller) {
      mFrame = frame;
      mController = controller;
      // mGrid is a base-class field; assigning it from the frame makes every grid call in this
      // class act on frame.Grid.
      mGrid = frame.Grid;
      mDataSource = dataSource;
      mListDisplayStringListForFilter = new ListDisplayOfEmployeeEnumStringList();
      mInitiateObjectTypeEnumStringList = new InitiateObjectTypeEnumStringList();
      mFrame.ListDisplayForFilterVComboBox.VItems = mListDisplayStringListForFilter;
      // The filter combo starts on BESCHAEFTIGTE_SELEKTIEREN; GetFilter and ClearFilterFields
      // reset it to the same entry.
      mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.BESCHAEFTIGTE_SELEKTIEREN);
    }

    /// <summary>
    /// The filter list always has one element, and the sort object is filled by the controller;
    /// both are released in finally, even when the query throws.
    /// </summary>
    public override List<EmployeeWaitForCalculate> GetBos() {
      Sortierung lSortierung = null;
      List<EmployeeFilter> lFilter = GetFilter();
      // GetSortierung fills lSortierung through the ref parameter, replacing the null start value.
      EECalculationController.GetSortierung(ref lSortierung);
      try {
        return EmployeeWaitForCalculate.GetEmployeesWaitForCalculate(lFilter, lSortierung);
      }
      finally {
        NetHelpers.delVec<EmployeeFilter>(ref lFilter);
        lSortierung.Dispose();
      }
    }

    /// <summary>
    /// With user-code disposal, the members are released first, and base.Dispose(true) still runs
    /// in finally if DisposeMembers throws; otherwise only the base cleanup runs.
    /// </summary>
    protected override void Dispose(bool isFromUserCode) {
      if (isFromUserCode) {
        try {
          this.DisposeMembers();
        }
        finally {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }



    private void DisposeMembers() {
      // Detaches this state from the frame and the grid, so they stop calling back into it after
      // disposal.
      mFrame.SetState(null);
      mGrid.SetState(null);
      if (mInValuationStringList != null)
        mInValuationStringList.Dispose();
      if (mStateOfValuationStringList != null)
        mStateOfValuationStringList.Dispose();
      if (mListDisplayStringListForFilter != null)
        mListDisplayStringListForFilter.Dispose();
    }

    public override string GetId() {
      return STATE_ID;
    }

    /// <summary>
    /// Writes the object at mPos into grid row mPos; FillAndSelect sets mPos and appends the row
    /// before each call, so this method must not be called with an mPos that has no row.
    /// </summary>
    public override void FillData() {
      EmployeeWaitForCalculate lData = null;
      Guard lGuard = null;
      mGrid.EditorMode = false;
      // Nothing is written to the grid when IsValid() is false.
      if (!IsValid())
        return;
      using (lGuard = new Guard(mDocumentController)) {
        lData = GetSelected();
        // Setzt Startwert für Senden auf false
        mGrid.SetCellValue(0, mPos, false);
        // Column 2 (employee object ID), column 6 (valid-from date) and column 8 (this object's
        // ID) are read back by CalculationExtend, so they must keep these positions.
        mGrid.SetCellValue(1, mPos, lData.GetEeAddOnStruct().GetEmployeeRoot().GetPersonnelnumber());
        mGrid.SetCellValue(2, mPos, lData.GetEeAddOnStruct().GetEmployeeRoot().GetObjectID());
        mGrid.SetCellValue(8, mPos, lData.GetObjectID());
        mGrid.SetCellValue(3, mPos, lData.GetEeAddOnStruct().GetSurname() + ", " + lData.GetEeAddOnStruct().GetFirstname());
        mGrid.SetCellValue(4, mPos, lData.GetEeAddOnStruct().GetEmployeeRoot().GetJournalizedUntil());
        mGrid.SetCellValue(5, mPos, lData.GetEffectiveFromOfCalculationCase());
        mGrid.SetCellValue(6, mPos, lData.GetValidFromOfCalculationCase());
        // An empty creation date becomes an empty string; any other date is written as formatted
        // view text, not as a date value.
        if (lData.GetCreatedOn().IsEmpty())
          mGrid.SetCellValue(7, mPos, "");
        else
          mGrid.SetCellValue(7, mPos, DateHelper.GetViewDate(lData.GetCreatedOn()));
        mGrid.SetCellValue(9, mPos, lData.GetCreatedBY());
        mGrid.SetCellValue(10, mPos, lData.GetClassOfBasic());
        // The initiating object type is stored as display text taken from the enum string list.
        mGrid.SetCellValue(11, mPos, mInitiateObjectTypeEnumStringList.GetString(GetSelected().GetInitiateObjectType()));
        mGrid.SetCellValue(12, mPos, lData.GetDeselectionIsAllowed());
        // Column 13 holds the calculate-necessary flag and is the editable deselection checkbox;
        // unticking it marks the row as deselected for SetDeselected and
        // DeselectionOfRetroactiveCalculation.
        mGrid.SetCellValue(13, mPos, lData.GetCalculateNecessary());
        mGrid.SetCellValue(14, mPos, lData.GetDeselectBy());
        if (lData.GetDeselectOn().IsEmpty())
          mGrid.SetCellValue(15, mPos, "");
        else
          mGrid.SetCellValue(15, mPos, DateHelper.GetViewDate(lData.GetDeselectOn()));
        mGrid.SetCellValue(16, mPos, lData.GetEeAddOnStruct().GetDateOfEntry());
        mGrid.SetCellValue(17, mPos, lData.GetEeAddOnStruct().GetDateOfWithDrawal());
      }
    }
    /// <summary>wird in EmployeeListState nicht benötigt</summary>
    public override void RetrieveData() {
    }
    /// <summary>wird nicht benötigt</summary>
    public override void SaveImpl() {
    }

    /// <summary>
    /// wird nicht benötigt, da Dokumente nur in PA Lohn erstellt werden
    /// </summary>
    /// <returns>false</returns>
    public override bool IsCreateable() {
      return false;
    }

    /// <summary>
    /// wird nicht benötigt, da Dokumente nur in PA Lohn erstellt und gelöscht
    /// </summary>
    /// <returns>false</returns>
    public override bool IsDeleteable() {
      return false;
    }

    /// <summary>
    /// Kehrt den Haken in der Spalte 0 aller Zeilen um. 
    /// Funktion wird durch die Buttons "Vorbelegung entfernen" 
    /// bzw. \"Vorbelegung setzen" ausgelöst.
    /// </summary>
    public void ResetSelect() {
      // Toggles each row on its own, so rows that were ticked become unticked; EnableSave then
      // recomputes the change and deselection flags.
      for (int i = 0; i < mGrid.GetRowCount(); i++) {
        if (mGrid.GetCellValueAsBool(0, i))
          mGrid.SetCellValue(0, i, false);
        else
          mGrid.SetCellValue(0, i, true);
      }
      this.EnableSave();
    }

    /// <summary>Diese Methode ruft FillData auf und markiert die übernommenen Zeilen</summary>
    public override void FillAndSelect() {
      // Only the second and later objects get AppendRow, and the first is written to row 0. For
      // example, three objects fill rows 0, 1 and 2, with two appends.
      mGrid.Empty();
      for (mPos = 0; mPos < mBos.Count; mPos = mPos + 1) {
        if (mPos > 0)
          mGrid.AppendRow();
        FillData();
      }
      // With no objects, mPos becomes -1 so that no row counts as selected.
      if (mBos.Count == 0) {
        mPos = -1;
        mController.UpdateActions();
      }
      else {
        mPos = 0;
        mController.UpdateActions();
        if (this.IsCurrentState())
          mGrid.Focus();
        mGrid.SelectRow(mPos);
        // All rows start unticked from FillData, so ResetSelect ticks every row. This happens when
        // exactly one object was found or when a personnel number was searched; for example, a
        // personnel-number search with two hits ticks both rows and turns on the recalculation
        // action.
        if (mBos.Count == 1 || (mFrame.PersNumberVEdit.Text.Length > 0 && mBos.Count > 0)) {
          ResetSelect();
        }
      }
    }

    /// <summary>
    /// Only records the position and always reports success.
    /// </summary>
    public override bool SetSelected(int pos) {
      mPos = pos;
      return true;
    }

    public override bool IsCompanySelectable() {
      return true;
    }

    public override void NextState(int id) {
      base.NextState(id);
      // Navigating back discards the loaded objects.
      if (id == StateNavigation.PREVIOUS_STATE) {
        ClearBos(); 
      }       
    }

    /// <summary>
    /// Builds one filter from the current company, personnel number, surname, journalized-until
    /// date, display choice and deselected checkbox.
    /// </summary>
    public List<EmployeeFilter> GetFilter() {

      EmployeeFilter lFilter = null;
      List<EmployeeFilter> lList = null;

      lList = new List<EmployeeFilter>();
      lFilter = new EmployeeFilter();
      lFilter.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
      lFilter.SetPersonnelnumber(mFrame.PersNumberVEdit.Text);
      lFilter.SetSurname(mFrame.SurnameVEdit.Text);
      lFilter.SetJournalizedUntil(mFrame.JournalizedUntilVDateField.GetVDate());
      // When a personnel number is entered, the combo box on screen is forced back to
      // BESCHAEFTIGTE_SELEKTIEREN, so the user's other display choice is overwritten and not used
      // in the search.
      if (string.IsNullOrEmpty(mFrame.PersNumberVEdit.Text))
        lFilter.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
      else {
        mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.BESCHAEFTIGTE_SELEKTIEREN);
        lFilter.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
      }
      lFilter.SetDeselected(mFrame.DeselectedVCheckBox.Checked);
      lList.Add(lFilter);
      return lList;
    }

    /// <summary>
    /// Returns a formatter that matches the values FillData writes to each column, and null for
    /// columns beyond 17; new formatter instances are created on every call.
    /// </summary>
    public override VCellFormatter GridGetCellFormatter(int col, int row) {
      VTextCellFormatter lTextCellFormatter = null;
      VDateCellFormatter lDateCellFormatter = null;
      VIntCellFormatter lIntCellFormatter = null;
      VBoolCellFormatter lBoolCellFormatter = null;
      VDateTimeCellFormatter lDateTimeCellFormatter = null;

      lTextCellFormatter = new VTextCellFormatter();
      lDateCellFormatter = new VDateCellFormatter();
      lIntCellFormatter = new VIntCellFormatter();
      lBoolCellFormatter = new VBoolCellFormatter();
      lDateTimeCellFormatter = new VDateTimeCellFormatter();
      switch (col) {
        case 0:
          return lBoolCellFormatter;
        case 1:
          return lIntCellFormatter;
        case 2:
          return lTextCellFormatter;
        case 3:
          return lTextCellFormatter;
        case 4:
          return lDateCellFormatter;
        case 5:
          return lDateCellFormatter;
        case 6:
          return lDateCellFormatter;
        case 7:
          return lDateTimeCellFormatter;
        case 8:
          return lTextCellFormatter;
        case 9:
          return lTextCellFormatter;
        case 10:
          return lTextCellFormatter;
        case 11:
          return lTextCellFormatter;
        case 12:
          return lBoolCellFormatter;
        case 13:
          return lBoolCellFormatter;
        case 14:
          return lTextCellFormatter;
        case 15:
          return lTextCellFormatter;
        case 16:
          return lDateCellFormatter;
        case 17:
          return lDateCellFormatter;
        default:
          return null;
      }
    }

    /// <summary>
    /// After a company switch, the old company's objects are dropped, and the reset button follows
    /// the new validity.
    /// </summary>
    public override void CompanySelectionChanged(int index) {
      base.CompanySelectionChanged(index);
      ClearBos();
      UpdateActions();
    }

    public override void UpdateActions() {
      // The button that toggles all ticks is enabled only while the state is valid.
      mFrame.ResetSelectAction.Enabled = IsValid();
    }

    /// <summary>
    /// Sets changed when any row has column 0 ticked and clears it otherwise;
    /// IsCalculateFromEmployeeWaitForCalculateActionEnabled reports that flag. mDeselected is
    /// refreshed first on each call.
    /// </summary>
    public override void EnableSave() {
      if (mDocumentController.IsInUpdate()) {
        //EnableSave-Aufruf nur erlaubt wenn nicht gerade die Daten für einen neuen Datensatz im Table 
        //gesetzt werden. Also z.B. nach dem Löschen von Datensätzen oder ganzen Tables (for - ResetTable -> Insert - for - ...)
        return;
      }
      this.SetDeselected();
      for (int i = 0; i < mGrid.GetRowCount(); i++) {
        if (mGrid.GetCellValueAsBool(0, i)) {
          SetChanged(true);
          return;
        }
      }
      SetChanged(false);
    }

    public void TestAction() {
      TVMessageDialog.ShowMessage("TestAction!");
    }

    /// <summary>
    /// Reflects the base changed flag that EnableSave keeps in step with the column 0 ticks.
    /// </summary>
    public Boolean IsCalculateFromEmployeeWaitForCalculateActionEnabled() {
      return this.mChanged;
    }

    /// <summary>
    /// Reflects mDeselected as last computed by SetDeselected.
    /// </summary>
    public Boolean IsDeselectionOfRetroactiveCalculationActionEnabled() {
      return mDeselected;
    }

    public void CalculationExtend() {
      /* Nimmt den gewünschten EE + Datum in eine Liste auf. Liste wird noch in DB
       * geschupst zur Verarbeitung
       * 
       * */
      DialogResult Confirm = TVMessageDialog.MessageDlg("Neuberechnung starten?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, MessageDefaultButton.Button1);
      // Answering No leaves the grid and flags unchanged.
      if (Confirm == DialogResult.No) {
        return;
      }
      List<EmployeeForCalculateExtend> lEmployeeForCalculateExtend_Array = null;
      EmployeeForCalculateExtend lEmployeeForCalculateExtend_Single = null;
      VException lError = null;

      lEmployeeForCalculateExtend_Array = new List<EmployeeForCalculateExtend>();

      // Each ticked row gives one entry built from columns 2, 6 and 8; unticked rows are skipped,
      // so with no ticks an empty list is passed on.
      for (int i = 0; i < mGrid.GetRowCount(); i++) {
        if (mGrid.GetCellValueAsBool(0, i)) {
          lEmployeeForCalculateExtend_Single = new EmployeeForCalculateExtend();
          lEmployeeForCalculateExtend_Single.SetOidEmployee(mGrid.GetCellValueAsString(2, i));
          lEmployeeForCalculateExtend_Single.SetCalculateValidFrom(mGrid.GetCellValueAsVDate(6, i));
          lEmployeeForCalculateExtend_Single.SetOidEmployeeCalculate(mGrid.GetCellValueAsString(8, i));
          lEmployeeForCalculateExtend_Array.Add(lEmployeeForCalculateExtend_Single);
        }

      }
      try {
        Employee.CalculateExtend(lEmployeeForCalculateExtend_Array);
      }
      catch (VException lException1) {
        lError = lException1;
        mDocumentController.ShowException(lError);
      }
      // Die Liste wieder aufräumen
      NetHelpers.delVec<EmployeeForCalculateExtend>(ref lEmployeeForCalculateExtend_Array);
      // Reloading replaces the grid with fresh data, so all ticks are lost, and the changed flag
      // is then cleared to match.
      this.Load();
      this.SetChanged(false);
    }

    /// <summary>
    /// After confirmation, sends every row whose column 13 is unticked to Employee with
    /// calculate-necessary set to false, then reloads and clears mDeselected.
    /// </summary>
    public void DeselectionOfRetroactiveCalculation() {
      DialogResult Confirm = TVMessageDialog.MessageDlg("Abwahl der Berechnung speichern?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, MessageDefaultButton.Button1);
      if (Confirm == DialogResult.No) {
        return;
      }
      List<EmployeeWaitForCalculate> lEmployeeWaitForCalculates = null;
      EmployeeWaitForCalculate lEmployeeWaitForCalculate = null;
      VException lError = null;

      lEmployeeWaitForCalculates = new List<EmployeeWaitForCalculate>();

      for (int i = 0; i < mGrid.GetRowCount(); i++) {
        if (!mGrid.GetCellValueAsBool(13, i)) { //schutz kann der User entfernen also true setzten von Ausgeschlossen / gesperrt
          // Grid row i is paired with mBos[i], so this relies on the grid rows staying in the
          // order FillAndSelect wrote them; a copy is changed, and the loaded object is left as it
          // is.
          lEmployeeWaitForCalculate = new EmployeeWaitForCalculate(mBos[i]);
          lEmployeeWaitForCalculate.SetCalculateNecessary(false);
          lEmployeeWaitForCalculates.Add(lEmployeeWaitForCalculate);
        }
      }
      try {
        Employee.DeselectionOfRetroactiveCalculation(mController.GetCurrentCompany().ObjectID, lEmployeeWaitForCalculates);
      }
      catch (VException lException1) {
        lError = lException1;
        mDocumentController.ShowException(lError);
      }
      // Die Liste wieder aufräumen
      NetHelpers.delVec<EmployeeWaitForCalculate>(ref lEmployeeWaitForCalculates);
      this.Load();
      // Cleared after the reload, because the fresh data no longer contains the user's unticked
      // boxes.
      mDeselected = false;
    }

    #region VCompanyChangeListener Members

    public virtual void CompanyChanged(CompanyShort A_0) {
      // Same reaction as CompanySelectionChanged: the loaded list is dropped, and the actions are
      // re-evaluated.
      ClearBos();
      UpdateActions();
    }

    #endregion

    /// <summary>
    /// Restores the same defaults as the constructor; it does not reload the list.
    /// </summary>
    public void ClearFilterFields() {
      mFrame.JournalizedUntilVDateField.Text = "";
      mFrame.PersNumberVEdit.Text = "";
      mFrame.SurnameVEdit.Text = "";
      mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.BESCHAEFTIGTE_SELEKTIEREN);
      mFrame.DeselectedVCheckBox.Checked = false;
    }
    public void GridDrawCell(DataGridViewCellPaintingEventArgs e) {
      // Cell indices from the paint event are mapped to data indices. Only column 1 (personnel
      // number) cells of valid rows are handed to MarkWithDrawalEE, with the row's withdrawal date
      // and journalized-until date.
      int lRow = mGrid.CellToDataRowIndex(e.RowIndex);
      if (mGrid.CellToDataColumnIndex(e.ColumnIndex) == 1 && mGrid.IsRowIndexValid(lRow)) {
        if (mBos != null && mBos.Count > 0) {
          PHelper.MarkWithDrawalEE(e, new VDate(GetPos(lRow).GetEeAddOnStruct().GetDateOfWithDrawal()), new VDate(GetPos(lRow).GetEeAddOnStruct().GetEmployeeRoot().GetJournalizedUntil()), mGrid);
        }
      }
    }

    public override void GridDataChanged(int column, int row) {
      // Only the two editable checkbox columns affect the change and deselection flags.
      if (column == 0 || column == 13) {
        EnableSave();
      }
    }

    //enable / disable Cell-------------------------------------------------------------------------------------
    /// <summary>select column and field to edit.</summary>
    public override bool GridIsCellEditable(int column, int row) {
      // Column 0 is editable in every valid row. Column 13 is editable only when the deselected
      // filter is off and the row's object allows deselection; every other column is read-only.
      if (!IsValid(row))
        return false;
      switch (column) {
        case 0: // Das ist die Checkbox die gesetzt wird wenn ein DS zur Bearbeitung im ConfirmationState ausgewählt ist
          return true;
        case 13: //ist der Vorschlag der EE die Bearbeitung nach hinten zu schieben zu vernachlässigen, User wählt Freigabe / Kein Schutz im Grid:
          if (mFrame.DeselectedVCheckBox.Checked)
            return false; //nach der Filterung sperren, da dann auf einmal der SQL-Datensatz nicht mehr konsistente Daten liefert. Außer man entscheidet den Filter nachträglich.
          if (GetPos(row).GetDeselectionIsAllowed()) {
            return true;
          }
          return false; // DeselectionOfRetroactiveCalculation ist nur entsperrt wenn Chef die Nachberechnungen auf Zurück zieht, Landes-Option gewählt wurde und EE berechenberkeit gegeben ist.
        default:
          return false;
      }
    }

    /// <summary>
    /// Sets mDeselected when any row has column 13 unticked; during an update the previous value is
    /// kept. For example, rows with column 13 ticked, unticked and ticked give true after the
    /// second row.
    /// </summary>
    private void SetDeselected() {
      if (mDocumentController.IsInUpdate()) {
        return;
      }
      mDeselected = false;
      for (int i = 0; i < mGrid.GetRowCount(); i++) {
        if (!mGrid.GetCellValueAsBool(13, i)) {
          mDeselected = true;
          break;
        }
      }
    }
        
  } // EmployeeWaitForCalculateListState
}
