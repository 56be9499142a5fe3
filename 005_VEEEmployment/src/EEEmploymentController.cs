/*
 * Serves as the controller of an employment form, holding the search forms, enum string lists and
 * dialogs that the form asks for. The constructor creates them and the getters hand out those same
 * instances, which DisposeMembers releases together when the controller is disposed. Date points
 * and the employee root are copied out into new objects the caller must dispose, and are set by
 * assigning into instances the controller owns. GetCompanySetting picks the company settings entry
 * whose effective and valid ranges contain two given time points. It searches a history list that
 * is loaded on first use and discarded by ClearCompanySettingsHistory.
 */
#pragma warning disable 1591

namespace VEEEmployment {
	
	
	/// <summary>
	/// EEEmploymentController
	/// </summary>
	public class EEEmploymentController : PersonnelGui.VPWfDocumentController {
		/// <summary>
		/// Holds the same form that is passed to the base constructor; DisposeMembers does not
		/// dispose it.
		/// </summary>
		private global::VEEEmployment.TVEEEmploymentForm mForm;
		private global::PForms.TVPlantSearchForm mVPlantSearchForm;
		private global::PForms.TVDesignationsSearchForm mVDesignationsSearchForm;
		private global::PForms.TVCostCenterSearchForm mVCostCenterSearchForm;
		private global::PForms.TVCostUnitSearchForm mVCostUnitSearchForm;
		private global::PForms.TVPersonInChargeSearchForm mVPersonInChargeSearchForm;
		private global::PForms.TVEmployeeSearchForm mVEmployeeSearchForm;
		/// <summary>
		/// Owned date value, created in the constructor and disposed last in Dispose; callers
		/// change it only through SetVDate, so the readonly reference stays the same object.
		/// </summary>
		private readonly global::BaseWrapper.VDate mVDate;
		private global::PersonnelStringLists.DsmRgnOnPartOfEnumStringList mDsmRgnOnPartOfEnumStringList;
		private global::PForms.TVOccupationSearchForm mVOccupationSearchForm;
		private global::PForms.TVOccupationGroupSearchForm mVOccupationGroupSearchForm;
		private global::PersonnelStringLists.EmploymentCategoryEnumStringList mEmploymentCategoryEnumStringList;
		private global::PersonnelStringLists.TypeOfEmploymentEnumStringList mTypeOfEmploymentEnumStringList;
		private global::PersonnelStringLists.GroupOfPerformanceEnumStringList mGroupOfPerformanceEnumStringList;
		private global::VEEEmployment.TCorrectionOfEntryOkCancelDialog mCorrectionOfEntryOkCancelDialog;
		private global::VEEEmployment.TChangePersonnelnumberOkCancelDialog mChangePersonnelnumberOkCancelDialog;
		private bool mSaveWithEntryDate;
		/// <summary>
		/// Entry from mCCompanySettingsHistory that most recently matched in GetCompanySetting; it
		/// is null until some call finds a match, and it keeps its old value when a later call
		/// finds none.
		/// </summary>
		private global::PersonnelCompassignmentWrapper.CCompanySettings mCCompanySettings;
		/// <summary>
		/// Cache of the current company's settings history, filled by SetCompanySettingsHistory
		/// when GetCompanySetting finds it null or empty and dropped by
		/// ClearCompanySettingsHistory.
		/// </summary>
		private global::System.Collections.Generic.List<global::PersonnelCompassignmentWrapper.CCompanySettings> mCCompanySettingsHistory;
		private global::PForms.TVStateSearchForm mVStateSearchForm;
		private global::PForms.TVPostalCodeSearchForm mVPostalCodeSearchForm;
		private global::PersonnelStringLists.TypeOfEarnedIncomEnumStringList mTypeOfEarnedIncomEnumStringList;
		private global::PForms.TVPlantPlaceSearchForm mVPlantPlaceSearchForm;
		private global::PersonnelStringLists.TypeOfTimeOffEnumStringList mTypeOfTimeOffEnumStringList;
		/// <summary>
		/// Time points stored by the Set methods below and handed out as copies by the Get methods;
		/// both are disposed in Dispose.
		/// </summary>
		private readonly global::BaseWrapper.VDate mSearchEffectiveTimePoint;
		private readonly global::BaseWrapper.VDate mSearchValidTimePoint;
		/// <summary>
		/// Stays null until ReferenceOkCancelDialog first creates it, which is why DisposeMembers
		/// checks it for null.
		/// </summary>
		private global::PForms.TReferenceOkCancelDialog mReferenceOkCancelDialog;
		private global::PersonnelStringLists.InsolvencyEntryReasonEnumStringList mInsolvencyEntryReasonEnumStringList;
		private global::PersonnelStringLists.InsolvencyDsmRgnReasonEnumStringList mInsolvencyDsmRgnReasonEnumStringList;
		/// <summary>
		/// Two independent view flags; IsViewLinked reports true when either one is set.
		/// </summary>
		private bool mViewLinkedHistory;
		private bool mViewLinkedAllHistory;
		/// <summary>
		/// Owned employee root object, overwritten in place by SetEERootCB and copied out by
		/// GetEERootCB.
		/// </summary>
		private readonly global::PersonnelBosEEWrapper.EmployeeShort mEERootCB;
		
		/// <summary>
		/// Creates every search form, string list, dialog and owned value up front, so the plain
		/// getters never return null; the reference dialog and the company settings are the only
		/// members left unset.
		/// </summary>
		public EEEmploymentController(global::VEEEmployment.TVEEEmploymentForm form) : base(form) {
			mForm = form;
			mVDate = new global::BaseWrapper.VDate();
			mSearchEffectiveTimePoint = new global::BaseWrapper.VDate();
			mSearchValidTimePoint = new global::BaseWrapper.VDate();
			mEERootCB = new global::PersonnelBosEEWrapper.EmployeeShort();
			mVPlantSearchForm = new global::PForms.TVPlantSearchForm();
			mVDesignationsSearchForm = new global::PForms.TVDesignationsSearchForm();
			mVCostCenterSearchForm = new global::PForms.TVCostCenterSearchForm();
			mVCostUnitSearchForm = new global::PForms.TVCostUnitSearchForm();
			mVPersonInChargeSearchForm = new global::PForms.TVPersonInChargeSearchForm();
			mVEmployeeSearchForm = new global::PForms.TVEmployeeSearchForm();
			mVOccupationSearchForm = new global::PForms.TVOccupationSearchForm();
			mVOccupationGroupSearchForm = new global::PForms.TVOccupationGroupSearchForm();
			mVStateSearchForm = new global::PForms.TVStateSearchForm();
			mVPostalCodeSearchForm = new global::PForms.TVPostalCodeSearchForm();
			mVPlantPlaceSearchForm = new global::PForms.TVPlantPlaceSearchForm();
			mDsmRgnOnPartOfEnumStringList = new global::PersonnelStringLists.DsmRgnOnPartOfEnumStringList();
			mEmploymentCategoryEnumStringList = new global::PersonnelStringLists.EmploymentCategoryEnumStringList();
			mTypeOfEmploymentEnumStringList = new global::PersonnelStringLists.TypeOfEmploymentEnumStringList();
			mGroupOfPerformanceEnumStringList = new global::PersonnelStringLists.GroupOfPerformanceEnumStringList();
			mTypeOfEarnedIncomEnumStringList = new global::PersonnelStringLists.TypeOfEarnedIncomEnumStringList();
			mTypeOfTimeOffEnumStringList = new global::PersonnelStringLists.TypeOfTimeOffEnumStringList();
			mInsolvencyEntryReasonEnumStringList = new global::PersonnelStringLists.InsolvencyEntryReasonEnumStringList();
			mInsolvencyDsmRgnReasonEnumStringList = new global::PersonnelStringLists.InsolvencyDsmRgnReasonEnumStringList();
			mCorrectionOfEntryOkCancelDialog = new global::VEEEmployment.TCorrectionOfEntryOkCancelDialog();
			mChangePersonnelnumberOkCancelDialog = new global::VEEEmployment.TChangePersonnelnumberOkCancelDialog();
		}
		
		/// <param name="e">
		/// <para lang="de">Empfangsobjekt für die Sortierung</para>
		/// <para lang="en">Destination object for obtaining the sorting order</para>
		/// </param>
		/// <remarks>
		/// <para lang="de">Nach Verwendung mit "Dispose()" wieder freigeben!.</para>
		/// <para lang="en">Release again after use with "Dispose()"!.</para>
		/// </remarks>
		public static void GetSortierung(ref global::BaseWrapper.Sortierung e) {
			// Bit 0 of referenceCountingFlags records that e holds a newly created object; if an
			// exception escapes before completed is set, the finally block disposes e, so a failed
			// call does not leave a half-made result with the caller.
			unsafe {
				global::System.UInt32 referenceCountingFlags = default(global::System.UInt32);	// For handling IN and OUT variables and exception safety cleaning
				bool completed = false;
				try {
					// The temporary is cleared of elements and then copied into tmpResult; the
					// using block disposes only the temporary, so e receives an empty Sortierung
					// that the caller owns and must dispose.
					using (global::BaseWrapper.Sortierung tmpResultSortierung = new global::BaseWrapper.Sortierung()) {
						global::BaseWrapper.Sortierung tmpInputSortierung = tmpResultSortierung;
						tmpInputSortierung.SetSortierungElements(null);
						global::BaseWrapper.Sortierung tmpResult = new global::BaseWrapper.Sortierung(tmpInputSortierung);
						referenceCountingFlags |= 1U << 0;	// For exception safety cleaning					
						e = tmpResult;
					}
					completed = true;
				}
				finally {
					// Exception safety cleaning & Cleaning IN or IN/OUT variables
					if (!completed && (referenceCountingFlags & 1U << 0) != 0U) {
						referenceCountingFlags &= ~(1U << 0);
						e.Dispose();
					}
				}
			}
		}
		
		/// <summary>
		/// This getter and the similar ones below return the stored instance, not a copy; callers
		/// must not dispose it, because DisposeMembers does that when the controller is disposed.
		/// </summary>
		public global::PForms.TVPlantSearchForm GetPlantSearchForm() {
			global::PForms.TVPlantSearchForm tmpResult = mVPlantSearchForm;
			return tmpResult;
		}
		
		public global::PForms.TVPersonInChargeSearchForm GetPersonInChargeSearchForm() {
			global::PForms.TVPersonInChargeSearchForm tmpResult = mVPersonInChargeSearchForm;
			return tmpResult;
		}
		
		public global::PForms.TVDesignationsSearchForm GetDesignationsSearchForm() {
			global::PForms.TVDesignationsSearchForm tmpResult = mVDesignationsSearchForm;
			return tmpResult;
		}
		
		public global::PForms.TVCostCenterSearchForm GetCostCenterSearchForm() {
			global::PForms.TVCostCenterSearchForm tmpResult = mVCostCenterSearchForm;
			return tmpResult;
		}
		
		public global::PForms.TVCostUnitSearchForm GetCostUnitSearchForm() {
			global::PForms.TVCostUnitSearchForm tmpResult = mVCostUnitSearchForm;
			return tmpResult;
		}
		
		public global::PForms.TVEmployeeSearchForm GetEmployeeSearchForm() {
			global::PForms.TVEmployeeSearchForm tmpResult = mVEmployeeSearchForm;
			return tmpResult;
		}
		
		public global::PersonnelStringLists.DsmRgnOnPartOfEnumStringList GetDsmRgnOnPartOfEnumStringList() {
			global::PersonnelStringLists.DsmRgnOnPartOfEnumStringList tmpResult = mDsmRgnOnPartOfEnumStringList;
			return tmpResult;
		}
		
		public global::PForms.TVOccupationSearchForm GetOccupationSearchForm() {
			global::PForms.TVOccupationSearchForm tmpResult = mVOccupationSearchForm;
			return tmpResult;
		}
		
		public global::PForms.TVOccupationGroupSearchForm GetOccupationGroupSearchForm() {
			global::PForms.TVOccupationGroupSearchForm tmpResult = mVOccupationGroupSearchForm;
			return tmpResult;
		}
		
		public global::PersonnelStringLists.EmploymentCategoryEnumStringList GetEmploymentCategoryEnumStringList() {
			global::PersonnelStringLists.EmploymentCategoryEnumStringList tmpResult = mEmploymentCategoryEnumStringList;
			return tmpResult;
		}
		
		public global::PersonnelStringLists.TypeOfEmploymentEnumStringList GetTypeOfEmploymentEnumStringList() {
			global::PersonnelStringLists.TypeOfEmploymentEnumStringList tmpResult = mTypeOfEmploymentEnumStringList;
			return tmpResult;
		}
		
		public global::PersonnelStringLists.GroupOfPerformanceEnumStringList GetGroupOfPerformanceEnumStringList() {
			global::PersonnelStringLists.GroupOfPerformanceEnumStringList tmpResult = mGroupOfPerformanceEnumStringList;
			return tmpResult;
		}
		
		public global::PForms.TVStateSearchForm GetStateSearchForm() {
			global::PForms.TVStateSearchForm tmpResult = mVStateSearchForm;
			return tmpResult;
		}
		
		public global::PForms.TVPostalCodeSearchForm GetPostalCodeSearchForm() {
			global::PForms.TVPostalCodeSearchForm tmpResult = mVPostalCodeSearchForm;
			return tmpResult;
		}
		
		public global::PersonnelStringLists.TypeOfEarnedIncomEnumStringList GetTypeOfEarnedIncomEnumStringList() {
			global::PersonnelStringLists.TypeOfEarnedIncomEnumStringList tmpResult = mTypeOfEarnedIncomEnumStringList;
			return tmpResult;
		}
		
		public global::PForms.TVPlantPlaceSearchForm GetPlantPlaceSearchForm() {
			global::PForms.TVPlantPlaceSearchForm tmpResult = mVPlantPlaceSearchForm;
			return tmpResult;
		}
		
		public global::PersonnelStringLists.TypeOfTimeOffEnumStringList GetTypeOfTimeOffEnumStringList() {
			global::PersonnelStringLists.TypeOfTimeOffEnumStringList tmpResult = mTypeOfTimeOffEnumStringList;
			return tmpResult;
		}
		
		/// <summary>
		/// Always returns true for this controller, whatever the current state.
		/// </summary>
		public override bool IsCompanySelectionEnabled() {
			bool tmpResult = true;
			return tmpResult;
		}
		
		/// <summary>
		/// Returns false unless a state is set and its id is exactly "EEEmploymentCBListState0";
		/// only then is the state cast and asked for IsValid, so other states never reach the cast.
		/// </summary>
		public bool IsHEEnabled() {
			bool tmpResult;
			if(mState != null&&mState.GetId() == "EEEmploymentCBListState0") {
				tmpResult = ((EEEmploymentCBListState)mState).IsValid();
			}
			else
				tmpResult = false;
			return tmpResult;
		}
		
		/// <summary>
		/// Casts mState without a check, so it requires the current state to be an
		/// EEEmploymentCBListState; a null state throws NullReferenceException and any other state
		/// throws InvalidCastException.
		/// </summary>
		public void StopExecuted() {
			((EEEmploymentCBListState)mState).StopCallback();
		}
		
		/// <summary>
		/// Hands out a new VDate built from mVDate, so the caller owns the result and must dispose
		/// it, and changes to it do not touch the controller's value.
		/// </summary>
		public void GetVDate(ref global::BaseWrapper.VDate e) {
			unsafe {
				global::System.UInt32 referenceCountingFlags = default(global::System.UInt32);	// For handling IN and OUT variables and exception safety cleaning
				bool completed = false;
				try {
					global::BaseWrapper.VDate tmpResult = new global::BaseWrapper.VDate(mVDate);
					referenceCountingFlags |= 1U << 0;	// For exception safety cleaning					
					e = tmpResult;
					completed = true;
				}
				finally {
					// Exception safety cleaning & Cleaning IN or IN/OUT variables
					if (!completed && (referenceCountingFlags & 1U << 0) != 0U) {
						referenceCountingFlags &= ~(1U << 0);
						e.Dispose();
					}
				}
			}
		}
		
		/// <summary>
		/// Assigns into the existing mVDate through op_Assign instead of replacing the readonly
		/// field; the caller keeps ownership of A_0.
		/// </summary>
		public void SetVDate(global::BaseWrapper.VDate A_0) {
			mVDate.op_Assign(A_0);
		}
		
		public global::VEEEmployment.TCorrectionOfEntryOkCancelDialog GetCorrectionOfEntryOkCancelDialog() {
			global::VEEEmployment.TCorrectionOfEntryOkCancelDialog tmpResult = mCorrectionOfEntryOkCancelDialog;
			return tmpResult;
		}
		
		public bool GetSaveWithEntryDate() {
			bool tmpResult = mSaveWithEntryDate;
			return tmpResult;
		}
		
		public void SetSaveWithEntryDate(bool A_0) {
			mSaveWithEntryDate = A_0;
		}
		
		public global::VEEEmployment.TChangePersonnelnumberOkCancelDialog GetChangePersonnelnumberOkCancelDialog() {
			global::VEEEmployment.TChangePersonnelnumberOkCancelDialog tmpResult = mChangePersonnelnumberOkCancelDialog;
			return tmpResult;
		}
		
		/// <summary>
		/// Takes ownership of both date arguments, since the using blocks dispose them on exit, and
		/// returns in e a new CompanySettings that the caller must dispose.
		/// </summary>
		public void GetCompanySetting(
		ref global::PersonnelCompassignmentWrapper.CompanySettings e, 
		global::BaseWrapper.VDate effectiveTimePoint, 
		global::BaseWrapper.VDate validTimePoint) 
		{
			unsafe {
				using (global::BaseWrapper.VDate tmpResultTmpResult2 = validTimePoint) {
					using (global::BaseWrapper.VDate tmpResultTmpResult = effectiveTimePoint) {
						// An empty valid point falls back to the effective point, so both ranges
						// are tested against the same date.
						if(tmpResultTmpResult2.IsEmpty())
							tmpResultTmpResult2.op_Assign(tmpResultTmpResult);
						// Loads the history lazily on the first call, or again after
						// ClearCompanySettingsHistory has dropped it.
						if(mCCompanySettingsHistory == null||mCCompanySettingsHistory.Count == 0)
							SetCompanySettingsHistory();
						// The loop never breaks, so when several entries match, the last one in
						// list order wins. Example: with entries whose effective ranges are 1–10
						// and 5–20, an effective point of 7 matches both, and the second is kept.
						for(global::System.Int32 i = 0;i < mCCompanySettingsHistory.Count;++i) {
							// Entries that start after the effective point are skipped before
							// their end date is fetched, which saves creating and disposing a
							// VEffectiveUntil for them.
							if(tmpResultTmpResult.op_GreaterThanOrEqual(mCCompanySettingsHistory[i].GetEffectiveFrom())) {
								global::BaseWrapper.VDate VEffectiveUntil = default(global::BaseWrapper.VDate);
								bool isMatching;
								// GetEffectiveUntil fills a new VDate; the finally block disposes
								// it even when a comparison throws.
								mCCompanySettingsHistory[i].GetEffectiveUntil(ref VEffectiveUntil);
								try {
									// All bounds are inclusive: the effective point must lie
									// within [EffectiveFrom, EffectiveUntil] and the valid point
									// within [ValidFrom, ValidUntil].
									isMatching = tmpResultTmpResult.op_LessThanOrEqual(VEffectiveUntil)
										&& tmpResultTmpResult2.op_GreaterThanOrEqual(mCCompanySettingsHistory[i].GetValidFrom())
										&& tmpResultTmpResult2.op_LessThanOrEqual(mCCompanySettingsHistory[i].GetValidUntil());
								}
								finally {
									// Exception safety cleaning & Cleaning IN or IN/OUT variables
									if (VEffectiveUntil != null)
										VEffectiveUntil.Dispose();
								}
								// A match replaces the cached mCCompanySettings; if nothing
								// matches, the entry from an earlier call stays in place.
								if(isMatching)
									mCCompanySettings = mCCompanySettingsHistory[i];
							}
						}
						// Wraps the chosen entry's settings in a new object, so the caller's
						// disposal of e does not affect the cached entry.
						global::PersonnelCompassignmentWrapper.CompanySettings tmpResult = new global::PersonnelCompassignmentWrapper.CompanySettings(mCCompanySettings.GetCompanySettings());
						e = tmpResult;
					}
				}
			}
		}
		
		/// <summary>
		/// Like GetVDate: returns a caller-owned copy of the stored search effective point and
		/// disposes it only if the method fails midway.
		/// </summary>
		public void GetSearchEffectiveTimePoint(ref global::BaseWrapper.VDate e) {
			unsafe {
				global::System.UInt32 referenceCountingFlags = default(global::System.UInt32);	// For handling IN and OUT variables and exception safety cleaning
				bool completed = false;
				try {
					global::BaseWrapper.VDate tmpResult = new global::BaseWrapper.VDate(mSearchEffectiveTimePoint);
					referenceCountingFlags |= 1U << 0;	// For exception safety cleaning					
					e = tmpResult;
					completed = true;
				}
				finally {
					// Exception safety cleaning & Cleaning IN or IN/OUT variables
					if (!completed && (referenceCountingFlags & 1U << 0) != 0U) {
						referenceCountingFlags &= ~(1U << 0);
						e.Dispose();
					}
				}
			}
		}
		
		/// <summary>
		/// Returns a caller-owned copy of the stored search valid point, with the same failure-only
		/// cleanup.
		/// </summary>
		public void GetSearchValidTimePoint(ref global::BaseWrapper.VDate e) {
			unsafe {
				global::System.UInt32 referenceCountingFlags = default(global::System.UInt32);	// For handling IN and OUT variables and exception safety cleaning
				bool completed = false;
				try {
					global::BaseWrapper.VDate tmpResult = new global::BaseWrapper.VDate(mSearchValidTimePoint);
					referenceCountingFlags |= 1U << 0;	// For exception safety cleaning					
					e = tmpResult;
					completed = true;
				}
				finally {
					// Exception safety cleaning & Cleaning IN or IN/OUT variables
					if (!completed && (referenceCountingFlags & 1U << 0) != 0U) {
						referenceCountingFlags &= ~(1U << 0);
						e.Dispose();
					}
				}
			}
		}
		
		/// <summary>
		/// Both setters assign into the readonly owned instances, so values handed out earlier by
		/// the getters stay as they were.
		/// </summary>
		public void SetSearchEffectiveTimePoint(global::BaseWrapper.VDate A_0) {
			mSearchEffectiveTimePoint.op_Assign(A_0);
		}
		
		public void SetSearchValidTimePoint(global::BaseWrapper.VDate A_0) {
			mSearchValidTimePoint.op_Assign(A_0);
		}
		
		/// <summary>
		/// Disposes any earlier dialog before building a new one bound to this controller, so only
		/// one reference dialog is alive at a time; GetReferenceOkCancelDialog then returns this
		/// same instance.
		/// </summary>
		public global::PForms.TReferenceOkCancelDialog ReferenceOkCancelDialog() {
			global::PForms.TReferenceOkCancelDialog tmpResultTmpResult = mReferenceOkCancelDialog;
			if(tmpResultTmpResult != null)
				tmpResultTmpResult.Dispose();
			mReferenceOkCancelDialog = new global::PForms.TReferenceOkCancelDialog(this);
			global::PForms.TReferenceOkCancelDialog tmp_Return_Expression_0 = mReferenceOkCancelDialog;
			return tmp_Return_Expression_0;
		}
		
		/// <summary>
		/// Does not create a dialog, so it returns null until ReferenceOkCancelDialog has run, and
		/// returns a disposed-and-replaced instance only after ReferenceOkCancelDialog creates the
		/// next one.
		/// </summary>
		public global::PForms.TReferenceOkCancelDialog GetReferenceOkCancelDialog() {
			global::PForms.TReferenceOkCancelDialog tmpResult = mReferenceOkCancelDialog;
			return tmpResult;
		}
		
		/// <summary>
		/// Reads the history for the object id of GetCurrentCompany, so it needs a current company,
		/// and the cache applies to that company only.
		/// </summary>
		public void SetCompanySettingsHistory() {
			mCCompanySettingsHistory = global::PersonnelCompassignmentWrapper.CCompanySettings.GetActiveEffectiveCompanySettingsHistory(GetCurrentCompany().ObjectID);
		}
		
		public global::PersonnelStringLists.InsolvencyEntryReasonEnumStringList GetInsolvencyEntryReasonEnumStringList() {
			global::PersonnelStringLists.InsolvencyEntryReasonEnumStringList tmpResult = mInsolvencyEntryReasonEnumStringList;
			return tmpResult;
		}
		
		public global::PersonnelStringLists.InsolvencyDsmRgnReasonEnumStringList GetInsolvencyDsmRgnReasonEnumStringList() {
			global::PersonnelStringLists.InsolvencyDsmRgnReasonEnumStringList tmpResult = mInsolvencyDsmRgnReasonEnumStringList;
			return tmpResult;
		}
		
		/// <summary>
		/// Setting the list to null makes the next GetCompanySetting reload it; mCCompanySettings
		/// is left as it was.
		/// </summary>
		public void ClearCompanySettingsHistory() {
			mCCompanySettingsHistory = null;
		}
		
		public bool IsViewLinkedHistory() {
			bool tmpResult = mViewLinkedHistory;
			return tmpResult;
		}
		
		public void SetViewLinkedHistory(bool A_0) {
			mViewLinkedHistory = A_0;
		}
		
		public bool IsViewLinkedAllHistory() {
			bool tmpResult = mViewLinkedAllHistory;
			return tmpResult;
		}
		
		public void SetViewLinkedAllHistory(bool A_0) {
			mViewLinkedAllHistory = A_0;
		}
		
		public bool IsViewLinked() {
			bool tmpResult = mViewLinkedAllHistory||mViewLinkedHistory;
			return tmpResult;
		}
		
		/// <summary>
		/// Returns a new EmployeeShort copied from mEERootCB, which the caller must dispose; it is
		/// disposed here only if the method fails after the copy is made.
		/// </summary>
		public void GetEERootCB(ref global::PersonnelBosEEWrapper.EmployeeShort e) {
			unsafe {
				global::System.UInt32 referenceCountingFlags = default(global::System.UInt32);	// For handling IN and OUT variables and exception safety cleaning
				bool completed = false;
				try {
					global::PersonnelBosEEWrapper.EmployeeShort tmpResult = new global::PersonnelBosEEWrapper.EmployeeShort(mEERootCB);
					referenceCountingFlags |= 1U << 0;	// For exception safety cleaning					
					e = tmpResult;
					completed = true;
				}
				finally {
					// Exception safety cleaning & Cleaning IN or IN/OUT variables
					if (!completed && (referenceCountingFlags & 1U << 0) != 0U) {
						referenceCountingFlags &= ~(1U << 0);
						e.Dispose();
					}
				}
			}
		}
		
		/// <summary>
		/// The using block disposes A_0 after its contents are assigned into mEERootCB, so the
		/// caller hands over ownership and must not use the argument afterwards.
		/// </summary>
		public void SetEERootCB(global::PersonnelBosEEWrapper.EmployeeShort A_0) {
			unsafe {
				using (global::PersonnelBosEEWrapper.EmployeeShort tmpInputEERootCB = A_0) {
					mEERootCB.Assign(tmpInputEERootCB);
				}
			}
		}
		
		#region Dispose
		
		/// <summary>
		/// Each member is checked for null before disposal; mReferenceOkCancelDialog needs the
		/// check because it may never have been created. mForm and the company settings are not
		/// disposed here.
		/// </summary>
		private void DisposeMembers() {
			if(mVPlantSearchForm != null)
				mVPlantSearchForm.Dispose();
			if(mVPersonInChargeSearchForm != null)
				mVPersonInChargeSearchForm.Dispose();
			if(mVDesignationsSearchForm != null)
				mVDesignationsSearchForm.Dispose();
			if(mVCostCenterSearchForm != null)
				mVCostCenterSearchForm.Dispose();
			if(mVCostUnitSearchForm != null)
				mVCostUnitSearchForm.Dispose();
			if(mVEmployeeSearchForm != null)
				mVEmployeeSearchForm.Dispose();
			if(mVOccupationSearchForm != null)
				mVOccupationSearchForm.Dispose();
			if(mVOccupationGroupSearchForm != null)
				mVOccupationGroupSearchForm.Dispose();
			if(mDsmRgnOnPartOfEnumStringList != null)
				mDsmRgnOnPartOfEnumStringList.Dispose();
			if(mCorrectionOfEntryOkCancelDialog != null)
				mCorrectionOfEntryOkCancelDialog.Dispose();
			if(mChangePersonnelnumberOkCancelDialog != null)
				mChangePersonnelnumberOkCancelDialog.Dispose();
			if(mEmploymentCategoryEnumStringList != null)
				mEmploymentCategoryEnumStringList.Dispose();
			if(mGroupOfPerformanceEnumStringList != null)
				mGroupOfPerformanceEnumStringList.Dispose();
			if(mTypeOfEmploymentEnumStringList != null)
				mTypeOfEmploymentEnumStringList.Dispose();
			if(mVStateSearchForm != null)
				mVStateSearchForm.Dispose();
			if(mVPostalCodeSearchForm != null)
				mVPostalCodeSearchForm.Dispose();
			if(mReferenceOkCancelDialog != null)
				mReferenceOkCancelDialog.Dispose();
			if(mTypeOfEarnedIncomEnumStringList != null)
				mTypeOfEarnedIncomEnumStringList.Dispose();
			if(mVPlantPlaceSearchForm != null)
				mVPlantPlaceSearchForm.Dispose();
			if(mTypeOfTimeOffEnumStringList != null)
				mTypeOfTimeOffEnumStringList.Dispose();
			if(mInsolvencyEntryReasonEnumStringList != null)
				mInsolvencyEntryReasonEnumStringList.Dispose();
			if(mInsolvencyDsmRgnReasonEnumStringList != null)
				mInsolvencyDsmRgnReasonEnumStringList.Dispose();
		}
		
		/// <summary>
		/// Lets corrupted-state exceptions reach this method like ordinary exceptions.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool A_0) {
			// On explicit disposal, each nested finally runs its step even if an earlier one
			// throws: members first, then the base controller, then the employee root and the
			// three owned dates. Finalizer-path disposal only forwards to the base.
			if (A_0) {
				try {
					DisposeMembers();
				}
				finally {
					try {
						base.Dispose(true);
					}
					finally {
						try {
							// The readonly owned values are disposed after base.Dispose and are
							// never null, since the constructor creates them, so they need no null
							// checks.
							mEERootCB.Dispose();
						}
						finally {
							try {
								mSearchValidTimePoint.Dispose();
							}
							finally {
								try {
									mSearchEffectiveTimePoint.Dispose();
								}
								finally {
									mVDate.Dispose();
								}
							}
						}
					}
				}
			}
			else
				base.Dispose(false);
		}
		#endregion Dispose
	}
}

#pragma warning restore 1591
