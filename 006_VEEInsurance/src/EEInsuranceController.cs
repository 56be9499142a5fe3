/*
 * Builds, when the form is created, the search forms and string lists that an employee-insurance
 * form needs, and hands the same instances out through getters. Several actions depend on which
 * state object is current. The code tells states apart by the string from mState.GetId(). Only the
 * "EEInsuranceCBListState0" state enables the validity check, stop callback and journal
 * navigation. Save asks the user to confirm before changing a stored, closed period. The
 * controller also keeps per-document values: a personnel number, two linked-history view flags and
 * a root employee. Dispose releases the members first, then the base controller, then mEERootCB
 * and finally mVDate.
 */
using System.Windows.Forms;

using BaseWrapper;
using VarCom10;
using PersonnelBosEEWrapper;
using PersonnelStringLists;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using PersonnelGui;
using PForms;

namespace VEEInsurance
{
  /// <summary>
  /// Inherits mState, mDocument, IsInUpdate, IsFromEntry, Save and Dispose from
  /// VPWfDocumentController. The state ids compared below must match exactly what the state classes
  /// return from GetId, or the matching branches are silently skipped.
  /// </summary>
  public class EEInsuranceController : VPWfDocumentController
  {
    /// <summary>
    /// The public constructor runs this one first through this(). That way the readonly fields
    /// mVDate and mEERootCB exist before any other setup. Used alone, it leaves mForm, the flags
    /// and every search form and list unset.
    /// </summary>
    EEInsuranceController () : base()
    {
      mVDate = new VDate();
      mEERootCB = new EmployeeShort();
    }

    /// <summary>
    /// Creates every string list and search form that the getters hand out. The ATZ-Flexi flag
    /// comes from the licence check.
    /// </summary>
    public EEInsuranceController(TVEEInsuranceForm form) : this()
    {
      // The same form is stored twice: mForm gives typed access to the form's own fields (see
      // GetEEInsuranceCBListState), and mDocument is the base controller's view of it.
      mForm = form;
      mDocument = form;
      // The licence is read once here. IsLicenceAtzFlexi returns this stored value from then on
      // and does not query LicenceManager again.
      mAtzFlexi = LicenceManager.IsLicensed("ATZ-Flexi");
      // Each object created from here on lives until Dispose. The getters below return these same
      // instances rather than new ones, so callers share them.
      mVEmployeeSearchForm = new TVEmployeeSearchForm();
      mVHealthFundSearchForm = new TVHealthFundSearchForm();
      mVStateSearchForm = new TVStateSearchForm();
      mVOccupationSearchForm = new TVOccupationSearchForm();
      mVOccupationLongSearchForm = new TVOccupationLongSearchForm();
      mVOccupationGroupSearchForm = new TVOccupationGroupSearchForm();
      mVPersonGroupSearchForm = new TVPersonGroupSearchForm();
      mRecipientSearchForm = new TVRecipientSearchForm();
      mVAgePartTimeModelSearchForm = new TVAgePartTimeModelSearchForm();
      mVCompanyFoundationSearchForm = new TVCompanyFoundationSearchForm();
      mVPostalCodeSearchForm = new TVPostalCodeSearchForm();
      mVSIStatusSearchForm = new TVSocialInsuranceStatusSearchForm();
      mSpecialCategoryEnumStringList = new SpecialCategoryEnumStringList();
      mIntervalKVDREnumStringList = new IntervalKVDREnumStringList();
      mDuesGroupHIStringList = new DuesGroupHIStringList();
      mDuesGroupPIStringList = new DuesGroupPIStringList();
      mDuesGroupUIStringList = new DuesGroupUIStringList();
      mDuesGroupNIStringList = new DuesGroupNIStringList();
      mERAllowanceStringListPXI = new ERAllowanceStringListPXI();
      mERAllowanceStringListVHI = new ERAllowanceStringList();
      mERAllowanceStringListVNI = new ERAllowanceStringListVNI();
      mContributionScalePHIEnumStringList = new ContributionScalePHIEnumStringList();
      mContributionScaleVHIEnumStringList = new ContributionScaleVHIEnumStringList();
      mContributionScaleVNIEnumStringList = new ContributionScaleVNIEnumStringList();
      mMultiplyEmploymentEnumStringList = new MultiplyEmploymentEnumStringList();
      mTypeOfPensionStringList = new TypeOfPensionStringList();
      mPersonGroupStringList = new PersonGroupStringList();
      mPositionOfJobStringList = new PositionOfJobStringList();
      mPositionOfJobFilterStringList = new PositionOfJobFilterStringList();
      mEducationStringList = new EducationStringList();
      mEducationFilterStringList = new EducationFilterStringList();
      // NamePrefixStringList and NameAffixStringList are the only lists here built with an
      // argument (true). What that flag changes is decided inside those classes.
      mNamePrefixStringList = new NamePrefixStringList(true);
      mNameAffixStringList = new NameAffixStringList(true);
      mAssessmentDutyEnumStringList = new AssessmentDutyEnumStringList();
      mChoiseOfDuesHIEnumStringList = new ChoiseOfDuesHIEnumStringList();
      mChoiseOfDuesNIEnumStringList = new ChoiseOfDuesNIEnumStringList();
      mTypeAgePartTimeEnumStringList = new TypeAgePartTimeEnumStringList();
      mStatusCodeEnumStringList = new StatusCodeEnumStringList();
      mModeOfCalculationEnumStringList = new ModeOfCalculationEnumStringList();
      mModeOfPensionEnumStringList = new ModeOfPensionEnumStringList();
      mRemittanceEnumStringList = new RemittanceEnumStringList();
      mAnnualLimitPHIEnumStringList = new AnnualLimitPHIEnumStringList();
      mMultipleIncomeEnumStringList = new MultipleIncomeEnumStringList();
      mSchoolLeavingStringList = new SchoolLeavingStringList();
      mProfessionalEducationStringList = new ProfessionalEducationStringList();
      mManPowerProvisionStringList = new ManPowerProvisionStringList();
      mTypeOfContractStringList = new TypeOfContractStringList();
      mSchoolLeavingLongStringList = new SchoolLeavingLongStringList();
      mProfessionalEducationLongStringList = new ProfessionalEducationLongStringList();
      mManPowerProvisionLongStringList = new ManPowerProvisionLongStringList();
      mTypeOfContractLongStringList = new TypeOfContractLongStringList();
    }

    /// <summary>
    /// Like the other getters of this shape, this returns the field set in the public constructor.
    /// It yields null only if that constructor never ran.
    /// </summary>
    public TVHealthFundSearchForm GetHealthFundSearchForm()
    {
      return mVHealthFundSearchForm;
    }

    public TVStateSearchForm GetStateSearchForm()
    {
      return mVStateSearchForm;
    }


    public TVOccupationSearchForm GetOccupationSearchForm()
    {
      return mVOccupationSearchForm;
    }
    public TVOccupationLongSearchForm GetOccupationLongSearchForm()
    {
      return mVOccupationLongSearchForm;
    }

    public TVOccupationGroupSearchForm GetOccupationGroupSearchForm()
    {
      return mVOccupationGroupSearchForm;
    }

    public TVEmployeeSearchForm GetEmployeeSearchForm()
    {
      return mVEmployeeSearchForm;
    }

    public TVPersonGroupSearchForm GetPersonGroupSearchForm()
    {
      return mVPersonGroupSearchForm;
    }

    public TVRecipientSearchForm GetRecipientSearchForm()
    {
      return mRecipientSearchForm;
    }
    /// <summary>
    /// Fills result with a new Sortierung whose elements were set to null. The result is a separate
    /// disposable object, and the caller owns it.
    /// </summary>
    public static void GetSortierung(ref Sortierung  result)
    {
      using (Sortierung sortierung = new Sortierung())
      {
        sortierung.SetSortierungElements(null);
        // The copy is built before the using block ends, so the temporary can be disposed while
        // the returned instance stays usable.
        result = new Sortierung(sortierung); return;
      }
    }
    
    public SpecialCategoryEnumStringList GetSpecialCategoryEnumStringList()
    { 
      return mSpecialCategoryEnumStringList;
    }

    public IntervalKVDREnumStringList GetIntervalKVDREnumStringList()
    {
      return mIntervalKVDREnumStringList;
    }

    public DuesGroupHIStringList GetDuesGroupHIStringList()
    {
      return mDuesGroupHIStringList;
    }

    public DuesGroupPIStringList GetDuesGroupPIStringList()
    {
      return mDuesGroupPIStringList;
    }

    public DuesGroupUIStringList GetDuesGroupUIStringList()
    {
      return mDuesGroupUIStringList;
    }

    public DuesGroupNIStringList GetDuesGroupNIStringList()
    {
      return mDuesGroupNIStringList;
    }

    public ERAllowanceStringListPXI GetERAllowanceStringListPXI()
    {
      return mERAllowanceStringListPXI;
    }

    /// <summary>
    /// The VHI getter returns the plain ERAllowanceStringList type, while the PXI and VNI getters
    /// return their own list types.
    /// </summary>
    public ERAllowanceStringList GetERAllowanceStringListVHI()
    {
      return mERAllowanceStringListVHI;
    }

    public ERAllowanceStringListVNI GetERAllowanceStringListVNI()
    {
      return mERAllowanceStringListVNI;
    }

    public ContributionScalePHIEnumStringList GetContributionScalePHIEnumStringList()
    {
      return mContributionScalePHIEnumStringList;
    }

    public ContributionScaleVHIEnumStringList GetContributionScaleVHIEnumStringList()
    {
      return mContributionScaleVHIEnumStringList;
    }

    public ContributionScaleVNIEnumStringList GetContributionScaleVNIEnumStringList()
    {
      return mContributionScaleVNIEnumStringList;
    }

    public MultiplyEmploymentEnumStringList GetMultiplyEmploymentEnumStringList()
    {
      return mMultiplyEmploymentEnumStringList;
    }

    public TypeOfPensionStringList GetTypeOfPensionStringList()
    {
      return mTypeOfPensionStringList;
    }

    public PersonGroupStringList GetPersonGroupStringList()
    {
      return mPersonGroupStringList;
    }

    public PositionOfJobStringList GetPositionOfJobStringList()
    {
      return mPositionOfJobStringList;
    }

    public PositionOfJobFilterStringList GetPositionOfJobFilterStringList()
    {
      return mPositionOfJobFilterStringList;
    }

    public EducationStringList GetEducationStringList()
    {
      return mEducationStringList;
    }

    public EducationFilterStringList GetEducationFilterStringList()
    {
      return mEducationFilterStringList;
    }

    public NamePrefixStringList GetNamePrefixStringList()
    {
      return mNamePrefixStringList;
    }

    public NameAffixStringList GetNameAffixStringList()
    {
      return mNameAffixStringList;
    }

    public AssessmentDutyEnumStringList GetAssessmentDutyEnumStringList()
    {
      return mAssessmentDutyEnumStringList;
    }
    public ChoiseOfDuesHIEnumStringList GetChoiseOfDuesHIEnumStringList()
    {
      return mChoiseOfDuesHIEnumStringList;
    }

    public ChoiseOfDuesNIEnumStringList GetChoiseOfDuesNIEnumStringList()
    {
      return mChoiseOfDuesNIEnumStringList;
    }

    public TypeAgePartTimeEnumStringList GetTypeAgePartTimeEnumStringList()
    {
      return mTypeAgePartTimeEnumStringList;
    }

    public StatusCodeEnumStringList GetStatusCodeEnumStringList()
    {
      return mStatusCodeEnumStringList;
    }
    public ModeOfCalculationEnumStringList GetModeOfCalculationEnumStringList()
    {
      return mModeOfCalculationEnumStringList;
    }

    public ModeOfPensionEnumStringList GetModeOfPensionEnumStringList()
    {
      return mModeOfPensionEnumStringList;
    }
    public RemittanceEnumStringList GetRemittanceEnumStringList()
    {
      return mRemittanceEnumStringList;
    }

    public AnnualLimitPHIEnumStringList GetAnnualLimitPHIEnumStringList()
    {
      return mAnnualLimitPHIEnumStringList;
    }
    
    /// <summary>
    /// This search form is among the objects DisposeMembers releases, so callers should not dispose
    /// it themselves.
    /// </summary>
    public TVAgePartTimeModelSearchForm GetAgePartTimeModelSearchForm()
    {
      return mVAgePartTimeModelSearchForm;
    }

    public TVCompanyFoundationSearchForm GetCompanyFoundationSearchForm()
    {
      return mVCompanyFoundationSearchForm;
    }

    public TVPostalCodeSearchForm GetPostalCodeSearchForm()
    {
      return mVPostalCodeSearchForm;
    }

    public MultipleIncomeEnumStringList GetMultipleIncomeEnumStringList()
    { 
      return mMultipleIncomeEnumStringList;
    }

    public SchoolLeavingStringList GetSchoolLeavingStringList()
    { 
      return mSchoolLeavingStringList;
    }
    public ProfessionalEducationStringList GetProfessionalEducationStringList()
    {
      return mProfessionalEducationStringList;
    }

    public ManPowerProvisionStringList GetManPowerProvisionStringList()
    {
      return mManPowerProvisionStringList;
    }

    public TypeOfContractStringList GetTypeOfContractStringList()
    {
      return mTypeOfContractStringList;
    }

    public SchoolLeavingLongStringList GetSchoolLeavingLongStringList()
    {
      return mSchoolLeavingLongStringList;
    }

    public ProfessionalEducationLongStringList GetProfessionalEducationLongStringList()
    {
      return mProfessionalEducationLongStringList;
    }

    public ManPowerProvisionLongStringList GetManPowerProvisionLongStringList()
    {
      return mManPowerProvisionLongStringList;
    }

    public TypeOfContractLongStringList GetTypeOfContractLongStringList()
    {
      return mTypeOfContractLongStringList;
    }   
    
    /// <summary>
    /// True only when the current state has id "EEInsuranceCBListState0" and that state reports
    /// IsValid. With no state, or any other state, it returns false. IsDevelopmentEnabled reuses
    /// this result.
    /// </summary>
    public bool IsHEEnabled()
    {
      if(mState != null && mState.GetId() == "EEInsuranceCBListState0")
        return ((EEInsuranceCBListState)mState).IsValid();
      return false;
    }
    /// <summary>
    /// Always returns true, so company selection stays available in every state.
    /// </summary>
    public override bool IsCompanySelectionEnabled()
    {
      return true;
    }
    /// <summary>
    /// Passes the stop request to the CB list state's StopCallback. In any other state, or with no
    /// state, it does nothing.
    /// </summary>
    public void StopExecuted()
    {
      if(mState != null && mState.GetId() == "EEInsuranceCBListState0")
        ((EEInsuranceCBListState)mState).StopCallback();
    }

    /// <summary>
    /// Saves through the base controller, but may first ask the user to confirm. It can return
    /// without saving in three cases: during an update, with no state, or when the user declines.
    /// </summary>
    public override void Save()
    {
      // Nothing is saved while the base reports an update in progress, nor when no state is
      // active. Both cases return silently.
      if(IsInUpdate())
        return;
      if(mState == null)
        return;

      // In entry mode the confirmation is skipped entirely and the save goes straight to
      // base.Save.
      if(!IsFromEntry)
      {
        // In the list state the record checked is the selected row. In the detail state (below) it
        // is the state's business object.
        if(mState != null && mState.GetId() == "EEInsuranceListState1")
        {
          // The prompt appears only for a stored period that has an end. For example, a period
          // valid until a date before MAXDATE triggers the question. A new record, or the
          // open-ended period valid until MAXDATE, saves without asking.
          if(!((EEInsuranceListState)mState).GetSelected().IsNew() && ((EEInsuranceListState)mState).GetSelected().GetValidUntil() != BaseWrapper.VDate.MAXDATE)
          {
            // The question warns that saving deletes later periods in two cases: when the 'valid
            // from' date changed, or when the 'effective from' date lies before the employee's
            // 'journalized until' date. Button1, Yes, is the default.
            DialogResult Ergebnis = TVMessageDialog.MessageDlg(
              "Beim Speichern werden jüngere Zeiträume gelöscht, "+
              "wenn das Datum 'gültig ab' geändert wurde bzw. "+
              "das Datum 'wirksam ab' vor dem 'Journalisiert bis' des Mitarbeiters liegt. "+
              "Änderung speichern?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, (MessageBoxDefaultButton)MessageBoxDefaultButton.Button1);
            // Answering No returns before base.Save, so nothing is written and the state keeps its
            // edits.
            if(Ergebnis == DialogResult.No)
              return;
          }
        }
        else if(mState != null && mState.GetId() == "EEInsuranceDetailState")
        {
          // Applies the same rule as the list branch to the detail state's business object.
          if(!((EEInsuranceDetailState)mState).GetBo().IsNew() && ((EEInsuranceDetailState)mState).GetBo().GetValidUntil() != BaseWrapper.VDate.MAXDATE)
          {
            DialogResult Ergebnis = TVMessageDialog.MessageDlg(
              "Beim Speichern werden jüngere Zeiträume gelöscht, "+
              "wenn das Datum 'gültig ab' geändert wurde bzw. "+
              "das Datum 'wirksam ab' vor dem 'Journalisiert bis' des Mitarbeiters liegt. "+
              "Änderung speichern?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, (MessageBoxDefaultButton)MessageBoxDefaultButton.Button1);
            if(Ergebnis == DialogResult.No)
              return;
          }
        }
      }
      // Reached in several cases: when the user confirmed, when no prompt was needed, in entry
      // mode, or when the state is neither of the two ids checked above.
      base.Save();
    }

    /// <summary>
    /// Resets every age-part-time field of the given insurance record in place. Flag, dates and
    /// strings become false, EMPTYDATE or empty. The replacer personnel number and the three
    /// percentages become 0, and the type becomes NONE_ATZ. The record must not be null.
    /// </summary>
    public void ClearAgePartTime(Insurance  theEmpInsurance)
    {
      theEmpInsurance.SetUseAgePartTime(false);
      theEmpInsurance.SetOidAgePartTimeModel("");
      theEmpInsurance.SetCustomerNoPTA("");
      theEmpInsurance.SetBeginAgePartTime(VDate.EMPTYDATE);
      theEmpInsurance.SetEndAgePartTime(VDate.EMPTYDATE);
      theEmpInsurance.SetCompanyKeyOfReplacer("");
      theEmpInsurance.SetPersonnelnumberReplacer(0);
      theEmpInsurance.SetNameReplacer("");
      theEmpInsurance.SetTypeAgePartTime(TypeAgePartTimeEnum.NONE_ATZ);
      theEmpInsurance.SetBeginWorkExemption(VDate.EMPTYDATE);
      // Each zero value is a disposable VFixed in its own using block, so it is released right
      // after its setter call.
      using(VFixed fixed1 = new VFixed(0)) 
      {
        theEmpInsurance.SetPercentageIncreaseDues(fixed1);
      }

      using(VFixed fixed1 = new VFixed(0)) 
      {
        theEmpInsurance.SetPercentageMinNetIncome(fixed1);
      }

      using(VFixed fixed1 = new VFixed(0)) 
      {
        theEmpInsurance.SetPercentagePIIncrease(fixed1);
      }
    }

    /// <summary>
    /// The personnel number is a plain int. It stays 0 until this setter is called; the controller
    /// itself does not read or check it.
    /// </summary>
    public void SetPersonnelnumber(int v)
    {
      mPersonnelnumber = v;
    }

    public int GetPersonnelnumber()
    {
      return mPersonnelnumber;
    }

    /// <summary>
    /// Creates a fresh reference dialog bound to this controller, disposing any earlier one first.
    /// As a result, at most one dialog created here is alive at a time.
    /// </summary>
    public TReferenceOkCancelDialog ReferenceOkCancelDialog()
    {
      if(mReferenceOkCancelDialog != null)
        mReferenceOkCancelDialog.Dispose();

      mReferenceOkCancelDialog = new TReferenceOkCancelDialog(this);
      return mReferenceOkCancelDialog;
    }

    /// <summary>
    /// Returns the dialog last made by ReferenceOkCancelDialog, or null before the first call. It
    /// may also return an instance that DisposeMembers has already released.
    /// </summary>
    public TReferenceOkCancelDialog GetReferenceOkCancelDialog()
    {
      return mReferenceOkCancelDialog;
    }

    public TVSocialInsuranceStatusSearchForm GetSIStatusSearchForm()
    {
      return mVSIStatusSearchForm;
    }

    /// <summary>
    /// Returns the licence result read in the public constructor.
    /// </summary>
    public bool IsLicenceAtzFlexi()
    {
      return mAtzFlexi;
    }

    /// <summary>
    /// The two view flags are independent. Neither setter changes the other flag, and both start as
    /// false.
    /// </summary>
    public bool IsViewLinkedHistory()
    {
      return  mViewLinkedHistory;
    }
    public void SetViewLinkedHistory(bool  value)
    {
      mViewLinkedHistory = value;
    }
    public bool IsViewLinkedAllHistory()
    {
      return mViewLinkedAllHistory;
    }
    public void SetViewLinkedAllHistory(bool  value)
    {
      mViewLinkedAllHistory = value;
    }
    /// <summary>
    /// True when at least one linked-history flag is set. For example, history false and
    /// all-history true gives true, while both false gives false.
    /// </summary>
    public bool IsViewLinked()
    {
      return (mViewLinkedAllHistory == true || mViewLinkedHistory == true)? true : false;
    }
    /// <summary>
    /// Hands out a new EmployeeShort built from mEERootCB, never the stored instance itself. The
    /// caller owns and disposes the result.
    /// </summary>
    public void GetEERootCB(ref EmployeeShort result)
    {
      {
        result = new EmployeeShort((EmployeeShort)mEERootCB); return;
        }
    }
    /// <summary>
    /// Copies the given employee into the stored root through Assign, then disposes the argument.
    /// The dispose happens in finally, so it runs even if Assign throws, and the caller must not
    /// use the object afterwards.
    /// </summary>
    public void SetEERootCB(EmployeeShort  theEmployee)
    {
      try
      {
        mEERootCB.Assign(theEmployee);
      }
      finally
      {
        if(theEmployee != null)
          theEmployee.Dispose();
      }
    }
    /// <summary>
    /// Reads the CB list state straight from the form. This needs mForm, which only the public
    /// constructor sets.
    /// </summary>
    internal EEInsuranceCBListState GetEEInsuranceCBListState()
    {
      return (mForm.mEEInsuranceCBListState);
    }
    /// <summary>
    /// Moves the current state on to the journal state. This requires a current state;
    /// IsDevelopmentEnabled tells when the move is offered.
    /// </summary>
    internal void Development()
    {
      mState.NextState(StateNavigation.JOURNAL_STATE);
    }
    /// <summary>
    /// Offered under exactly the same condition as IsHEEnabled: the valid CB list state is current.
    /// </summary>
    internal bool IsDevelopmentEnabled()
    {
      return IsHEEnabled();
    }

    /// <summary>
    /// On the explicit path, the owned forms and lists go first, then the base controller, then the
    /// root employee and the date object.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // On the finalizer path only the base class is called. Managed members are left to their own
      // finalization.
      if (!disposing)
      {
        base.Dispose(disposing);
        return;
      }
      try
      {
        DisposeMembers();
      }
      finally
      {
        // The nested try/finally blocks make each later step run even if an earlier Dispose
        // throws.
        try
        {
          base.Dispose(true);
        }
        finally
        {
          try
          {
            mEERootCB.Dispose();
          }
          finally
          {
            try
            {
              mVDate.Dispose();
            }
            finally
            {
            }
          }
        }
      }
    }


    /// <summary>
    /// Each field is checked for null before disposal, so the release is harmless for members that
    /// were never created.
    /// </summary>
    private void DisposeMembers()
    {
                                              
      if(mVPostalCodeSearchForm != null)
        mVPostalCodeSearchForm.Dispose();
      if(mVHealthFundSearchForm != null)
        mVHealthFundSearchForm.Dispose();
      if(mVStateSearchForm != null)
        mVStateSearchForm.Dispose();
      if(mVOccupationSearchForm != null)
        mVOccupationSearchForm.Dispose();
      if(mVOccupationLongSearchForm != null)
        mVOccupationLongSearchForm.Dispose();
      if(mVOccupationGroupSearchForm != null)
        mVOccupationGroupSearchForm.Dispose();
      if(mVPersonGroupSearchForm != null)
        mVPersonGroupSearchForm.Dispose();
      if(mSpecialCategoryEnumStringList != null)
        mSpecialCategoryEnumStringList.Dispose();
      if(mIntervalKVDREnumStringList != null)
        mIntervalKVDREnumStringList.Dispose();

      if(mDuesGroupHIStringList != null)
        mDuesGroupHIStringList.Dispose();
      if(mDuesGroupPIStringList != null)
        mDuesGroupPIStringList.Dispose();
      if(mDuesGroupUIStringList != null)
        mDuesGroupUIStringList.Dispose();
      if(mDuesGroupNIStringList != null)
        mDuesGroupNIStringList.Dispose();
      if(mERAllowanceStringListPXI != null)
        mERAllowanceStringListPXI.Dispose();
      if(mERAllowanceStringListVHI != null)
        mERAllowanceStringListVHI.Dispose();
      if(mERAllowanceStringListVNI != null)
        mERAllowanceStringListVNI.Dispose();
      if(mContributionScalePHIEnumStringList != null)
        mContributionScalePHIEnumStringList.Dispose();
      if(mContributionScaleVHIEnumStringList != null)
        mContributionScaleVHIEnumStringList.Dispose();
      if(mContributionScaleVNIEnumStringList != null)
        mContributionScaleVNIEnumStringList.Dispose();
      if(mMultiplyEmploymentEnumStringList != null)
        mMultiplyEmploymentEnumStringList.Dispose();
      if(mTypeOfPensionStringList != null)
        mTypeOfPensionStringList.Dispose();
      if(mPersonGroupStringList != null)
        mPersonGroupStringList.Dispose();
      if(mPositionOfJobStringList != null)
        mPositionOfJobStringList.Dispose();
      if(mPositionOfJobFilterStringList != null)
        mPositionOfJobFilterStringList.Dispose();
      if(mEducationStringList != null)
        mEducationStringList.Dispose();
      if(mEducationFilterStringList != null)
        mEducationFilterStringList.Dispose();
      if(mNamePrefixStringList != null)
        mNamePrefixStringList.Dispose();
      if(mNameAffixStringList != null)
        mNameAffixStringList.Dispose();
      if(mAssessmentDutyEnumStringList != null)
        mAssessmentDutyEnumStringList.Dispose();
      if(mChoiseOfDuesHIEnumStringList != null)
        mChoiseOfDuesHIEnumStringList.Dispose();
      if(mChoiseOfDuesNIEnumStringList != null)
        mChoiseOfDuesNIEnumStringList.Dispose();
      if(mVEmployeeSearchForm != null)
        mVEmployeeSearchForm.Dispose();
      if(mStatusCodeEnumStringList != null)
        mStatusCodeEnumStringList.Dispose();
      if(mModeOfPensionEnumStringList != null)
        mModeOfPensionEnumStringList.Dispose();
      if(mRemittanceEnumStringList != null)
        mRemittanceEnumStringList.Dispose();
      if(mAnnualLimitPHIEnumStringList != null)
        mAnnualLimitPHIEnumStringList.Dispose();
      if(mVAgePartTimeModelSearchForm != null)
        mVAgePartTimeModelSearchForm.Dispose();
      if(mVCompanyFoundationSearchForm != null)
        mVCompanyFoundationSearchForm.Dispose();
      // mReferenceOkCancelDialog is null until ReferenceOkCancelDialog has been called at least
      // once.
      if(mReferenceOkCancelDialog != null)
        mReferenceOkCancelDialog.Dispose();
      if(mMultipleIncomeEnumStringList != null)
        mMultipleIncomeEnumStringList.Dispose();
      if(mSchoolLeavingStringList != null)
        mSchoolLeavingStringList.Dispose();
      if(mProfessionalEducationStringList != null)
        mProfessionalEducationStringList.Dispose();
      if(mManPowerProvisionStringList != null)
        mManPowerProvisionStringList.Dispose();
      if(mTypeOfContractStringList != null)
        mTypeOfContractStringList.Dispose();
      if(mSchoolLeavingLongStringList != null)
        mSchoolLeavingLongStringList.Dispose();
      if(mProfessionalEducationLongStringList != null)
        mProfessionalEducationLongStringList.Dispose();
      if(mManPowerProvisionLongStringList != null)
        mManPowerProvisionLongStringList.Dispose();
      if(mTypeOfContractLongStringList != null)
        mTypeOfContractLongStringList.Dispose();
      if(mVSIStatusSearchForm != null)
        mVSIStatusSearchForm.Dispose();
    }

    /// <summary>
    /// mForm is the form passed to the public constructor. GetEEInsuranceCBListState reads its
    /// state field.
    /// </summary>
    private TVEEInsuranceForm mForm;

    private TVEmployeeSearchForm mVEmployeeSearchForm;

    private TVHealthFundSearchForm mVHealthFundSearchForm;

    private TVStateSearchForm mVStateSearchForm;

    private TVOccupationSearchForm mVOccupationSearchForm;

    private TVOccupationLongSearchForm mVOccupationLongSearchForm;

    private TVOccupationGroupSearchForm mVOccupationGroupSearchForm;

    private TVPersonGroupSearchForm mVPersonGroupSearchForm;
    
    private TVRecipientSearchForm mRecipientSearchForm; 
  
    private SpecialCategoryEnumStringList mSpecialCategoryEnumStringList;

    private IntervalKVDREnumStringList mIntervalKVDREnumStringList;

    private DuesGroupHIStringList mDuesGroupHIStringList;

    private DuesGroupPIStringList mDuesGroupPIStringList;

    private DuesGroupUIStringList mDuesGroupUIStringList;

    private DuesGroupNIStringList mDuesGroupNIStringList;
 
    private ERAllowanceStringListPXI mERAllowanceStringListPXI;

    private ERAllowanceStringList mERAllowanceStringListVHI;

    private ERAllowanceStringListVNI mERAllowanceStringListVNI;

    private ContributionScalePHIEnumStringList mContributionScalePHIEnumStringList;

    private ContributionScaleVHIEnumStringList mContributionScaleVHIEnumStringList;

    private ContributionScaleVNIEnumStringList mContributionScaleVNIEnumStringList;

    private MultiplyEmploymentEnumStringList mMultiplyEmploymentEnumStringList;

    private TypeOfPensionStringList mTypeOfPensionStringList;

    private PersonGroupStringList mPersonGroupStringList;

    private PositionOfJobStringList mPositionOfJobStringList;

    private PositionOfJobFilterStringList mPositionOfJobFilterStringList;

    private EducationStringList mEducationStringList;

    private EducationFilterStringList mEducationFilterStringList;

    private NamePrefixStringList mNamePrefixStringList;

    private NameAffixStringList mNameAffixStringList;

    private AssessmentDutyEnumStringList mAssessmentDutyEnumStringList;

    private ChoiseOfDuesHIEnumStringList mChoiseOfDuesHIEnumStringList;

    private ChoiseOfDuesNIEnumStringList mChoiseOfDuesNIEnumStringList;

    private TypeAgePartTimeEnumStringList mTypeAgePartTimeEnumStringList;

    private StatusCodeEnumStringList mStatusCodeEnumStringList;
    
    private ModeOfPensionEnumStringList mModeOfPensionEnumStringList;
    
    private ModeOfCalculationEnumStringList mModeOfCalculationEnumStringList;

    private RemittanceEnumStringList mRemittanceEnumStringList;

    private AnnualLimitPHIEnumStringList mAnnualLimitPHIEnumStringList;
    
    private MultipleIncomeEnumStringList mMultipleIncomeEnumStringList;
    
    /// <summary>
    /// Created in the private constructor and disposed last in Dispose.
    /// </summary>
    private readonly VDate mVDate;
  
    private TVAgePartTimeModelSearchForm mVAgePartTimeModelSearchForm;
  
    private TVCompanyFoundationSearchForm mVCompanyFoundationSearchForm;
  
    /// <summary>
    /// Defaults to 0 until SetPersonnelnumber is called.
    /// </summary>
    private int mPersonnelnumber;

    private TVPostalCodeSearchForm mVPostalCodeSearchForm;

    private SchoolLeavingStringList mSchoolLeavingStringList;

    private ProfessionalEducationStringList mProfessionalEducationStringList;

    private ManPowerProvisionStringList mManPowerProvisionStringList;

    private TypeOfContractStringList mTypeOfContractStringList;

    private SchoolLeavingLongStringList mSchoolLeavingLongStringList;

    private ProfessionalEducationLongStringList mProfessionalEducationLongStringList;

    private ManPowerProvisionLongStringList mManPowerProvisionLongStringList;

    private TypeOfContractLongStringList mTypeOfContractLongStringList;

    /// <summary>
    /// Created on demand by ReferenceOkCancelDialog; null before that.
    /// </summary>
    private TReferenceOkCancelDialog mReferenceOkCancelDialog;

    private TVSocialInsuranceStatusSearchForm mVSIStatusSearchForm;
    
    /// <summary>
    /// The view flags start as false and change only through their setters. mAtzFlexi is written
    /// once, in the public constructor.
    /// </summary>
    private bool mViewLinkedHistory, mViewLinkedAllHistory, mAtzFlexi;

    /// <summary>
    /// The root employee. Its readonly instance is never replaced: SetEERootCB overwrites its
    /// contents through Assign, and GetEERootCB returns new objects built from it.
    /// </summary>
    private readonly EmployeeShort mEERootCB;
  }
}
