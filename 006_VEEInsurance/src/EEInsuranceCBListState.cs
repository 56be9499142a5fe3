/*
 * Shows insurance records of employees as an editable grid list with a filter panel, loading rows
 * through a callback or by personnel number. FillData copies the selected record into fixed grid
 * columns, turning health fund, occupation and nationality object IDs into keys and enum values
 * into list texts. RetrieveData writes an edited row back, taking new object IDs from the mOid
 * fields. GetFilter turns the filter controls into the single filter object used by GetCallback
 * and LoadPnr. SetFromEntry and SetFromModification start the list from a workflow, either by
 * creating a new record or by loading existing ones.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using PForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VarCom10;
namespace VEEInsurance
{
  public partial class EEInsuranceCBListState : PCallbackListState<EEInsurance, EEInsuranceCallback, EmptyData>
  {
    /// <summary>
    /// Controller shared with the rest of the document; it supplies the current company, the enum
    /// string lists, the selected date and the workflow.
    /// </summary>
    internal EEInsuranceController mController;
    private TVEEInsuranceCBListFrame mFrame;
    private TVHealthFundSearchForm mVHealthFundSearchForm;
    private TVStateSearchForm mVStateSearchForm;
    private DataSource<EEInsurance, EmptyData> mDataSource;
    private string mOidEmployee;
    private TTntStringList mStringList;
    private TTntStringList mPrivateHIStringList;
    private AssessmentDutyEnumStringList mAssessmentDutyEnumStringList;
    private MultiplyEmploymentEnumStringList mMultiplyEmploymentEnumStringList;
    private SpecialCategoryEnumFilterStringList mSpecialCategoryEnumStringList;
    /// <summary>
    /// Object IDs of the health funds picked in the filter panel; GetFilter only sends them while
    /// the matching edit panel text is non-empty.
    /// </summary>
    private string mOidHealthFundForFilter;
    private string mOidHealthFundKVdRForFilter;
    /// <summary>
    /// Object IDs chosen for the row being edited. RetrieveData writes one only when its cell is
    /// non-empty; an empty cell clears the stored ID; ClearmOids resets all five to "".
    /// </summary>
    private string mOidHealthFund;
    private string mOidHealthFundKVdR;
    private string mOidLegalHealthFund;
    private string mOidState;
    private string mOidOccupationLong;
    private string mSIStatusKeyVEditPanelText;
    /// <summary>
    /// Social insurance status picked in the filter; GetFilter sends its object ID only while it is
    /// set and the key panel has text.
    /// </summary>
    private SocialInsuranceStatus mSIStatus;
    private ListDisplayOfEmployeeEnumStringList mListDisplayStringListForFilter;

    /// <summary>
    /// Takes the grid of the frame and fills the filter combos. The duty and multiple-employment
    /// combos start with an empty entry, which GetFilter reads as no restriction; the status
    /// starts with the active employees.
    /// </summary>
    public EEInsuranceCBListState(TVEEInsuranceCBListFrame frame, EEInsuranceController controller, DataSource<EEInsurance, EmptyData> dataSource) : base(controller)
    {
      this.mFrame = frame;
      this.mController = controller;
      this.mDataSource = dataSource;
      this.mGrid = frame.Grid;
      this.mVHealthFundSearchForm = new TVHealthFundSearchForm();
      this.mVStateSearchForm = new TVStateSearchForm();
      this.mAssessmentDutyEnumStringList = new AssessmentDutyEnumStringList();
      this.mAssessmentDutyEnumStringList.Insert(0, "");
      this.mMultiplyEmploymentEnumStringList = new MultiplyEmploymentEnumStringList();
      this.mMultiplyEmploymentEnumStringList.Insert(0, "");
      this.mSpecialCategoryEnumStringList = new SpecialCategoryEnumFilterStringList();
      this.mListDisplayStringListForFilter = new ListDisplayOfEmployeeEnumStringList();
      this.mPrivateHIStringList = new TTntStringList();
      this.mPrivateHIStringList.Add("");
      this.mPrivateHIStringList.Add("ja");
      this.mPrivateHIStringList.Add("nein");
      this.mFrame.AssessmentDutyVComboBox.VItems = this.mAssessmentDutyEnumStringList;
      this.mFrame.MultiplyEmploymentVComboBox.VItems = this.mMultiplyEmploymentEnumStringList;
      this.mFrame.SpecialCategoryVComboBox.VItems = this.mSpecialCategoryEnumStringList;
      this.mFrame.ListDisplayForFilterVComboBox.VItems = this.mListDisplayStringListForFilter;
      this.mFrame.PrivateHIVComboBox.Items.AddRange(this.mPrivateHIStringList.Strings.ToArray());
      // Resets the edit IDs so a new list does not write IDs left over from an earlier row.
      this.ClearmOids();
      this.mOidHealthFundForFilter = "";
      this.mOidHealthFundKVdRForFilter = "";
      // The extended filter panel works per company, so it is bound to the company current at
      // construction; CompanySelectionChanged binds it again.
      this.mFrame.TPEmployeeExtendedFilterPanel1.SetCompany(controller.GetCurrentCompany().ObjectID);
      this.ClearFilterFields();
    }

    /// <summary>
    /// Detaches the frame and grid from this state before disposing the search forms and string
    /// lists, so neither calls back into a state whose lists are gone. Each resource is
    /// null-checked, so it also works on a state that was only partly built.
    /// </summary>
    private void DisposeResources()
    {
      this.mFrame.SetState(null);
      this.mGrid.SetState((VBaseListState) null);
      if (this.mVHealthFundSearchForm != null)
        this.mVHealthFundSearchForm.Dispose();
      if (this.mVStateSearchForm != null)
        this.mVStateSearchForm.Dispose();
      IDisposable stringList = (object) this.mStringList as IDisposable;
      if (stringList != null)
        stringList.Dispose();
      IDisposable privateHIStringList = (object) this.mPrivateHIStringList as IDisposable;
      if (privateHIStringList != null)
        privateHIStringList.Dispose();
      AssessmentDutyEnumStringList assessmentDutyEnumStringList = this.mAssessmentDutyEnumStringList;
      if ((object) assessmentDutyEnumStringList != null)
        ((IDisposable) assessmentDutyEnumStringList).Dispose();
      MultiplyEmploymentEnumStringList employmentEnumStringList = this.mMultiplyEmploymentEnumStringList;
      if ((object) employmentEnumStringList != null)
        ((IDisposable) employmentEnumStringList).Dispose();
      SpecialCategoryEnumFilterStringList filterStringList = this.mSpecialCategoryEnumStringList;
      if ((object) filterStringList != null)
        ((IDisposable) filterStringList).Dispose();
      ListDisplayOfEmployeeEnumStringList displayOfEmployeeEnumStringList = this.mListDisplayStringListForFilter;
      if ((object) displayOfEmployeeEnumStringList != null)
        ((IDisposable) displayOfEmployeeEnumStringList).Dispose();
    }

    /// <summary>
    /// Registers this state with the frame and grid, then turns off both linked history views
    /// before the base initialisation runs.
    /// </summary>
    public override void Initialize()
    {
      this.mFrame.SetState(this);
      this.mGrid.SetState((VBaseListState) this);
      this.mController.SetViewLinkedHistory(false);
      this.mController.SetViewLinkedAllHistory(false);
      base.Initialize();
    }

    /// <summary>
    /// Writes the selected record into row mPos; it does nothing when no row is valid. Each
    /// referenced object is looked up with the record's effective-from and valid-from dates, and an
    /// empty ID leaves its cell as "". The Guard stays held for the whole fill.
    /// </summary>
    public override void FillData()
    {
      if (!this.IsValid())
        return;
      using (new VarCom10.Guard(this.mDocumentController))
      {
        PersonnelBosEEWrapper.EEInsurance selected = this.GetSelected();
        using (PersonnelBosEEWrapper.Insurance insurance = new PersonnelBosEEWrapper.Insurance(selected.GetInsurance()))
        using (PersonnelBosEEWrapper.EmployeeShort employeeShort = new PersonnelBosEEWrapper.EmployeeShort(selected.GetRoot()))
        {
          this.mGrid.SetCellValue(1, this.mPos, employeeShort.GetPersonnelNumber());
          this.mGrid.SetCellValue(5, this.mPos, selected.GetInternalValidFrom());
          this.mGrid.SetCellValue(6, this.mPos, selected.GetValidUntil());
          this.mGrid.SetCellValue(3, this.mPos, selected.GetEffectiveFrom());
          VDate effectiveUntil = default(VDate);
          selected.GetEffectiveUntil(ref effectiveUntil);
          this.mGrid.SetCellValue(4, this.mPos, effectiveUntil);
          this.mGrid.SetCellValue(7, this.mPos, employeeShort.GetJournalizedUntil());
          this.mGrid.SetCellValue(2, this.mPos, employeeShort.GetSurname() + ", " + employeeShort.GetFirstname());
          // A failed health fund lookup shows the exception and leaves column 8 as it was; the
          // following columns are still filled.
          if (insurance.GetOidHealthFund().Length > 0)
          {
            try
            {
              using (PersonnelWrapper.HealthFund healthFund = new PersonnelWrapper.HealthFund(PersonnelWrapper.HealthFund.GetObjectFromObjectId(insurance.GetOidHealthFund(), selected.GetEffectiveFrom(), selected.GetValidFrom())))
                this.mGrid.SetCellValue(8, this.mPos, healthFund.GetHealthFundRoot().GetHealthFundKey());
            }
            catch (VException ex)
            {
              this.mDocumentController.ShowException(ex);
            }
          }
          else
            this.mGrid.SetCellValue(8, this.mPos, "");
          if (insurance.GetOidLegalHealthFund().Length > 0)
          {
            try
            {
              using (PersonnelWrapper.HealthFund legalHealthFund = new PersonnelWrapper.HealthFund(PersonnelWrapper.HealthFund.GetObjectFromObjectId(insurance.GetOidLegalHealthFund(), selected.GetEffectiveFrom(), selected.GetValidFrom())))
                this.mGrid.SetCellValue(29, this.mPos, legalHealthFund.GetHealthFundRoot().GetHealthFundKey());
            }
            catch (VException ex)
            {
              this.mDocumentController.ShowException(ex);
            }
          }
          else
            this.mGrid.SetCellValue(29, this.mPos, "");
          if (insurance.GetOidHealthFundKVdR().Length > 0)
          {
            try
            {
              using (PersonnelWrapper.HealthFund healthFundKVdR = new PersonnelWrapper.HealthFund(PersonnelWrapper.HealthFund.GetObjectFromObjectId(insurance.GetOidHealthFundKVdR(), selected.GetEffectiveFrom(), selected.GetValidFrom())))
                this.mGrid.SetCellValue(9, this.mPos, healthFundKVdR.GetHealthFundRoot().GetHealthFundKey());
            }
            catch (VException ex)
            {
              this.mDocumentController.ShowException(ex);
            }
          }
          else
            this.mGrid.SetCellValue(9, this.mPos, "");
          this.mGrid.SetCellValue(10, this.mPos, insurance.GetInsuranceNo());
          this.mGrid.SetCellValue(11, this.mPos, insurance.GetPersonGroup());
          this.mGrid.SetCellValue(12, this.mPos, this.mController.GetTypeOfPensionStringList().get_Strings(insurance.GetTypeOfPension()));
          // Column 13 joins the four dues group digits in the order HI, PI, UI, NI. For example,
          // 1, 1, 1 and 0 give "1110", and RetrieveData splits that text back into single
          // characters.
          int num1 = insurance.GetDuesGroupHI();
          this.mGrid.SetCellValue(13, this.mPos, num1.ToString() + insurance.GetDuesGroupPI() + insurance.GetDuesGroupUI() + insurance.GetDuesGroupNI());
          this.mGrid.SetCellValue(14, this.mPos, this.mController.GetAssessmentDutyEnumStringList().GetString(insurance.GetAssessmentDuty()));
          this.mGrid.SetCellValue(15, this.mPos, insurance.GetInsolvencyDuty());
          this.mGrid.SetCellValue(16, this.mPos, this.mController.GetContributionScaleVHIEnumStringList().GetString(insurance.GetContScaleVHI()));
          this.mGrid.SetCellValue(17, this.mPos, this.mController.GetContributionScalePHIEnumStringList().GetString(insurance.GetContScalePHI()));
          this.mGrid.SetCellValue(18, this.mPos, insurance.GetTotalRateToPHI());
          this.mGrid.SetCellValue(19, this.mPos, insurance.GetTotalRateToPNI());
          // Unlike the health funds, a failed occupation lookup shows no dialog. It writes an
          // error text with the raw ID into column 20 instead.
          if (insurance.GetOidOccupationLong().Length > 0)
          {
            try
            {
              using (PersonnelGlobalWrapper.OccupationLong occupationLong = new PersonnelGlobalWrapper.OccupationLong(PersonnelGlobalWrapper.OccupationLong.GetObjectFromObjectId(insurance.GetOidOccupationLong(), selected.GetEffectiveFrom(), selected.GetValidFrom())))
                this.mGrid.SetCellValue(20, this.mPos, occupationLong.GetRoot().GetOccupationKey());
            }
            catch (VException)
            {
              this.mGrid.SetCellValue(20, this.mPos, "Fehler: Nicht gültig! (" + insurance.GetOidOccupationLong() + ")");
            }
          }
          else
            this.mGrid.SetCellValue(20, this.mPos, "");
          // A stored school leaving value of 9 is shown as list entry 5, and any other value is
          // used directly as the list index. RetrieveData maps index 5 back to 9.
          if (insurance.GetSchoolLeaving() == 9)
            this.mGrid.SetCellValue(21, this.mPos, this.mController.GetSchoolLeavingLongStringList().get_Strings(5));
          else
            this.mGrid.SetCellValue(21, this.mPos, this.mController.GetSchoolLeavingLongStringList().get_Strings(insurance.GetSchoolLeaving()));
          // Same mapping for professional education: a stored 9 is shown as list entry 7, and
          // RetrieveData maps index 7 back to 9.
          if (insurance.GetProfessionalEducation() == 9)
            this.mGrid.SetCellValue(22, this.mPos, this.mController.GetProfessionalEducationLongStringList().get_Strings(7));
          else
            this.mGrid.SetCellValue(22, this.mPos, this.mController.GetProfessionalEducationLongStringList().get_Strings(insurance.GetProfessionalEducation()));
          this.mGrid.SetCellValue(23, this.mPos, this.mController.GetManPowerProvisionLongStringList().get_Strings(insurance.GetManPowerProvision()));
          this.mGrid.SetCellValue(24, this.mPos, this.mController.GetTypeOfContractLongStringList().get_Strings(insurance.GetTypeOfContract()));
          this.mGrid.SetCellValue(25, this.mPos, this.mController.GetSpecialCategoryEnumStringList().GetString(insurance.GetSpecialCategoryOfPersons()));
          this.mGrid.SetCellValue(26, this.mPos, this.mController.GetMultiplyEmploymentEnumStringList().GetString(insurance.GetMultiplyEmployment()));
          this.mGrid.SetCellValue(27, this.mPos, insurance.GetGroupKeyOfOther());
          if (insurance.GetOidNationality().Length > 0)
          {
            try
            {
              using (PersonnelGlobalWrapper.State nationality = new PersonnelGlobalWrapper.State(PersonnelGlobalWrapper.State.GetObjectFromObjectId(insurance.GetOidNationality(), selected.GetEffectiveFrom(), selected.GetValidFrom())))
                this.mGrid.SetCellValue(28, this.mPos, nationality.GetRoot().GetState());
            }
            catch (VException ex)
            {
              this.mDocumentController.ShowException(ex);
            }
          }
          else
            this.mGrid.SetCellValue(28, this.mPos, "");
          this.mGrid.SetCellValue(30, this.mPos, employeeShort.GetDateOfEntry());
          this.mGrid.SetCellValue(31, this.mPos, employeeShort.GetDateOfWithDrawal());
        }
      }
    }

    /// <summary>
    /// Writes row mPos back into the selected record, but only after the in-place editor is closed
    /// and only when the row is valid and mChanged is set. Reference cells follow one rule: an
    /// empty cell clears the ID, a filled cell takes the matching mOid field, and a filled cell
    /// with an empty mOid keeps the stored ID.
    /// </summary>
    public override void RetrieveData()
    {
      this.mGrid.HideInplaceEdit();
      this.mGrid.EditorMode = false;
      if (!this.IsValid() || !this.mChanged)
        return;
      PersonnelBosEEWrapper.EEInsurance selected = this.GetSelected();
      PersonnelWrapper.HealthFund healthFund = (PersonnelWrapper.HealthFund) null;
      using (PersonnelBosEEWrapper.Insurance insurance = new PersonnelBosEEWrapper.Insurance(selected.GetInsurance()))
      using (PersonnelBosEEWrapper.EmployeeShort employeeShort = new PersonnelBosEEWrapper.EmployeeShort(selected.GetRoot()))
      {
        employeeShort.SetPersonnelNumber(this.mGrid.GetCellValueAsInt(1, this.mPos));
        employeeShort.SetOidPCompany(this.mController.GetCurrentCompany().ObjectID);
        selected.SetValidFrom(this.mGrid.GetCellValueAsVDate(5, this.mPos));
        // Remembers the valid-from date on the controller; SetmPos later uses it to find this row
        // again after a reload.
        this.mController.SetmVDate(new VDate(this.mGrid.GetCellValueAsVDate(5, this.mPos)));
        if (string.IsNullOrEmpty(this.mGrid.GetCellValueAsString(8, this.mPos)))
          insurance.SetOidHealthFund("");
        else if (!string.IsNullOrEmpty(this.mOidHealthFund))
          insurance.SetOidHealthFund(this.mOidHealthFund);
        // The assessment health fund follows the main health fund only when the stored assessment
        // duty is not MONO_COMMUNAL and the fund, loaded at VDate.MAXDATE, is not an enterprise
        // health insurance. The duty read here is the value stored before this call, because the
        // grid value is written further down.
        if (string.IsNullOrEmpty(this.mGrid.GetCellValueAsString(8, this.mPos)))
          insurance.SetOidAssessmentHealthFund("");
        else if (!string.IsNullOrEmpty(this.mOidHealthFund))
        {
          if (insurance.GetAssessmentDuty() != AssessmentDutyEnum.MONO_COMMUNAL)
          {
            healthFund = new PersonnelWrapper.HealthFund();
            try
            {
              // This reads the ID just set from mOidHealthFund above, so the fund type being
              // checked belongs to the new selection.
              string oidHealthFund = insurance.GetOidHealthFund();
              VDate maxDate = VDate.MAXDATE;
              healthFund = PersonnelWrapper.HealthFund.GetObjectFromObjectId(oidHealthFund, maxDate, maxDate);
            }
            catch (VException)
            {
            }
            if (healthFund != null && healthFund.GetHealthFundTP().GetTypeOfHealthFund() != TypeOfHealthFundEnum.ENTERPRISE_HEALTH_INSURANCE)
            {
              if (!string.IsNullOrEmpty(this.mOidHealthFund))
                insurance.SetOidAssessmentHealthFund(this.mOidHealthFund);
            }
            else
              insurance.SetOidAssessmentHealthFund("");
          }
          else
            insurance.SetOidAssessmentHealthFund("");
        }
        // The insolvency health fund follows the main fund only while the stored insolvency duty
        // is true. As with the assessment duty, the grid's column 15 is written only later in this
        // method.
        if (string.IsNullOrEmpty(this.mGrid.GetCellValueAsString(8, this.mPos)))
          insurance.SetOidInsolvencyHealthFund("");
        else if (!string.IsNullOrEmpty(this.mOidHealthFund))
        {
          if (insurance.GetInsolvencyDuty())
          {
            if (!string.IsNullOrEmpty(this.mOidHealthFund))
              insurance.SetOidInsolvencyHealthFund(this.mOidHealthFund);
            else
              insurance.SetOidInsolvencyHealthFund("");
          }
          else
            insurance.SetOidInsolvencyHealthFund("");
        }
        if (string.IsNullOrEmpty(this.mGrid.GetCellValueAsString(9, this.mPos)))
          insurance.SetOidHealthFundKVdR("");
        else if (!string.IsNullOrEmpty(this.mOidHealthFundKVdR))
          insurance.SetOidHealthFundKVdR(this.mOidHealthFundKVdR);
        insurance.SetInsuranceNo(this.mGrid.GetCellValueAsString(10, this.mPos));
        insurance.SetPersonGroup(this.mGrid.GetCellValueAsInt(11, this.mPos));
        insurance.SetTypeOfPension(this.mController.GetTypeOfPensionStringList().IndexOf(this.mGrid.GetCellValueAsString(12, this.mPos)));
        // Any person group other than 103 makes the controller clear the age part-time data of
        // this insurance.
        if (this.mGrid.GetCellValueAsInt(11, this.mPos) != 103)
          this.mController.ClearAgePartTime(insurance);
        if (string.IsNullOrEmpty(this.mGrid.GetCellValueAsString(29, this.mPos)))
          insurance.SetOidLegalHealthFund("");
        else if (!string.IsNullOrEmpty(this.mOidLegalHealthFund))
          insurance.SetOidLegalHealthFund(this.mOidLegalHealthFund);
        // Cell 13 must hold at least four characters, each a digit; otherwise Substring or
        // Convert.ToInt32 throws. Characters 0 to 3 go to HI, PI, UI and NI.
        insurance.SetDuesGroupHI(Convert.ToInt32(this.mGrid.GetCellValueAsString(13, this.mPos).Substring(0, 1)));
        insurance.SetDuesGroupPI(Convert.ToInt32(this.mGrid.GetCellValueAsString(13, this.mPos).Substring(1, 1)));
        insurance.SetDuesGroupUI(Convert.ToInt32(this.mGrid.GetCellValueAsString(13, this.mPos).Substring(2, 1)));
        insurance.SetDuesGroupNI(Convert.ToInt32(this.mGrid.GetCellValueAsString(13, this.mPos).Substring(3, 1)));
        insurance.SetAssessmentDuty((AssessmentDutyEnum) this.mController.GetAssessmentDutyEnumStringList().GetEnum(this.mGrid.GetCellValueAsString(14, this.mPos)));
        insurance.SetInsolvencyDuty(this.mGrid.GetCellValueAsBool(15, this.mPos));
        insurance.SetContScaleVHI((ContributionScaleVHIEnum) this.mController.GetContributionScaleVHIEnumStringList().GetEnum(this.mGrid.GetCellValueAsString(16, this.mPos)));
        insurance.SetContScalePHI((ContributionScalePHIEnum) this.mController.GetContributionScalePHIEnumStringList().GetEnum(this.mGrid.GetCellValueAsString(17, this.mPos)));
        insurance.SetTotalRateToPNI(this.mGrid.GetCellValueAsFixed(19, this.mPos));
        insurance.SetTotalRateToPHI(this.mGrid.GetCellValueAsFixed(18, this.mPos));
        if (string.IsNullOrEmpty(this.mGrid.GetCellValueAsString(20, this.mPos)))
          insurance.SetOidOccupationLong("");
        else if (!string.IsNullOrEmpty(this.mOidOccupationLong))
          insurance.SetOidOccupationLong(this.mOidOccupationLong);
        if (this.mController.GetSchoolLeavingLongStringList().IndexOf(this.mGrid.GetCellValueAsString(21, this.mPos)) == 5)
          insurance.SetSchoolLeaving(9);
        else
          insurance.SetSchoolLeaving(this.mController.GetSchoolLeavingLongStringList().IndexOf(this.mGrid.GetCellValueAsString(21, this.mPos)));
        if (this.mController.GetProfessionalEducationLongStringList().IndexOf(this.mGrid.GetCellValueAsString(22, this.mPos)) == 7)
          insurance.SetProfessionalEducation(9);
        else
          insurance.SetProfessionalEducation(this.mController.GetProfessionalEducationLongStringList().IndexOf(this.mGrid.GetCellValueAsString(22, this.mPos)));
        insurance.SetManPowerProvision(this.mController.GetManPowerProvisionLongStringList().IndexOf(this.mGrid.GetCellValueAsString(23, this.mPos)));
        insurance.SetTypeOfContract(this.mController.GetTypeOfContractLongStringList().IndexOf(this.mGrid.GetCellValueAsString(24, this.mPos)));
        insurance.SetSpecialCategoryOfPersons((SpecialCategoryEnum) this.mController.GetSpecialCategoryEnumStringList().GetEnum(this.mGrid.GetCellValueAsString(25, this.mPos)));
        insurance.SetMultiplyEmployment((MultiplyEmploymentEnum) this.mController.GetMultiplyEmploymentEnumStringList().GetEnum(this.mGrid.GetCellValueAsString(26, this.mPos)));
        insurance.SetGroupKeyOfOther(this.mGrid.GetCellValueAsString(27, this.mPos));
        if (string.IsNullOrEmpty(this.mGrid.GetCellValueAsString(28, this.mPos)))
          insurance.SetOidNationality("");
        else if (!string.IsNullOrEmpty(this.mOidState))
          insurance.SetOidNationality(this.mOidState);
        selected.SetInsurance(insurance);
        selected.SetEmployeeShort(employeeShort);
        this.mController.SetPersonnelnumber(employeeShort.GetPersonnelNumber());
        // Can ask the user to confirm, and throws when the answer is No. That aborts the rest of
        // the write-back, so the change-of-address flag is then not reset.
        this.GetConfirmBeforeSave();
        selected.SetChangeOfAdressInMaster(false);
      }
    }

    /// <summary>
    /// The base creation adds to mBos, so an empty list is made first when none was loaded; the new
    /// row is then selected.
    /// </summary>
    public override void Create()
    {
      if (this.mBos == null)
        this.mBos = new List<EEInsurance>();
      base.Create();
      this.mGrid.SelectRow(this.mPos);
    }

    /// <summary>
    /// After the base creation, it moves to the next state only while this state is still the
    /// current one. If that step throws a VException, the new row is deleted before the exception
    /// handler runs.
    /// </summary>
    public override void DoCreate()
    {
      VException vexception = (VException) null;
      base.DoCreate();
      try
      {
        if (!this.IsCurrentState())
          return;
        this.mDocumentController.SetState(this.GetState(StateNavigation.NEXT_STATE));
      }
      catch (VException ex)
      {
        vexception = ex;
        this.Delete();
        this.CreateExceptionHandler(vexception);
      }
    }

    /// <summary>
    /// Always returns false, so UpdateActions keeps the delete action disabled.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsDeleteable()
    {
      bool flag = false;
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsCompanySelectable()
    {
      return this.mListType == StateType.DefaultList;
    }

    /// <summary>
    /// Builds exactly one filter for the current company. Empty text fields and combo index 0 leave
    /// their criterion unset. Private health insurance maps index 1 to true and index 2 to false;
    /// index 0 or -1 leaves it unset.
    /// </summary>
    public List<EEInsuranceFilter> GetFilter()
    {
      List<EEInsuranceFilter> eeInsuranceFilterList1 = new List<EEInsuranceFilter>();
      EEInsuranceFilter filter = new EEInsuranceFilter();
      filter.SetOidPCompany(this.mController.GetCurrentCompany().ObjectID);
      if (this.mFrame.HealthFundVEditPanel.Text.Length > 0)
        filter.SetOidHealthFund(this.mOidHealthFundForFilter);
      if (this.mFrame.HealthFundKVdRVEditPanel.Text.Length > 0)
        filter.SetOidHealthFundKVdR(this.mOidHealthFundKVdRForFilter);
      if (this.mFrame.AssessmentDutyVComboBox.SelectedIndex != 0)
        filter.SetAssessmentDuty((AssessmentDutyEnum) this.mAssessmentDutyEnumStringList.GetEnum(this.mFrame.AssessmentDutyVComboBox.SelectedIndex));
      if (this.mFrame.MultiplyEmploymentVComboBox.SelectedIndex != 0)
        filter.SetMultiplyEmployment((MultiplyEmploymentEnum) this.mMultiplyEmploymentEnumStringList.GetEnum(this.mFrame.MultiplyEmploymentVComboBox.SelectedIndex));
      if (this.mFrame.SpecialCategoryVComboBox.SelectedIndex != 0)
        filter.SetSpecialCategory((SpecialCategoryEnum) this.mSpecialCategoryEnumStringList.GetEnum(this.mFrame.SpecialCategoryVComboBox.SelectedIndex));
      if (this.mFrame.PersGroupKeyVNumberField.Text.Length > 0)
        filter.SetPersGroup(this.mFrame.PersGroupKeyVNumberField.GetInt());
      // The dues group fields are parsed with Convert.ToInt32, so non-numeric text throws a
      // FormatException here.
      if (this.mFrame.DuesGroupHIVEdit.Text.Length > 0)
        filter.SetDuesGroupHI(Convert.ToInt32(this.mFrame.DuesGroupHIVEdit.Text));
      if (this.mFrame.DuesGroupNIVEdit.Text.Length > 0)
        filter.SetDuesGroupNI(Convert.ToInt32(this.mFrame.DuesGroupNIVEdit.Text));
      if (this.mFrame.DuesGroupPIVEdit.Text.Length > 0)
        filter.SetDuesGroupPI(Convert.ToInt32(this.mFrame.DuesGroupPIVEdit.Text));
      if (this.mFrame.DuesGroupUIVEdit.Text.Length > 0)
        filter.SetDuesGroupUI(Convert.ToInt32(this.mFrame.DuesGroupUIVEdit.Text));
      if (this.mFrame.PrivateHIVComboBox.SelectedIndex > 0)
      {
        if (this.mFrame.PrivateHIVComboBox.SelectedIndex == 1)
          filter.SetPrivateHI(true);
        else
          filter.SetPrivateHI(false);
      }
      filter.SetInsuranceNo(this.mFrame.InsuranceNoVEdit.Text);
      if (this.mFrame.PersNumberVNumberField.Text.Length > 0)
        filter.SetPnr(this.mFrame.PersNumberVNumberField.GetInt());
      filter.SetSurname(this.mFrame.SurnameVEdit.Text);
      filter.SetFixedDateOfWithDrawal(this.mFrame.FixedDateOfWithDrawalVDateField.GetVDate());
      filter.SetExtendedFilter(this.mFrame.TPEmployeeExtendedFilterPanel1.GetFilter());
      // A personnel number moves the display combo to all or deleted employees, so the number is
      // found whatever the employee's status. This also changes the combo the user sees.
      if (this.mFrame.PersNumberVNumberField.Text.Length > 0)
      {
        this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex = this.mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.ALL_OR_DELETED_EMPLOYEE);
        filter.SetListDisplayOfEmployeeEnum((ListDisplayOfEmployeeEnum) this.mListDisplayStringListForFilter.GetEnum(this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
      }
      else
        filter.SetListDisplayOfEmployeeEnum((ListDisplayOfEmployeeEnum) this.mListDisplayStringListForFilter.GetEnum(this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
      if (this.mSIStatus != null && this.mFrame.SIStatusKeyVEditPanel.Text.Length > 0)
        filter.SetOidSocialInsuranceStatus(this.mSIStatus.GetObjectID());
      else
        filter.SetOidSocialInsuranceStatus("");
      eeInsuranceFilterList1.Add(filter);
      return eeInsuranceFilterList1;
    }

    /// <summary>
    /// Maps data columns to formatters: 0 and 15 as checkboxes, 1 as integer, the date columns, 8,
    /// 9, 28 and 29 as detail cells, 11 and 20 as integer detail cells, and 18 and 19 as
    /// fixed-point values with two decimals. Any other column gets null.
    /// </summary>
    public override VCellFormatter GridGetCellFormatter(
      int col,
      int row)
    {
      VCellFormatter vcellFormatter;
      switch (col)
      {
        case 0:
          vcellFormatter = (VCellFormatter) new VBoolCellFormatter();
          break;
        case 1:
          vcellFormatter = (VCellFormatter) new VIntCellFormatter();
          break;
        case 3:
        case 4:
        case 5:
        case 6:
        case 7:
        case 30:
        case 31:
          vcellFormatter = (VCellFormatter) new VDateCellFormatter();
          break;
        case 8:
        case 9:
        case 28:
        case 29:
          vcellFormatter = (VCellFormatter) new VDetailCellFormatter();
          break;
        case 11:
        case 20:
          vcellFormatter = (VCellFormatter) new VIntDetailCellFormatter();
          break;
        case 15:
          vcellFormatter = (VCellFormatter) new VBoolCellFormatter();
          break;
        case 18:
        case 19:
          VFixedCellFormatter vfixedCellFormatter = new VFixedCellFormatter();
          vfixedCellFormatter.SetDecimalPlaces(2);
          vcellFormatter = (VCellFormatter) vfixedCellFormatter;
          break;
        default:
          vcellFormatter = (VCellFormatter) null;
          break;
      }
      return vcellFormatter;
    }

    /// <summary>
    /// A company change drops the loaded rows and all filter values, because both belong to the old
    /// company. It then binds the extended filter panel to the new company and refreshes the action
    /// states.
    /// </summary>
    public override void CompanySelectionChanged(int index)
    {
      base.CompanySelectionChanged(index);
      this.ClearBos();
      this.ClearFilterFields();
      this.mFrame.TPEmployeeExtendedFilterPanel1.SetCompany(this.mController.GetCurrentCompany().ObjectID);
      this.UpdateActions();
    }

    /// <summary>
    /// The hit limit comes from the system options and falls back to 1000 when they cannot be read.
    /// The sort order is disposed in the finally block even when the callback cannot be created.
    /// </summary>
    public override EEInsuranceCallback GetCallback()
    {
      BaseWrapper.Sortierung sortierung = default(BaseWrapper.Sortierung);
      int num;
      try
      {
        num = SystemOptions.GetSystemOptions().GetMaxHitsForCallback();
      }
      catch (VException)
      {
        num = 1000;
      }
      EEInsuranceController.GetSortierung(ref sortierung);
      EEInsuranceCallback insuranceCallback;
      try
      {
        insuranceCallback = EEInsurance.GetActiveEEInsurancesCB(this.GetFilter(), sortierung, num);
      }
      finally
      {
        sortierung.Dispose();
      }
      return insuranceCallback;
    }

    /// <summary>
    /// Hides columns 3, 4 and 6 each time the grid is formatted. With no valid row, focus goes to
    /// the personnel number field; otherwise the selected row is filled.
    /// </summary>
    public override void SetGridFormat()
    {
      this.mGrid.HideColumn(3);
      this.mGrid.HideColumn(4);
      this.mGrid.HideColumn(6);
      if (!this.IsValid())
      {
        ((ContainerControl) this.mFrame).ActiveControl = (Control) this.mFrame.PersNumberVNumberField;
      }
      else
      {
        this.FillData();
      }
    }

    /// <summary>
    /// Picks the last row whose valid-from equals the date stored by RetrieveData. With no match,
    /// mPos keeps its previous value.
    /// </summary>
    public override void SetmPos()
    {
      for (int index = 0; index < this.mBos.Count; ++index)
      {
        if (this.mBos[index].GetValidFrom() == this.mController.GetmVDate())
          this.mPos = index;
      }
    }

    /// <summary>
    /// Loads all matching records at once rather than through the callback. Putting pnr into the
    /// filter field also makes GetFilter switch the display to all or deleted employees. The filter
    /// list is released once it has been used.
    /// </summary>
    public void LoadPnr(int pnr)
    {
      BaseWrapper.Sortierung sortierung = default(BaseWrapper.Sortierung);
      this.mFrame.PersNumberVNumberField.SetInt(pnr);
      List<EEInsuranceFilter> eeInsuranceFilterList = this.GetFilter();
      EEInsuranceController.GetSortierung(ref sortierung);
      try
      {
        this.mBos = EEInsurance.GetActiveInsurances(eeInsuranceFilterList, sortierung);
      }
      finally
      {
        sortierung.Dispose();
      }
      NetHelpers.delVec<EEInsuranceFilter>(ref eeInsuranceFilterList);
      this.FillAndSelect();
      this.mController.GetVDocument().BringToFront();
    }

    public override void UpdateActions()
    {
      this.mFrame.HistoryAction.Enabled = this.mController.IsHEEnabled();
      this.mFrame.EffectiveAction.Enabled = this.mController.IsHEEnabled();
      this.mFrame.DetailAction.Enabled = this.IsValid();
      this.mFrame.DeleteAction.Enabled = this.IsDeleteable();
      this.mFrame.NewAction.Enabled = this.IsCreateable();
    }

    /// <summary>
    /// Passes the edited valid-from date and the employee's journalized-until date to the
    /// controller, which decides whether to warn.
    /// </summary>
    public override void CheckValues()
    {
      this.mController.GetWarning(this.mGrid.GetCellValueAsVDate(5, this.mPos), this.GetSelected().GetRoot().GetJournalizedUntil());
    }

    /// <summary>
    /// Column 0 is the row selection checkbox. A click there selects that row and ends the grid
    /// update instead of running the base handling.
    /// </summary>
    public override void GridCheckBoxClick(
      int column,
      int row,
      [MarshalAs(UnmanagedType.U1)] bool state)
    {
      if (column == 0)
      {
        this.GridSetSelected(row);
        this.mGrid.EndUpdate();
      }
      else
        base.GridCheckBoxClick(column, row, state);
    }

    public override void GridDataChanged(int column, int row)
    {
      if (column == 0)
        this.mGrid.EndUpdate();
      else
        base.GridDataChanged(column, row);
    }

    /// <summary>
    /// Only personnel number cells (data column 1) of valid rows are passed to MarkWithDrawalEE,
    /// together with the employee of that row.
    /// </summary>
    public void GridDrawCell(DataGridViewCellPaintingEventArgs e)
    {
      int index = this.mGrid.CellToDataColumnIndex(e.ColumnIndex);
      int rowindex = this.mGrid.CellToDataRowIndex(e.RowIndex);
      if (index != 1 || !this.mGrid.IsRowIndexValid(rowindex))
        return;
      if (this.mBos == null || this.mBos.Count <= 0)
        return;
      PHelper.MarkWithDrawalEE(e, new PersonnelBosEEWrapper.EmployeeShort(this.GetPos(rowindex).GetRoot()), this.mGrid);
    }

    /// <summary>
    /// Personnel number, name, journalized-until, entry and withdrawal dates come from the employee
    /// data in FillData and are read-only; every other column of a valid row can be edited.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool GridIsCellEditable(int column, int row)
    {
      if (!this.IsValid(row) || column == 1 || (column == 2 || column == 7) || (column == 31 || column == 30))
        return false;
      return true;
    }

    public override VarCom10.TVTranslator GetTranslator()
    {
      return this.mFrame.VTranslator1;
    }

    public void ClearmOids()
    {
      this.mOidHealthFund = "";
      this.mOidHealthFundKVdR = "";
      this.mOidLegalHealthFund = "";
      this.mOidState = "";
      this.mOidOccupationLong = "";
    }

    /// <summary>
    /// Resets every filter control to its unrestricted state. The display combo goes back to the
    /// current employees, and the private health insurance combo is set to index -1, which
    /// GetFilter treats like the empty entry.
    /// </summary>
    public void ClearFilterFields()
    {
      this.mFrame.HealthFundVEditPanel.Text = "";
      this.mFrame.HealthFundKVdRVEditPanel.Text = "";
      this.mFrame.AssessmentDutyVComboBox.SelectedIndex = 0;
      this.mFrame.PersGroupKeyVNumberField.Text = "";
      this.mFrame.PersGroupKeyVEditPanel.Text = "";
      this.mFrame.DuesGroupHIVEdit.Text = "";
      this.mFrame.DuesGroupNIVEdit.Text = "";
      this.mFrame.DuesGroupPIVEdit.Text = "";
      this.mFrame.DuesGroupUIVEdit.Text = "";
      this.mFrame.PrivateHIVComboBox.SelectedIndex = -1;
      this.mFrame.InsuranceNoVEdit.Text = "";
      this.mFrame.PersNumberVNumberField.Text = "";
      this.mFrame.SurnameVEdit.Text = "";
      this.mFrame.MultiplyEmploymentVComboBox.Text = "";
      this.mFrame.SpecialCategoryVComboBox.SelectedIndex = 0;
      this.mFrame.FixedDateOfWithDrawalVDateField.Text = "";
      this.mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
      this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex = this.mListDisplayStringListForFilter.GetIndex(PersonnelWrapper.ListDisplayOfEmployeeEnum.ACTUAL_EMPLOYEES);
      this.mFrame.SIStatusKeyVEditPanel.Text = "";
      this.mFrame.SIStatusDescriptionVEdit.Text = "";
      this.mSIStatusKeyVEditPanelText = "";
      this.mSIStatus = (SocialInsuranceStatus) null;
    }

    /// <summary>
    /// Checking the box enlarges the page control to 294 to show the extended filters. Unchecking
    /// it shrinks the control to 168 and clears those filters, so hidden fields stop restricting
    /// the search.
    /// </summary>
    public void ManageMoreFilterView()
    {
      if (this.mFrame.MoreFilterVCheckBox.Checked)
      {
        this.mFrame.PageControl1.Height = 294;
      }
      else
      {
        this.mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
        this.mFrame.PageControl1.Height = 168;
      }
    }

    /// <summary>
    /// The temporary employee wrapper is disposed at the end of the using block, so the controller
    /// receives a new wrapper built from it.
    /// </summary>
    public void SetEERootCB()
    {
      PersonnelBosEEWrapper.EEInsurance selected = this.GetSelected();
      using (PersonnelBosEEWrapper.EmployeeShort employeeShort = new PersonnelBosEEWrapper.EmployeeShort(selected.GetRoot()))
      {
        this.mController.SetEERootCB(new PersonnelBosEEWrapper.EmployeeShort(employeeShort));
      }
    }

    /// <summary>
    /// Closes the previous workflow document first. For an employee copy, it loads the reference
    /// employee's insurances at the employment's valid-from date (parsed from its IDL string),
    /// selects the first row and moves to the next state. If that load throws a VException, a new
    /// record is created instead.
    /// </summary>
    internal void SetFromEntry()
    {
      if (this.mController.Workflow.PreviousController != null)
        this.mController.Workflow.PreviousController.GetVDocument().Close();
      if (this.mController.Workflow.IsEmployeeCopy)
      {
        try
        {
          DateTime dateTime = DateTime.Parse(this.mController.WfEmployment.GetValidFrom().ToIdl());
          this.mBos = EEInsurance.GetInsurancesForEmployeeCopy(this.mController.Workflow.OidReferenceEmployee, dateTime);
          this.FillAndSelect();
          this.mPos = 0;
          this.NextState(StateNavigation.NEXT_STATE);
        }
        catch (VException)
        {
          this.Create();
        }
      }
      else
        this.Create();
    }

    /// <summary>
    /// Loads the records for the workflow employee's personnel number. With none found a record is
    /// created; otherwise the controller goes to the next page. A VException is shown, not
    /// rethrown.
    /// </summary>
    internal void SetFromModification()
    {
      if (this.mController.Workflow.PreviousController != null)
        this.mController.Workflow.PreviousController.GetVDocument().Close();
      try
      {
        this.LoadPnr(this.mController.Workflow.WfEmployment.GetRoot().GetPersonnelNumber());
        if (this.mBos == null)
          this.Create();
        else if (this.mBos.Count == 0)
          this.Create();
        else
          this.mController.NextPage();
      }
      catch (VException ex)
      {
        this.mController.ShowException(ex);
      }
    }

    /// <summary>
    /// Returns the employee IDs of rows ticked in column 0, and an empty list while that column is
    /// hidden. Grid row i is read as mBos[i], so grid and list must be in the same order.
    /// </summary>
    internal List<string> GetSelectedOidEmployees()
    {
      List<string> stringList = new List<string>();
      if (this.mGrid.Columns[0].Visible)
      {
        for (int index = 0; index < this.mGrid.GetRowCount(); ++index)
        {
          if (this.mGrid.GetCellValueAsBool(0, index))
            stringList.Add(this.mBos[index].GetInsurance().GetOidEmployee());
        }
      }
      return stringList;
    }

    /// <summary>
    /// Toggles the checkbox of every row, then lets the controller refresh the actions that depend
    /// on the selection.
    /// </summary>
    internal void ReverseSelection()
    {
      for (int row = 0; row < this.mGrid.GetRowCount(); ++row)
        this.mGrid.SetCellValue(0, row, !this.mGrid.GetCellValueAsBool(0, row));
      this.mController.UpdateActions();
    }

    /// <summary>
    /// A VException while reading the text is shown, and the save then goes on without a question.
    /// Only the answer No stops it, by throwing InternalException to the caller of RetrieveData.
    /// </summary>
    private void GetConfirmBeforeSave()
    {
      string confirm = (string) null;
      try
      {
        confirm = this.GetSelected().GetConfirmBeforeSave();
      }
      catch (VException ex)
      {
        this.mDocumentController.ShowException(ex);
      }
      if (string.IsNullOrEmpty(confirm))
        return;
      DialogResult dialogResult = TVMessageDialog.MessageDlg(confirm + " Erfassung / Änderung speichern?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);
      if (dialogResult != DialogResult.No)
        return;
      throw new InternalException();
    }

    /// <summary>
    /// On disposing, DisposeResources runs first and base.Dispose(true) runs in the finally block,
    /// so the base is disposed even when releasing the resources throws.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        try
        {
          this.DisposeResources();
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
