/*
 * Builds the insurance detail state and moves one insurance version (mInsurance) between the
 * insurance object and the frame's controls, together with the look-ups behind the frame's key
 * fields. FillData copies mInsurance into the controls through the Fill helpers, and RetrieveData
 * copies the controls back through the Retrieve helpers, then hands mInsurance, the top panel's
 * "gültig ab" date and, for an object without root oid, the employee to mBo. A linked object is
 * held twice: as an oid field and as a key or description text in a panel. On retrieve, an oid is
 * written only while its panel shows text, so emptying a panel unlinks the object. The Search
 * methods update both halves together; when a search finds nothing, some restore the stored key
 * and others clear or keep the field. Objects are loaded as of mBo's effective and valid-from
 * dates, and a load error is shown and then treated as no object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using PForms;
using VarCom10;

namespace VEEInsurance
{
	/// <summary>
	/// The other half of the detail state: its construction, the filling of the frame from the
	/// insurance and back, and the look-ups of the frame's key fields.
	/// </summary>
	public partial class EEInsuranceDetailState
	{
		DataSource<EEInsurance, EmptyData> mDataSource;
		/// <summary>
		/// Oid of the nationality chosen in SearchState. RetrieveData writes it only while
		/// StateKeyVEdit has text.
		/// </summary>
		string mOidNationality;
		/// <summary>
		/// Oid of the EU state of birth. It is shown by FillData, changed by SearchState, and
		/// written only while EUStateOfBirthVEdit has text.
		/// </summary>
		string mOidEUStateOfBirth;

		/// <summary>
		/// The check messages are kept in mStringList; entry 0 is not used.
		/// </summary>
		public EEInsuranceDetailState(TVEEInsuranceDetailFrame frame, EEInsuranceController controller, DataSource<EEInsurance, EmptyData> dataSource) : base(controller)
		{
			// Frame, controller and data source are stored before anything else, because the Fill
			// calls at the end of the constructor read mFrame and the controller's lists.
			mFrame = frame;
			mController = controller;
			mDataSource = dataSource;
			// The wrapper objects are created once here because FillData and the searches copy
			// into them with Assign rather than replacing them. Assign needs an existing target.
			mHealthFund = new HealthFund();
			mAssessmentHealthFund = new HealthFund();
			mInsolvencyHealthFund = new HealthFund();
			mOccupation = new Occupation();
			mOccupationLong = new OccupationLong();
			mOccupationGroup = new OccupationGroup();
			mEmployeeShort = new EmployeeShort();
			mInsurance = new Insurance();
			mMaster = new Master();
			// Both search time points start as fresh dates, so they are never null when read.
			mSearchEffectiveTimePoint = new BaseWrapper.VDate();
			mSearchValidTimePoint = new BaseWrapper.VDate();
			mCheckBo = new EEInsurance();
			// The error list starts empty, not null.
			mErrors = new List<Error>();
			mHealthFundKeyVEditPanelText = "";
			// Every oid and remembered key text starts as an empty string rather than null.
			// FillData, RetrieveData and SetTotalRateToVHIView read .Length on these fields, which
			// would throw on null.
			mOidHealthFund = mOidHealthFundKVdR = mOidLegalHealthFund = mOidAssessmentHealthFund = mOidInsolvencyHealthFund = "";
			mOidRecipient = mOidRecipientDi = mOidRecipientPHI = mOidAgePartTimeModel = mOidOccupationLong = mSIStatusKeyVEditPanelText = "";
			mOidNationality = mOidEUStateOfBirth = "";
			// Each Add appends, so a message's index is its position in this list. Entry 0 is the
			// empty string; inserting or removing a line shifts the index of every later message.
			mStringList = new TTntStringList();
			mStringList.Add("");
			mStringList.Add("KVdR - Kapitalleistung: ");
			mStringList.Add("Tätigkeitsschlüssel: ");
			mStringList.Add("Es ");
			mStringList.Add("Das Kennzeichen 'altes Niedriglohngebiet' ist ab 2015 nicht mehr zulässig");
			mStringList.Add("Ein AG-Zuschuss zur landwirtschaftlichen KV/PV ist nur mit der Beitragsgruppe KV 'kein Pflichtbeitrag' zulässig.");
			mStringList.Add("Ein AG-Zuschuss zur landwirtschaftlichen KV/PV setzt eine RV- oder AV-Krankenkasse der landwirtschaftlichen Sozialversicherung voraus.");
			mStringList.Add("darf die Übergangsregelung bis 31.12.2022 erst ab dem 01.10.2022 gewählt werden.");
			// Each combo box gets its items in the order of the controller's list. Several combos
			// are later read and written by SelectedIndex, so the position in the list is the
			// stored value. For example, dues group PI 3 selects the fourth entry. Reordering a
			// list changes what is saved.
			Fill(mFrame.DuesGroupHIComboBox, controller.GetDuesGroupHIStringList());
			Fill(mFrame.DuesGroupPIComboBox, controller.GetDuesGroupPIStringList());
			Fill(mFrame.DuesGroupUIComboBox, controller.GetDuesGroupUIStringList());
			Fill(mFrame.DuesGroupNIComboBox, controller.GetDuesGroupNIStringList());
			Fill(mFrame.TypeOfPensionComboBox, controller.GetTypeOfPensionStringList());
			Fill(mFrame.SpecialCategoryOfPersonComboBox, controller.GetSpecialCategoryEnumStringList());
			Fill(mFrame.MultiplyEmploymentComboBox, controller.GetMultiplyEmploymentEnumStringList());
			Fill(mFrame.AssessmentDutyVComboBox, controller.GetAssessmentDutyEnumStringList());
			Fill(mFrame.ERAllowanceVHIComboBox, controller.GetERAllowanceStringListVHI());
			// The PHI and PNI allowance combos share one list. RetrieveContributions also maps
			// both through that same list.
			Fill(mFrame.ERAllowancePHIComboBox, controller.GetERAllowanceStringListPXI());
			Fill(mFrame.ERAllowancePNIComboBox, controller.GetERAllowanceStringListPXI());
			Fill(mFrame.ERAllowanceVNIComboBox, controller.GetERAllowanceStringListVNI());
			Fill(mFrame.ContributionScalePHIComboBox, controller.GetContributionScalePHIEnumStringList());
			Fill(mFrame.ContributionScaleVHIComboBox, controller.GetContributionScaleVHIEnumStringList());
			Fill(mFrame.ContributionScaleVNIComboBox, controller.GetContributionScaleVNIEnumStringList());
			Fill(mFrame.PositionOfJobComboBox, controller.GetPositionOfJobStringList());
			Fill(mFrame.EducationComboBox, controller.GetEducationStringList());
			Fill(mFrame.NamePrefixAtBirthComboBox, controller.GetNamePrefixStringList());
			Fill(mFrame.NameAffixAtBirthComboBox, controller.GetNameAffixStringList());
			Fill(mFrame.SchoolLeavingVComboBox, controller.GetSchoolLeavingStringList());
			Fill(mFrame.ProfessionalEducationVComboBox, controller.GetProfessionalEducationStringList());
			Fill(mFrame.ManPowerProvisionVComboBox, controller.GetManPowerProvisionStringList());
			Fill(mFrame.TypeOfContractVComboBox, controller.GetTypeOfContractStringList());
			Fill(mFrame.StatusCodeVComboBox, controller.GetStatusCodeEnumStringList());
			Fill(mFrame.ChoiseOfDuesHIVComboBox, controller.GetChoiseOfDuesHIEnumStringList());
			Fill(mFrame.ChoiseOfDuesNIVComboBox, controller.GetChoiseOfDuesNIEnumStringList());
			Fill(mFrame.IntervalKVDRVComboBox, controller.GetIntervalKVDREnumStringList());
			Fill(mFrame.ModeOfPensionVComboBox, controller.GetModeOfPensionEnumStringList());
			Fill(mFrame.ModeOfCalculationVComboBox, controller.GetModeOfCalculationEnumStringList());
			Fill(mFrame.RemittanceVComboBox, controller.GetRemittanceEnumStringList());
			Fill(mFrame.AnnualLimitPHIEnumVComboBox, controller.GetAnnualLimitPHIEnumStringList());
			Fill(mFrame.MultipleIncomeEnumVComboBox, controller.GetMultipleIncomeEnumStringList());
			Fill(mFrame.TypeAgePartTimeVComboBox, controller.GetTypeAgePartTimeEnumStringList());
		}

		/// <summary>
		/// Clearing first keeps a second call from appending the same entries again. The items
		/// become the strings of the list, in list order.
		/// </summary>
		static void Fill(TVComboBox comboBox, TTntStringList list)
		{
			comboBox.Items.Clear();
			comboBox.Items.AddRange(list.Strings.ToArray());
		}

		public override TVTranslator GetTranslator()
		{
			return mFrame.VTranslator1;
		}

		/// <summary>
		/// Reloads the shown insurance and shows it again from the store.
		/// </summary>
		public override void DoReload()
		{
			// Only an insurance that already exists in the store is reloaded; a new one has
			// nothing to reload from. The changed flag is reset before Initialize runs again.
			if (mBo != null && !mBo.IsNew())
				mBo.Reload();
			mChanged = false;
			Initialize();
		}

		/// <summary>
		/// Shows the insurance (mInsurance), the employee in the top panel, the address from the
		/// insurance or, for a new one, from the personal data, and the values that depend on them.
		/// </summary>
		public override void FillData()
		{
			// All controls are filled inside a Guard on the controller. The using block disposes
			// it at the end, even if a load throws.
			using (new Guard(mController))
			{
				mFrame.PTopPanel1.SetEmployeeDetails(mEmployeeShort);
				// The top panel shows the valid-from date of the shown object, mBo, not a date of
				// the insurance.
				mFrame.PTopPanel1.SetVDate(mBo.GetValidFrom());
				// The main health fund is kept as an oid, a loaded copy in mHealthFund and its key
				// text. If the load fails or there is no oid, a fresh HealthFund is assigned, so
				// no fund from the previous insurance survives.
				mOidHealthFund = mInsurance.GetOidHealthFund();
				mHealthFund.Assign(LoadFund(mOidHealthFund) ?? new HealthFund());
				// The remembered key text stays empty when there is no oid. RetrieveData tests
				// this text, not the panel, before writing the fund oid.
				mHealthFundKeyVEditPanelText = mOidHealthFund.Length > 0 ? mHealthFund.GetHealthFundKey() : "";
				mOidLegalHealthFund = mInsurance.GetOidLegalHealthFund();
				// FundKey gives an empty text both for no oid and for a fund that fails to load.
				// Either way the panel is empty, and RetrieveData would drop that oid.
				mFrame.OidLegalHealthFundVEditPanel.Text = FundKey(mOidLegalHealthFund);
				mOidAssessmentHealthFund = mInsurance.GetOidAssessmentHealthFund();
				// Assessment and insolvency funds are copied into their own kept objects, which
				// are replaced by a fresh HealthFund when nothing is loaded.
				mAssessmentHealthFund.Assign(LoadFund(mOidAssessmentHealthFund) ?? new HealthFund());
				mFrame.AssessmentHealthFundVEditPanel.Text = mAssessmentHealthFund.GetHealthFundKey();
				mOidInsolvencyHealthFund = mInsurance.GetOidInsolvencyHealthFund();
				mInsolvencyHealthFund.Assign(LoadFund(mOidInsolvencyHealthFund) ?? new HealthFund());
				mFrame.InsolvencyHealthFundVEditPanel.Text = mInsolvencyHealthFund.GetHealthFundKey();
				mOidHealthFundKVdR = mInsurance.GetOidHealthFundKVdR();
				mFrame.OidHealthFundKVdRVEditPanel.Text = FundKey(mOidHealthFundKVdR);
				mFrame.InsuranceNoVEdit.Text = mInsurance.GetInsuranceNo();
				mFrame.MembershipNumberVEdit.Text = mInsurance.GetMembershipNumber();
				mFrame.ProcessNoVEdit.Text = mInsurance.GetProcessNo();
				// The HI dues group stores 9 at combo index 7, and every other value is its own
				// index. For example, 9 shows as index 7 and 3 as index 3. RetrieveData maps index
				// 7 back to 9.
				mFrame.DuesGroupHIComboBox.SelectedIndex = mInsurance.GetDuesGroupHI() == 9 ? 7 : mInsurance.GetDuesGroupHI();
				mFrame.DuesGroupPIComboBox.SelectedIndex = mInsurance.GetDuesGroupPI();
				mFrame.DuesGroupUIComboBox.SelectedIndex = mInsurance.GetDuesGroupUI();
				mFrame.DuesGroupNIComboBox.SelectedIndex = mInsurance.GetDuesGroupNI();
				// Calling ToString on the first value makes every following + a string
				// concatenation. Groups 1, 1, 1, 1 show as "1111", not 4, and an HI group of 9
				// shows as "9", not the combo index 7.
				mFrame.DuesGroupKeyVEdit.Text = mInsurance.GetDuesGroupHI().ToString() + mInsurance.GetDuesGroupPI() + mInsurance.GetDuesGroupUI() + mInsurance.GetDuesGroupNI();
				// These helpers run after the dues groups are set; the dues-group-dependent state
				// is derived from the values just filled.
				FillHealthFundVEditPanel();
				ControlVersorgungVisible();
				FillPersonGroup();
				// mSIStatus is cleared before FillSIStatus. RetrieveData writes a status oid only
				// while mSIStatus is non-null and the key panel has text.
				mSIStatus = null;
				FillSIStatus();
				FillState();
				// Only the oid is kept for the nationality here. The EU state of birth below is
				// loaded as well, so that its key and long description can be shown; both texts
				// are empty when there is no oid or the load fails.
				mOidNationality = mInsurance.GetOidNationality();
				mOidEUStateOfBirth = mInsurance.GetOidEUStateOfBirth();
				State euState = LoadState(mOidEUStateOfBirth);
				mFrame.EUStateOfBirthVEdit.Text = euState == null ? "" : euState.GetState();
				mFrame.EUStateOfBirthLongDescriptionVEditPanel.Text = euState == null ? "" : euState.GetTagLongDescription();
				FillRecipient();
				FillRecipientDi();
				FillRecipientPHI();
				// Plain-index combos take the stored number directly as SelectedIndex. Enum
				// combos, as below, go through the list's GetIndex, which maps the enum value to
				// its position.
				mFrame.TypeOfPensionComboBox.SelectedIndex = mInsurance.GetTypeOfPension();
				mFrame.StartOfPensionPaymentVDateField.SetDate(mInsurance.GetStartOfPensionPayment());
				mFrame.NoExcemptionOfInsuranceSGBVIVComboBox.SelectedIndex = mInsurance.GetNoExcemptionOfInsuranceSGBVI();
				mFrame.StartOfPensionWith65VCheckBox.Checked = mInsurance.GetStartOfPensionWith65();
				mFrame.DateOfStartOfPensionWith65VDateField.SetDate(mInsurance.GetDateOfStartOfPensionWith65());
				mFrame.NoExemptionPFVCheckBox.Checked = mInsurance.GetNoExemptionPF();
				mFrame.DateNoExemptionPFVDateField.SetDate(mInsurance.GetDateNoExemptionPF());
				mFrame.SpecialCategoryOfPersonComboBox.SelectedIndex = mController.GetSpecialCategoryEnumStringList().GetIndex(mInsurance.GetSpecialCategoryOfPersons());
				mFrame.MultiplyEmploymentComboBox.SelectedIndex = mController.GetMultiplyEmploymentEnumStringList().GetIndex(mInsurance.GetMultiplyEmployment());
				mFrame.GroupKeyOfOtherVEdit.Text = mInsurance.GetGroupKeyOfOther();
				mFrame.AssessmentDutyVComboBox.SelectedIndex = mController.GetAssessmentDutyEnumStringList().GetIndex(mInsurance.GetAssessmentDuty());
				mFrame.InsolvencyDutyVCheckBox.Checked = mInsurance.GetInsolvencyDuty();
				mFrame.InsGOfOtherVCheckBox.Checked = mInsurance.GetInsGOfOther();
				mFrame.AeinsHIdutyVComboBox.SelectedIndex = mInsurance.GetAeinsHIduty();
				mFrame.UseTransitionBy31122022VCheckBox.Checked = mInsurance.GetUseTransitionBy31122022();
				mFrame.OldLowWageAreaVCheckBox.Checked = mInsurance.GetOldLowWageArea();
				mFrame.FreeingOfERDuesUIVCheckBox.Checked = mInsurance.GetFreeingOfERDuesUI();
				mFrame.ErPaysNISurchargeVCheckBox.Checked = mInsurance.GetErPaysNISurcharge();
				mFrame.DecreaseOfDuesInReducedHoursVCheckBox.Checked = mInsurance.GetDecreaseOfDuesInReducedHours();
				mFrame.NoElstamListeKVPVVCheckBox.Checked = mInsurance.GetNoElstamListeKVPV();
				mFrame.ChangeOfRecipientVCheckBox.Checked = mInsurance.GetChangeOfRecipient();
				mFrame.ChangePersonnelnumberVNumberField.SetInt(mInsurance.GetChangePersonnelnumber());
				mFrame.MultipleIncomeEnumVComboBox.SelectedIndex = mController.GetMultipleIncomeEnumStringList().GetIndex(mInsurance.GetMultipleIncome());
				mFrame.PiRehabResponsibleVCheckBox.Checked = mInsurance.GetPiRehabResponsible();
				mFrame.DifferentPensionschemeSettingVCheckBox.Checked = mInsurance.GetDifferentPensionschemeSetting();
				// The order matters. FillContributions sets ContributionScaleVHIComboBox and
				// ContributionScaleVNIComboBox, which SetTotalRateToVHIView and
				// SetTotalRateToVNIView read just after, so the rates must be computed last.
				FillMeldedaten();
				FillOccupation();
				FillContributions();
				FillPension();
				FillKVdR();
				FillAgePartTime();
				SetTotalRateToVHIView();
				SetTotalRateToVNIView(mFrame.ContributionScaleVNIComboBox.SelectedIndex);
				// The required fields and date dependencies are set after every control holds its
				// final value.
				SetRequiredFields();
				DateDependencies();
			}
		}

		/// <summary>
		/// Takes the personal data from the master record for a new insurance with no surname, and
		/// otherwise the DEUV data stored in the insurance.
		/// </summary>
		void FillMeldedaten()
		{
			// Only a new object whose insurance has no surname yet is prefilled from the master.
			// An existing insurance, or a new one that already has a surname, keeps its own data.
			if (mBo.IsNew() && mInsurance.GetSurname().Length == 0)
			{
				Master master = null;
				// GetMaster fills the local variable through ref; FillMasterData then uses it.
				GetMaster(ref master);
				FillMasterData(master);
			}
			else
				FillDEUVdata();
			mFrame.NameAtBirthVEdit.Text = mInsurance.GetNameAtBirth();
			// Prefix and affix are matched by text. IndexOf gives -1 for a text not among the
			// combo's items.
			mFrame.NamePrefixAtBirthComboBox.SelectedIndex = mFrame.NamePrefixAtBirthComboBox.Items.IndexOf(mInsurance.GetNamePrefixAtBirth());
			mFrame.NameAffixAtBirthComboBox.SelectedIndex = mFrame.NameAffixAtBirthComboBox.Items.IndexOf(mInsurance.GetNameAffixAtBirth());
			mFrame.PlaceOfBirthVEdit.Text = mInsurance.GetPlaceOfBirth();
			mFrame.EuInsuranceNoVEdit.Text = mInsurance.GetEuInsuranceNo();
			mFrame.SIidCardCheckBox.Checked = mInsurance.GetSIidCard();
			mFrame.RegistrSIidCardVDateField.SetDate(mInsurance.GetRegistrSIidCard());
			// The status code combo is matched through its enum list, and RetrieveData reads it
			// back through the same list by the combo's text.
			mFrame.StatusCodeVComboBox.SelectedIndex = mController.GetStatusCodeEnumStringList().GetIndex(mInsurance.GetStatusCode());
			mFrame.ManagingDirectorVCheckBox.Checked = mInsurance.GetManagingDirector();
			mFrame.SeasonalworkerVCheckBox.Checked = mInsurance.GetSeasonalworker();
		}

		/// <summary>
		/// The occupation key and its parts; the old key (occupation group, occupation, position,
		/// education) is shown read-only.
		/// </summary>
		void FillOccupation()
		{
			// Load returns null for an empty oid or a failed load. The oid field then becomes
			// empty, and both occupation texts are cleared through the length test below, even
			// though mOccupationLong keeps its old content.
			OccupationLong occupationLong = Load(mInsurance.GetOidOccupationLong(), OccupationLong.GetObjectFromObjectId);
			mOidOccupationLong = occupationLong == null ? "" : occupationLong.GetObjectID();
			if (occupationLong != null)
				mOccupationLong.Assign(occupationLong);
			mFrame.OidOccupationLongVEdit.Text = mOidOccupationLong.Length > 0 ? mOccupationLong.GetOccupationKey() : "";
			mFrame.OidOccupationLongVEditPanel.Text = mOidOccupationLong.Length > 0 ? mOccupationLong.GetDescription() : "";
			mFrame.SchoolLeavingVNumberField.SetInt(mInsurance.GetSchoolLeaving());
			// The number field keeps the raw value, while the combo maps 9 to its last index: 9
			// goes to index 5 for school leaving and to index 7 for professional education.
			// RetrieveData reads the number fields, not these combos.
			mFrame.SchoolLeavingVComboBox.SelectedIndex = mInsurance.GetSchoolLeaving() == 9 ? 5 : mInsurance.GetSchoolLeaving();
			mFrame.ProfessionalEducationVNumberField.SetInt(mInsurance.GetProfessionalEducation());
			mFrame.ProfessionalEducationVComboBox.SelectedIndex = mInsurance.GetProfessionalEducation() == 9 ? 7 : mInsurance.GetProfessionalEducation();
			mFrame.ManPowerProvisionVNumberField.SetInt(mInsurance.GetManPowerProvision());
			mFrame.ManPowerProvisionVComboBox.SelectedIndex = mInsurance.GetManPowerProvision();
			mFrame.TypeOfContractVNumberField.SetInt(mInsurance.GetTypeOfContract());
			mFrame.TypeOfContractVComboBox.SelectedIndex = mInsurance.GetTypeOfContract();
			// The old key texts come from the kept mOccupationGroup and mOccupation objects. They
			// are shown only while the insurance has the matching oid, and stay empty otherwise.
			bool hasGroup = mInsurance.GetOidOccupationGroup().Length > 0, hasOccupation = mInsurance.GetOidOccupation().Length > 0;
			mFrame.OccupationGroupVEdit.Text = hasGroup ? mOccupationGroup.GetOccupationGroupKey() : "";
			mFrame.OccupationGroupVEditPanel.Text = hasGroup ? mOccupationGroup.GetDescription() : "";
			mFrame.OccupationVEdit.Text = hasOccupation ? mOccupation.GetOccupationKey() : "";
			mFrame.OccupationVEditPanel.Text = hasOccupation ? mOccupation.GetDescription() : "";
			mFrame.PositionOfJobVNumberField.SetInt(mInsurance.GetPositionOfJob());
			mFrame.PositionOfJobComboBox.SelectedIndex = mInsurance.GetPositionOfJob();
			mFrame.EducationVNumberField.SetInt(mInsurance.GetEducation());
			// Education is stored one-based, so value 1 selects index 0, and 0 gives index -1.
			mFrame.EducationComboBox.SelectedIndex = mInsurance.GetEducation() - 1;
		}

		void FillContributions()
		{
			mFrame.PrivateHICheckBox.Checked = mInsurance.GetPrivateHI();
			mFrame.PrivateNICheckBox.Checked = mInsurance.GetPrivateNI();
			mFrame.TotalRateToPHIVNumberField.SetFixed(mInsurance.GetTotalRateToPHI());
			mFrame.TotalRateToPNIVNumberField.SetFixed(mInsurance.GetTotalRateToPNI());
			mFrame.ERAllowanceVHIComboBox.SelectedIndex = mController.GetERAllowanceStringListVHI().GetIndex(mInsurance.GetERAllowanceVHI());
			mFrame.ERAllowancePHIComboBox.SelectedIndex = mController.GetERAllowanceStringListPXI().GetIndex(mInsurance.GetERAllowancePHI());
			mFrame.ERAllowancePNIComboBox.SelectedIndex = mController.GetERAllowanceStringListPXI().GetIndex(mInsurance.GetERAllowancePNI());
			mFrame.ERAllowanceVNIComboBox.SelectedIndex = mController.GetERAllowanceStringListVNI().GetIndex(mInsurance.GetERAllowanceVNI());
			mFrame.ContributionScalePHIComboBox.SelectedIndex = mController.GetContributionScalePHIEnumStringList().GetIndex(mInsurance.GetContScalePHI());
			mFrame.ContributionScaleVHIComboBox.SelectedIndex = mController.GetContributionScaleVHIEnumStringList().GetIndex(mInsurance.GetContScaleVHI());
			mFrame.ContributionScaleVNIComboBox.SelectedIndex = mController.GetContributionScaleVNIEnumStringList().GetIndex(mInsurance.GetContScaleVNI());
			mFrame.ErAllowanceHIFarmVNumberField.SetFixed(mInsurance.GetErAllowanceHIFarm());
			mFrame.ErAllowanceNIFarmVNumberField.SetFixed(mInsurance.GetErAllowanceNIFarm());
			mFrame.NiChildEducationVCheckBox.Checked = mInsurance.GetNiChildEducation();
			mFrame.DateOfReceiptVDateField.SetDate(mInsurance.GetDateOfReceipt());
			// Runs after NiChildEducation and its receipt date are set.
			SetCheckBoxNIChildEducationActive();
			mFrame.PrivateHI31122002VCheckBox.Checked = mInsurance.GetPrivateHI31122002();
			mFrame.StartingDatePHIVDateField.SetDate(mInsurance.GetStartingDatePHI());
			mFrame.AnnualLimitPHIEnumVComboBox.SelectedIndex = mController.GetAnnualLimitPHIEnumStringList().GetIndex(mInsurance.GetAnnualLimitPHI());
			mFrame.ErPaysHIVCheckBox.Checked = mInsurance.GetErPaysHI();
			mFrame.AuthorizedForAidVComboBox.SelectedIndex = mInsurance.GetAuthorizedForAid();
			mFrame.BaseRatePrivateInsuranceVNumberField.SetFixed(mInsurance.GetBaseRatePrivateInsurance());
			mFrame.DuesHIVNumberField.SetFixed(mInsurance.GetDuesHI());
			mFrame.DuesNIVNumberField.SetFixed(mInsurance.GetDuesNI());
			mFrame.IncreasedDuesMinersPIShemeVCheckBox.Checked = mInsurance.GetIncreasedDuesMinersPISheme();
		}

		void FillPension()
		{
			mFrame.OfferForExemptionFromPIVCheckBox.Checked = mInsurance.GetOfferForExemptionFromPI();
			mFrame.DateOfferForExemptionFromPIVDateField.SetDate(mInsurance.GetDateOfferForExemptionFromPI());
			mFrame.AnnaulEarningsGLZVNumberField.SetFixed(mInsurance.GetAnnaulEarningsGLZ());
			mFrame.IsNoPensionForParagraph229VCheckBox.Checked = mInsurance.GetIsNoPensionForParagraph229();
			mFrame.ExclusionFactsVComboBox.SelectedIndex = mInsurance.GetExclusionFacts();
			mFrame.OrphanBenefitVComboBox.SelectedIndex = mInsurance.GetOrphanBenefit();
			mFrame.DemandOfFreeAmountVComboBox.SelectedIndex = mInsurance.GetDemandOfFreeAmount();
			mFrame.FreeAmountVNumberField.SetFixed(mInsurance.GetFreeAmount());
			mFrame.ReferenceNumberVEdit.Text = mInsurance.GetReferenceNumber();
			mFrame.DateOfPensionBalanceVDateField.SetDate(mInsurance.GetDateOfPensionBalance());
			mFrame.ModeOfPensionVComboBox.SelectedIndex = mController.GetModeOfPensionEnumStringList().GetIndex(mInsurance.GetModeOfPension());
			mFrame.ModeOfCalculationVComboBox.SelectedIndex = mController.GetModeOfCalculationEnumStringList().GetIndex(mInsurance.GetModeOfCalculation());
			mFrame.TotalDuesVNumberField.SetFixed(mInsurance.GetTotalDues());
			mFrame.RemittanceVComboBox.SelectedIndex = mController.GetRemittanceEnumStringList().GetIndex(mInsurance.GetRemittance());
			mFrame.DepositVCheckBox.Checked = mInsurance.GetDeposit();
			mFrame.StoerfallVCheckBox.Checked = mInsurance.GetStoerfall();
			mFrame.PpMembershipNumberVEdit.Text = mInsurance.GetPpMembershipNumber();
		}

		void FillKVdR()
		{
			mFrame.NoRegistrationKVDRVCheckBox.Checked = mInsurance.GetNoRegistrationKVDR();
			mFrame.MembershipKVdRVEdit.Text = mInsurance.GetMembershipKVdR();
			mFrame.LimitOfDuesVNumberField.SetFixed(mInsurance.GetLimitOfDues());
			mFrame.LegalPensionVNumberField.SetFixed(mInsurance.GetLegalPension());
			mFrame.ChoiseOfDuesHIVComboBox.SelectedIndex = mController.GetChoiseOfDuesHIEnumStringList().GetIndex(mInsurance.GetChoiseOfDuesHI());
			mFrame.ChoiseOfDuesNIVComboBox.SelectedIndex = mController.GetChoiseOfDuesNIEnumStringList().GetIndex(mInsurance.GetChoiseOfDuesNI());
			mFrame.NiChildOfEducKVdRVCheckBox.Checked = mInsurance.GetNiChildOfEducKVdR();
			mFrame.DateOfReceiptKVdRVDateField.SetDate(mInsurance.GetDateOfReceiptKVdR());
			mFrame.BeginKVDRVDateField.SetDate(mInsurance.GetBeginKVDR());
			mFrame.EndKVDRVDateField.SetDate(mInsurance.GetEndKVDR());
			mFrame.IntervalKVDRVComboBox.SelectedIndex = mController.GetIntervalKVDREnumStringList().GetIndex(mInsurance.GetIntervalKVDR());
			mFrame.MonthFirstPaymentKVDRVNumberField.SetInt(mInsurance.GetMonthFirstPaymentKVDR());
			mFrame.DuesKVDRVNumberField.SetFixed(mInsurance.GetDuesKVDR());
			mFrame.ReferenceNumberHealthFundVEdit.Text = mInsurance.GetReferenceNumberHealthFund();
			mFrame.ReferenceNumberZahlsVEdit.Text = mInsurance.GetReferenceNumberZahls();
			mFrame.AdjustmentLimitOfDuesVCheckBox.Checked = mInsurance.GetAdjustmentLimitOfDues();
			mFrame.ChangeNumberHealthFundVCheckBox.Checked = mInsurance.GetChangeNumberHealthFund();
			mFrame.CapitalPaymentVNumberField.SetFixed(mInsurance.GetCapitalPayment());
			mFrame.DateCapitalPaymentVDateField.SetDate(mInsurance.GetDateCapitalPayment());
			mFrame.BeginCapitalPaymentVDateField.SetDate(mInsurance.GetBeginCapitalPayment());
			mFrame.EndCapitalPaymentVDateField.SetDate(mInsurance.GetEndCapitalPayment());
			mFrame.IsNoPensionForPar229CapitalVCheckBox.Checked = mInsurance.GetIsNoPensionForPar229Capital();
			mFrame.ExclusionFactsCapitalVComboBox.SelectedIndex = mInsurance.GetExclusionFactsCapital();
			mFrame.ReferenceNumberZahlsCapitalPaymentVEdit.Text = mInsurance.GetReferenceNumberZahlsCapitalPayment();
			mFrame.ReferenceNumberHealthFundCapitalPaymentVEdit.Text = mInsurance.GetReferenceNumberHealthFundCapitalPayment();
		}

		void FillAgePartTime()
		{
			mFrame.UseAgePartTimeVCheckBox.Checked = mInsurance.GetUseAgePartTime();
			mOidAgePartTimeModel = mInsurance.GetOidAgePartTimeModel();
			AgePartTimeModel model = Load(mOidAgePartTimeModel, AgePartTimeModel.GetObjectFromObjectId);
			mFrame.AgePartTimeModelSearchVEditPanel.Text = model == null ? "" : model.GetName();
			mFrame.CustomerNoPTAVEdit.Text = mInsurance.GetCustomerNoPTA();
			mFrame.BeginAgePartTimeVDateField.SetDate(mInsurance.GetBeginAgePartTime());
			mFrame.EndAgePartTimeVDateField.SetDate(mInsurance.GetEndAgePartTime());
			mFrame.TypeAgePartTimeVComboBox.SelectedIndex = mController.GetTypeAgePartTimeEnumStringList().GetIndex(mInsurance.GetTypeAgePartTime());
			mFrame.BeginWorkExemptionVDateField.SetDate(mInsurance.GetBeginWorkExemption());
			// The work-exemption start date and its label are visible only when a part-time type
			// other than the first list entry is selected.
			mFrame.BeginWorkExemptionVLabel.Visible = mFrame.BeginWorkExemptionVDateField.Visible = mFrame.TypeAgePartTimeVComboBox.SelectedIndex > 0;
			mFrame.CompanyKeyOfReplacerVEditPanel.Text = mInsurance.GetCompanyKeyOfReplacer();
			// A replacer number of 0 or less is shown as an empty panel. RetrieveAgePartTime turns
			// an empty panel back into 0, so the value survives a round trip.
			mFrame.PersonnelnumberReplacerVEditPanel.Text = mInsurance.GetPersonnelnumberReplacer() > 0 ? mInsurance.GetPersonnelnumberReplacer().ToString() : "";
		}

		/// <summary>
		/// Takes the frame's values into the insurance (the address as the DEUV data) and the
		/// insurance and the "gültig ab" of the top panel into the shown object; a new object
		/// without employee gets the employee of the top panel.
		/// </summary>
		public override void RetrieveData()
		{
			// An oid is written only while its key text or panel is non-empty. For example,
			// clearing the legal fund panel stores "" even if mOidLegalHealthFund still holds the
			// former fund's oid.
			mInsurance.SetOidHealthFund(mHealthFundKeyVEditPanelText.Length > 0 ? mOidHealthFund : "");
			mInsurance.SetOidLegalHealthFund(mFrame.OidLegalHealthFundVEditPanel.Text.Length > 0 ? mOidLegalHealthFund : "");
			mInsurance.SetOidAssessmentHealthFund(mFrame.AssessmentHealthFundVEditPanel.Text.Length > 0 ? mOidAssessmentHealthFund : "");
			mInsurance.SetOidInsolvencyHealthFund(mFrame.InsolvencyHealthFundVEditPanel.Text.Length > 0 ? mOidInsolvencyHealthFund : "");
			mInsurance.SetOidHealthFundKVdR(mFrame.OidHealthFundKVdRVEditPanel.Text.Length > 0 ? mOidHealthFundKVdR : "");
			mInsurance.SetInsuranceNo(mFrame.InsuranceNoVEdit.Text);
			mInsurance.SetMembershipNumber(mFrame.MembershipNumberVEdit.Text);
			mInsurance.SetProcessNo(mFrame.ProcessNoVEdit.Text);
			// The person group is taken from the key number field, not from a kept object.
			mInsurance.SetPersonGroup(mFrame.PersonGroupKeyVNumberField.GetInt());
			int hi = mFrame.DuesGroupHIComboBox.SelectedIndex;
			// Index 7 becomes 9 and no selection (-1) becomes 0; any other index is stored as is.
			// Math.Max on the other groups likewise stores 0 for no selection.
			mInsurance.SetDuesGroupHI(hi == 7 ? 9 : Math.Max(hi, 0));
			mInsurance.SetDuesGroupPI(Math.Max(mFrame.DuesGroupPIComboBox.SelectedIndex, 0));
			mInsurance.SetDuesGroupUI(Math.Max(mFrame.DuesGroupUIComboBox.SelectedIndex, 0));
			mInsurance.SetDuesGroupNI(Math.Max(mFrame.DuesGroupNIComboBox.SelectedIndex, 0));
			// A status oid is stored only while there is both key text and a found status. Typed
			// text without a successful search stores "".
			mInsurance.SetOidSIStatus(mFrame.SIStatusKeyVEditPanel.Text.Length > 0 && mSIStatus != null ? mSIStatus.GetObjectID() : "");
			mInsurance.SetOidNationality(mFrame.StateKeyVEdit.Text.Length > 0 ? mOidNationality : "");
			mInsurance.SetOidEUStateOfBirth(mFrame.EUStateOfBirthVEdit.Text.Length > 0 ? mOidEUStateOfBirth : "");
			mInsurance.SetOidRecipient(mFrame.OidRecipientVEditPanel.Text.Length > 0 ? mOidRecipient : "");
			mInsurance.SetOidRecipientDisabledInstitute(mFrame.OidRecipientDisabledInstituteVEditPanel.Text.Length > 0 ? mOidRecipientDi : "");
			mInsurance.SetOidRecipientPHI(mFrame.OidRecipientPHIVEditPanel.Text.Length > 0 ? mOidRecipientPHI : "");
			mInsurance.SetTypeOfPension(Math.Max(mFrame.TypeOfPensionComboBox.SelectedIndex, 0));
			mInsurance.SetStartOfPensionPayment(mFrame.StartOfPensionPaymentVDateField.GetVDate());
			mInsurance.SetNoExcemptionOfInsuranceSGBVI(Math.Max(mFrame.NoExcemptionOfInsuranceSGBVIVComboBox.SelectedIndex, 0));
			mInsurance.SetStartOfPensionWith65(mFrame.StartOfPensionWith65VCheckBox.Checked);
			mInsurance.SetDateOfStartOfPensionWith65(mFrame.DateOfStartOfPensionWith65VDateField.GetVDate());
			mInsurance.SetNoExemptionPF(mFrame.NoExemptionPFVCheckBox.Checked);
			mInsurance.SetDateNoExemptionPF(mFrame.DateNoExemptionPFVDateField.GetVDate());
			// Enum combos are mapped back by their displayed text through the same list that
			// filled them, so the text must match an entry of that list.
			mInsurance.SetSpecialCategoryOfPersons(mController.GetSpecialCategoryEnumStringList().GetEnum(mFrame.SpecialCategoryOfPersonComboBox.Text));
			mInsurance.SetMultiplyEmployment(mController.GetMultiplyEmploymentEnumStringList().GetEnum(mFrame.MultiplyEmploymentComboBox.Text));
			mInsurance.SetGroupKeyOfOther(mFrame.GroupKeyOfOtherVEdit.Text);
			mInsurance.SetAssessmentDuty(mController.GetAssessmentDutyEnumStringList().GetEnum(mFrame.AssessmentDutyVComboBox.Text));
			mInsurance.SetInsolvencyDuty(mFrame.InsolvencyDutyVCheckBox.Checked);
			mInsurance.SetInsGOfOther(mFrame.InsGOfOtherVCheckBox.Checked);
			mInsurance.SetAeinsHIduty(Math.Max(mFrame.AeinsHIdutyVComboBox.SelectedIndex, 0));
			mInsurance.SetUseTransitionBy31122022(mFrame.UseTransitionBy31122022VCheckBox.Checked);
			mInsurance.SetOldLowWageArea(mFrame.OldLowWageAreaVCheckBox.Checked);
			mInsurance.SetFreeingOfERDuesUI(mFrame.FreeingOfERDuesUIVCheckBox.Checked);
			mInsurance.SetErPaysNISurcharge(mFrame.ErPaysNISurchargeVCheckBox.Checked);
			mInsurance.SetDecreaseOfDuesInReducedHours(mFrame.DecreaseOfDuesInReducedHoursVCheckBox.Checked);
			mInsurance.SetNoElstamListeKVPV(mFrame.NoElstamListeKVPVVCheckBox.Checked);
			mInsurance.SetChangeOfRecipient(mFrame.ChangeOfRecipientVCheckBox.Checked);
			mInsurance.SetChangePersonnelnumber(mFrame.ChangePersonnelnumberVNumberField.GetInt());
			mInsurance.SetMultipleIncome(mController.GetMultipleIncomeEnumStringList().GetEnum(mFrame.MultipleIncomeEnumVComboBox.Text));
			mInsurance.SetPiRehabResponsible(mFrame.PiRehabResponsibleVCheckBox.Checked);
			mInsurance.SetDifferentPensionschemeSetting(mFrame.DifferentPensionschemeSettingVCheckBox.Checked);
			// The address fields are stored as the DEUV data before the birth and status fields
			// that follow.
			RetrieveAdressData();
			mInsurance.SetNameAtBirth(mFrame.NameAtBirthVEdit.Text);
			mInsurance.SetNamePrefixAtBirth(mFrame.NamePrefixAtBirthComboBox.Text);
			mInsurance.SetNameAffixAtBirth(mFrame.NameAffixAtBirthComboBox.Text);
			mInsurance.SetPlaceOfBirth(mFrame.PlaceOfBirthVEdit.Text);
			mInsurance.SetEuInsuranceNo(mFrame.EuInsuranceNoVEdit.Text);
			mInsurance.SetSIidCard(mFrame.SIidCardCheckBox.Checked);
			mInsurance.SetRegistrSIidCard(mFrame.RegistrSIidCardVDateField.GetVDate());
			mInsurance.SetStatusCode(mController.GetStatusCodeEnumStringList().GetEnum(mFrame.StatusCodeVComboBox.Text));
			mInsurance.SetManagingDirector(mFrame.ManagingDirectorVCheckBox.Checked);
			mInsurance.SetSeasonalworker(mFrame.SeasonalworkerVCheckBox.Checked);
			// Only the new occupation key is written back; the old key shown read-only in
			// FillOccupation is not written here.
			mInsurance.SetOidOccupationLong(mFrame.OidOccupationLongVEdit.Text.Length > 0 ? mOidOccupationLong : "");
			// The number fields are read, not the combos. Values such as 9 for school leaving
			// therefore reach the insurance unchanged.
			mInsurance.SetSchoolLeaving(mFrame.SchoolLeavingVNumberField.GetInt());
			mInsurance.SetProfessionalEducation(mFrame.ProfessionalEducationVNumberField.GetInt());
			mInsurance.SetManPowerProvision(mFrame.ManPowerProvisionVNumberField.GetInt());
			mInsurance.SetTypeOfContract(mFrame.TypeOfContractVNumberField.GetInt());
			RetrieveContributions();
			RetrievePension();
			RetrieveKVdR();
			RetrieveAgePartTime();
			// The insurance is handed to mBo only after every section has been retrieved, so mBo
			// gets the complete state.
			mBo.SetInsurance(mInsurance);
			BaseWrapper.VDate validFrom = null;
			// The top panel's date becomes the object's valid-from date; GetVDate fills the local
			// variable through ref.
			mFrame.PTopPanel1.GetVDate(ref validFrom);
			mBo.SetValidFrom(validFrom);
			// An object whose root has no oid yet gets the employee of the top panel; an existing
			// object keeps its employee.
			if (mBo.GetRoot().GetObjectID().Length == 0)
				mBo.SetEmployeeShort(mEmployeeShort);
		}

		void RetrieveContributions()
		{
			mInsurance.SetPrivateHI(mFrame.PrivateHICheckBox.Checked);
			mInsurance.SetPrivateNI(mFrame.PrivateNICheckBox.Checked);
			mInsurance.SetTotalRateToPHI(mFrame.TotalRateToPHIVNumberField.GetFixed());
			mInsurance.SetTotalRateToPNI(mFrame.TotalRateToPNIVNumberField.GetFixed());
			// Employer allowance codes are taken from the combo's text through the list's GetInt,
			// not from the index.
			mInsurance.SetERAllowanceVHI(AllowanceCode(mController.GetERAllowanceStringListVHI().GetInt, mFrame.ERAllowanceVHIComboBox));
			mInsurance.SetERAllowancePHI(AllowanceCode(mController.GetERAllowanceStringListPXI().GetInt, mFrame.ERAllowancePHIComboBox));
			mInsurance.SetERAllowancePNI(AllowanceCode(mController.GetERAllowanceStringListPXI().GetInt, mFrame.ERAllowancePNIComboBox));
			mInsurance.SetERAllowanceVNI(AllowanceCode(mController.GetERAllowanceStringListVNI().GetInt, mFrame.ERAllowanceVNIComboBox));
			mInsurance.SetContScalePHI(mController.GetContributionScalePHIEnumStringList().GetEnum(mFrame.ContributionScalePHIComboBox.Text));
			mInsurance.SetContScaleVHI(mController.GetContributionScaleVHIEnumStringList().GetEnum(mFrame.ContributionScaleVHIComboBox.Text));
			mInsurance.SetContScaleVNI(mController.GetContributionScaleVNIEnumStringList().GetEnum(mFrame.ContributionScaleVNIComboBox.Text));
			mInsurance.SetErAllowanceHIFarm(mFrame.ErAllowanceHIFarmVNumberField.GetFixed());
			mInsurance.SetErAllowanceNIFarm(mFrame.ErAllowanceNIFarmVNumberField.GetFixed());
			mInsurance.SetNiChildEducation(mFrame.NiChildEducationVCheckBox.Checked);
			mInsurance.SetDateOfReceipt(mFrame.DateOfReceiptVDateField.GetVDate());
			mInsurance.SetPrivateHI31122002(mFrame.PrivateHI31122002VCheckBox.Checked);
			mInsurance.SetStartingDatePHI(mFrame.StartingDatePHIVDateField.GetVDate());
			mInsurance.SetAnnualLimitPHI(mController.GetAnnualLimitPHIEnumStringList().GetEnum(mFrame.AnnualLimitPHIEnumVComboBox.Text));
			mInsurance.SetErPaysHI(mFrame.ErPaysHIVCheckBox.Checked);
			mInsurance.SetAuthorizedForAid(Math.Max(mFrame.AuthorizedForAidVComboBox.SelectedIndex, 0));
			mInsurance.SetBaseRatePrivateInsurance(mFrame.BaseRatePrivateInsuranceVNumberField.GetFixed());
			mInsurance.SetDuesHI(mFrame.DuesHIVNumberField.GetFixed());
			mInsurance.SetDuesNI(mFrame.DuesNIVNumberField.GetFixed());
			mInsurance.SetIncreasedDuesMinersPISheme(mFrame.IncreasedDuesMinersPIShemeVCheckBox.Checked);
		}

		/// <summary>
		/// The code of the chosen employer allowance; no choice stores 0.
		/// </summary>
		static int AllowanceCode(Func<string, int> getInt, TVComboBox comboBox)
		{
			// No selection gives 0 without calling getInt. Otherwise the code of the displayed
			// text is returned. For example, index -1 stores 0, and a selected entry stores
			// whatever getInt maps its text to.
			return comboBox.SelectedIndex < 0 ? 0 : getInt(comboBox.Text);
		}

		void RetrievePension()
		{
			mInsurance.SetOfferForExemptionFromPI(mFrame.OfferForExemptionFromPIVCheckBox.Checked);
			mInsurance.SetDateOfferForExemptionFromPI(mFrame.DateOfferForExemptionFromPIVDateField.GetVDate());
			mInsurance.SetAnnaulEarningsGLZ(mFrame.AnnaulEarningsGLZVNumberField.GetFixed());
			mInsurance.SetIsNoPensionForParagraph229(mFrame.IsNoPensionForParagraph229VCheckBox.Checked);
			mInsurance.SetExclusionFacts(Math.Max(mFrame.ExclusionFactsVComboBox.SelectedIndex, 0));
			mInsurance.SetOrphanBenefit(Math.Max(mFrame.OrphanBenefitVComboBox.SelectedIndex, 0));
			mInsurance.SetDemandOfFreeAmount(Math.Max(mFrame.DemandOfFreeAmountVComboBox.SelectedIndex, 0));
			mInsurance.SetFreeAmount(mFrame.FreeAmountVNumberField.GetFixed());
			mInsurance.SetReferenceNumber(mFrame.ReferenceNumberVEdit.Text);
			mInsurance.SetDateOfPensionBalance(mFrame.DateOfPensionBalanceVDateField.GetVDate());
			mInsurance.SetModeOfPension(mController.GetModeOfPensionEnumStringList().GetEnum(mFrame.ModeOfPensionVComboBox.Text));
			mInsurance.SetModeOfCalculation(mController.GetModeOfCalculationEnumStringList().GetEnum(mFrame.ModeOfCalculationVComboBox.Text));
			mInsurance.SetTotalDues(mFrame.TotalDuesVNumberField.GetFixed());
			mInsurance.SetRemittance(mController.GetRemittanceEnumStringList().GetEnum(mFrame.RemittanceVComboBox.Text));
			mInsurance.SetDeposit(mFrame.DepositVCheckBox.Checked);
			mInsurance.SetStoerfall(mFrame.StoerfallVCheckBox.Checked);
			mInsurance.SetPpMembershipNumber(mFrame.PpMembershipNumberVEdit.Text);
		}

		void RetrieveKVdR()
		{
			mInsurance.SetNoRegistrationKVDR(mFrame.NoRegistrationKVDRVCheckBox.Checked);
			mInsurance.SetMembershipKVdR(mFrame.MembershipKVdRVEdit.Text);
			mInsurance.SetLimitOfDues(mFrame.LimitOfDuesVNumberField.GetFixed());
			mInsurance.SetLegalPension(mFrame.LegalPensionVNumberField.GetFixed());
			mInsurance.SetChoiseOfDuesHI(mController.GetChoiseOfDuesHIEnumStringList().GetEnum(mFrame.ChoiseOfDuesHIVComboBox.Text));
			mInsurance.SetChoiseOfDuesNI(mController.GetChoiseOfDuesNIEnumStringList().GetEnum(mFrame.ChoiseOfDuesNIVComboBox.Text));
			mInsurance.SetNiChildOfEducKVdR(mFrame.NiChildOfEducKVdRVCheckBox.Checked);
			mInsurance.SetDateOfReceiptKVdR(mFrame.DateOfReceiptKVdRVDateField.GetVDate());
			mInsurance.SetBeginKVDR(mFrame.BeginKVDRVDateField.GetVDate());
			mInsurance.SetEndKVDR(mFrame.EndKVDRVDateField.GetVDate());
			mInsurance.SetIntervalKVDR(mController.GetIntervalKVDREnumStringList().GetEnum(mFrame.IntervalKVDRVComboBox.Text));
			mInsurance.SetMonthFirstPaymentKVDR(mFrame.MonthFirstPaymentKVDRVNumberField.GetInt());
			mInsurance.SetDuesKVDR(mFrame.DuesKVDRVNumberField.GetFixed());
			mInsurance.SetReferenceNumberHealthFund(mFrame.ReferenceNumberHealthFundVEdit.Text);
			mInsurance.SetReferenceNumberZahls(mFrame.ReferenceNumberZahlsVEdit.Text);
			mInsurance.SetAdjustmentLimitOfDues(mFrame.AdjustmentLimitOfDuesVCheckBox.Checked);
			mInsurance.SetChangeNumberHealthFund(mFrame.ChangeNumberHealthFundVCheckBox.Checked);
			mInsurance.SetCapitalPayment(mFrame.CapitalPaymentVNumberField.GetFixed());
			mInsurance.SetDateCapitalPayment(mFrame.DateCapitalPaymentVDateField.GetVDate());
			mInsurance.SetBeginCapitalPayment(mFrame.BeginCapitalPaymentVDateField.GetVDate());
			mInsurance.SetEndCapitalPayment(mFrame.EndCapitalPaymentVDateField.GetVDate());
			mInsurance.SetIsNoPensionForPar229Capital(mFrame.IsNoPensionForPar229CapitalVCheckBox.Checked);
			// As with the other plain-index combos, no selection is stored as 0.
			mInsurance.SetExclusionFactsCapital(Math.Max(mFrame.ExclusionFactsCapitalVComboBox.SelectedIndex, 0));
			mInsurance.SetReferenceNumberZahlsCapitalPayment(mFrame.ReferenceNumberZahlsCapitalPaymentVEdit.Text);
			mInsurance.SetReferenceNumberHealthFundCapitalPayment(mFrame.ReferenceNumberHealthFundCapitalPaymentVEdit.Text);
		}

		void RetrieveAgePartTime()
		{
			mInsurance.SetUseAgePartTime(mFrame.UseAgePartTimeVCheckBox.Checked);
			mInsurance.SetOidAgePartTimeModel(mFrame.AgePartTimeModelSearchVEditPanel.Text.Length > 0 ? mOidAgePartTimeModel : "");
			mInsurance.SetCustomerNoPTA(mFrame.CustomerNoPTAVEdit.Text);
			mInsurance.SetBeginAgePartTime(mFrame.BeginAgePartTimeVDateField.GetVDate());
			mInsurance.SetEndAgePartTime(mFrame.EndAgePartTimeVDateField.GetVDate());
			mInsurance.SetTypeAgePartTime(mController.GetTypeAgePartTimeEnumStringList().GetEnum(mFrame.TypeAgePartTimeVComboBox.Text));
			mInsurance.SetBeginWorkExemption(mFrame.BeginWorkExemptionVDateField.GetVDate());
			mInsurance.SetCompanyKeyOfReplacer(mFrame.CompanyKeyOfReplacerVEditPanel.Text);
			int replacer;
			// int.TryParse leaves replacer at 0 for an empty or non-numeric panel, so no number is
			// stored as 0. FillAgePartTime shows that 0 as an empty panel again.
			int.TryParse(mFrame.PersonnelnumberReplacerVEditPanel.Text, out replacer);
			mInsurance.SetPersonnelnumberReplacer(replacer);
		}

		/// <summary>
		/// Shows, for a voluntary health insurance at the general rate, the fund's general rate;
		/// otherwise 0. History lists do not show it.
		/// </summary>
		public void SetTotalRateToVHIView()
		{
			// The field is set to 0 first, so a hidden field or a non-general scale never keeps a
			// rate from an earlier fund.
			mFrame.TotalRateToVHIViewVNumberField.SetFixed(new BaseWrapper.VFixed(0));
			// The field and its euro label are shown only when mListType is at most
			// StateType._none.
			bool shown = mListType <= PersonnelGui.StateType._none;
			mFrame.TotalRateToVHIViewVNumberField.Visible = shown;
			mFrame.TotalRateToVHIViewEuroVLabel.Visible = shown;
			// The fund's general VHI rate is shown only when a main fund is linked and the VHI
			// scale combo's text maps to Allgemein. With no fund or another scale the value stays
			// 0.
			if (shown && mOidHealthFund.Length > 0 && mController.GetContributionScaleVHIEnumStringList().GetEnum(mFrame.ContributionScaleVHIComboBox.Text) == ContributionScaleVHIEnum.Allgemein)
				mFrame.TotalRateToVHIViewVNumberField.SetFixed(mHealthFund.GetHealthFundTP().GetDuesVHIGeneral());
		}

		/// <summary>
		/// Any edit of the frame may be saved.
		/// </summary>
		public void Change()
		{
			// While the controller is in update, the change comes from filling the frame, not from
			// the user, so save stays as it is.
			if (!mController.IsInUpdate())
				EnableSave();
		}

		/// <summary>
		/// A changed dues group enables the health fund panel of the first group set and sets the
		/// required fields again.
		/// </summary>
		public void DuesGroupEdited()
		{
			// Ignored while the controller is in update, so filling the dues group combos does not
			// run these steps.
			if (mController.IsInUpdate())
				return;
			EnableHealthFundKeyVEditPanel();
			SetRequiredFields();
		}

		/// <summary>
		/// The object of the oid as of the shown insurance's dates; null for no oid or, after the
		/// error is shown, for one that cannot be loaded.
		/// </summary>
		T Load<T>(string oid, Func<string, BaseWrapper.VDate, BaseWrapper.VDate, T> getObjectFromObjectId) where T : class
		{
			// An empty oid returns null without any call to the store.
			if (oid.Length == 0)
				return null;
			try
			{
				// The object is loaded as of the shown object's effective and valid-from dates, so
				// linked objects match the version on screen.
				return getObjectFromObjectId(oid, mBo.GetEffectiveFrom(), mBo.GetValidFrom());
			}
			catch (VException e)
			{
				// The error is shown to the user and null returned; callers treat a failed load
				// like a missing link.
				mDocumentController.ShowException(e);
				return null;
			}
		}

		HealthFund LoadFund(string oid)
		{
			// Health funds are loaded through the generic Load with the same dates and error
			// handling.
			return Load(oid, HealthFund.GetObjectFromObjectId);
		}

		string FundKey(string oid)
		{
			HealthFund fund = LoadFund(oid);
			// Both a missing oid and a failed load give an empty key.
			return fund == null ? "" : fund.GetHealthFundKey();
		}

		State LoadState(string oid)
		{
			// States are loaded through the same path, with the same dates and error handling.
			return Load(oid, State.GetObjectFromObjectId);
		}

		/// <summary>
		/// Runs the search form on the text: a unique hit is taken at once unless the form must show.
		/// Null when nothing was chosen.
		/// </summary>
		static T Find<T>(TVSearchForm<T> form, string text, bool show) where T : class
		{
			// Any result other than OK, such as a cancelled form, gives null.
			return form.Search(text, show) == DialogResult.OK ? form.GetSelected() : null;
		}

		/// <summary>
		/// The health fund of the dues groups: its key goes into the panels of the groups set.
		/// </summary>
		public void SearchHealthFund(TVEditPanel panel, bool show)
		{
			// Looks up the text in the main fund panel. A fund found replaces the oid, the kept
			// fund, the remembered key and the panel text. The VHI and VNI rates are recomputed
			// because both depend on the fund.
			HealthFund fund = Find(mController.GetHealthFundSearchForm(), panel.Text, show);
			if (fund != null)
			{
				mOidHealthFund = fund.GetObjectID();
				mHealthFund.Assign(fund);
				mHealthFundKeyVEditPanelText = fund.GetHealthFundKey();
				panel.Text = mHealthFundKeyVEditPanelText;
				SetTotalRateToVHIView();
				SetTotalRateToVNIView(mFrame.ContributionScaleVNIComboBox.SelectedIndex);
			}
			else if (panel.Text.Length == 0 && !show)
			{
				// Only an empty panel with no forced search unlinks the fund. Typed text that
				// finds nothing leaves the oid and the remembered key unchanged.
				mOidHealthFund = "";
				mHealthFundKeyVEditPanelText = "";
			}
			// The fund panels are refreshed whether a fund was found or not.
			FillHealthFundVEditPanel();
		}

		/// <summary>
		/// The statutory, insolvency, assessment and KVdR funds: 0, 1, 2 and 3.
		/// </summary>
		public void SearchOtherHealthFund(int which, bool show)
		{
			// which 0, 1 and 2 pick the legal, insolvency and assessment panels. Any other value
			// falls through to the KVdR panel.
			TVEditPanel panel = which == 0 ? mFrame.OidLegalHealthFundVEditPanel : which == 1 ? mFrame.InsolvencyHealthFundVEditPanel : which == 2 ? mFrame.AssessmentHealthFundVEditPanel : mFrame.OidHealthFundKVdRVEditPanel;
			// An empty panel without a forced search skips the search and leads to unlinking
			// below.
			HealthFund fund = panel.Text.Length == 0 && !show ? null : Find(mController.GetHealthFundSearchForm(), panel.Text, show);
			string oid = fund == null ? "" : fund.GetObjectID();
			// Typed text that finds nothing, or a cancelled forced search, restores the key of the
			// stored oid and keeps the oid. For example, typing an unknown key shows the previous
			// fund's key again.
			if (fund == null && (show || panel.Text.Length > 0))
			{
				panel.Text = FundKey(which == 0 ? mOidLegalHealthFund : which == 1 ? mOidInsolvencyHealthFund : which == 2 ? mOidAssessmentHealthFund : mOidHealthFundKVdR);
				return;
			}
			// Reaching this with no fund means the panel was empty without a forced search, so the
			// oid is cleared.
			panel.Text = fund == null ? "" : fund.GetHealthFundKey();
			if (which == 0)
				mOidLegalHealthFund = oid;
			else if (which == 1)
				mOidInsolvencyHealthFund = oid;
			else if (which == 2)
				mOidAssessmentHealthFund = oid;
			else
				mOidHealthFundKVdR = oid;
		}

		/// <summary>
		/// A typed key is taken directly, a text through the search form; the person group decides
		/// the age-part-time page and the required fields.
		/// </summary>
		public void SearchPersonGroup(bool show, int key, string text)
		{
			PersonGroup found = null;
			// A typed key without a forced search is looked up directly at mBo's dates. A failing
			// look-up is shown and leaves found null, which clears both fields below.
			if (key > 0 && !show)
			{
				try
				{
					found = PersonGroup.GetObjectByKey(key, mBo.GetEffectiveFrom(), mBo.GetValidFrom());
				}
				catch (VException e)
				{
					mDocumentController.ShowException(e);
				}
			}
			else if (show || text.Length > 0)
				found = Find(mController.GetPersonGroupSearchForm(), text, show);
			if (found != null)
			{
				mFrame.PersonGroupKeyVNumberField.SetInt(found.GetPersonGroupKey());
				mFrame.PersonGroupKeyVEditPanel.Text = found.GetShortDescription();
			}
			else if (!show)
			{
				mFrame.PersonGroupKeyVNumberField.Text = "";
				mFrame.PersonGroupKeyVEditPanel.Text = "";
			}
			// These steps run after every look-up, found or not, because the person group decides
			// the age-part-time page, the miners' checkbox and the required fields.
			ControlAgePartTimeVisible();
			SetVisibilityIncreasedDuesMinersPIShemeVCheckBox();
			SetRequiredFields();
		}

		public void SearchSIStatus(bool show, string text)
		{
			// An empty text without a forced search skips the search.
			SocialInsuranceStatus found = text.Length == 0 && !show ? null : Find(mController.GetSIStatusSearchForm(), text, show);
			if (found != null)
			{
				mSIStatus = found;
				mSIStatusKeyVEditPanelText = found.GetSIStatusKey();
				mFrame.SIStatusDescriptionVEdit.Text = found.GetLongDescription();
			}
			else if (text.Length == 0)
			{
				mSIStatus = null;
				mSIStatusKeyVEditPanelText = "";
				mFrame.SIStatusDescriptionVEdit.Text = "";
			}
			// The panel always shows the remembered key, so an unknown typed key is replaced by
			// the previous one.
			mFrame.SIStatusKeyVEditPanel.Text = mSIStatusKeyVEditPanelText;
		}

		/// <summary>
		/// The nationality (euState false) or the EU state of birth: key and description.
		/// </summary>
		public void SearchState(bool euState, bool show, string text)
		{
			TVEdit key = euState ? mFrame.EUStateOfBirthVEdit : mFrame.StateKeyVEdit;
			TVEditPanel description = euState ? mFrame.EUStateOfBirthLongDescriptionVEditPanel : mFrame.StateLongDescriptionVEditPanel;
			// An empty text without a forced search skips the search.
			State found = text.Length == 0 && !show ? null : Find(mController.GetStateSearchForm(), text, show);
			if (found == null)
			{
				// An empty text clears key and description, but the oid fields stay. RetrieveData
				// then stores "" because the key edit is empty.
				if (text.Length == 0)
				{
					key.Text = "";
					description.Text = "";
				}
				else
				{
					// Unknown text restores the key and description of the stored oid, loaded
					// again from the store.
					State old = LoadState(euState ? mOidEUStateOfBirth : mOidNationality);
					key.Text = old == null ? "" : old.GetState();
					description.Text = old == null ? "" : old.GetTagLongDescription();
				}
				return;
			}
			key.Text = found.GetState();
			// The EU state of birth shows the state's long description, and the nationality shows
			// the state's nationality text.
			description.Text = euState ? found.GetTagLongDescription() : found.GetNationality();
			if (euState)
				mOidEUStateOfBirth = found.GetObjectID();
			else
				mOidNationality = found.GetObjectID();
		}

		public void SearchOccupationLong(bool show, string text)
		{
			// An empty text without a forced search skips the search.
			OccupationLong found = text.Length == 0 && !show ? null : Find(mController.GetOccupationLongSearchForm(), text, show);
			if (found != null)
			{
				mOccupationLong.Assign(found);
				mOidOccupationLong = found.GetObjectID();
			}
			else if (text.Length == 0)
				mOidOccupationLong = "";
			mFrame.OidOccupationLongVEdit.Text = mOidOccupationLong.Length > 0 ? mOccupationLong.GetOccupationKey() : "";
			mFrame.OidOccupationLongVEditPanel.Text = mOidOccupationLong.Length > 0 ? mOccupationLong.GetDescription() : "";
		}

		/// <summary>
		/// The old occupation key: the occupation group (group true) or the occupation.
		/// </summary>
		public void SearchOldOccupation(bool group, bool show, string text)
		{
			// No result returns at once and leaves the typed text and the kept object as they are.
			// The search runs even on an empty text.
			if (group)
			{
				OccupationGroup found = Find(mController.GetOccupationGroupSearchForm(), text, show);
				if (found == null)
					return;
				mOccupationGroup.Assign(found);
				mFrame.OccupationGroupVEdit.Text = found.GetOccupationGroupKey();
				mFrame.OccupationGroupVEditPanel.Text = found.GetDescription();
			}
			else
			{
				Occupation found = Find(mController.GetOccupationSearchForm(), text, show);
				if (found == null)
					return;
				mOccupation.Assign(found);
				mFrame.OccupationVEdit.Text = found.GetOccupationKey();
				mFrame.OccupationVEditPanel.Text = found.GetDescription();
			}
		}

		/// <summary>
		/// The recipient (0), the recipient for disabled institutes (1) or for private health
		/// insurance (2): the panel shows its description.
		/// </summary>
		public void SearchRecipient(int which, bool show)
		{
			// which 0 and 1 pick the recipient and disabled-institute panels; any other value
			// picks the PHI recipient panel.
			TVEditPanel panel = which == 0 ? mFrame.OidRecipientVEditPanel : which == 1 ? mFrame.OidRecipientDisabledInstituteVEditPanel : mFrame.OidRecipientPHIVEditPanel;
			Recipient found = panel.Text.Length == 0 && !show ? null : Find(mController.GetRecipientSearchForm(), panel.Text, show);
			// A miss with typed text, or a cancelled forced search, refills the panel from the
			// stored recipient and keeps the oid.
			if (found == null && (show || panel.Text.Length > 0))
			{
				if (which == 0) FillRecipient(); else if (which == 1) FillRecipientDi(); else FillRecipientPHI();
				return;
			}
			string oid = found == null ? "" : found.GetObjectID();
			// Reached with no recipient only for an empty panel without a forced search, which
			// clears the oid.
			panel.Text = found == null ? "" : found.GetLongDescription();
			if (which == 0)
				mOidRecipient = oid;
			else if (which == 1)
				mOidRecipientDi = oid;
			else
				mOidRecipientPHI = oid;
		}

		public void SearchAgePartTimeModel(bool show)
		{
			TVEditPanel panel = mFrame.AgePartTimeModelSearchVEditPanel;
			// An empty panel without a forced search skips the search.
			AgePartTimeModel found = panel.Text.Length == 0 && !show ? null : Find(mController.GetAgePartTimeModelSearchForm(), panel.Text, show);
			if (found != null)
			{
				mOidAgePartTimeModel = found.GetObjectID();
				panel.Text = found.GetName();
			}
			else if (panel.Text.Length == 0)
				mOidAgePartTimeModel = "";
		}

		/// <summary>
		/// The company of the replacer; only with a company the replacer's number can be entered.
		/// </summary>
		public void SearchCompanyOfReplacer(bool show)
		{
			TVEditPanel panel = mFrame.CompanyKeyOfReplacerVEditPanel;
			PCompany company = panel.Text.Length == 0 && !show ? null : Find(mController.GetCompanyFoundationSearchForm(), panel.Text, show);
			// A company found is loaded as a foundation at VDate.MAXDATE for both dates. Unlike
			// Load, this call has no catch here, so an exception from it leaves the method.
			mReplacerFoundation = company == null ? null : CCompanyFoundation.GetObjectFromObjectId(company.GetObjectID(), VDate.MAXDATE, VDate.MAXDATE);
			panel.Text = mReplacerFoundation == null ? "" : mReplacerFoundation.GetCompanyKey();
			// The replacer number can be entered only while a company key is shown and the company
			// panel itself is enabled. Without a company the number is cleared too.
			mFrame.PersonnelnumberReplacerVEditPanel.Enabled = panel.Text.Length > 0 && panel.Enabled;
			if (panel.Text.Length == 0)
				mFrame.PersonnelnumberReplacerVEditPanel.Text = "";
		}

		/// <summary>
		/// The replacer: personnel number and name.
		/// </summary>
		public void SearchReplacer(bool show)
		{
			TVEditPanel panel = mFrame.PersonnelnumberReplacerVEditPanel;
			EmployeeShort found = panel.Text.Length == 0 && !show ? null : Find(mController.GetEmployeeSearchForm(), panel.Text, show);
			// Unknown text or a cancelled search empties the panel.
			panel.Text = found == null ? "" : found.GetPersonnelNumber().ToString();
			// The replacer's name goes straight into mInsurance as "surname, first name", not
			// through RetrieveData. A miss stores "".
			mInsurance.SetNameReplacer(found == null ? "" : found.GetSurname() + ", " + found.GetFirstname());
		}

		/// <summary>
		/// Postal code and domicile of the DEUV address, found by either.
		/// </summary>
		public void SearchPostalCode(bool show, string text)
		{
			// An empty text without a forced search leaves the address fields untouched.
			if (text.Length == 0 && !show)
				return;
			PostalCode found = Find(mController.GetPostalCodeSearchForm(), text, show);
			// No result leaves both fields as they were, including typed text.
			if (found == null)
				return;
			// Postal code and domicile are set together from one result, so they always belong to
			// the same entry.
			mFrame.PostalCodeVEdit.Text = found.GetCode();
			mFrame.DomicileVEditPanel.Text = found.GetCity();
		}
	}
}
