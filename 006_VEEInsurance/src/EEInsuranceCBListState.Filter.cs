using System.Windows.Forms;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using PForms;
using VarCom10;

namespace VEEInsurance
{
  /// <summary>
  /// The look-ups of the filter fields and of the grid's key cells.
  /// </summary>
  public partial class EEInsuranceCBListState
  {
    /// <summary>
    /// A typed key is looked up directly; otherwise the search form finds the group by the
    /// panel's text. Both filter fields show the group found, or are cleared.
    /// </summary>
    public void SearchPersonGroupForFilter(bool show, int key, string text)
    {
      PersonGroup found = null;
      if (key > 0 && !show)
      {
        try
        {
          found = PersonGroup.GetObjectByKey(key, VDate.Today(), VDate.Today());
        }
        catch (VException e)
        {
          this.mDocumentController.ShowException(e);
        }
      }
      else if (this.mController.GetPersonGroupSearchForm().Search(text, show) == DialogResult.OK)
        found = this.mController.GetPersonGroupSearchForm().GetSelected();
      if (found != null)
      {
        this.mFrame.PersGroupKeyVNumberField.SetInt(found.GetPersonGroupKey());
        this.mFrame.PersGroupKeyVEditPanel.Text = found.GetShortDescription();
      }
      else if (!show)
      {
        this.mFrame.PersGroupKeyVNumberField.Text = "";
        this.mFrame.PersGroupKeyVEditPanel.Text = "";
      }
    }

    public void CheckDuesGroupHI()
    {
      this.CheckDuesGroup(this.mFrame.DuesGroupHIVEdit, "KV", this.mController.GetDuesGroupHIStringList(), true);
    }

    public void CheckDuesGroupPI()
    {
      this.CheckDuesGroup(this.mFrame.DuesGroupPIVEdit, "RV", this.mController.GetDuesGroupPIStringList(), false);
    }

    public void CheckDuesGroupUI()
    {
      this.CheckDuesGroup(this.mFrame.DuesGroupUIVEdit, "AV", this.mController.GetDuesGroupUIStringList(), false);
    }

    public void CheckDuesGroupNI()
    {
      this.CheckDuesGroup(this.mFrame.DuesGroupNIVEdit, "PV", this.mController.GetDuesGroupNIStringList(), false);
    }

    /// <summary>
    /// A dues group digit must name an entry of its list; for KV the last entry is written as 9.
    /// Any other input is refused and cleared.
    /// </summary>
    private void CheckDuesGroup(TVEdit edit, string name, TTntStringList list, bool lastIsNine)
    {
      if (edit.Text.Length == 0)
        return;
      int digit;
      if (int.TryParse(edit.Text, out digit) && ((digit >= 0 && digit < list.Count - (lastIsNine ? 1 : 0)) || (lastIsNine && digit == 9)))
        return;
      edit.Text = "";
      TVMessageDialog.ShowMessage("Beitragsgruppe " + name + ": zulässig sind " + (lastIsNine ? "0 bis " + (list.Count - 2) + " und 9" : "0 bis " + (list.Count - 1)) + ".");
    }

    /// <summary>
    /// The fund chosen in the search form fills the panel and the oid the filter uses.
    /// </summary>
    public void SearchHealthFundForFilter(bool show, string text, bool kvdr)
    {
      TVEditPanel panel = kvdr ? this.mFrame.HealthFundKVdRVEditPanel : this.mFrame.HealthFundVEditPanel;
      if (this.mVHealthFundSearchForm.Search(text, show) == DialogResult.OK)
      {
        HealthFund found = this.mVHealthFundSearchForm.GetSelected();
        panel.Text = found.GetHealthFundKey();
        if (kvdr)
          this.mOidHealthFundKVdRForFilter = found.GetObjectID();
        else
          this.mOidHealthFundForFilter = found.GetObjectID();
      }
      else if (!show)
        panel.Text = "";
    }

    /// <summary>
    /// The status chosen fills key and description; a cancelled search restores the key.
    /// </summary>
    public void SearchSIStatus(bool show, string text)
    {
      TVSocialInsuranceStatusSearchForm form = this.mController.GetSIStatusSearchForm();
      if (form.Search(text, show) == DialogResult.OK)
      {
        this.mSIStatus = form.GetSelected();
        this.mFrame.SIStatusKeyVEditPanel.Text = this.mSIStatus.GetSIStatusKey();
        this.mFrame.SIStatusDescriptionVEdit.Text = this.mSIStatus.GetLongDescription();
        this.mSIStatusKeyVEditPanelText = this.mFrame.SIStatusKeyVEditPanel.Text;
      }
      else
        this.mFrame.SIStatusKeyVEditPanel.Text = this.mSIStatusKeyVEditPanelText;
    }

    /// <summary>
    /// The key cells (funds, occupation, person group, nationality) are looked up; the key found
    /// goes into the cell and its oid is kept for RetrieveData.
    /// </summary>
    public override void GridDetailInvoked(int col, int row, ref string s, bool mustShow)
    {
      if (!this.GridIsCellEditable(col, row))
        return;
      string key = null;
      if (col == 8 || col == 9 || col == 29)
      {
        if (this.mVHealthFundSearchForm.Search(s, mustShow) == DialogResult.OK)
        {
          HealthFund fund = this.mVHealthFundSearchForm.GetSelected();
          key = fund.GetHealthFundKey();
          if (col == 8)
            this.mOidHealthFund = fund.GetObjectID();
          else if (col == 9)
            this.mOidHealthFundKVdR = fund.GetObjectID();
          else
            this.mOidLegalHealthFund = fund.GetObjectID();
        }
      }
      else if (col == 28)
      {
        if (this.mVStateSearchForm.Search(s, mustShow) == DialogResult.OK)
        {
          key = this.mVStateSearchForm.GetSelected().GetState();
          this.mOidState = this.mVStateSearchForm.GetSelected().GetObjectID();
        }
      }
      else if (col == 20)
      {
        TVOccupationLongSearchForm form = this.mController.GetOccupationLongSearchForm();
        if (form.Search(s, mustShow) == DialogResult.OK)
        {
          key = form.GetSelected().GetOccupationKey();
          this.mOidOccupationLong = form.GetSelected().GetObjectID();
        }
      }
      else if (col == 11)
      {
        TVPersonGroupSearchForm form = this.mController.GetPersonGroupSearchForm();
        if (form.Search(s, mustShow) == DialogResult.OK)
        {
          this.mGrid.SetCellValue(col, row, form.GetSelected().GetPersonGroupKey());
          s = form.GetSelected().GetPersonGroupKey().ToString();
          this.EnableSave();
        }
        return;
      }
      else
        return;
      if (key == null)
        return;
      s = key;
      this.mGrid.SetCellValue(col, row, key);
      this.EnableSave();
    }

    /// <summary>
    /// A key typed into a key cell is looked up; one that finds nothing is refused and the cell
    /// keeps its value.
    /// </summary>
    public override void GridEditorExit(int col, int row, ref string value, ref bool valid)
    {
      if (col != 8 && col != 9 && col != 11 && col != 20 && col != 28 && col != 29)
        return;
      string old = System.Convert.ToString(this.mGrid.GetCellValue(col, row));
      if (value.Length == 0 || value == old)
        return;
      string found = value;
      this.GridDetailInvoked(col, row, ref found, false);
      if (System.Convert.ToString(this.mGrid.GetCellValue(col, row)) == old && found == value)
      {
        valid = false;
        this.mGrid.SetCellValue(col, row, this.mGrid.GetCellValue(col, row));
      }
      else
        value = found;
    }
  }
}
