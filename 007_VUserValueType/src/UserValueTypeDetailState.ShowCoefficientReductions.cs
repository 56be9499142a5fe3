/*
 * Drives which controls on the value-type detail frame in mFrame are visible, enabled and filled,
 * as one part of a detail state over ValueType. Paired show and hide helpers toggle the second and
 * third unit-factor combos, and hide helpers exist for all three. Helpers for slots 1 to 3 choose
 * which follow-up reduction controls appear for a chosen reduction mode. Classification grid
 * handlers add and remove rows, decide which cells may be edited and mark the record unsaved
 * through EnableSave. Three fill methods turn object ids from mEvaluationBonusValues into a key
 * and description on screen and cache the resolved id, and the mReferenz flag is cleared after
 * create, save and backward navigation.
 */
using System;
using BaseWrapper;
using PersonnelGui;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using PersonnelStringLists;
using PForms;
using VarCom10;
using System.Windows.Forms;
using System.Linq.Expressions;
using ValueType = PersonnelWrapper.ValueType;

namespace VUserValueType {
public partial class UserValueTypeDetailState : VDetailState<ValueType, EmptyData>
{
    /// <summary>
    /// Reveals the second unit-factor combo and its label. If nothing is selected (index below
    /// zero), the first entry is selected, so the visible combo always carries a value.
    /// </summary>
    public void ShowUnitFactor2() {
        mFrame.UnitFactorVComboBox2.Visible = true;
        mFrame.UnitFactorVLabel2.Visible = true;
        if (mFrame.UnitFactorVComboBox2.SelectedIndex < 0)
            mFrame.UnitFactorVComboBox2.SelectedIndex = 0;
    }

    /// <summary>
    /// Works like ShowUnitFactor2 for the third combo and label, including the fallback to the
    /// first entry when no selection exists.
    /// </summary>
    public void ShowUnitFactor3() {
        mFrame.UnitFactorVComboBox3.Visible = true;
        mFrame.UnitFactorVLabel3.Visible = true;
        if (mFrame.UnitFactorVComboBox3.SelectedIndex < 0)
            mFrame.UnitFactorVComboBox3.SelectedIndex = 0;
    }

    /// <summary>
    /// The hide helpers reset the selection to index 0 rather than leaving it as it was, so a
    /// hidden combo holds its first entry and never keeps an earlier choice.
    /// </summary>
    public void HideUnitFactor1()
    {
        mFrame.UnitFactorVComboBox1.Visible = false;
        mFrame.UnitFactorVLabel1.Visible = false;
        mFrame.UnitFactorVComboBox1.SelectedIndex = 0;
    }

    public void HideUnitFactor2()
    {
        mFrame.UnitFactorVComboBox2.Visible = false;
        mFrame.UnitFactorVLabel2.Visible = false;
        mFrame.UnitFactorVComboBox2.SelectedIndex = 0;
    }

    public void HideUnitFactor3()
    {
        mFrame.UnitFactorVComboBox3.Visible = false;
        mFrame.UnitFactorVLabel3.Visible = false;
        mFrame.UnitFactorVComboBox3.SelectedIndex = 0;
    }

    /// <summary>
    /// Appends an empty row to the classification grid and selects it. count is the last index
    /// before the append (row count minus one), so count + 1 is the new row: with 3 rows, count is
    /// 2 and row 3, the appended one, is selected. EnableSave then marks the record as changed.
    /// </summary>
    public void NewValueTypeOfOrientation() {
        VGrid vGrid = null;
        int count = mFrame.ClassificationVGrid.GetRowCount() - 1;
        vGrid = mFrame.ClassificationVGrid;
        vGrid.AppendRow();
        vGrid.SelectRow(count + 1);
        EnableSave();
    }

    /// <summary>
    /// Removes the selected classification row and marks the record as changed.
    /// </summary>
    public void DeleteValueTypeOfOrientation() {
        VGrid vGrid = null;
        vGrid = mFrame.ClassificationVGrid;
        int currentRow = vGrid.GetSelectedRowIndex();
        // The cell at column 0, row 0 is selected first, so the selection is moved off the row
        // that is about to be removed.
        vGrid.SelectCellAt(0, 0);
        vGrid.RemoveRow(currentRow);
        // After removal the following row takes the removed index; it is selected only if such a
        // row exists. Removing row 3 of 5 selects the new row 3, while removing the last row
        // leaves the selection at the first cell.
        if (currentRow < vGrid.GetRowCount()) {
            vGrid.SelectRow(currentRow);
        }
        EnableSave();
    }

    /// <summary>
    /// Column 0 is always editable. Column 1 becomes editable only once column 0 of the same row
    /// holds a non-empty string, and every other column is read-only. Together with
    /// GridComboBoxDataChanged this makes the user fill column 0 before column 1.
    /// </summary>
    public bool ClassificationGridIsCellEditable(int column, int row) {
        bool result;
        switch (column) {
        case 0:
            result = true;
            break;
        case 1:
            string stammHgRoot = mFrame.ClassificationVGrid.GetCellValueAsString(0, row);
            if (string.IsNullOrEmpty(stammHgRoot)) {
                result = false;
            } else {
                result = true;
            }
            break;
        default:
            result = false;
            break;
        }
        return result;
    }

    /// <summary>
    /// Returns a formatter that marks input as required for columns 0 and 1, and null for any other
    /// column. A new formatter is built on each call, also for columns where it is then dropped.
    /// </summary>
    public VCellFormatter GridGetCellFormatter(int col, int row) {
        VCellFormatter result = null;
        result = new VCellFormatter();
        result.SetInputRequired(true);
        switch (col) {
        case 0:
            return result;
        case 1:
            return result;
        default:
            return null;
        }
    }

    /// <summary>
    /// Shows the value type whose id is stored as the taxable id in mEvaluationBonusValues, and
    /// caches its root object id in mOidTaxableVT.
    /// </summary>
    public void FillOidTaxableVT() {
        ValueTypeShort vGeneralValueTypeShort = null;
        VDate date = null;
        VException vException = null;
        // A non-empty id is resolved; an empty one only clears both edit fields, and the cached
        // mOidTaxableVT is left as it is.
        if (mEvaluationBonusValues.GetOidTaxableVT().Length > 0) {
            try {
              // The date is read from the top panel; the value type is looked up by id as of mBo's
              // effective-from and this date.
              mFrame.PTopPanel1.GetVDate(ref date);
              using (vGeneralValueTypeShort
                      = new ValueTypeShort(ValueType.GetObjectFromObjectId(mEvaluationBonusValues.GetOidTaxableVT(),
                                                    mBo.GetEffectiveFrom(), date))) {
                  // The date is disposed once the lookup has used it; the short wrapper itself is
                  // released when the using block ends.
                  date.Dispose();
                  // The root's key goes into the panel field and the long description from the
                  // history's foundation into the edit field.
                  int keyRoot = vGeneralValueTypeShort.GetRoot().GetVTypeKey();
                  mFrame.OidTaxableVTVEditPanel.Text = keyRoot.ToString();
                  mFrame.OidTaxableVTVEdit.Text = vGeneralValueTypeShort.GetHistory().
                                      GetFoundationGeneral().GetLongDescription();
                  mOidTaxableVT = ((ValueType)vGeneralValueTypeShort.GetRoot()).GetObjectID();
              } ;
            } catch (VException exc) {
                vException = exc;
                mDocumentController.ShowException(vException);
            }
        } else {
            mFrame.OidTaxableVTVEditPanel.Text = "";
            mFrame.OidTaxableVTVEdit.Text = "";
        }
    }

    /// <summary>
    /// Same flow as FillOidTaxableVT for the non-contributory id: resolve it by effective-from and
    /// panel date, show key and description, cache the root id in mOidVTNonContributory, or clear
    /// the two fields when the id is empty.
    /// </summary>
    public void FillOidVTNonContributory() {
        ValueTypeShort vGeneralValueTypeShort = null;
        VDate date = null;
        VException vException = null;
        if (mEvaluationBonusValues.GetOidVTNonContributory().Length > 0) {
            try {
                mFrame.PTopPanel1.GetVDate(ref date);
                using (vGeneralValueTypeShort
                        = new ValueTypeShort(ValueType.GetObjectFromObjectId(mEvaluationBonusValues.GetOidVTNonContributory(),
                                                      mBo.GetEffectiveFrom(), date))) {
                    date.Dispose();
                    int keyRoot = vGeneralValueTypeShort.GetRoot().GetVTypeKey();
                    mFrame.OidVTNonContributoryVEditPanel.Text = keyRoot.ToString();
                    mFrame.OidVTNonContributoryVEdit.Text = vGeneralValueTypeShort.GetHistory().
                    GetFoundationGeneral().GetLongDescription();
                    mOidVTNonContributory = ((ValueType)vGeneralValueTypeShort.GetRoot()).GetObjectID();
                } ;
              } catch (VException exc) {
                  vException = exc;
                  mDocumentController.ShowException(vException);
              }
        } else {
            mFrame.OidVTNonContributoryVEditPanel.Text = "";
            mFrame.OidVTNonContributoryVEdit.Text = "";
        }
    }

    /// <summary>
    /// Same flow as FillOidTaxableVT for the contributory id, with the root id cached in
    /// mOidVTContributory and errors shown through mDocumentController.
    /// </summary>
    public void FillOidVTContributory() {
        ValueTypeShort vGeneralValueTypeShort = null;
        VDate date = null;
        VException vException = null;
        if (mEvaluationBonusValues.GetOidVTContributory().Length > 0) {
            try {
              mFrame.PTopPanel1.GetVDate(ref date);
              using (vGeneralValueTypeShort
                      = new ValueTypeShort(ValueType.GetObjectFromObjectId(mEvaluationBonusValues.GetOidVTContributory(),
                                                    mBo.GetEffectiveFrom(), date))) {
                  date.Dispose();
                  int keyRoot = vGeneralValueTypeShort.GetRoot().GetVTypeKey();
                  mFrame.OidVTContributoryVEditPanel.Text = keyRoot.ToString();
                  mFrame.OidVTContributoryVEdit.Text = vGeneralValueTypeShort.GetHistory().
                                      GetFoundationGeneral().GetLongDescription();
                  mOidVTContributory = ((ValueType)vGeneralValueTypeShort.GetRoot()).GetObjectID();
              } ;
            } catch (VException exc) {
                vException = exc;
                mDocumentController.ShowException(vException);
            }
        } else {
            mFrame.OidVTContributoryVEditPanel.Text = "";
            mFrame.OidVTContributoryVEdit.Text = "";
        }
    }

    /// <summary>
    /// A new choice in column 0 empties column 1 of the same row, so a value picked for the old
    /// column 0 entry is not kept and must be chosen again.
    /// </summary>
    public void GridComboBoxDataChanged(int column, int row, int newIndex) {
        if (column == 0) {
            mFrame.ClassificationVGrid.SetCellValue(1, row, "");
        }
    }

    /// <summary>
    /// Base navigation runs first; only a move to the previous state then clears mReferenz, and
    /// every other id leaves it unchanged.
    /// </summary>
    public override void NextState(int id) {
        base.NextState(id);
        if (id == StateNavigation.PREVIOUS_STATE) {
            mReferenz = false;
        }
    }

    /// <summary>
    /// Stores the list state in a field of this class.
    /// </summary>
    public void SetConsequenceOfUserValueTypeListState(ConsequenceOfUserValueTypeListState v) {
        mConsequenceOfUserValueTypeListState = v;
    }

    /// <summary>
    /// Stores the formula list state in a field of this class.
    /// </summary>
    public void SetFormulaListState(FormulaListState v) {
        mFormulaListState = v;
    }

    /// <summary>
    /// mReferenz is cleared only after base creation has returned, so it stays set if base.Create
    /// throws.
    /// </summary>
    public override void Create() {
        base.Create();
        if (mReferenz) mReferenz = false;
    }

    /// <summary>
    /// As with Create, mReferenz is cleared only after base.Save completes without throwing.
    /// </summary>
    public override void Save() {
        base.Save();
        if (mReferenz) mReferenz = false;
    }

    /// <summary>
    /// Warns when the valid-from date in the top panel is empty.
    /// </summary>
    public void CheckValidFrom() {
        VDate d = null;
        mFrame.PTopPanel1.GetVDate(ref d);
        bool isEmpty;
        // The date is disposed in finally, so it is released even if IsEmpty throws.
        try {
            isEmpty = d.IsEmpty();
        } finally {
            d.Dispose();
        }
        if (isEmpty) {
            // An empty date shows message 8 of mStringList and then moves the focus to the panel.
            TVMessageDialog.ShowMessage(mStringList.Strings[8]);
            // Focus auf das Datum setzen
            mFrame.PTopPanel1.SetFocusPanel();
        }
    }

    /// <summary>
    /// Each reduction-mode helper for slot 1 sets all four label and control pairs, so the result
    /// does not depend on what was visible before. This mode hides all four pairs.
    /// </summary>
    public void ShowCoefficientReduction1IsKeineKuerzung() {
        mFrame.ReductionCutByPartialPayPeriodVLabel1.Visible = false;
        mFrame.ReductionCutByPartialPayPeriodVComboBox1.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVLabel1.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox1.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVLabel1.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVComboBox1.Visible = false;
        mFrame.ReductionMarginalValueVLabel1.Visible = false;
        mFrame.ReductionMarginalValueVNumberField1.Visible = false;
    }

    /// <summary>
    /// Shows only the cut-by-partial-pay-period pair of slot 1 and hides the other three.
    /// </summary>
    public void ShowCoefficientReduction1IsKuerzung() {
        mFrame.ReductionCutByPartialPayPeriodVLabel1.Visible = true;
        mFrame.ReductionCutByPartialPayPeriodVComboBox1.Visible = true;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVLabel1.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox1.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVLabel1.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVComboBox1.Visible = false;
        mFrame.ReductionMarginalValueVLabel1.Visible = false;
        mFrame.ReductionMarginalValueVNumberField1.Visible = false;
    }

    /// <summary>
    /// Shows only the rest-evaluation pair of slot 1 and hides the other three.
    /// </summary>
    public void ShowCoefficientReduction1IsRestbewertung() {
        mFrame.ReductionCutByPartialPayPeriodVLabel1.Visible = false;
        mFrame.ReductionCutByPartialPayPeriodVComboBox1.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVLabel1.Visible = true;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox1.Visible = true;
        mFrame.ReductionCutByZeroPartialPayPeriodVLabel1.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVComboBox1.Visible = false;
        mFrame.ReductionMarginalValueVLabel1.Visible = false;
        mFrame.ReductionMarginalValueVNumberField1.Visible = false;
    }

    /// <summary>
    /// Shows both the cut-by-zero pair and the marginal-value number field of slot 1. It is the
    /// only mode of this group that shows two pairs.
    /// </summary>
    public void ShowCoefficientReduction1IsKuerzungAufNull() {
        mFrame.ReductionCutByPartialPayPeriodVLabel1.Visible = false;
        mFrame.ReductionCutByPartialPayPeriodVComboBox1.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVLabel1.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox1.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVLabel1.Visible = true;
        mFrame.ReductionCutByZeroPartialPayPeriodVComboBox1.Visible = true;
        mFrame.ReductionMarginalValueVLabel1.Visible = true;
        mFrame.ReductionMarginalValueVNumberField1.Visible = true;
    }

    /// <summary>
    /// Hides all four partial-evaluation pairs of slot 1: the cut, rest-evaluation, cut-by-zero and
    /// marginal-value controls.
    /// </summary>
    public void ShowCoefficientReduction1IsKeineKuerzungPE() {
        mFrame.ReductionCutByPartialEvaluationVLabel1.Visible = false;
        mFrame.ReductionCutByPartialEvaluationVComboBox1.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialEvaluationVLabel1.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox1.Visible = false;
        mFrame.ReductionCutByZeroPartialEvaluationVLabel1.Visible = false;
        mFrame.ReductionCutByZeroPartialEvaluationVComboBox1.Visible = false;
        mFrame.ReductionMarginalValueByPartialEvaluationVLabel1.Visible = false;
        mFrame.ReductionMarginalValueByPartialEvaluationVNumberField1.Visible = false;

    }

    public void ShowCoefficientReduction1IsKuerzungPE() {
    }

    public void ShowCoefficientReduction1IsRestbewertungPE() {
    }

    public void ShowCoefficientReduction1IsKuerzungAufNullPE() {
    }

    /// <summary>
    /// Slot 2 follows the same scheme as slot 1 on its own controls. This mode hides all four
    /// pay-period pairs.
    /// </summary>
    public void ShowCoefficientReduction2IsKeineKuerzung() {
        mFrame.ReductionCutByPartialPayPeriodVLabel2.Visible = false;
        mFrame.ReductionCutByPartialPayPeriodVComboBox2.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVLabel2.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox2.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVLabel2.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVComboBox2.Visible = false;
        mFrame.ReductionMarginalValueVLabel2.Visible = false;
        mFrame.ReductionMarginalValueVNumberField2.Visible = false;
    }

    /// <summary>
    /// Shows only the cut-by-partial-pay-period pair of slot 2.
    /// </summary>
    public void ShowCoefficientReduction2IsKuerzung() {
        mFrame.ReductionCutByPartialPayPeriodVLabel2.Visible = true;
        mFrame.ReductionCutByPartialPayPeriodVComboBox2.Visible = true;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVLabel2.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox2.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVLabel2.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVComboBox2.Visible = false;
        mFrame.ReductionMarginalValueVLabel2.Visible = false;
        mFrame.ReductionMarginalValueVNumberField2.Visible = false;
    }

    /// <summary>
    /// Shows only the rest-evaluation pair of slot 2.
    /// </summary>
    public void ShowCoefficientReduction2IsRestbewertung() {
        mFrame.ReductionCutByPartialPayPeriodVLabel2.Visible = false;
        mFrame.ReductionCutByPartialPayPeriodVComboBox2.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVLabel2.Visible = true;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox2.Visible = true;
        mFrame.ReductionCutByZeroPartialPayPeriodVLabel2.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVComboBox2.Visible = false;
        mFrame.ReductionMarginalValueVLabel2.Visible = false;
        mFrame.ReductionMarginalValueVNumberField2.Visible = false;
    }

    /// <summary>
    /// Shows the cut-by-zero pair and the marginal-value pair of slot 2 and hides the other two.
    /// </summary>
    public void ShowCoefficientReduction2IsKuerzungAufNull() {
        mFrame.ReductionCutByPartialPayPeriodVLabel2.Visible = false;
        mFrame.ReductionCutByPartialPayPeriodVComboBox2.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVLabel2.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox2.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVLabel2.Visible = true;
        mFrame.ReductionCutByZeroPartialPayPeriodVComboBox2.Visible = true;
        mFrame.ReductionMarginalValueVLabel2.Visible = true;
        mFrame.ReductionMarginalValueVNumberField2.Visible = true;
    }

    /// <summary>
    /// Hides all four partial-evaluation pairs of slot 2.
    /// </summary>
    public void ShowCoefficientReduction2IsKeineKuerzungPE() {
        mFrame.ReductionCutByPartialEvaluationVLabel2.Visible = false;
        mFrame.ReductionCutByPartialEvaluationVComboBox2.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialEvaluationVLabel2.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox2.Visible = false;
        mFrame.ReductionCutByZeroPartialEvaluationVLabel2.Visible = false;
        mFrame.ReductionCutByZeroPartialEvaluationVComboBox2.Visible = false;
        mFrame.ReductionMarginalValueByPartialEvaluationVLabel2.Visible = false;
        mFrame.ReductionMarginalValueByPartialEvaluationVNumberField2.Visible = false;
    }

    public void ShowCoefficientReduction2IsKuerzungPE() {
    }

    public void ShowCoefficientReduction2IsRestbewertungPE() {
    }

    /// <summary>
    /// Shows the partial-evaluation cut-by-zero and marginal-value pairs of slot 2 and hides the
    /// cut and rest-evaluation pairs, like the pay-period version of this mode.
    /// </summary>
    public void ShowCoefficientReduction2IsKuerzungAufNullPE() {
        mFrame.ReductionCutByPartialEvaluationVLabel2.Visible = false;
        mFrame.ReductionCutByPartialEvaluationVComboBox2.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialEvaluationVLabel2.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox2.Visible = false;
        mFrame.ReductionCutByZeroPartialEvaluationVLabel2.Visible = true;
        mFrame.ReductionCutByZeroPartialEvaluationVComboBox2.Visible = true;
        mFrame.ReductionMarginalValueByPartialEvaluationVLabel2.Visible = true;
        mFrame.ReductionMarginalValueByPartialEvaluationVNumberField2.Visible = true;
    }

    /// <summary>
    /// Slot 3 follows the same scheme on its own controls. This mode hides all four pay-period
    /// pairs.
    /// </summary>
    public void ShowCoefficientReduction3IsKeineKuerzung() {
        mFrame.ReductionCutByPartialPayPeriodVLabel3.Visible = false;
        mFrame.ReductionCutByPartialPayPeriodVComboBox3.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVLabel3.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox3.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVLabel3.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVComboBox3.Visible = false;
        mFrame.ReductionMarginalValueVLabel3.Visible = false;
        mFrame.ReductionMarginalValueVNumberField3.Visible = false;
    }

    /// <summary>
    /// Shows only the cut-by-partial-pay-period pair of slot 3.
    /// </summary>
    public void ShowCoefficientReduction3IsKuerzung() {
        mFrame.ReductionCutByPartialPayPeriodVLabel3.Visible = true;
        mFrame.ReductionCutByPartialPayPeriodVComboBox3.Visible = true;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVLabel3.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox3.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVLabel3.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVComboBox3.Visible = false;
        mFrame.ReductionMarginalValueVLabel3.Visible = false;
        mFrame.ReductionMarginalValueVNumberField3.Visible = false;
    }

    /// <summary>
    /// Shows only the rest-evaluation pair of slot 3.
    /// </summary>
    public void ShowCoefficientReduction3IsRestbewertung() {
        mFrame.ReductionCutByPartialPayPeriodVLabel3.Visible = false;
        mFrame.ReductionCutByPartialPayPeriodVComboBox3.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVLabel3.Visible = true;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox3.Visible = true;
        mFrame.ReductionCutByZeroPartialPayPeriodVLabel3.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVComboBox3.Visible = false;
        mFrame.ReductionMarginalValueVLabel3.Visible = false;
        mFrame.ReductionMarginalValueVNumberField3.Visible = false;
    }

    /// <summary>
    /// Shows the cut-by-zero pair and the marginal-value pair of slot 3 and hides the other two.
    /// </summary>
    public void ShowCoefficientReduction3IsKuerzungAufNull() {
        mFrame.ReductionCutByPartialPayPeriodVLabel3.Visible = false;
        mFrame.ReductionCutByPartialPayPeriodVComboBox3.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVLabel3.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox3.Visible = false;
        mFrame.ReductionCutByZeroPartialPayPeriodVLabel3.Visible = true;
        mFrame.ReductionCutByZeroPartialPayPeriodVComboBox3.Visible = true;
        mFrame.ReductionMarginalValueVLabel3.Visible = true;
        mFrame.ReductionMarginalValueVNumberField3.Visible = true;
    }

    /// <summary>
    /// Hides all four partial-evaluation pairs of slot 3.
    /// </summary>
    public void ShowCoefficientReduction3IsKeineKuerzungPE() {
        mFrame.ReductionCutByPartialEvaluationVLabel3.Visible = false;
        mFrame.ReductionCutByPartialEvaluationVComboBox3.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialEvaluationVLabel3.Visible = false;
        mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox3.Visible = false;
        mFrame.ReductionCutByZeroPartialEvaluationVLabel3.Visible = false;
        mFrame.ReductionCutByZeroPartialEvaluationVComboBox3.Visible = false;
        mFrame.ReductionMarginalValueByPartialEvaluationVLabel3.Visible = false;
        mFrame.ReductionMarginalValueByPartialEvaluationVNumberField3.Visible = false;
    }

    public void ShowCoefficientReduction3IsKuerzungPE() {
    }

    public void ShowCoefficientReduction3IsRestbewertungPE() {
    }

    public void ShowCoefficientReduction3IsKuerzungAufNullPE() {
    }

    /// <summary>
    /// The balance and average checkboxes of slot 1 take the enabled state of the fix-assignment
    /// combo, except at selected index 1 or 24, where both are disabled. At index 5 with the combo
    /// enabled both become enabled; at index 24 both are disabled even if the combo is enabled.
    /// </summary>
    public void AssignmentBalanceAndAverageEnabled1() {
        if ((mFrame.FixAssignmentVComboBox1.SelectedIndex != 1) &&
            (mFrame.FixAssignmentVComboBox1.SelectedIndex != 24)) {
            mFrame.AssignmentBalanceVCheckBox1.Enabled = mFrame.FixAssignmentVComboBox1.Enabled;
            mFrame.AssignmentAverageVCheckBox1.Enabled = mFrame.FixAssignmentVComboBox1.Enabled;
        } else {
            mFrame.AssignmentBalanceVCheckBox1.Enabled = false;
            mFrame.AssignmentAverageVCheckBox1.Enabled = false;
        }
    }

    /// <summary>
    /// Only at selected index 24 do the elimination-period combo and the three number fields take
    /// the fix-assignment combo's enabled state; at any other index they are disabled.
    /// </summary>
    public void FixAssignmentAverageFieldsEnabled1() {
        if (mFrame.FixAssignmentVComboBox1.SelectedIndex == 24) {
            mFrame.AssignmentEliminationPeriodVComboBox1.Enabled = mFrame.FixAssignmentVComboBox1.Enabled;
            // AssignmentShiftPeriodVCheckBox1Enabled is called in both branches, so the
            // shift-period checkbox is updated by its own rule whatever the index.
            AssignmentShiftPeriodVCheckBox1Enabled();
            mFrame.AssignmentMarginalValueVNumberField1.Enabled = mFrame.FixAssignmentVComboBox1.Enabled;
            mFrame.AssignmentMinNumberOfPeriodVNumberField1.Enabled = mFrame.FixAssignmentVComboBox1.Enabled;
            mFrame.AssignmentLimitNumberOfPeriodVNumberField1.Enabled = mFrame.FixAssignmentVComboBox1.Enabled;
        } else {
            mFrame.AssignmentEliminationPeriodVComboBox1.Enabled = false;
            AssignmentShiftPeriodVCheckBox1Enabled();
            mFrame.AssignmentMarginalValueVNumberField1.Enabled = false;
            mFrame.AssignmentMinNumberOfPeriodVNumberField1.Enabled = false;
            mFrame.AssignmentLimitNumberOfPeriodVNumberField1.Enabled = false;
        }
    }
}
}
