/*
 * Edits one employment version in its detail frame. FillData takes the version's employment as a
 * working copy, fills every control from it, and turns each stored oid into a key and a
 * description through the look-up records built in the constructor. The Search methods let the
 * user pick objects, write the picked oid into the working copy and enable the save. RetrieveData
 * copies the controls back into the working copy and hands it to the business object. CheckValues
 * can record a re-entry or an entry correction, which SaveImpl passes on and then resets. mFilling
 * keeps the save button and the plant-place reset quiet while the frame is being filled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;
using PersonnelGui;
using PersonnelWrapper;
using PForms;
using VarCom10;

namespace VEEEmployment
{
	/// <summary>
	/// The detail of one employment version. The frame is shared by the three list types; only
	/// the actual one (not a linked view) may be edited. Look-ups keep the chosen object's oid in a
	/// working copy of the employment, which the save writes back.
	/// </summary>
	public class EEEmploymentDetailState : VDetailState<EEEmployment, EmptyData>
	{
		/// <summary>A look-up field: its key panel, where its description goes, and its oid.</summary>
		private sealed class LookUpField
		{
			/// <summary>
			/// Panel shows the key, and an empty Panel makes RetrieveData clear the oid.
			/// ShowCaption writes the description to a separate control, which is a Text for some
			/// fields and a Caption for others.
			/// </summary>
			public TVEditPanel Panel;
			public Action<string> ShowCaption;
			public Func<Employment, string> GetOid;
			public Action<Employment, string> SetOid;
			/// <summary>
			/// Find receives the oid, the version's effective-from date and then its valid-from
			/// date. It returns a two-element array of key and description, built by one of the
			/// *Text helpers.
			/// </summary>
			public Func<string, VDate, VDate, string[]> Find;
		}

		/// <summary>An occupation with its group: key edits, description panels and oids.</summary>
		private sealed class OccupationFields
		{
			/// <summary>
			/// The occupation keys sit in their own TVEdit controls and the descriptions in the
			/// panels. Group and occupation are kept as a pair because picking either one can
			/// change the other's oid.
			/// </summary>
			public TVEdit GroupEdit, Edit;
			public TVEditPanel GroupPanel, Panel;
			public Func<Employment, string> GetGroupOid, GetOid;
			public Action<Employment, string> SetGroupOid, SetOid;
		}

		internal EEEmploymentController mController;
		/// <summary>
		/// CheckValues reads the validation messages by position (0 valid-from, 1 entry date, 2
		/// scale rule), so the order of the Add calls in the constructor must stay as it is.
		/// </summary>
		internal TTntStringList mStringList;
		private TVEEEmploymentDetailFrame mFrame;
		/// <summary>
		/// Read only by GetFieldsEnabledState. A new value takes effect the next time FillData runs
		/// FieldsEnabled.
		/// </summary>
		private StateType mListType = StateType.ST_LTActual;
		/// <summary>
		/// The working copy that all look-up getters and setters act on. FillData replaces it with
		/// the business object's employment, so picks made before a refill are lost. RetrieveData
		/// hands it back to the business object.
		/// </summary>
		private Employment mEmployment = new Employment();
		/// <summary>
		/// Entry 0 is an empty string with no object. Every later entry carries its ScaleRule, so a
		/// combo index maps directly onto Objects[index].
		/// </summary>
		private VStringList mScaleRuleStringList = new VStringList();
		/// <summary>
		/// Set only by the re-entry dialog in CheckValues. SaveImpl passes it to the business
		/// object and resets it to 0 afterwards.
		/// </summary>
		private int mNewPersonnelNumber;
		/// <summary>
		/// True only inside FillData. Setting control values there can fire change handlers, and
		/// this flag makes EnableSave and PlantChanged ignore those calls.
		/// </summary>
		private bool mFilling;
		/// <summary>
		/// Keyed by designation type and filled by AddDesignation. SearchDesignations indexes it
		/// directly, so a type that was never added throws KeyNotFoundException.
		/// </summary>
		private readonly Dictionary<TypeOfDesignationEnum, LookUpField> mDesignations = new Dictionary<TypeOfDesignationEnum, LookUpField>();
		/// <summary>
		/// Each of these six has its own Find, because the looked-up classes differ. FillData,
		/// RetrieveData and the searches treat them the same way as the designations.
		/// </summary>
		private readonly LookUpField mPlant, mPlantPlace, mCostCenter, mCostUnit, mPersonInCharge1, mPersonInCharge2;
		private readonly OccupationFields mReEntry, mPriorER;
		/// <summary>
		/// The identifier GetId returns for this state.
		/// </summary>
		public static string STATE_ID = "EEEmploymentDetailState";

		public EEEmploymentDetailState(TVEEEmploymentDetailFrame frame, EEEmploymentController controller, DataSource<EEEmployment, EmptyData> dataSource)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			// The data source drives navigation between versions; mBo is the current version and
			// stays null until one is loaded.
			SetNavigator(dataSource);
			// These messages are shown when CheckValues throws a VException.
			mStringList = new TTntStringList();
			mStringList.Add("Bitte geben Sie das Datum \"gültig ab\" an.");
			mStringList.Add("Bitte geben Sie das Eintrittsdatum an.");
			mStringList.Add("Bei einer Verdiensterhebung ist die Tarifregelung anzugeben.");
			mStringList.Add("Bitte mindestens zwei Zeichen eingeben.");

			// FillData maps enums to indexes and RetrieveData maps indexes back through the same
			// controller lists. The combo items must therefore come from exactly these lists, in
			// their order.
			mFrame.DsmRgnOnPartOfVComboBox.VItems = mController.GetDsmRgnOnPartOfEnumStringList();
			mFrame.EmploymentCategoryEnumVComboBox.VItems = mController.GetEmploymentCategoryEnumStringList();
			mFrame.TypeOfEmploymentVComboBox.VItems = mController.GetTypeOfEmploymentEnumStringList();
			mFrame.GroupOfPerformanceVComboBox.VItems = mController.GetGroupOfPerformanceEnumStringList();
			mFrame.TypeOfEarnedIncomVComboBox.VItems = mController.GetTypeOfEarnedIncomEnumStringList();
			mFrame.TypeOfTimeOffVComboBox.VItems = mController.GetTypeOfTimeOffEnumStringList();
			mFrame.InsolvencyEntryReasonVComboBox.VItems = mController.GetInsolvencyEntryReasonEnumStringList();
			mFrame.InsolvencyDsmRgnReasonVComboBox.VItems = mController.GetInsolvencyDsmRgnReasonEnumStringList();

			// The eight designation look-ups differ only in the type and the controls. The reason
			// fields show their description in a VEdit's Text; the others use a panel Caption.
			AddDesignation(TypeOfDesignationEnum.Desig_EntryReason, mFrame.OidEntryReasonVEditPanel, t => mFrame.OidEntryReasonVEdit.Text = t, e => e.GetOidEntryReason(), (e, o) => e.SetOidEntryReason(o));
			AddDesignation(TypeOfDesignationEnum.Desig_WithDrawalReason, mFrame.OidWithDrawalReasonVEditPanel, t => mFrame.OidWithDrawalReasonVEdit.Text = t, e => e.GetOidWithDrawalReason(), (e, o) => e.SetOidWithDrawalReason(o));
			AddDesignation(TypeOfDesignationEnum.Desig_DsmRgnReason, mFrame.OidDsmRgnReasonVEditPanel, t => mFrame.OidDsmRgnReasonVEdit.Text = t, e => e.GetOidDsmRgnReason(), (e, o) => e.SetOidDsmRgnReason(o));
			AddDesignation(TypeOfDesignationEnum.Desig_PwkSchedule, mFrame.EmployeeCircleVEditPanel, t => mFrame.EmployeeCirclePanel.Caption = t, e => e.GetOidEmployeeCircle(), (e, o) => e.SetOidEmployeeCircle(o));
			AddDesignation(TypeOfDesignationEnum.Desig_EEGroup, mFrame.OidEmployeeGroupVEditPanel, t => mFrame.OidEmployeeGroupVPanel.Caption = t, e => e.GetOidEmployeeGroup(), (e, o) => e.SetOidEmployeeGroup(o));
			AddDesignation(TypeOfDesignationEnum.Desig_EmployeeFunction, mFrame.OidEmployeeFunctionVEditPanel, t => mFrame.OidEmployeeFunctionVPanel.Caption = t, e => e.GetOidEmployeeFunction(), (e, o) => e.SetOidEmployeeFunction(o));
			AddDesignation(TypeOfDesignationEnum.Desig_Department, mFrame.DepartmentVEditPanel, t => mFrame.DepartmentPanel.Caption = t, e => e.GetOidDepartment(), (e, o) => e.SetOidDepartment(o));
			AddDesignation(TypeOfDesignationEnum.Desig_OrgUnit, mFrame.OrgUnitVEditPanel, t => mFrame.OrgUnitPanel.Caption = t, e => e.GetOidOrgUnit(), (e, o) => e.SetOidOrgUnit(o));
			// The plant's description is written to PlantPanel.Text rather than to a Caption.
			mPlant = new LookUpField
			{
				Panel = mFrame.PlantVEditPanel, ShowCaption = t => mFrame.PlantPanel.Text = t,
				GetOid = e => e.GetOidPlant(), SetOid = (e, o) => e.SetOidPlant(o),
				Find = (o, eff, valid) => PlantText(PPlantFoundation.GetObjectFromObjectId(o, eff, valid))
			};
			// The description joins street and city, for example street "Main St" and city
			// "Springfield" give "Main St, Springfield".
			mPlantPlace = new LookUpField
			{
				Panel = mFrame.PlantPlaceVEditPanel, ShowCaption = t => mFrame.PlantPlaceVPanel.Caption = t,
				GetOid = e => e.GetOidPlantPlace(), SetOid = (e, o) => e.SetOidPlantPlace(o),
				Find = (o, eff, valid) => PlantPlaceText(PlantPlace.GetObjectFromObjectId(o, eff, valid))
			};
			mCostCenter = new LookUpField
			{
				Panel = mFrame.CostCenterVEditPanel, ShowCaption = t => mFrame.CostCenterPanel.Caption = t,
				GetOid = e => e.GetOidCostCenter(), SetOid = (e, o) => e.SetOidCostCenter(o),
				Find = (o, eff, valid) => CostCenterText(CostCenter.GetObjectFromObjectId(o, eff, valid))
			};
			mCostUnit = new LookUpField
			{
				Panel = mFrame.CostUnitVEditPanel, ShowCaption = t => mFrame.CostUnitPanel.Caption = t,
				GetOid = e => e.GetOidCostUnit(), SetOid = (e, o) => e.SetOidCostUnit(o),
				Find = (o, eff, valid) => CostUnitText(PCostUnit.GetObjectFromObjectId(o, eff, valid))
			};
			// Both persons in charge use the same lookup class. SearchPersonInCharge chooses which
			// record receives the pick.
			mPersonInCharge1 = new LookUpField
			{
				Panel = mFrame.PersonInChargeVEditPanel1, ShowCaption = t => mFrame.PersonInChargePanel1.Caption = t,
				GetOid = e => e.GetOidPersonInCharge1(), SetOid = (e, o) => e.SetOidPersonInCharge1(o),
				Find = (o, eff, valid) => PersonInChargeText(PersonInCharge.GetObjectFromObjectId(o, eff, valid))
			};
			mPersonInCharge2 = new LookUpField
			{
				Panel = mFrame.PersonInChargeVEditPanel2, ShowCaption = t => mFrame.PersonInChargePanel2.Caption = t,
				GetOid = e => e.GetOidPersonInCharge2(), SetOid = (e, o) => e.SetOidPersonInCharge2(o),
				Find = (o, eff, valid) => PersonInChargeText(PersonInCharge.GetObjectFromObjectId(o, eff, valid))
			};
			// Re-entry and prior-employer occupations share ShowOccupation, SearchOccupationGroup
			// and SearchOccupation, and differ only in these controls and accessors.
			mReEntry = new OccupationFields
			{
				GroupEdit = mFrame.OidOccupationGroupReEntryVEdit, GroupPanel = mFrame.OidOccupationGroupReEntryVEditPanel,
				Edit = mFrame.OidOccupationReEntryVEdit, Panel = mFrame.OidOccupationReEntryVEditPanel,
				GetGroupOid = e => e.GetOidOccupationGroupReEntry(), SetGroupOid = (e, o) => e.SetOidOccupationGroupReEntry(o),
				GetOid = e => e.GetOidOccupationReEntry(), SetOid = (e, o) => e.SetOidOccupationReEntry(o)
			};
			mPriorER = new OccupationFields
			{
				GroupEdit = mFrame.OidOccupationGroupPriorERVEdit, GroupPanel = mFrame.OidOccupationGroupPriorERVEditPanel,
				Edit = mFrame.OidOccupationPriorERVEdit, Panel = mFrame.OidOccupationPriorERVEditPanel,
				GetGroupOid = e => e.GetOidOccupationGroupPriorER(), SetGroupOid = (e, o) => e.SetOidOccupationGroupPriorER(o),
				GetOid = e => e.GetOidOccupationPriorER(), SetOid = (e, o) => e.SetOidOccupationPriorER(o)
			};
		}

		/// <summary>
		/// The lambda captures type, so each entry's Find asks Designation for its own type.
		/// Calling this again with the same type replaces the earlier entry.
		/// </summary>
		private void AddDesignation(TypeOfDesignationEnum type, TVEditPanel panel, Action<string> showCaption, Func<Employment, string> getOid, Action<Employment, string> setOid)
		{
			mDesignations[type] = new LookUpField
			{
				Panel = panel, ShowCaption = showCaption, GetOid = getOid, SetOid = setOid,
				Find = (o, eff, valid) => DesignationText(Designation.GetObjectFromObjectId(o, eff, valid, type))
			};
		}

		/// <summary>
		/// Every helper returns a key at index 0 and a description at index 1. Show and Search put
		/// [0] into the key panel and pass [1] to ShowCaption.
		/// </summary>
		private static string[] PlantText(PPlantFoundation p) { return new[] { p.GetPlant().GetPlantKey(), p.GetPlant().GetName() }; }
		private static string[] PlantPlaceText(PlantPlace p) { return new[] { p.GetKey(), p.GetHistory().GetAddress().GetStreet() + ", " + p.GetHistory().GetAddress().GetCity() }; }
		private static string[] CostCenterText(CostCenter c) { return new[] { c.GetRoot().GetCostCenter(), c.GetDesignation2() }; }
		private static string[] CostUnitText(PCostUnit c) { return new[] { c.GetRoot().GetPCostUnit(), c.GetDescription() }; }
		private static string[] PersonInChargeText(PersonInCharge p) { return new[] { p.GetRoot().GetPersonInCharge(), p.GetName() }; }
		private static string[] DesignationText(Designation d) { return new[] { d.GetDesignationRoot().GetDesignation(), d.GetDescription() }; }

		/// <summary>
		/// Changing the list type does not re-enable or disable controls by itself; that happens
		/// through FieldsEnabled, which FillData calls.
		/// </summary>
		public void SetListType(StateType listType)
		{
			mListType = listType;
		}

		public override string GetId()
		{
			return STATE_ID;
		}

		/// <summary>
		/// The frame gets a reference to this state before base initialization. Dispose sets it
		/// back to null.
		/// </summary>
		public override void Initialize()
		{
			mFrame.SetState(this);
			base.Initialize();
		}

		/// <summary>
		/// Editable only in the actual list type and outside a linked view.
		/// </summary>
		public bool GetFieldsEnabledState()
		{
			// For example, an actual list whose view is linked gives false, as does any other list
			// type whether linked or not.
			return mListType == StateType.ST_LTActual && !mController.IsViewLinked();
		}

		/// <summary>
		/// Skipped while mFilling is set, so filling the frame never marks the version as changed.
		/// </summary>
		public override void EnableSave()
		{
			if (!mFilling)
				base.EnableSave();
		}

		/// <summary>
		/// The company cannot be chosen in this detail; GetCompany always uses the controller's
		/// current company.
		/// </summary>
		public override bool IsCompanySelectable()
		{
			return false;
		}

		/// <summary>
		/// Returns at once when no version is loaded. Otherwise it fills in a fixed order: the
		/// header label, the working copy, then the controls, then the look-ups, which read oids
		/// from the working copy.
		/// </summary>
		public override void FillData()
		{
			if (mBo == null)
				return;
			// The flag is reset in finally, so an exception during filling still lets later edits
			// enable the save.
			mFilling = true;
			try
			{
				// The employee is disposed right after the label is built.
				using (EmployeeShort employee = mBo.GetRoot())
					mFrame.EmployeeVLabel.Text = "Pers.-Nr. " + employee.GetPersonnelNumber() + "   " + employee.GetSurname() + ", " + employee.GetFirstname();
				// Must come before the look-ups below, because Show and ShowOccupation read their
				// oids from mEmployment.
				mEmployment = mBo.GetEmployment();
				mFrame.ValidFromVDateField.SetDate(mBo.GetValidFrom());
				mFrame.DateOfEntryVDateField.SetDate(mEmployment.GetDateOfEntry());
				mFrame.AllowableEntryDateVDateField.SetDate(mEmployment.GetAllowableEntryDate());
				mFrame.DateOfWithDrawalVDateField.SetDate(mEmployment.GetDateOfWithDrawal());
				mFrame.ProbationStartVDateField.SetDate(mEmployment.GetProbationStart());
				mFrame.ProbationEndVDateField.SetDate(mEmployment.GetProbationEnd());
				mFrame.PassportValidToVDateField.SetDate(mEmployment.GetPassportValidTo());
				mFrame.AllowanceLtdByVDateField.SetDate(mEmployment.GetAllowanceLtdBy());
				mFrame.LimitedEmploymentVCheckBox.Checked = mEmployment.GetLimitedEmployment();
				mFrame.EmploymentLtdByVDateField.SetDate(mEmployment.GetEmploymentLtdBy());
				mFrame.LimitedByPurposeVCheckBox.Checked = mEmployment.GetLimitedByPurpose();
				mFrame.LimitedWorkPermitVCheckBox.Checked = mEmployment.GetLimitedWorkPermit();
				mFrame.WorkPermitLtdByVDateField.SetDate(mEmployment.GetWorkPermitLtdBy());
				mFrame.LtdResidencePermitVCheckBox.Checked = mEmployment.GetLtdResidencePermit();
				mFrame.ResidPermitLtdByVDateField.SetDate(mEmployment.GetResidPermitLtdBy());
				// GetIndex turns the stored enum into the combo position, the reverse of GetEnum
				// in RetrieveData.
				mFrame.DsmRgnOnPartOfVComboBox.SelectedIndex = mController.GetDsmRgnOnPartOfEnumStringList().GetIndex(mEmployment.GetDsmRgnOnPartOf());
				mFrame.EmploymentCategoryEnumVComboBox.SelectedIndex = mController.GetEmploymentCategoryEnumStringList().GetIndex(mEmployment.GetEmploymentCategory());
				mFrame.TypeOfEmploymentVComboBox.SelectedIndex = mController.GetTypeOfEmploymentEnumStringList().GetIndex(mEmployment.GetTypeOfEmployment());
				mFrame.GroupOfPerformanceVComboBox.SelectedIndex = mController.GetGroupOfPerformanceEnumStringList().GetIndex(mEmployment.GetGroupOfPerformance());
				mFrame.TypeOfEarnedIncomVComboBox.SelectedIndex = mController.GetTypeOfEarnedIncomEnumStringList().GetIndex(mEmployment.GetTypeOfEarnedIncom());
				mFrame.TypeOfTimeOffVComboBox.SelectedIndex = mController.GetTypeOfTimeOffEnumStringList().GetIndex(mEmployment.GetTypeOfTimeOff());
				mFrame.InsolvencyEntryReasonVComboBox.SelectedIndex = mController.GetInsolvencyEntryReasonEnumStringList().GetIndex(mEmployment.GetInsolvencyEntryReason());
				mFrame.InsolvencyDsmRgnReasonVComboBox.SelectedIndex = mController.GetInsolvencyDsmRgnReasonEnumStringList().GetIndex(mEmployment.GetInsolvencyDsmRgnReason());
				// Each Show call resolves one stored oid. A failed lookup is reported and leaves
				// that field empty, and the fill continues.
				foreach (LookUpField field in mDesignations.Values)
					Show(field);
				foreach (LookUpField field in new[] { mPlant, mPlantPlace, mCostCenter, mCostUnit, mPersonInCharge1, mPersonInCharge2 })
					Show(field);
				ShowOccupation(mReEntry);
				ShowOccupation(mPriorER);
				ShowState();
				mFrame.DiffWorkplacePostalcodeVEdit.Text = mEmployment.GetDiffWorkplacePostalcode();
				mFrame.DiffWorkplaceDomicileVEditPanel.Text = mEmployment.GetDiffWorkplaceDomicile();
				mFrame.NetIncomeVNumberField.SetFixed(mEmployment.GetNetIncome());
				mFrame.MaternityBenefitVCheckBox.Checked = mEmployment.GetMaternityBenefit();
				mFrame.MaternityBenefitFromVDateField.SetDate(mEmployment.GetMaternityBenefitFrom());
				// Rebuilds the scale rule list at the version's valid-from date.
				// ScaleRuleOnAfterReload then selects the stored rule.
				ReloadScaleRules(mBo.GetValidFrom());
			}
			finally
			{
				mFilling = false;
			}
			// Runs after filling, so the limit fields follow the check boxes just loaded.
			FieldsEnabled(GetFieldsEnabledState());
		}

		/// <summary>
		/// Enables or disables every input of the frame; a limit date also needs its box checked.
		/// </summary>
		private void FieldsEnabled(bool enabled)
		{
			// The recursive pass enables every input first. The lines after it narrow the limit
			// dates and the purpose box, so they must come after it.
			FieldsEnabled(mFrame, enabled);
			mFrame.EmploymentLtdByVDateField.Enabled = enabled && mFrame.LimitedEmploymentVCheckBox.Checked;
			mFrame.LimitedByPurposeVCheckBox.Enabled = enabled && mFrame.LimitedEmploymentVCheckBox.Checked;
			mFrame.WorkPermitLtdByVDateField.Enabled = enabled && mFrame.LimitedWorkPermitVCheckBox.Checked;
			mFrame.ResidPermitLtdByVDateField.Enabled = enabled && mFrame.LtdResidencePermitVCheckBox.Checked;
			MaternityBenefitFieldEnabled();
		}

		/// <summary>
		/// Recursion stops at input controls. Anything else, including a read-only TVEdit, is
		/// searched for inputs among its children; for example, a panel holding a TVCheckBox has
		/// that box switched.
		/// </summary>
		private static void FieldsEnabled(Control parent, bool enabled)
		{
			foreach (Control control in parent.Controls)
			{
				if (control is TVEditPanel || control is TVComboBox || control is TVCheckBox || (control is TVEdit && !((TVEdit)control).ReadOnly))
					control.Enabled = enabled;
				else
					FieldsEnabled(control, enabled);
			}
		}

		/// <summary>
		/// An empty oid skips the lookup and shows an empty key and description. The oid must not
		/// be null, since its Length is read.
		/// </summary>
		private void Show(LookUpField field)
		{
			string[] shown = { "", "" };
			string oid = field.GetOid(mEmployment);
			if (oid.Length > 0)
			{
				try
				{
					// The object is looked up at the version's effective-from and valid-from
					// dates, not at today's date.
					shown = field.Find(oid, mBo.GetEffectiveFrom(), mBo.GetValidFrom());
				}
				catch (VException e)
				{
					mDocumentController.ShowException(e);
				}
			}
			// After a VException, shown is still two empty strings, so the key panel empties.
			// RetrieveData would then clear that oid on the next save.
			field.Panel.Text = shown[0];
			field.ShowCaption(shown[1]);
		}

		private void ShowOccupation(OccupationFields fields)
		{
			// One try covers both lookups. If the group lookup throws, the occupation is not
			// looked up and both show empty; if only the occupation throws, the group stays shown.
			string[] group = { "", "" }, occupation = { "", "" };
			try
			{
				if (fields.GetGroupOid(mEmployment).Length > 0)
				{
					OccupationGroup g = OccupationGroup.GetObjectFromObjectId(fields.GetGroupOid(mEmployment), mBo.GetEffectiveFrom(), mBo.GetValidFrom());
					group = new[] { g.GetKey(), g.GetDescription() };
				}
				if (fields.GetOid(mEmployment).Length > 0)
				{
					Occupation o = Occupation.GetObjectFromObjectId(fields.GetOid(mEmployment), mBo.GetEffectiveFrom(), mBo.GetValidFrom());
					occupation = new[] { o.GetKey(), o.GetDescription() };
				}
			}
			catch (VException e)
			{
				mDocumentController.ShowException(e);
			}
			fields.GroupEdit.Text = group[0];
			fields.GroupPanel.Text = group[1];
			fields.Edit.Text = occupation[0];
			fields.Panel.Text = occupation[1];
		}

		/// <summary>
		/// The state of a different workplace has no LookUpField record. It is shown into its own
		/// edit and panel in the same empty-on-failure way.
		/// </summary>
		private void ShowState()
		{
			string[] shown = { "", "" };
			if (mEmployment.GetDiffWorkplaceOidState().Length > 0)
			{
				try
				{
					State state = State.GetObjectFromObjectId(mEmployment.GetDiffWorkplaceOidState(), mBo.GetEffectiveFrom(), mBo.GetValidFrom());
					shown = new[] { state.GetRoot().GetState(), state.GetTagLongDescription() };
				}
				catch (VException e)
				{
					mDocumentController.ShowException(e);
				}
			}
			mFrame.DiffWorkplaceStateVEdit.Text = shown[0];
			mFrame.DiffWorkplaceStateVEditPanel.Text = shown[1];
		}

		/// <summary>
		/// The hit of the search form (taken at once when unique and the form need not show) fills
		/// key and description and keeps its oid; without a hit the field shows its object again.
		/// </summary>
		private void Search<T>(TVSearchForm<T> form, bool mustShow, string text, LookUpField field, Func<T, string[]> show) where T : BusinessObject
		{
			// A hit needs both an OK result and a selection. A cancel, or an OK without a
			// selection, goes to the else branch.
			if (form.Search(text, mustShow) == DialogResult.OK && form.GetSelected() != null)
			{
				T hit = form.GetSelected();
				string[] shown = show(hit);
				field.Panel.Text = shown[0];
				// Only the oid enters the working copy. The key and description are display only
				// and are rebuilt from the oid on the next FillData.
				field.SetOid(mEmployment, hit.GetObjectID());
				field.ShowCaption(shown[1]);
				EnableSave();
			}
			else
				Show(field);
		}

		private string GetCompany()
		{
			// Every search form is restricted to this company, and ReloadScaleRules uses it for
			// the scale rules as well.
			return mController.GetCurrentCompany().ObjectID;
		}

		public void SearchDesignations(bool mustShow, string text, TypeOfDesignationEnum type)
		{
			TVDesignationsSearchForm form = mController.GetDesignationsSearchForm();
			form.SetCompany(GetCompany());
			form.SetType(type);
			Search(form, mustShow, text, mDesignations[type], d => DesignationText(d));
		}

		public void SearchPlant(bool mustShow, string text)
		{
			TVPlantSearchForm form = mController.GetPlantSearchForm();
			form.SetCompany(GetCompany());
			Search(form, mustShow, text, mPlant, p => PlantText(p));
		}

		/// <summary>
		/// Only the places of the employment's plant are offered.
		/// </summary>
		public void SearchPlantPlace(bool mustShow, string text)
		{
			TVPlantPlaceSearchForm form = mController.GetPlantPlaceSearchForm();
			form.SetCompany(GetCompany());
			// The plant filter applies only while the plant key panel shows text. With an empty
			// panel, an empty plant oid is passed even if the working copy still holds one.
			form.SetPlant(mFrame.PlantVEditPanel.Text.Length > 0 ? mEmployment.GetOidPlant() : "");
			Search(form, mustShow, text, mPlantPlace, p => PlantPlaceText(p));
		}

		public void SearchCostCenter(bool mustShow, string text)
		{
			TVCostCenterSearchForm form = mController.GetCostCenterSearchForm();
			form.SetCompany(GetCompany());
			Search(form, mustShow, text, mCostCenter, c => CostCenterText(c));
		}

		public void SearchCostUnit(bool mustShow, string text)
		{
			TVCostUnitSearchForm form = mController.GetCostUnitSearchForm();
			form.SetCompany(GetCompany());
			Search(form, mustShow, text, mCostUnit, c => CostUnitText(c));
		}

		public void SearchPersonInCharge(bool mustShow, string text, int number)
		{
			TVPersonInChargeSearchForm form = mController.GetPersonInChargeSearchForm();
			form.SetCompany(GetCompany());
			// A number of 1 selects the first person in charge; any other value selects the
			// second.
			Search(form, mustShow, text, number == 1 ? mPersonInCharge1 : mPersonInCharge2, p => PersonInChargeText(p));
		}

		/// <summary>
		/// The frame hands the key or the description, whichever it has; another group drops the
		/// occupation, which belongs to the group.
		/// </summary>
		private void SearchOccupationGroup(OccupationFields fields, bool mustShow, string key, string description)
		{
			TVOccupationGroupSearchForm form = mController.GetOccupationGroupSearchForm();
			// The key is searched when present, otherwise the description. For example, key "" and
			// description "Bau" search for "Bau".
			if (form.Search(key.Length > 0 ? key : description, mustShow) == DialogResult.OK && form.GetSelected() != null)
			{
				OccupationGroup group = form.GetSelected();
				// Picking the same group again keeps the occupation. Only a different group oid
				// clears it, before the new group oid is stored.
				if (group.GetObjectID() != fields.GetGroupOid(mEmployment))
					fields.SetOid(mEmployment, "");
				fields.SetGroupOid(mEmployment, group.GetObjectID());
				EnableSave();
			}
			// Runs in every case, so after a cancel the controls go back to the stored oids.
			ShowOccupation(fields);
		}

		/// <summary>
		/// The occupations of the chosen group are offered; an occupation without a group brings its group.
		/// </summary>
		private void SearchOccupation(OccupationFields fields, bool mustShow, string key, string description)
		{
			TVOccupationSearchForm form = mController.GetOccupationSearchForm();
			// Occupations are filtered by group only while a group key is shown; otherwise all
			// occupations are offered.
			form.SetOccupationGroup(fields.GroupEdit.Text.Length > 0 ? fields.GetGroupOid(mEmployment) : "");
			if (form.Search(key.Length > 0 ? key : description, mustShow) == DialogResult.OK && form.GetSelected() != null)
			{
				Occupation occupation = form.GetSelected();
				fields.SetOid(mEmployment, occupation.GetObjectID());
				// The group is always taken from the picked occupation, which can replace a group
				// chosen just before.
				fields.SetGroupOid(mEmployment, occupation.GetOidOccupationGroup());
				EnableSave();
			}
			ShowOccupation(fields);
		}

		public void SearchOccupationGroupReEntry(bool mustShow, string key, string description) { SearchOccupationGroup(mReEntry, mustShow, key, description); }
		public void SearchOccupationReEntry(bool mustShow, string key, string description) { SearchOccupation(mReEntry, mustShow, key, description); }
		public void SearchOccupationGroupPriorER(bool mustShow, string key, string description) { SearchOccupationGroup(mPriorER, mustShow, key, description); }
		public void SearchOccupationPriorER(bool mustShow, string key, string description) { SearchOccupation(mPriorER, mustShow, key, description); }

		/// <summary>
		/// A hit fills postal code and place; without one they stay as typed.
		/// </summary>
		public void SearchPostalCode(bool mustShow, string postalCode, string domicile)
		{
			TVPostalCodeSearchForm form = mController.GetPostalCodeSearchForm();
			// No oid is stored here. The found code and city go into the edits, and RetrieveData
			// writes their text into the working copy.
			if (form.Search(postalCode.Length > 0 ? postalCode : domicile, mustShow) == DialogResult.OK && form.GetSelected() != null)
			{
				mFrame.DiffWorkplacePostalcodeVEdit.Text = form.GetSelected().GetCode();
				mFrame.DiffWorkplaceDomicileVEditPanel.Text = form.GetSelected().GetCity();
			}
		}

		public void SearchState(bool mustShow, string code, string name)
		{
			TVStateSearchForm form = mController.GetStateSearchForm();
			if (form.Search(code.Length > 0 ? code : name, mustShow) == DialogResult.OK && form.GetSelected() != null)
			{
				// Only the state oid is kept; ShowState below redraws key and description from it,
				// and also restores the stored state after a cancel.
				mEmployment.SetDiffWorkplaceOidState(form.GetSelected().GetObjectID());
				EnableSave();
			}
			ShowState();
		}

		/// <summary>
		/// A new plant takes away the place of business, which belongs to the former plant.
		/// </summary>
		public void PlantChanged()
		{
			// During FillData the call returns, so filling the plant never clears the place that
			// is being shown.
			if (mFilling)
				return;
			mEmployment.SetOidPlantPlace("");
			mFrame.PlantPlaceVEditPanel.Text = "";
			mFrame.PlantPlaceVPanel.Caption = "";
		}

		/// <summary>
		/// The look-ups and the scale rules follow the new valid-from date.
		/// </summary>
		public void ValidFromVDateFieldVOnExit()
		{
			// An empty date changes nothing. Otherwise the controller's date and search time
			// points all move to the new valid-from date before the list is rebuilt.
			VDate validFrom = mFrame.ValidFromVDateField.GetVDate();
			if (validFrom.IsEmpty())
				return;
			mController.SetVDate(validFrom);
			mController.SetSearchEffectiveTimePoint(validFrom);
			mController.SetSearchValidTimePoint(validFrom);
			// The current selection is saved into the working copy first. The reload replaces the
			// list, and ScaleRuleOnAfterReload reselects by this oid.
			mEmployment.SetOidScaleRule(GetSelectedScaleRule());
			ReloadScaleRules(validFrom);
		}

		private string GetSelectedScaleRule()
		{
			int index = mFrame.ScaleRuleVComboBox.SelectedIndex;
			// Index -1 (no selection) and index 0 (the empty entry, which has no object) both give
			// null and so an empty oid.
			ScaleRule rule = index >= 0 && index < mScaleRuleStringList.Count ? mScaleRuleStringList.Objects[index] as ScaleRule : null;
			return rule == null ? "" : rule.GetObjectID();
		}

		/// <summary>
		/// The company's scale rules valid at the date, after an empty entry.
		/// </summary>
		private void ReloadScaleRules(VDate validAt)
		{
			// A new list is built each time, so the old indexes no longer apply after the reload.
			mScaleRuleStringList = new VStringList();
			mScaleRuleStringList.Add("");
			foreach (ScaleRule rule in ScaleRule.GetScaleRules(GetCompany(), validAt))
				mScaleRuleStringList.AddObject(rule.GetDescription(), rule);
			mFrame.ScaleRuleVComboBox.VItems = mScaleRuleStringList;
			mFrame.ScaleRuleVComboBox.Reload();
		}

		/// <summary>
		/// After the reload the employment's scale rule is selected again (the empty entry when it
		/// is not valid at the date).
		/// </summary>
		public void ScaleRuleOnAfterReload()
		{
			// Starts at the empty entry. If the stored oid is missing at this date, index 0 stays;
			// if several entries match, the last one wins.
			int index = 0;
			for (int i = 0; i < mScaleRuleStringList.Count; i++)
			{
				ScaleRule rule = mScaleRuleStringList.Objects[i] as ScaleRule;
				if (rule != null && rule.GetObjectID() == mEmployment.GetOidScaleRule())
					index = i;
			}
			mFrame.ScaleRuleVComboBox.SelectedIndex = index;
		}

		/// <summary>
		/// Without a net income there is no subsidy to the maternity benefit.
		/// </summary>
		public void MaternityBenefitFieldCleanUp()
		{
			// Zero and negative amounts both clear the box and its date.
			if (mFrame.NetIncomeVNumberField.GetFixed().GetValue() <= 0)
			{
				mFrame.MaternityBenefitVCheckBox.Checked = false;
				mFrame.MaternityBenefitFromVDateField.Text = "";
			}
		}

		public void MaternityBenefitFieldEnabled()
		{
			// The box and date need an editable version and a net income above zero. For example,
			// an income of 0 disables both, even in the actual list.
			bool enabled = GetFieldsEnabledState() && mFrame.NetIncomeVNumberField.GetFixed().GetValue() > 0;
			mFrame.MaternityBenefitVCheckBox.Enabled = enabled;
			mFrame.MaternityBenefitFromVDateField.Enabled = enabled;
		}

		/// <summary>
		/// Valid-from and entry date are required, the scale rule when the category asks for it. A
		/// changed entry date is a correction of the entry, an entry after the employee's withdrawal a
		/// re-entry under a new personnel number; each is confirmed in its dialog, Cancel ends the save.
		/// </summary>
		public override void CheckValues()
		{
			// The checks run in order and the first one that fails throws its message. Entry date
			// handling comes only after all required fields are present.
			if (mBo == null)
				return;
			if (mFrame.ValidFromVDateField.GetVDate().IsEmpty())
				throw new VException("EEEmployment", mStringList.Strings[0], 0);
			VDate entry = mFrame.DateOfEntryVDateField.GetVDate();
			if (entry.IsEmpty())
				throw new VException("EEEmployment", mStringList.Strings[1], 0);
			// SelectedIndex 0 is the empty entry and -1 is no selection; both count as missing.
			if (mFrame.ScaleRuleVComboBox.Required && mFrame.ScaleRuleVComboBox.SelectedIndex <= 0)
				throw new VException("EEEmployment", mStringList.Strings[2], 0);

			// The stored entry date comes from the business object, not the frame, so a refill in
			// between does not hide a change.
			VDate storedEntry = mBo.GetEmployment().GetDateOfEntry();
			using (EmployeeShort employee = mBo.GetRoot())
			{
				VDate withDrawal = employee.GetDateOfWithDrawal();
				// Re-entry is checked before correction. An entry date one day after the
				// withdrawal is a re-entry; an entry on the withdrawal day itself is not
				// (CompareTo must be above 0).
				if (!withDrawal.IsEmpty() && entry.CompareTo(withDrawal) > 0)
				{
					TChangePersonnelnumberOkCancelDialog dialog = mController.GetChangePersonnelnumberOkCancelDialog();
					dialog.SetEmployee(employee.GetPersonnelNumber(), withDrawal);
					if (dialog.ShowDialog() != DialogResult.OK)
						throw new InternalException();
					mNewPersonnelNumber = dialog.GetPersonnelnumber();
					// Emptying the withdrawal field makes RetrieveData store no withdrawal date
					// for the re-entry.
					mFrame.DateOfWithDrawalVDateField.Text = "";
					mController.SetSaveWithEntryDate(true);
				}
				else if (!entry.Equals(storedEntry))
				{
					TCorrectionOfEntryOkCancelDialog dialog = mController.GetCorrectionOfEntryOkCancelDialog();
					dialog.SetEntryDates(storedEntry, entry);
					if (dialog.ShowDialog() != DialogResult.OK || dialog.GetEntryDate().IsEmpty())
						throw new InternalException();
					// The dialog can change the date, so it is written back to the field for
					// RetrieveData to pick up. An empty date counts as a cancel.
					mFrame.DateOfEntryVDateField.SetDate(dialog.GetEntryDate());
					mController.SetSaveWithEntryDate(true);
				}
			}
		}

		/// <summary>
		/// Oids set by FillData or the searches are kept. A field is reset to no object only when
		/// the user emptied its key panel; the panel text itself is never read as a key.
		/// </summary>
		public override void RetrieveData()
		{
			if (mBo == null)
				return;
			foreach (LookUpField field in mDesignations.Values)
				if (field.Panel.Text.Length == 0) field.SetOid(mEmployment, "");
			foreach (LookUpField field in new[] { mPlant, mPlantPlace, mCostCenter, mCostUnit, mPersonInCharge1, mPersonInCharge2 })
				if (field.Panel.Text.Length == 0) field.SetOid(mEmployment, "");
			foreach (OccupationFields fields in new[] { mReEntry, mPriorER })
			{
				// Group and occupation are cleared only when both the key edit and the description
				// panel are empty.
				if (fields.GroupEdit.Text.Length == 0 && fields.GroupPanel.Text.Length == 0) fields.SetGroupOid(mEmployment, "");
				if (fields.Edit.Text.Length == 0 && fields.Panel.Text.Length == 0) fields.SetOid(mEmployment, "");
			}
			if (mFrame.DiffWorkplaceStateVEdit.Text.Length == 0 && mFrame.DiffWorkplaceStateVEditPanel.Text.Length == 0)
				mEmployment.SetDiffWorkplaceOidState("");
			mEmployment.SetDiffWorkplacePostalcode(mFrame.DiffWorkplacePostalcodeVEdit.Text);
			mEmployment.SetDiffWorkplaceDomicile(mFrame.DiffWorkplaceDomicileVEditPanel.Text);
			mEmployment.SetDateOfEntry(mFrame.DateOfEntryVDateField.GetVDate());
			mEmployment.SetAllowableEntryDate(mFrame.AllowableEntryDateVDateField.GetVDate());
			mEmployment.SetDateOfWithDrawal(mFrame.DateOfWithDrawalVDateField.GetVDate());
			mEmployment.SetProbationStart(mFrame.ProbationStartVDateField.GetVDate());
			mEmployment.SetProbationEnd(mFrame.ProbationEndVDateField.GetVDate());
			mEmployment.SetPassportValidTo(mFrame.PassportValidToVDateField.GetVDate());
			mEmployment.SetAllowanceLtdBy(mFrame.AllowanceLtdByVDateField.GetVDate());
			mEmployment.SetLimitedEmployment(mFrame.LimitedEmploymentVCheckBox.Checked);
			mEmployment.SetEmploymentLtdBy(mFrame.EmploymentLtdByVDateField.GetVDate());
			mEmployment.SetLimitedByPurpose(mFrame.LimitedByPurposeVCheckBox.Checked);
			mEmployment.SetLimitedWorkPermit(mFrame.LimitedWorkPermitVCheckBox.Checked);
			mEmployment.SetWorkPermitLtdBy(mFrame.WorkPermitLtdByVDateField.GetVDate());
			mEmployment.SetLtdResidencePermit(mFrame.LtdResidencePermitVCheckBox.Checked);
			mEmployment.SetResidPermitLtdBy(mFrame.ResidPermitLtdByVDateField.GetVDate());
			// GetEnum maps the combo position back through the same list used in FillData.
			mEmployment.SetDsmRgnOnPartOf(mController.GetDsmRgnOnPartOfEnumStringList().GetEnum(mFrame.DsmRgnOnPartOfVComboBox.SelectedIndex));
			mEmployment.SetEmploymentCategory(mController.GetEmploymentCategoryEnumStringList().GetEnum(mFrame.EmploymentCategoryEnumVComboBox.SelectedIndex));
			mEmployment.SetTypeOfEmployment(mController.GetTypeOfEmploymentEnumStringList().GetEnum(mFrame.TypeOfEmploymentVComboBox.SelectedIndex));
			mEmployment.SetGroupOfPerformance(mController.GetGroupOfPerformanceEnumStringList().GetEnum(mFrame.GroupOfPerformanceVComboBox.SelectedIndex));
			mEmployment.SetTypeOfEarnedIncom(mController.GetTypeOfEarnedIncomEnumStringList().GetEnum(mFrame.TypeOfEarnedIncomVComboBox.SelectedIndex));
			mEmployment.SetTypeOfTimeOff(mController.GetTypeOfTimeOffEnumStringList().GetEnum(mFrame.TypeOfTimeOffVComboBox.SelectedIndex));
			mEmployment.SetInsolvencyEntryReason(mController.GetInsolvencyEntryReasonEnumStringList().GetEnum(mFrame.InsolvencyEntryReasonVComboBox.SelectedIndex));
			mEmployment.SetInsolvencyDsmRgnReason(mController.GetInsolvencyDsmRgnReasonEnumStringList().GetEnum(mFrame.InsolvencyDsmRgnReasonVComboBox.SelectedIndex));
			// Read from the combo again here, because a selection changed after the last
			// valid-from exit exists only in the combo.
			mEmployment.SetOidScaleRule(GetSelectedScaleRule());
			mEmployment.SetNetIncome(mFrame.NetIncomeVNumberField.GetFixed());
			mEmployment.SetMaternityBenefit(mFrame.MaternityBenefitVCheckBox.Checked);
			mEmployment.SetMaternityBenefitFrom(mFrame.MaternityBenefitFromVDateField.GetVDate());
			// The business object gets the whole working copy and then the valid-from date from
			// the frame.
			mBo.SetEmployment(mEmployment);
			mBo.SetValidFrom(mFrame.ValidFromVDateField.GetVDate());
		}

		/// <summary>
		/// The save applies what the dialogs took; afterwards the frame shows what was stored.
		/// </summary>
		public override void SaveImpl()
		{
			// Both flags are reset in finally, so a failed save cannot carry a re-entry or
			// correction into the next one.
			try
			{
				mBo.SetSaveWithEntryDate(mController.GetSaveWithEntryDate());
				mBo.SetNewPersonnelNumber(mNewPersonnelNumber);
				base.SaveImpl();
			}
			finally
			{
				mController.SetSaveWithEntryDate(false);
				mNewPersonnelNumber = 0;
			}
			// Reached only when the save succeeds; the frame then shows what was stored.
			FillData();
		}

		public override TVTranslator GetTranslator()
		{
			return mFrame.VTranslator1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Detaches the frame from this state and releases the message list before the base
				// dispose.
				mFrame.SetState(null);
				if (mStringList != null)
					mStringList.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
