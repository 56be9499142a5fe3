/*
 * Drives the detail form for an employee's insurance record. It loads the selected business object
 * into working copies, fills and enables the frame's controls, keeps paired number fields and
 * combo boxes in step, and validates the entered values before saving. Initialize has to run
 * first: it takes mBo from the data source and fills mInsurance, mEmployeeShort and the occupation
 * lookups that the fill and enable methods read. CheckValues runs its checks in a fixed order. A
 * declined yes/no prompt throws InternalException, and a broken rule throws VException, in places
 * after moving to the offending tab. Reference and migration actions refill the same working
 * copies, and Dispose releases them together with the wrapper dates and helper objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;
using PersonnelGui;
using PersonnelGlobalWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelBosEEWrapper;

namespace VEEInsurance
{
    public partial class EEInsuranceDetailState : VPWfDetailState<EEInsurance, EmptyData>
	{
		/// <summary>
		/// Runs the save checks strictly top to bottom, and the first failure stops the rest. The
		/// confirmation prompts come before the hard rules, so a user can confirm a prompt and
		/// still be stopped by a later VException. A declined prompt throws InternalException. The
		/// last step only asks the controller for warnings and throws nothing of its own.
		/// </summary>
		public override void CheckValues()
		{
			// The pre-save confirmation is only fetched when an insurance number has been typed;
			// an empty field skips the whole block.
			if (mFrame.InsuranceNoVEdit.Text.Length > 0)
			{
				string confirmationMessage;
				confirmationMessage = "";
				try
				{
					// mCheckBo and mCheckBoHistory are helper objects used only by this check and
					// released in ReleaseResources. The typed number is written into the helper's
					// insurance history, and the history is written back so that
					// GetConfirmBeforeSave sees the typed value.
					mCheckBo.SetEmployeeShort(mEmployeeShort);
					mCheckBoHistory = mCheckBo.GetInsurance();
					mCheckBoHistory.SetInsuranceNo(mFrame.InsuranceNoVEdit.Text);
					mCheckBo.SetInsurance(mCheckBoHistory);
					confirmationMessage = mCheckBo.GetConfirmBeforeSave();
				}
				catch (VException e)
				{
					// The error is shown and not rethrown. If the exception comes before the
					// confirm call, confirmationMessage stays empty, so no prompt follows and
					// checking goes on.
					mDocumentController.ShowException(e);
				}
				
				// A null or empty message means there is nothing to confirm.
				if (!string.IsNullOrEmpty(confirmationMessage))
				{
					DialogResult confirmResult;
					// The returned message gets a question appended. Answering No throws
					// InternalException, which ends CheckValues here.
					confirmResult = TVMessageDialog.MessageDlg(confirmationMessage + " Erfassung / Änderung speichern?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);
					if (confirmResult == DialogResult.No)
						throw new InternalException();
				}
			}
			
			// All four conditions must hold: person group key 119, the pension type at position 4
			// of the controller's list, the exemption combo text exactly "Nein", and the
			// start-with-65 box unchecked. IndexOf gives -1 for text that is not in the list, so
			// unlisted text never matches position 4.
			if (mFrame.PersonGroupKeyVNumberField.GetInt() == 119 && mController.GetTypeOfPensionStringList().IndexOf(mFrame.TypeOfPensionComboBox.Text) == 4 && mFrame.NoExcemptionOfInsuranceSGBVIVComboBox.Text == "Nein" && mFrame.StartOfPensionWith65VCheckBox.Checked == false)
			{
				// Starts as false, so a failed lookup below still leads to the prompt.
				bool isPensionable;
				isPensionable = false;
				// pensionableDate is created here and disposed by the outer finally, whichever
				// branch fills it.
				BaseWrapper.VDate pensionableDate = new BaseWrapper.VDate();
				try
				{
					try
					{
						// For a saved record whose validity ends before MAXDATE, the record's
						// effective-until date is used; otherwise the day after the employee's
						// journalized-until date. InitializeSearchDates applies the same rule to
						// the effective search point.
						if (mBo.GetValidUntil().op_Inequality(BaseWrapper.VDate.MAXDATE) && !mBo.IsNew())
						{
							BaseWrapper.VDate effectiveUntil = null;
							// GetEffectiveUntil hands back a new VDate through ref. It is copied
							// into pensionableDate and then disposed.
							mBo.GetEffectiveUntil(ref effectiveUntil);
							try
							{
								pensionableDate.op_Assign(effectiveUntil);
							}
							finally
							{
								((System.IDisposable)effectiveUntil).Dispose();
							}
						}
						else
							pensionableDate.op_Assign(mEmployeeShort.GetJournalizedUntil().AddDay(1));
						
						BaseWrapper.VDate searchDate = null;
						// PTopPanel1 supplies the date the form is working at. Every VDate
						// obtained through GetVDate(ref) in this file is disposed in a finally
						// right after use.
						mFrame.PTopPanel1.GetVDate(ref searchDate);
						try
						{
							isPensionable = EEInsurance.GetPensionable(mEmployeeShort.GetObjectid(), pensionableDate, searchDate);
						}
						finally
						{
							((System.IDisposable)searchDate).Dispose();
						}
					}
					catch (VException e)
					{
						// The error is only shown. isPensionable stays false, so the user still
						// gets the question below.
						mDocumentController.ShowException(e);
					}
					
					// A negative result, or a failed lookup, asks whether to save anyway; No
					// throws InternalException.
					if (!isPensionable)
					{
						DialogResult confirmResult;
						confirmResult = TVMessageDialog.MessageDlg("PGS 119 ist vor Erreichen der Regelaltersgrenze nur in Ausnahmefällen zulässig. Wollen Sie trotzdem speichern?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);
						if (confirmResult == DialogResult.No)
							throw new InternalException();
					}
				}
				finally
				{
					((System.IDisposable)pensionableDate).Dispose();
				}
			}
			
			// Address changes are offered for copying into the master data only for saved records
			// that were not opened from an entry workflow, and only when an address field differs.
			// The user is then asked through GetChangeOfAddressInMaster. In every other case the
			// flag is reset to false.
			if (mBo.IsNew() == false)
			{
				if (GetAdressDataChanged() && !mController.IsFromEntry)
					mBo.SetChangeOfAdressInMaster(GetChangeOfAddressInMaster());
				else
					mBo.SetChangeOfAdressInMaster(false);
			}
			else
				mBo.SetChangeOfAdressInMaster(false);
			
			// Only checked when an entry after the first is selected in the assessment-duty combo.
			if (mFrame.AssessmentDutyVComboBox.SelectedIndex > 0)
			{
				bool assessmentDutyChanged;
				// Counts as changed for a new record, or when the enum mapped from the selected
				// index differs from the stored insurance's assessment duty.
				if (mBo.IsNew() || mInsurance.GetAssessmentDuty() != mController.GetAssessmentDutyEnumStringList().GetEnum(mFrame.AssessmentDutyVComboBox.SelectedIndex))
					assessmentDutyChanged = true;
				else
					assessmentDutyChanged = false;
				// Unchanged values skip the company lookup, so an existing setting is not
				// questioned again on each save.
				if (assessmentDutyChanged)
				{
					Int32 vAssessmentDuty;
					vAssessmentDuty = 0;
					try
					{
						// Reads the company's assessment duty at MAXDATE for both effective and
						// valid date. If the lookup throws, the value stays 0 and the prompt below
						// appears.
						vAssessmentDuty = CCompanySettings.GetObjectFromObjectId(((BWObjectStruct)mController.GetCurrentCompany()).ObjectID, BaseWrapper.VDate.MAXDATE, BaseWrapper.VDate.MAXDATE).GetCompanySettings().GetSetting().GetAssessmentDuty();
					}
					catch (VException e)
					{
						mDocumentController.ShowException(e);
					}
					
					if (vAssessmentDuty == 0)
					{
						// A company value of 0 leads to a question whether to keep the flag
						// anyway.
						DialogResult confirmResult;
						confirmResult = TVMessageDialog.MessageDlg("Die Firma ist nicht umlagepflichtig, soll das Umlage-Kennzeichen gespeichert werden?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);
						if (confirmResult == DialogResult.No)
						{
							// On No, the view switches to outer page 3 and inner page 0 and
							// focuses the combo, so the user lands on the field that caused the
							// stop.
							mFrame.PageControl1.ActivePageIndex = 3;
							mFrame.PageControl2.ActivePageIndex = 0;
							mFrame.AssessmentDutyVComboBox.Focus();
							throw new InternalException();
						}
					}
				}
			}
			
			// An index below 1 means the first pension type entry or text not found in the list
			// (-1).
			Int32 prepareTypeOfPension2;
			prepareTypeOfPension2 = mController.GetTypeOfPensionStringList().IndexOf(mFrame.TypeOfPensionComboBox.Text);
			// A pension start date without a pension type is a hard error. The first page is shown
			// and the date field focused before throwing.
			if (prepareTypeOfPension2 < 1 && !mFrame.StartOfPensionPaymentVDateField.GetVDate().IsEmpty())
			{
				mFrame.PageControl1.ActivePageIndex = 0;
				mFrame.StartOfPensionPaymentVDateField.Focus();
				throw new VException("Priravio", "Ein Rentenbeginndatum darf nur erfasst, wenn die Rentenart, TabReiter 'KV RV AV PV', ungleich \"0\" ist", 0);
			}
			
			// Any capital payment above zero requires all three capital dates, and the begin date
			// must be strictly earlier than the end date.
			if (new VFixed(mFrame.CapitalPaymentVNumberField.GetFixed()) > 0)
			{
				if (mFrame.BeginCapitalPaymentVDateField.GetVDate().IsEmpty() || mFrame.EndCapitalPaymentVDateField.GetVDate().IsEmpty() || mFrame.DateCapitalPaymentVDateField.GetVDate().IsEmpty())
					throw new VException("Priravio", mStringList.Strings[1] + "Auszahlungs-, Beginn- und Enddatum Kapitalleistung sind Pflichteingaben", 0);
				
				// op_LessThan is strict, so equal begin and end dates are rejected as well.
				if (!mFrame.BeginCapitalPaymentVDateField.GetVDate().op_LessThan(mFrame.EndCapitalPaymentVDateField.GetVDate()))
					throw new VException("Priravio", mStringList.Strings[1] + "Beginndatum Kapitalleistung muss vor dem Enddatum Kapitalleistung liegen", 0);
			}
			
			// Allowed school-leaving values are 0, 1, 2, 3, 4 and 9. For example, 5 or 8 throws.
			if (mFrame.SchoolLeavingVNumberField.GetInt() != 0 && mFrame.SchoolLeavingVNumberField.GetInt() != 1 && mFrame.SchoolLeavingVNumberField.GetInt() != 2 && mFrame.SchoolLeavingVNumberField.GetInt() != 3 && mFrame.SchoolLeavingVNumberField.GetInt() != 4 && mFrame.SchoolLeavingVNumberField.GetInt() != 9)
				throw new VException("Priravio", mStringList.Strings[2] + "als Schulabschluss sind nur 1, 2, 3, 4, 9 zulässig", 0);
			
			// Allowed professional-education values are 0 to 6 and 9, so 7 and 8 throw.
			if (mFrame.ProfessionalEducationVNumberField.GetInt() != 0 && mFrame.ProfessionalEducationVNumberField.GetInt() != 1 && mFrame.ProfessionalEducationVNumberField.GetInt() != 2 && mFrame.ProfessionalEducationVNumberField.GetInt() != 3 && mFrame.ProfessionalEducationVNumberField.GetInt() != 4 && mFrame.ProfessionalEducationVNumberField.GetInt() != 5 && mFrame.ProfessionalEducationVNumberField.GetInt() != 6 && mFrame.ProfessionalEducationVNumberField.GetInt() != 9)
				throw new VException("Priravio", mStringList.Strings[2] + "als Ausbildungsabschluss sind nur 1, 2, 3, 4, 5, 6, 9 zulässig", 0);
			
			// A checked waiver box needs its date of receipt; an empty date throws.
			if (mFrame.NoExemptionPFVCheckBox.Checked == true && mFrame.DateNoExemptionPFVDateField.GetVDate().IsEmpty())
				throw new VException("Priravio", mStringList.Strings[3] + "fehlt das Eingangsdatum 'Verzicht auf RV-Freiheit / Verzicht auf RV-Reduzierung'", 0);
			
			// The same pairing applies to the start-with-65 box and its date.
			if (mFrame.StartOfPensionWith65VCheckBox.Checked == true && mFrame.DateOfStartOfPensionWith65VDateField.GetVDate().IsEmpty())
				throw new VException("Priravio", mStringList.Strings[3] + "fehlt das Eingangsdatum 'Renteneintritt mit 65'", 0);
			
			// The old low-wage-area box is rejected when the panel date's year reaches the year
			// threshold compared below. An unchecked box skips the date read entirely.
			bool oldLowWageAreaNotAllowed;
			oldLowWageAreaNotAllowed = false;
			if (mFrame.OldLowWageAreaVCheckBox.Checked == true)
			{
				BaseWrapper.VDate lowWageDate = null;
				mFrame.PTopPanel1.GetVDate(ref lowWageDate);
				try
				{
					oldLowWageAreaNotAllowed = lowWageDate.GetYear() >= 2015;
				}
				finally
				{
					((System.IDisposable)lowWageDate).Dispose();
				}
			}
			if (oldLowWageAreaNotAllowed)
				throw new VException("Priravio", mStringList.Strings[4] + " (s.u. auf dem Reiter 'KV RV AV PV - Allgemein')", 0);
			
            // A farm employer allowance for HI or NI above zero is only accepted while the HI dues
            // group combo is at index 0.
            if (new VFixed(mFrame.ErAllowanceHIFarmVNumberField.GetFixed()) > 0 || new VFixed(mFrame.ErAllowanceNIFarmVNumberField.GetFixed()) > 0)
				if (mFrame.DuesGroupHIComboBox.SelectedIndex != 0)
					throw new VException("Priravio", mStringList.Strings[5], 0);
			
            // With a farm allowance, a health fund key must be entered in the RV or AV panel and
            // mOidHealthFund must be set; the fund must also be of type _TC. All three cases throw
            // with the same message, string 6.
            if (new VFixed(mFrame.ErAllowanceHIFarmVNumberField.GetFixed()) > 0 || new VFixed(mFrame.ErAllowanceNIFarmVNumberField.GetFixed()) > 0)
            {
                if ((mFrame.HealthFundKeyRVVEditPanel.Text.Length == 0 && mFrame.HealthFundKeyAVVEditPanel.Text.Length == 0) || mOidHealthFund.Length == 0)
					throw new VException("Priravio", mStringList.Strings[6], 0);
				
				// vHealthFund is filled by Assign from the lookup and disposed in the outer
				// finally.
				HealthFund vHealthFund;
				vHealthFund = new HealthFund();
				try
				{
					try
					{
						BaseWrapper.VDate fundValidDate = null;
						// Both dates come from separate GetVDate calls on PTopPanel1. They are
						// used as the effective and valid date of the lookup and disposed in
						// reverse order.
						mFrame.PTopPanel1.GetVDate(ref fundValidDate);
						try
						{
							BaseWrapper.VDate fundEffectiveDate = null;
							mFrame.PTopPanel1.GetVDate(ref fundEffectiveDate);
							try
							{
								vHealthFund.Assign(HealthFund.GetObjectFromObjectId(mOidHealthFund, fundEffectiveDate, fundValidDate));
							}
							finally
							{
								((System.IDisposable)fundEffectiveDate).Dispose();
							}
						}
						finally
						{
							((System.IDisposable)fundValidDate).Dispose();
						}
					}
					catch (VException e)
					{
						// The lookup error is shown, and the type check below then runs on
						// vHealthFund as it stands.
						mDocumentController.ShowException(e);
					}
					
					if (!(vHealthFund.GetHealthFundTP().GetTypeOfHealthFund() == TypeOfHealthFundEnum._TC))
						throw new VException("Priravio", mStringList.Strings[6], 0);
				}
				finally
				{
					((System.IDisposable)vHealthFund).Dispose();
				}
            }
            
			// The transition box may not be checked while the panel date is before the cutoff date
			// built below. If it is, the general KV RV AV PV tab is shown, the date panel focused,
			// and a VException thrown.
			bool useTransition;
			BaseWrapper.VDate transitionValidFrom = null;
			mFrame.PTopPanel1.GetVDate(ref transitionValidFrom);
			try
			{
				BaseWrapper.VDate transitionDate;
				transitionDate = new BaseWrapper.VDate(1, 9, 2022);
				try
				{
					if (transitionValidFrom.op_LessThan(transitionDate) && mFrame.UseTransitionBy31122022VCheckBox.Checked == true)
						useTransition = true;
					else
						useTransition = false;
				}
				finally
				{
					((System.IDisposable)transitionDate).Dispose();
				}
			}
			finally
			{
				((System.IDisposable)transitionValidFrom).Dispose();
			}
			if (useTransition == true)
			{
				mFrame.PageControl1.ActivePage = mFrame.KVRVAVPVTabSheet;
				mFrame.PageControl2.ActivePage = mFrame.KVRVAVPVAllgemeinTabSheet;
				mFrame.PTopPanel1.Focus();
				throw new VException("Priravio", mStringList.Strings[3] + mStringList.Strings[7], 0);
			}
			
			// The last step hands the panel date and the journalized-until date to the
			// controller's GetWarning; nothing from it is read here.
			BaseWrapper.VDate warningDate = null;
			mFrame.PTopPanel1.GetVDate(ref warningDate);
			try
			{
				mController.GetWarning(warningDate, mEmployeeShort.GetJournalizedUntil());
			}
			finally
			{
				((System.IDisposable)warningDate).Dispose();
			}
        }
		
		/// <summary>
		/// Loads the selected record into the form. Order matters: the frame is linked to this
		/// state, mBo is taken, the working copies and lookups are filled, then FillData, the error
		/// list and the enabled state follow. Without a data source, only the frame link is made.
		/// </summary>
		public override void Initialize()
		{
			mFrame.SetState(this);
			if (mDataSource == null)
				return;
			
			mBo = mDataSource.GetSelected();
			// The address-copy flag is reset on every load; CheckValues decides it again before a
			// save.
			mBo.SetChangeOfAdressInMaster(false);
			if (mController.IsFromEntry)
			{
				// In an entry workflow, FillByWorkflow returns true when insurance data was copied
				// from another employee. Saving is enabled straight away in that branch.
				mNewByReference = FillByWorkflow();
				this.EnableSave();
			}
			else
				mNewByReference = false;
			
			// The controller gets its own VDate built from the record's valid-from date.
			BaseWrapper.VDate validFrom = new BaseWrapper.VDate(mBo.GetValidFrom());
			mController.SetmVDate(validFrom);
			// mInsurance is the working copy the fill methods read. The occupation lookups use the
			// record's effective-from and valid-from dates, and a failing lookup is shown without
			// stopping Initialize.
			mInsurance.Assign(mBo.GetInsurance());
			if (mInsurance.GetOidOccupation().Length > 0)
			{
				try
				{
					mOccupation.Assign(Occupation.GetObjectFromObjectId(mInsurance.GetOidOccupation(), mBo.GetEffectiveFrom(), mBo.GetValidFrom()));
				}
				catch (VException e)
				{
					mDocumentController.ShowException(e);
				}
			}
			
			// The long-occupation OID is cached before its lookup, so it is set even if the lookup
			// fails.
			mOidOccupationLong = mInsurance.GetOidOccupationLong();
			if (mInsurance.GetOidOccupationLong().Length > 0)
			{
				try
				{
					mOccupationLong.Assign(OccupationLong.GetObjectFromObjectId(mInsurance.GetOidOccupationLong(), mBo.GetEffectiveFrom(), mBo.GetValidFrom()));
				}
				catch (VException e)
				{
					mDocumentController.ShowException(e);
				}
			}
			
			if (mInsurance.GetOidOccupationGroup().Length > 0)
			{
				try
				{
					mOccupationGroup.Assign(OccupationGroup.GetObjectFromObjectId(mInsurance.GetOidOccupationGroup(), mBo.GetEffectiveFrom(), mBo.GetValidFrom()));
				}
				catch (VException e)
				{
					mDocumentController.ShowException(e);
				}
			}
			
			// The employee root is copied before FillData and the error list use the record.
			mEmployeeShort.Assign(mBo.GetRoot());
			mDocumentController.SetBoInterface(mBo);
			FillData();
			mEEInsuranceErrorListState.SetBo(mBo);
			mEEInsuranceErrorListState.Initialize();
			// The error tab is only shown when the record carries errors; otherwise it is hidden.
			if (mBo.GetErrorCount() > 0)
				mFrame.PageControl1.ShowPage(mFrame.ErrorTntTabSheet);
			else
				mFrame.PageControl1.HidePage(mFrame.ErrorTntTabSheet);
			ControlAgePartTimeVisible();
			mController.UpdateActions();
			// Fields are editable only when the list type is _none or lower and the view is not
			// linked. For a new record this is then overridden.
			FieldsEnabled(mListType <= PersonnelGui.StateType._none && !mController.IsViewLinked());
			// New record: editable when opened from entry, or when a workflow exists that is not
			// an entry workflow; otherwise read-only. A new record with no workflow at all ends up
			// disabled.
			if (mBo.IsNew())
			{
				if (mController.IsFromEntry)
					FieldsEnabled(true);
				else if (mController.Workflow != null && !mController.Workflow.IsEntry())
					FieldsEnabled(true);
				else
					FieldsEnabled(false);
			}
			// The TaetSlAlt tab always starts hidden.
			ShowTaetSlAltTabSheet(false);
		}
		
		/// <summary>
		/// Frees what only this state holds: the string list if it is disposable, the error list,
		/// and the two CheckValues helpers. It then unlinks the frame, so the frame no longer
		/// refers to a disposed state.
		/// </summary>
		private void ReleaseResources()
		{
			System.IDisposable stringListDisposable = mStringList as System.IDisposable;
			if (stringListDisposable != null)
				stringListDisposable.Dispose();
			NetHelpers.delVec<Error>(ref mErrors);
			
			if (mCheckBo != null)
				((System.IDisposable)mCheckBo).Dispose();
			
			if (mCheckBoHistory != null)
				((System.IDisposable)mCheckBoHistory).Dispose();
			
			mFrame.SetState(null);
		}
		
		/// <summary>
		/// When disposing, own resources are released first, then the base class, then the wrapper
		/// fields. Each stage sits in a finally, so an exception in an earlier stage does not skip
		/// the later ones. The null checks cover fields that were never assigned. When not
		/// disposing, only the base class is called.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						try
						{
							if (mSearchValidTimePoint != null)
								((System.IDisposable)mSearchValidTimePoint).Dispose();
							
							if (mSearchEffectiveTimePoint != null)
								((System.IDisposable)mSearchEffectiveTimePoint).Dispose();
							
							if (mMaster != null)
								((System.IDisposable)mMaster).Dispose();
							
							if (mInsurance != null)
								((System.IDisposable)mInsurance).Dispose();
							
							if (mEmployeeShort != null)
								((System.IDisposable)mEmployeeShort).Dispose();
							
							if (mOccupationGroup != null)
								((System.IDisposable)mOccupationGroup).Dispose();
							
							if (mOccupationLong != null)
								((System.IDisposable)mOccupationLong).Dispose();
							
							if (mOccupation != null)
								((System.IDisposable)mOccupation).Dispose();
							
							if (mInsolvencyHealthFund != null)
								((System.IDisposable)mInsolvencyHealthFund).Dispose();
							
							if (mAssessmentHealthFund != null)
								((System.IDisposable)mAssessmentHealthFund).Dispose();
							
							if (mHealthFund != null)
								((System.IDisposable)mHealthFund).Dispose();
						}
						finally
						{
						}
					}
				}
			}
			else
				base.Dispose(false);
		}
		
		/// <summary>
		/// The form whose controls every method here reads and writes.
		/// </summary>
		TVEEInsuranceDetailFrame mFrame;
		EEInsuranceController mController;
		/// <summary>
		/// Set by SetListType. Values above StateType._none hide or disable parts of the form, and
		/// values at or below it allow editing.
		/// </summary>
		PersonnelGui.StateType mListType;
		/// <summary>
		/// The readonly wrapper fields are created once and refreshed with Assign, so callers keep
		/// the same instances; Dispose releases them.
		/// </summary>
		readonly HealthFund mHealthFund;
		readonly HealthFund mAssessmentHealthFund;
		readonly HealthFund mInsolvencyHealthFund;
		readonly Occupation mOccupation;
		readonly OccupationLong mOccupationLong;
		readonly OccupationGroup mOccupationGroup;
		readonly EmployeeShort mEmployeeShort;
		readonly Insurance mInsurance;
		/// <summary>
		/// Cached health fund key text. FillHealthFundVEditPanel copies it into each key panel
		/// whose dues group is selected.
		/// </summary>
		string mHealthFundKeyVEditPanelText;
		TTntStringList mStringList;
		/// <summary>
		/// Must be non-empty for the farm allowance check and for the VNI rate display.
		/// </summary>
		string mOidHealthFund;
		string mOidHealthFundKVdR;
		string mOidLegalHealthFund;
		/// <summary>
		/// Set to empty whenever the assessment or insolvency fund panels are cleared by their
		/// enable methods.
		/// </summary>
		string mOidAssessmentHealthFund;
		string mOidInsolvencyHealthFund;
		string mOidRecipient;
		string mOidRecipientDi;
		string mOidRecipientPHI;
		string mOidAgePartTimeModel;
		CCompanyFoundation mReplacerFoundation;
		readonly Master mMaster;
		/// <summary>
		/// Search dates filled by InitializeSearchDates and used for the SI status lookup.
		/// </summary>
		readonly BaseWrapper.VDate mSearchEffectiveTimePoint;
		readonly BaseWrapper.VDate mSearchValidTimePoint;
		List<Error> mErrors;
		EEInsuranceErrorListState mEEInsuranceErrorListState;
		/// <summary>
		/// Set by MigrationExecuted. Together with mNewByReference, it makes FillPersonGroup and
		/// FillSIStatus load stored values even for a new record.
		/// </summary>
		[MarshalAs(UnmanagedType.U1)]
		bool mIsMigration;
		/// <summary>
		/// True when the record's insurance data came from another employee, through the workflow
		/// or the reference dialog.
		/// </summary>
		[MarshalAs(UnmanagedType.U1)]
		bool mNewByReference;
		string mOidOccupationLong;
		string mSIStatusKeyVEditPanelText;
		SocialInsuranceStatus mSIStatus;
		/// <summary>
		/// Used only in CheckValues to get the confirmation message; released in ReleaseResources.
		/// </summary>
		EEInsurance mCheckBo;
		Insurance mCheckBoHistory;
		/// <summary>
		/// The identifier GetId returns for this state.
		/// </summary>
		public static string STATE_ID = "EEInsuranceDetailState";
		
		public override string GetId()
		{
			string result = STATE_ID;
			return result;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCreateable()
		{
			bool createable;
			if (mListType == PersonnelGui.StateType._addcopy || mListType == PersonnelGui.StateType._edit || mController.IsFromEntry)
				createable = false;
			else
				createable = true;
			bool current = createable;
			return current;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsDeleteable()
		{
			bool current;
			current = false;
			return current;
		}
		
		/// <summary>
		/// Builds the four-digit dues group key from the HI, PI, UI and NI combos, one digit per
		/// combo index. HI index 7 is written as digit 9, the reverse of DuesGroupKeyVEditChanged.
		/// For example, indices 7, 1, 1, 1 give "9111". Text not in a list gives IndexOf -1 and
		/// puts "-1" into the key.
		/// </summary>
		public void DuesGroupComboBoxChanged()
		{
			// Skipped while the controller reports an update in progress. The Guard is held for
			// the rest of the method and disposed in finally.
			if (mController.IsInUpdate())
				return;
			Guard guard = new Guard(mController);
			Int32 pHI, pPI, pUI, pNI;
			String pHIString, pPIString, pUIString, pNIString;
			pHIString = null;
			pPIString = null;
			pUIString = null;
			pNIString = null;
			try
			{
				pHI = mController.GetDuesGroupHIStringList().IndexOf(mFrame.DuesGroupHIComboBox.Text);
				if (pHI == 7)
					pHI = 9;
				pHIString = pHI.ToString();
				pPI = mController.GetDuesGroupPIStringList().IndexOf(mFrame.DuesGroupPIComboBox.Text);
				pPIString = pPI.ToString();
				pUI = mController.GetDuesGroupUIStringList().IndexOf(mFrame.DuesGroupUIComboBox.Text);
				pUIString = pUI.ToString();
				pNI = mController.GetDuesGroupNIStringList().IndexOf(mFrame.DuesGroupNIComboBox.Text);
				pNIString = pNI.ToString();
				// The key text is written before the tab visibility and panel fill run, since both
				// read the combos and the key.
				mFrame.DuesGroupKeyVEdit.Text = pHIString + pPIString + pUIString + pNIString;
				ControlVersorgungVisible();
				FillHealthFundVEditPanel();
			}
			finally
			{
				if (guard != null)
					((System.IDisposable)guard).Dispose();
			}
		}
		
		/// <summary>
		/// Parses a four-character dues key back into the four combo indices. A leading "9" maps to
		/// HI index 7. A character that does not parse leaves TryParse's output at 0, so it selects
		/// index 0. Keys of another length leave the combos as they are.
		/// </summary>
		public void DuesGroupKeyVEditChanged()
		{
			if (mFrame.DuesGroupKeyVEdit.Text.Length == 4)
			{
				string pHI;
				pHI = mFrame.DuesGroupKeyVEdit.Text.Substring(0, 1);
				if (pHI == "9")
					pHI = "7";
				Int32 _pHIInt32 = 0;
				int.TryParse(pHI, out _pHIInt32);
				mFrame.DuesGroupHIComboBox.SelectedIndex = _pHIInt32;
				String pPI;
				pPI = mFrame.DuesGroupKeyVEdit.Text.Substring(1, 1);
				Int32 _pPIInt32 = 0;
				int.TryParse(pPI, out _pPIInt32);
				mFrame.DuesGroupPIComboBox.SelectedIndex = _pPIInt32;
				String pUI;
				pUI = mFrame.DuesGroupKeyVEdit.Text.Substring(2, 1);
				Int32 _pUIInt32 = 0;
				int.TryParse(pUI, out _pUIInt32);
				mFrame.DuesGroupUIComboBox.SelectedIndex = _pUIInt32;
				String pNI;
				pNI = mFrame.DuesGroupKeyVEdit.Text.Substring(3, 1);
				Int32 _pNIInt32 = 0;
				int.TryParse(pNI, out _pNIInt32);
				mFrame.DuesGroupNIComboBox.SelectedIndex = _pNIInt32;
				EnableHealthFundKeyVEditPanel();
			}
			// The Versorgung tab and the key panels are refreshed whatever the key length.
			ControlVersorgungVisible();
			FillHealthFundVEditPanel();
		}
		
		/// <summary>
		/// Copies the job-position combo index into its number field. ShowZero makes index 0
		/// display as 0 rather than blank, and empty combo text skips the copy.
		/// </summary>
		public void PositionOfJobComboBoxChange()
		{
			if (!mController.IsInUpdate() && mFrame.PositionOfJobComboBox.Text.Length > 0)
			{
				mFrame.PositionOfJobVNumberField.ShowZero = true;
				mFrame.PositionOfJobVNumberField.SetInt(mFrame.PositionOfJobComboBox.SelectedIndex);
			}
		}
		
		/// <summary>
		/// The education number is the combo index plus one; EducationVNumberFieldChange subtracts
		/// one again. For example, index 2 becomes 3.
		/// </summary>
		public void EducationComboBoxChange()
		{
			if (!mController.IsInUpdate())
				mFrame.EducationVNumberField.SetInt(mFrame.EducationComboBox.SelectedIndex + 1);
		}
		
		/// <summary>
		/// The Guard keeps the combo selection from feeding back into this handler's partner; it is
		/// only created when no update is running.
		/// </summary>
		public void PositionOfJobVNumberFieldChange()
		{
			Guard guard = null;
			if (!mController.IsInUpdate())
			{
				mFrame.PositionOfJobVNumberField.ShowZero = true;
				Guard newGuard = new Guard(mController);
				try
				{
					guard = newGuard;
					mFrame.PositionOfJobComboBox.SelectedIndex = mFrame.PositionOfJobVNumberField.GetInt();
				}
				finally
				{
					if (guard != null)
						((System.IDisposable)guard).Dispose();
				}
			}
		}
		
		/// <summary>
		/// The number is used directly as the combo index.
		/// </summary>
		public void SchoolLeavingVNumberFieldChange()
		{
			if (!mController.IsInUpdate())
				mFrame.SchoolLeavingVComboBox.SelectedIndex = mFrame.SchoolLeavingVNumberField.GetInt();
		}
		
		public void ProfessionalEducationVNumberFieldChange()
		{
			if (!mController.IsInUpdate())
				mFrame.ProfessionalEducationVComboBox.SelectedIndex = mFrame.ProfessionalEducationVNumberField.GetInt();
		}
		
		public void ManPowerProvisionVNumberFieldChange()
		{
			if (!mController.IsInUpdate())
				mFrame.ManPowerProvisionVComboBox.SelectedIndex = mFrame.ManPowerProvisionVNumberField.GetInt();
		}
		
		public void TypeOfContractVNumberFieldChange()
		{
			if (!mController.IsInUpdate())
				mFrame.TypeOfContractVComboBox.SelectedIndex = mFrame.TypeOfContractVNumberField.GetInt();
		}
		
		/// <summary>
		/// Combo position 5 stands for value 9; other positions map to equal values. For example,
		/// position 3 stores 3 and position 5 stores 9.
		/// </summary>
		public void SchoolLeavingVComboBoxChange()
		{
			if (!mController.IsInUpdate())
			{
				if (mFrame.SchoolLeavingVComboBox.ItemIndex == 5)
					mFrame.SchoolLeavingVNumberField.SetInt(9);
				else
					mFrame.SchoolLeavingVNumberField.SetInt(mFrame.SchoolLeavingVComboBox.ItemIndex);
			}
		}
		
		/// <summary>
		/// Combo position 7 stands for value 9; other positions map to equal values.
		/// </summary>
		public void ProfessionalEducationVComboBoxChange()
		{
			if (!mController.IsInUpdate())
			{
				if (mFrame.ProfessionalEducationVComboBox.ItemIndex == 7)
					mFrame.ProfessionalEducationVNumberField.SetInt(9);
				else
					mFrame.ProfessionalEducationVNumberField.SetInt(mFrame.ProfessionalEducationVComboBox.ItemIndex);
			}
		}
		
		public void ManPowerProvisionVComboBoxChange()
		{
			if (!mController.IsInUpdate())
				mFrame.ManPowerProvisionVNumberField.SetInt(mFrame.ManPowerProvisionVComboBox.SelectedIndex);
		}
		
		public void TypeOfContractVComboBoxChange()
		{
			if (!mController.IsInUpdate())
				mFrame.TypeOfContractVNumberField.SetInt(mFrame.TypeOfContractVComboBox.SelectedIndex);
		}
		
		/// <summary>
		/// The reverse of EducationComboBoxChange: number 3 selects index 2.
		/// </summary>
		public void EducationVNumberFieldChange()
		{
			if (!mController.IsInUpdate())
				mFrame.EducationComboBox.SelectedIndex = mFrame.EducationVNumberField.GetInt() - 1;
		}
		
		/// <summary>
		/// Read by the enable and visibility methods to tell editable list modes from view-only
		/// ones.
		/// </summary>
		public void SetListType(PersonnelGui.StateType pListType)
		{
			mListType = pListType;
		}
		
		/// <summary>
		/// Switches the form between editable and read-only. Most controls simply follow pEnabled.
		/// When enabling, the health fund key panels, the date fields tied to checkboxes, the
		/// insurance number, the dues fields and the helper-driven panels have their own rules. The
		/// occupation, job-position and education controls are disabled in every case.
		/// </summary>
		public void FieldsEnabled([MarshalAs(UnmanagedType.U1)] bool pEnabled)
		{
			// Disabling turns off all four key panels. Enabling lets EnableHealthFundKeyVEditPanel
			// choose the one panel that matches the dues groups.
			if (pEnabled == false)
			{
				mFrame.HealthFundKeyVEditPanel.Enabled = pEnabled;
				mFrame.HealthFundKeyRVVEditPanel.Enabled = pEnabled;
				mFrame.HealthFundKeyAVVEditPanel.Enabled = pEnabled;
				mFrame.HealthFundKeyPVVEditPanel.Enabled = pEnabled;
			}
			else
				EnableHealthFundKeyVEditPanel();
			mFrame.OidLegalHealthFundVEditPanel.Enabled = pEnabled;
			mFrame.MembershipNumberVEdit.Enabled = pEnabled;
			mFrame.InsolvencyHealthFundVEditPanel.Enabled = pEnabled;
			mFrame.AssessmentDutyVComboBox.Enabled = pEnabled;
			mFrame.SpecialCategoryOfPersonComboBox.Enabled = pEnabled;
			mFrame.DuesGroupKeyVEdit.Enabled = pEnabled;
			mFrame.NoExemptionPFVCheckBox.Enabled = pEnabled;
			// A date field that belongs to a checkbox is only enabled when the form is enabled and
			// the box is checked.
			if (pEnabled == true)
				mFrame.DateNoExemptionPFVDateField.Enabled = mFrame.NoExemptionPFVCheckBox.Checked;
			else
				mFrame.DateNoExemptionPFVDateField.Enabled = false;
			mFrame.DuesGroupHIComboBox.Enabled = pEnabled;
			mFrame.DuesGroupPIComboBox.Enabled = pEnabled;
			mFrame.DuesGroupUIComboBox.Enabled = pEnabled;
			mFrame.DuesGroupNIComboBox.Enabled = pEnabled;
			mFrame.PrivateHICheckBox.Enabled = pEnabled;
			mFrame.PrivateNICheckBox.Enabled = pEnabled;
			mFrame.TotalRateToPHIVNumberField.Enabled = pEnabled;
			mFrame.ERAllowanceVHIComboBox.Enabled = pEnabled;
			mFrame.ERAllowancePHIComboBox.Enabled = pEnabled;
			mFrame.ERAllowancePNIComboBox.Enabled = pEnabled;
			mFrame.ERAllowanceVNIComboBox.Enabled = pEnabled;
			mFrame.TotalRateToPNIVNumberField.Enabled = pEnabled;
			mFrame.ContributionScalePHIComboBox.Enabled = pEnabled;
			mFrame.ContributionScaleVHIComboBox.Enabled = pEnabled;
			mFrame.ContributionScaleVNIComboBox.Enabled = pEnabled;
			mFrame.StartOfPensionPaymentVDateField.Enabled = pEnabled;
			mFrame.ErAllowanceHIFarmVNumberField.Enabled = pEnabled;
			mFrame.ErAllowanceNIFarmVNumberField.Enabled = pEnabled;
			mFrame.UseTransitionBy31122022VCheckBox.Enabled = pEnabled;
			mFrame.MultiplyEmploymentComboBox.Enabled = pEnabled;
			mFrame.AeinsHIdutyVComboBox.Enabled = pEnabled;
			// Runs after the multiple-employment combo is set, because it copies that combo's
			// Enabled state to the group key field.
			MultiplyEmploymentChange();
			if (pEnabled == true)
			{
				// For a new record, the insurance number is editable only inside a workflow that
				// is not an entry, or that is an employee copy. A new record without a workflow
				// keeps it disabled.
				if (mBo.IsNew())
				{
					if (mController.Workflow != null)
					{
						if (mController.Workflow.IsEntry() && !mController.Workflow.IsEmployeeCopy)
							mFrame.InsuranceNoVEdit.Enabled = false;
						else
							mFrame.InsuranceNoVEdit.Enabled = pEnabled;
					}
					else
						mFrame.InsuranceNoVEdit.Enabled = false;
				}
				else
					mFrame.InsuranceNoVEdit.Enabled = pEnabled;
			}
			else
				mFrame.InsuranceNoVEdit.Enabled = pEnabled;
			
			mFrame.ProcessNoVEdit.Enabled = pEnabled;
			mFrame.SIStatusKeyVEditPanel.Enabled = pEnabled;
			mFrame.TypeOfPensionComboBox.Enabled = pEnabled;
			mFrame.NoExcemptionOfInsuranceSGBVIVComboBox.Enabled = pEnabled;
			mFrame.StateLongDescriptionVEditPanel.Enabled = pEnabled;
			mFrame.StateKeyVEdit.Enabled = pEnabled;
			mFrame.PersonGroupKeyVEditPanel.Enabled = pEnabled;
			mFrame.PersonGroupKeyVNumberField.Enabled = pEnabled;
			// These occupation, job and education controls are set to false no matter what
			// pEnabled is.
			mFrame.OccupationGroupVEdit.Enabled = false;
			mFrame.OccupationGroupVEditPanel.Enabled = false;
			mFrame.OccupationVEdit.Enabled = false;
			mFrame.OccupationVEditPanel.Enabled = false;
			mFrame.PositionOfJobVNumberField.Enabled = false;
			mFrame.PositionOfJobComboBox.Enabled = false;
			mFrame.EducationVNumberField.Enabled = false;
			mFrame.EducationComboBox.Enabled = false;
			mFrame.SchoolLeavingVNumberField.Enabled = pEnabled;
			mFrame.ProfessionalEducationVNumberField.Enabled = pEnabled;
			mFrame.ManPowerProvisionVNumberField.Enabled = pEnabled;
			mFrame.TypeOfContractVNumberField.Enabled = pEnabled;
			mFrame.SchoolLeavingVComboBox.Enabled = pEnabled;
			mFrame.ProfessionalEducationVComboBox.Enabled = pEnabled;
			mFrame.ManPowerProvisionVComboBox.Enabled = pEnabled;
			mFrame.TypeOfContractVComboBox.Enabled = pEnabled;
			mFrame.OidOccupationLongVEdit.Enabled = pEnabled;
			mFrame.OidOccupationLongVEditPanel.Enabled = pEnabled;
			mFrame.SIidCardCheckBox.Enabled = pEnabled;
			mFrame.StatusCodeVComboBox.Enabled = pEnabled;
			mFrame.ManagingDirectorVCheckBox.Enabled = pEnabled;
			mFrame.SeasonalworkerVCheckBox.Enabled = pEnabled;
			if (pEnabled == true)
				mFrame.RegistrSIidCardVDateField.Enabled = mFrame.SIidCardCheckBox.Checked;
			else
				mFrame.RegistrSIidCardVDateField.Enabled = false;
			mFrame.NameAtBirthVEdit.Enabled = pEnabled;
			mFrame.NamePrefixAtBirthComboBox.Enabled = pEnabled;
			mFrame.NameAffixAtBirthComboBox.Enabled = pEnabled;
			mFrame.PlaceOfBirthVEdit.Enabled = pEnabled;
			mFrame.EuInsuranceNoVEdit.Enabled = pEnabled;
			mFrame.EUStateOfBirthVEdit.Enabled = pEnabled;
			mFrame.EUStateOfBirthLongDescriptionVEditPanel.Enabled = pEnabled;
			mFrame.FreeingOfERDuesUIVCheckBox.Enabled = pEnabled;
			mFrame.NiChildEducationVCheckBox.Enabled = pEnabled;
			if (pEnabled == true)
				mFrame.DateOfReceiptVDateField.Enabled = mFrame.NiChildEducationVCheckBox.Checked;
			else
				mFrame.DateOfReceiptVDateField.Enabled = false;
			mFrame.StartOfPensionWith65VCheckBox.Enabled = pEnabled;
			if (pEnabled == true)
				mFrame.DateOfStartOfPensionWith65VDateField.Enabled = mFrame.StartOfPensionWith65VCheckBox.Checked;
			else
				mFrame.DateOfStartOfPensionWith65VDateField.Enabled = false;
			mFrame.BaseRatePrivateInsuranceVNumberField.Enabled = pEnabled;
			mFrame.AnnaulEarningsGLZVNumberField.Enabled = pEnabled;
			mFrame.IsNoPensionForParagraph229VCheckBox.Enabled = pEnabled;
			mFrame.ExclusionFactsVComboBox.Enabled = pEnabled;
			mFrame.OrphanBenefitVComboBox.Enabled = pEnabled;
			mFrame.IsNoPensionForPar229CapitalVCheckBox.Enabled = pEnabled;
			mFrame.ExclusionFactsCapitalVComboBox.Enabled = pEnabled;
			mFrame.DemandOfFreeAmountVComboBox.Enabled = pEnabled;
			mFrame.FreeAmountVNumberField.Enabled = pEnabled;
			mFrame.NoRegistrationKVDRVCheckBox.Enabled = pEnabled;
			mFrame.OidHealthFundKVdRVEditPanel.Enabled = pEnabled;
			mFrame.MembershipKVdRVEdit.Enabled = pEnabled;
			mFrame.LimitOfDuesVNumberField.Enabled = pEnabled;
			mFrame.LegalPensionVNumberField.Enabled = pEnabled;
			mFrame.ChoiseOfDuesHIVComboBox.Enabled = pEnabled;
			// When enabling, the HI and NI dues fields are disabled for panel dates on or after
			// the cutoff built below, and editable before it; the same rule appears in
			// DateDependencies.
			if (pEnabled == true)
			{
				bool from2011;
				BaseWrapper.VDate checkDate = null;
				mFrame.PTopPanel1.GetVDate(ref checkDate);
				try
				{
					BaseWrapper.VDate date2011 = new BaseWrapper.VDate(1, 0, 2011);
					try
					{
						from2011 = checkDate.op_GreaterThanOrEqual(date2011);
					}
					finally
					{
						((System.IDisposable)date2011).Dispose();
					}
				}
				finally
				{
					((System.IDisposable)checkDate).Dispose();
				}
				if (from2011)
				{
					mFrame.DuesHIVNumberField.Enabled = false;
					mFrame.DuesNIVNumberField.Enabled = false;
				}
				else
				{
					mFrame.DuesHIVNumberField.Enabled = pEnabled;
					mFrame.DuesNIVNumberField.Enabled = pEnabled;
				}
			}
			else
			{
				mFrame.DuesHIVNumberField.Enabled = pEnabled;
				mFrame.DuesNIVNumberField.Enabled = pEnabled;
			}
			mFrame.ChoiseOfDuesNIVComboBox.Enabled = pEnabled;
			mFrame.NiChildOfEducKVdRVCheckBox.Enabled = pEnabled;
			mFrame.DateOfReceiptKVdRVDateField.Enabled = pEnabled;
			mFrame.UseAgePartTimeVCheckBox.Enabled = pEnabled;
			mFrame.AgePartTimeModelSearchVEditPanel.Enabled = pEnabled;
			mFrame.CustomerNoPTAVEdit.Enabled = pEnabled;
			mFrame.BeginAgePartTimeVDateField.Enabled = pEnabled;
			mFrame.EndAgePartTimeVDateField.Enabled = pEnabled;
			mFrame.CompanyKeyOfReplacerVEditPanel.Enabled = pEnabled;
			// The replacer personnel number follows the company-key panel, but only once a company
			// key is entered; otherwise it stays disabled.
			if (mFrame.CompanyKeyOfReplacerVEditPanel.Text.Length > 0)
				mFrame.PersonnelnumberReplacerVEditPanel.Enabled = mFrame.CompanyKeyOfReplacerVEditPanel.Enabled;
			else
				mFrame.PersonnelnumberReplacerVEditPanel.Enabled = false;
			mFrame.BeginWorkExemptionVDateField.Enabled = pEnabled;
			mFrame.OidRecipientVEditPanel.Enabled = pEnabled;
			mFrame.PpMembershipNumberVEdit.Enabled = pEnabled;
			mFrame.ModeOfPensionVComboBox.Enabled = pEnabled;
			mFrame.ModeOfCalculationVComboBox.Enabled = pEnabled;
			mFrame.TotalDuesVNumberField.Enabled = pEnabled;
			mFrame.RemittanceVComboBox.Enabled = pEnabled;
			mFrame.DepositVCheckBox.Enabled = pEnabled;
			mFrame.StoerfallVCheckBox.Enabled = pEnabled;
			mFrame.SurnameEdit.Enabled = pEnabled;
			mFrame.FirstnameEdit.Enabled = pEnabled;
			mFrame.StreetEdit.Enabled = pEnabled;
			mFrame.StreetNumberEdit.Enabled = pEnabled;
			mFrame.AddressAddendumEdit.Enabled = pEnabled;
			mFrame.PostalCodeVEdit.Enabled = pEnabled;
			mFrame.DomicileVEditPanel.Enabled = pEnabled;
			mFrame.PrivateHI31122002VCheckBox.Enabled = pEnabled;
			mFrame.StartingDatePHIVDateField.Enabled = pEnabled;
			mFrame.AnnualLimitPHIEnumVComboBox.Enabled = pEnabled;
			mFrame.DateOfPensionBalanceVDateField.Enabled = pEnabled;
			// These helpers also look at the list type and the panel date, so their panels can
			// stay disabled while pEnabled is true.
			InsolvencyHealthFundVEditPanelEnabled();
			mFrame.InsGOfOtherVCheckBox.Enabled = pEnabled;
			AssessmentHealthFundVEditPanelEnabled();
			mFrame.ChangeOfRecipientVCheckBox.Enabled = pEnabled;
			mFrame.ChangePersonnelnumberVNumberField.Enabled = pEnabled;
			mFrame.MultipleIncomeEnumVComboBox.Enabled = pEnabled;
			// The special KVdR fields get their own stricter rule.
			KVdRSpecialFieldsEnabled(pEnabled);
			mFrame.BeginKVDRVDateField.Enabled = pEnabled;
			mFrame.EndKVDRVDateField.Enabled = pEnabled;
			mFrame.DateCapitalPaymentVDateField.Enabled = pEnabled;
			mFrame.BeginCapitalPaymentVDateField.Enabled = pEnabled;
			mFrame.EndCapitalPaymentVDateField.Enabled = pEnabled;
			mFrame.CapitalPaymentVNumberField.Enabled = pEnabled;
			mFrame.IntervalKVDRVComboBox.Enabled = pEnabled;
			mFrame.MonthFirstPaymentKVDRVNumberField.Enabled = pEnabled;
			mFrame.DuesKVDRVNumberField.Enabled = pEnabled;
			mFrame.OldLowWageAreaVCheckBox.Enabled = pEnabled;
			mFrame.DifferentPensionschemeSettingVCheckBox.Enabled = pEnabled;
			mFrame.OfferForExemptionFromPIVCheckBox.Enabled = pEnabled;
			if (pEnabled == true)
				mFrame.DateOfferForExemptionFromPIVDateField.Enabled = mFrame.OfferForExemptionFromPIVCheckBox.Checked;
			else
				mFrame.DateOfferForExemptionFromPIVDateField.Enabled = false;
			mFrame.DecreaseOfDuesInReducedHoursVCheckBox.Enabled = pEnabled;
			mFrame.ErPaysNISurchargeVCheckBox.Enabled = pEnabled;
			mFrame.PiRehabResponsibleVCheckBox.Enabled = pEnabled;
			mFrame.ReferenceNumberVEdit.Enabled = pEnabled;
			mFrame.OidRecipientDisabledInstituteVEditPanel.Enabled = pEnabled;
			mFrame.OidRecipientPHIVEditPanel.Enabled = pEnabled;
			mFrame.AuthorizedForAidVComboBox.Enabled = pEnabled;
			mFrame.NoElstamListeKVPVVCheckBox.Enabled = pEnabled;
			mFrame.ErPaysHIVCheckBox.Enabled = pEnabled;
		}
		
		/// <summary>
		/// The special KVdR fields are enabled only when enabling is requested and the end date
		/// field equals the fixed date built below. Any other end date, or a disable request, turns
		/// all six off.
		/// </summary>
		public void KVdRSpecialFieldsEnabled([MarshalAs(UnmanagedType.U1)] bool KVdRSpecialEnable)
		{
			bool KVdRSpec;
			KVdRSpec = KVdRSpecialEnable;
			if (KVdRSpecialEnable == true)
			{
				bool endDateDiffers;
				BaseWrapper.VDate kvdrDate = new BaseWrapper.VDate(6, 7, 1926);
				try
				{
					endDateDiffers = !mFrame.EndKVDRVDateField.GetVDate().op_Equality(kvdrDate);
				}
				finally
				{
					((System.IDisposable)kvdrDate).Dispose();
				}
				if (endDateDiffers)
					KVdRSpec = false;
			}
			
			mFrame.ReferenceNumberHealthFundVEdit.Enabled = KVdRSpec;
			mFrame.ReferenceNumberZahlsVEdit.Enabled = KVdRSpec;
			mFrame.AdjustmentLimitOfDuesVCheckBox.Enabled = KVdRSpec;
			mFrame.ChangeNumberHealthFundVCheckBox.Enabled = KVdRSpec;
			mFrame.ReferenceNumberZahlsCapitalPaymentVEdit.Enabled = KVdRSpec;
			mFrame.ReferenceNumberHealthFundCapitalPaymentVEdit.Enabled = KVdRSpec;
		}
		
		/// <summary>
		/// Exactly one of the four health fund key panels is enabled: the first dues group, in HI,
		/// PI, UI, NI order, whose index is above zero. If all are zero, the HI panel is used. For
		/// example, HI 0 and PI 1 enable only the RV panel.
		/// </summary>
		public void EnableHealthFundKeyVEditPanel()
		{
			if (mFrame.DuesGroupHIComboBox.SelectedIndex > 0)
			{
				mFrame.HealthFundKeyVEditPanel.Enabled = true;
				mFrame.HealthFundKeyRVVEditPanel.Enabled = false;
				mFrame.HealthFundKeyAVVEditPanel.Enabled = false;
				mFrame.HealthFundKeyPVVEditPanel.Enabled = false;
			}
			else
			{
				if (mFrame.DuesGroupPIComboBox.SelectedIndex > 0)
				{
					mFrame.HealthFundKeyVEditPanel.Enabled = false;
					mFrame.HealthFundKeyRVVEditPanel.Enabled = true;
					mFrame.HealthFundKeyAVVEditPanel.Enabled = false;
					mFrame.HealthFundKeyPVVEditPanel.Enabled = false;
				}
				else
				{
					if (mFrame.DuesGroupUIComboBox.SelectedIndex > 0)
					{
						mFrame.HealthFundKeyVEditPanel.Enabled = false;
						mFrame.HealthFundKeyRVVEditPanel.Enabled = false;
						mFrame.HealthFundKeyAVVEditPanel.Enabled = true;
						mFrame.HealthFundKeyPVVEditPanel.Enabled = false;
					}
					else
					{
						if (mFrame.DuesGroupNIComboBox.SelectedIndex > 0)
						{
							mFrame.HealthFundKeyVEditPanel.Enabled = false;
							mFrame.HealthFundKeyRVVEditPanel.Enabled = false;
							mFrame.HealthFundKeyAVVEditPanel.Enabled = false;
							mFrame.HealthFundKeyPVVEditPanel.Enabled = true;
						}
						else
						{
							mFrame.HealthFundKeyVEditPanel.Enabled = true;
							mFrame.HealthFundKeyRVVEditPanel.Enabled = false;
							mFrame.HealthFundKeyAVVEditPanel.Enabled = false;
							mFrame.HealthFundKeyPVVEditPanel.Enabled = false;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Type index 0 hides the work-exemption start. Any other type shows it and clears its
		/// text, so a date left from an earlier type is not kept.
		/// </summary>
		public void SetBeginWorkExemption()
		{
			if (mFrame.TypeAgePartTimeVComboBox.SelectedIndex == 0)
			{
				mFrame.BeginWorkExemptionVLabel.Visible = false;
				mFrame.BeginWorkExemptionVDateField.Visible = false;
			}
			else
			{
				mFrame.BeginWorkExemptionVLabel.Visible = true;
				mFrame.BeginWorkExemptionVDateField.Text = "";
				mFrame.BeginWorkExemptionVDateField.Visible = true;
			}
		}
		
		/// <summary>
		/// Each key panel gets the cached key text when its dues group index is above zero. The HI
		/// panel also gets it for the key "0000". Several panels can show the text at once, unlike
		/// the single enabled panel. The miner checkbox is refreshed at the end because it reads
		/// the dues groups.
		/// </summary>
		public void FillHealthFundVEditPanel()
		{
			if (mFrame.DuesGroupHIComboBox.SelectedIndex > 0 || mFrame.DuesGroupKeyVEdit.Text == "0000")
				mFrame.HealthFundKeyVEditPanel.Text = mHealthFundKeyVEditPanelText;
			else
				mFrame.HealthFundKeyVEditPanel.Text = "";
			
			if (mFrame.DuesGroupPIComboBox.SelectedIndex > 0)
				mFrame.HealthFundKeyRVVEditPanel.Text = mHealthFundKeyVEditPanelText;
			else
				mFrame.HealthFundKeyRVVEditPanel.Text = "";
			
			if (mFrame.DuesGroupUIComboBox.SelectedIndex > 0)
				mFrame.HealthFundKeyAVVEditPanel.Text = mHealthFundKeyVEditPanelText;
			else
				mFrame.HealthFundKeyAVVEditPanel.Text = "";
			
			if (mFrame.DuesGroupNIComboBox.SelectedIndex > 0)
				mFrame.HealthFundKeyPVVEditPanel.Text = mHealthFundKeyVEditPanelText;
			else
				mFrame.HealthFundKeyPVVEditPanel.Text = "";
			
			SetVisibilityIncreasedDuesMinersPIShemeVCheckBox();
		}
		
		/// <summary>
		/// Shows the employer-related VNI rate. It is reset to 0 first, hidden in view list modes,
		/// and only filled for the general contribution scale with a health fund set. An employee
		/// counts as over 23 once the journalized-until date reaches the birth date plus 23 years;
		/// a birth year Y gives the year Y+23.
		/// </summary>
		public void SetTotalRateToVNIView(Int32 index)
		{
			mFrame.TotalRateToVNIViewVNumberField.SetFixed(new BaseWrapper.VFixed(0));
			if (mListType > PersonnelGui.StateType._none)
			{
				mFrame.TotalRateToVNIViewVNumberField.Visible = false;
				mFrame.TotalRateToVNIViewEuroVLabel.Visible = false;
			}
			else
			{
				mFrame.TotalRateToVNIViewVNumberField.Visible = true;
				mFrame.TotalRateToVNIViewEuroVLabel.Visible = true;
				if (mController.GetContributionScaleVNIEnumStringList().GetEnum(index) == ContributionScaleVNIEnum.Allgemein)
				{
					Master master = null;
					// GetMaster returns a new Master copy. It is disposed right after the birth
					// date is copied out.
					GetMaster(ref master);
					BaseWrapper.VDate maxAgeDate;
					try
					{
						maxAgeDate = new BaseWrapper.VDate(master.GetDateOfBirth());
					}
					finally
					{
						((System.IDisposable)master).Dispose();
					}
					try
					{
						maxAgeDate.op_Assign(maxAgeDate.SetYear(maxAgeDate.GetYear() + 23));
						bool over23;
						over23 = false;
						if (mEmployeeShort.GetJournalizedUntil().op_GreaterThanOrEqual(maxAgeDate))
							over23 = true;
						// With no health fund OID the field keeps the 0 set above.
						if (mOidHealthFund.Length > 0)
						{
							// A checked child-education box, or not yet 23, selects the fund's
							// grant-able VNI rate; otherwise the general VNI dues rate is used.
							if (mFrame.NiChildEducationVCheckBox.Checked == true || !over23)
								mFrame.TotalRateToVNIViewVNumberField.SetFixed(mHealthFund.GetHealthFundTP().GetVniAbleForGrantGen());
							else
								mFrame.TotalRateToVNIViewVNumberField.SetFixed(mHealthFund.GetHealthFundTP().GetDuesVNIGeneral());
						}
					}
					finally
					{
						((System.IDisposable)maxAgeDate).Dispose();
					}
				}
			}
		}
		
		/// <summary>
		/// Shows the nationality description and state key for the insurance's nationality OID. An
		/// empty OID clears both fields. A failed lookup is shown and leaves the fields as they
		/// were.
		/// </summary>
		public void FillState()
		{
			if (!(mInsurance.GetOidNationality().Length > 0))
			{
				mFrame.StateLongDescriptionVEditPanel.Text = "";
				mFrame.StateKeyVEdit.Text = "";
				return;
			}
			
			try
			{
				State vStatePers;
				BaseWrapper.VDate validDate = null;
				mFrame.PTopPanel1.GetVDate(ref validDate);
				try
				{
					BaseWrapper.VDate effectiveDate = null;
					mFrame.PTopPanel1.GetVDate(ref effectiveDate);
					try
					{
						vStatePers = new State(State.GetObjectFromObjectId(mInsurance.GetOidNationality(), effectiveDate, validDate));
					}
					finally
					{
						((System.IDisposable)effectiveDate).Dispose();
					}
				}
				finally
				{
					((System.IDisposable)validDate).Dispose();
				}
				try
				{
					mFrame.StateLongDescriptionVEditPanel.Text = vStatePers.GetHistory().GetNationality();
					mFrame.StateKeyVEdit.Text = vStatePers.GetRoot().GetState();
				}
				finally
				{
					((System.IDisposable)vStatePers).Dispose();
				}
			}
			catch (VException e)
			{
				mDocumentController.ShowException(e);
			}
		}
		
		/// <summary>
		/// Only new records get the child-education box preset, from the insurance query at the
		/// panel date. Existing records keep their stored value.
		/// </summary>
		public void SetCheckBoxNIChildEducationActive()
		{
			if (mBo.IsNew())
			{
				try
				{
					BaseWrapper.VDate searchDate = null;
					mFrame.PTopPanel1.GetVDate(ref searchDate);
					try
					{
						mFrame.NiChildEducationVCheckBox.Checked = mInsurance.GetCheckBoxNIChildEducationActive(mEmployeeShort.GetObjectid(), searchDate);
					}
					finally
					{
						((System.IDisposable)searchDate).Dispose();
					}
				}
				catch (VException e)
				{
					mDocumentController.ShowException(e);
				}
			}
		}
		
		/// <summary>
		/// Clears the person group first. A fresh new record, not from migration or reference,
		/// stays blank. Otherwise the stored group is shown, and its short description is looked up
		/// when the group is above zero. The age-part-time tab is updated in both branches after
		/// the number field is set, because AgePartTimeAllowed reads that field.
		/// </summary>
		public void FillPersonGroup()
		{
			mFrame.PersonGroupKeyVNumberField.SetInt(0);
			mFrame.PersonGroupKeyVEditPanel.Text = "";
			if (mBo.IsNew() == true && mIsMigration == false && mNewByReference == false)
				ControlAgePartTimeVisible();
			else
			{
				mFrame.PersonGroupKeyVNumberField.SetInt(mInsurance.GetPersonGroup());
				if (mInsurance.GetPersonGroup() > 0)
				{
					try
					{
						mFrame.PersonGroupKeyVNumberField.SetInt(mInsurance.GetPersonGroup());
						BaseWrapper.VDate validDate = null;
						mFrame.PTopPanel1.GetVDate(ref validDate);
						try
						{
							BaseWrapper.VDate effectiveDate = null;
							mFrame.PTopPanel1.GetVDate(ref effectiveDate);
							try
							{
								mFrame.PersonGroupKeyVEditPanel.Text = PersonGroup.GetObjectByKey(mInsurance.GetPersonGroup(), effectiveDate, validDate).GetHistory().GetShortDescription();
							}
							finally
							{
								((System.IDisposable)effectiveDate).Dispose();
							}
						}
						finally
						{
							((System.IDisposable)validDate).Dispose();
						}
					}
					catch (VException e)
					{
						mDocumentController.ShowException(e);
					}
				}
				ControlAgePartTimeVisible();
			}
		}
		
		/// <summary>
		/// Caches the recipient OID and shows its long description, looked up with the panel date
		/// as both effective and valid date. An empty OID clears the field, and a failed lookup is
		/// shown and leaves the text as it was. The two methods below follow the same pattern for
		/// the disabled-institute and PHI recipients.
		/// </summary>
		public void FillRecipient()
		{
			BaseWrapper.VDate prepareDate1;
			prepareDate1 = new BaseWrapper.VDate();
			try
			{
				mOidRecipient = mInsurance.GetOidRecipient();
				BaseWrapper.VDate searchDate = null;
				mFrame.PTopPanel1.GetVDate(ref searchDate);
				try
				{
					// The panel date is copied into a local VDate so the lookup can use it for
					// both date arguments after the panel's copy is disposed.
					prepareDate1.op_Assign(searchDate);
				}
				finally
				{
					((System.IDisposable)searchDate).Dispose();
				}
				if (mInsurance.GetOidRecipient().Length > 0)
				{
					try
					{
						mFrame.OidRecipientVEditPanel.Text = Recipient.GetObjectFromObjectId(mInsurance.GetOidRecipient(), prepareDate1, prepareDate1).GetHistory().GetLongDescription();
					}
					catch (VException e)
					{
						mDocumentController.ShowException(e);
					}
				}
				else
					mFrame.OidRecipientVEditPanel.Text = "";
			}
			finally
			{
				if (prepareDate1 != null)
					((System.IDisposable)prepareDate1).Dispose();
			}
		}
		
		public void FillRecipientDi()
		{
			BaseWrapper.VDate prepareDate2;
			prepareDate2 = new BaseWrapper.VDate();
			try
			{
				mOidRecipientDi = mInsurance.GetOidRecipientDisabledInstitute();
				BaseWrapper.VDate searchDate = null;
				mFrame.PTopPanel1.GetVDate(ref searchDate);
				try
				{
					prepareDate2.op_Assign(searchDate);
				}
				finally
				{
					((System.IDisposable)searchDate).Dispose();
				}
				if (mInsurance.GetOidRecipientDisabledInstitute().Length > 0)
				{
					try
					{
						mFrame.OidRecipientDisabledInstituteVEditPanel.Text = Recipient.GetObjectFromObjectId(mInsurance.GetOidRecipientDisabledInstitute(), prepareDate2, prepareDate2).GetHistory().GetLongDescription();
					}
					catch (VException e)
					{
						mDocumentController.ShowException(e);
					}
				}
				else
					mFrame.OidRecipientDisabledInstituteVEditPanel.Text = "";
			}
			finally
			{
				if (prepareDate2 != null)
					((System.IDisposable)prepareDate2).Dispose();
			}
		}
		
		public void FillRecipientPHI()
		{
			BaseWrapper.VDate prepareDate3;
			prepareDate3 = new BaseWrapper.VDate();
			try
			{
				mOidRecipientPHI = mInsurance.GetOidRecipientPHI();
				BaseWrapper.VDate searchDate = null;
				mFrame.PTopPanel1.GetVDate(ref searchDate);
				try
				{
					prepareDate3.op_Assign(searchDate);
				}
				finally
				{
					((System.IDisposable)searchDate).Dispose();
				}
				if (mInsurance.GetOidRecipientPHI().Length > 0)
				{
					try
					{
						mFrame.OidRecipientPHIVEditPanel.Text = Recipient.GetObjectFromObjectId(mInsurance.GetOidRecipientPHI(), prepareDate3, prepareDate3).GetHistory().GetLongDescription();
					}
					catch (VException e)
					{
						mDocumentController.ShowException(e);
					}
				}
				else
					mFrame.OidRecipientPHIVEditPanel.Text = "";
			}
			finally
			{
				if (prepareDate3 != null)
					((System.IDisposable)prepareDate3).Dispose();
			}
		}
		
		/// <summary>
		/// Any assessment duty other than AssDutyNone makes the assessment fund required, and
		/// editable only in non-view list modes. AssDutyNone disables the panel and clears both its
		/// text and the cached OID, so no stale fund remains.
		/// </summary>
		public void AssessmentHealthFundVEditPanelEnabled()
		{
			if (mController.GetAssessmentDutyEnumStringList().GetEnum(mFrame.AssessmentDutyVComboBox.SelectedIndex) != AssessmentDutyEnum.AssDutyNone)
			{
				mFrame.AssessmentHealthFundVEditPanel.Required = true;
				mFrame.AssessmentHealthFundVEditPanel.Enabled = mListType <= PersonnelGui.StateType._none;
				return;
			}
			
			mFrame.AssessmentHealthFundVEditPanel.Required = false;
			mFrame.AssessmentHealthFundVEditPanel.Enabled = false;
			mFrame.AssessmentHealthFundVEditPanel.Text = "";
			mOidAssessmentHealthFund = "";
		}
		
		/// <summary>
		/// Before the cutoff date built below, the insolvency box is forced off and disabled and
		/// the fund is cleared. From the cutoff on, the box is editable in non-view list modes. A
		/// checked box makes the fund required and editable, and an unchecked box clears it.
		/// </summary>
		public void InsolvencyHealthFundVEditPanelEnabled()
		{
			bool isFrom2009;
			BaseWrapper.VDate searchDate = null;
			mFrame.PTopPanel1.GetVDate(ref searchDate);
			try
			{
				BaseWrapper.VDate date2009 = new BaseWrapper.VDate(1, 0, 2009);
				try
				{
					isFrom2009 = searchDate.op_GreaterThanOrEqual(date2009);
				}
				finally
				{
					((System.IDisposable)date2009).Dispose();
				}
			}
			finally
			{
				((System.IDisposable)searchDate).Dispose();
			}
			if (isFrom2009)
			{
				mFrame.InsolvencyDutyVCheckBox.Enabled = mListType <= PersonnelGui.StateType._none;
				if (mFrame.InsolvencyDutyVCheckBox.Checked)
				{
					mFrame.InsolvencyHealthFundVEditPanel.Required = true;
					mFrame.InsolvencyHealthFundVEditPanel.Enabled = mListType <= PersonnelGui.StateType._none;
				}
				else
				{
					mFrame.InsolvencyHealthFundVEditPanel.Required = false;
					mFrame.InsolvencyHealthFundVEditPanel.Enabled = false;
					mFrame.InsolvencyHealthFundVEditPanel.Text = "";
					mOidInsolvencyHealthFund = "";
				}
			}
			else
			{
				mFrame.InsolvencyDutyVCheckBox.Checked = false;
				mFrame.InsolvencyDutyVCheckBox.Enabled = false;
				mFrame.InsolvencyHealthFundVEditPanel.Text = "";
				mFrame.InsolvencyHealthFundVEditPanel.Enabled = false;
				mOidInsolvencyHealthFund = "";
			}
		}
		
		/// <summary>
		/// Replaces the form's data with the migration result. The form is first read back, then
		/// the record asks for the migration employee. If that fails, the error is shown and
		/// nothing else changes. On success the working copies and lookups are reloaded, the error
		/// tab is shown and activated or hidden, and all fields are enabled regardless of list
		/// type.
		/// </summary>
		public void MigrationExecuted()
		{
			RetrieveData();
			try
			{
				mBo.GetMigrationEmployee();
			}
			catch (VException exception)
			{
				mDocumentController.ShowException(exception);
				return;
			}
			
			mIsMigration = true;
			mInsurance.Assign(mBo.GetInsurance());
			mEmployeeShort.Assign(mBo.GetRoot());
			if (mInsurance.GetOidOccupation().Length > 0)
			{
				try
				{
					mOccupation.Assign(Occupation.GetObjectFromObjectId(mInsurance.GetOidOccupation(), mBo.GetEffectiveFrom(), mBo.GetValidFrom()));
				}
				catch (VException exception)
				{
					mDocumentController.ShowException(exception);
				}
			}
			
			if (mInsurance.GetOidOccupationGroup().Length > 0)
			{
				try
				{
					mOccupationGroup.Assign(OccupationGroup.GetObjectFromObjectId(mInsurance.GetOidOccupationGroup(), mBo.GetEffectiveFrom(), mBo.GetValidFrom()));
				}
				catch (VException exception)
				{
					mDocumentController.ShowException(exception);
				}
			}
			
			FillData();
			mFrame.PTopPanel1.SetEmployeeDetails(mEmployeeShort);
			mEEInsuranceErrorListState.SetBo(mBo);
			mEEInsuranceErrorListState.Initialize();
			if (mBo.GetErrorCount() > 0)
			{
				mFrame.PageControl1.ShowPage(mFrame.ErrorTntTabSheet);
				mFrame.PageControl1.ActivePage = mFrame.ErrorTntTabSheet;
			}
			else
			{
				mFrame.PageControl1.HidePage(mFrame.ErrorTntTabSheet);
				mFrame.PageControl1.ActivePage = mFrame.MeldedatenTabSheet;
			}
			FieldsEnabled(true);
		}
		
		/// <summary>
		/// Migration is offered only for the current, valid state with a non-blank key in the top
		/// panel.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsMigrationEnabled()
		{
			bool enabled;
			if (this.IsCurrentState() && IsValid() && !string.IsNullOrEmpty(mFrame.PTopPanel1.GetKey().Trim()))
				enabled = true;
			else
				enabled = false;
			bool result = enabled;
			return result;
		}
		
		public void SetEEInsuranceErrorListState(EEInsuranceErrorListState v)
		{
			mEEInsuranceErrorListState = v;
		}
		
		/// <summary>
		/// After the reference dialog is confirmed, copies the chosen employee's insurance into the
		/// record and reloads the working copies. Unlike Initialize, the occupation lookups here
		/// use the panel date. The wait cursor is disposed in finally, and any VException not
		/// caught further in is shown by the outer catch.
		/// </summary>
		public void ReferenceExecuted()
		{
			if (mController.ReferenceOkCancelDialog().ShowDialog() == DialogResult.OK)
			{
				VWaitCursor waitCursor = new VWaitCursor();
				try
				{
					try
					{
						FillByReference(mController.GetReferenceOkCancelDialog().GetOidEmployee());
						mNewByReference = true;
						mInsurance.Assign(mBo.GetInsurance());
						if (mInsurance.GetOidOccupation().Length > 0)
						{
							try
							{
								BaseWrapper.VDate validDate = null;
								mFrame.PTopPanel1.GetVDate(ref validDate);
								try
								{
									BaseWrapper.VDate effectiveDate = null;
									mFrame.PTopPanel1.GetVDate(ref effectiveDate);
									try
									{
										mOccupation.Assign(Occupation.GetObjectFromObjectId(mInsurance.GetOidOccupation(), effectiveDate, validDate));
									}
									finally
									{
										((System.IDisposable)effectiveDate).Dispose();
									}
								}
								finally
								{
									((System.IDisposable)validDate).Dispose();
								}
							}
							catch (VException e)
							{
								mDocumentController.ShowException(e);
							}
						}
						
						if (mInsurance.GetOidOccupationGroup().Length > 0)
						{
							try
							{
								BaseWrapper.VDate validDate = null;
								mFrame.PTopPanel1.GetVDate(ref validDate);
								try
								{
									BaseWrapper.VDate effectiveDate = null;
									mFrame.PTopPanel1.GetVDate(ref effectiveDate);
									try
									{
										mOccupationGroup.Assign(OccupationGroup.GetObjectFromObjectId(mInsurance.GetOidOccupationGroup(), effectiveDate, validDate));
									}
									finally
									{
										((System.IDisposable)effectiveDate).Dispose();
									}
								}
								finally
								{
									((System.IDisposable)validDate).Dispose();
								}
							}
							catch (VException e)
							{
								mDocumentController.ShowException(e);
							}
						}
						
						FillData();
					}
					catch (VException e)
					{
						mDocumentController.ShowException(e);
					}
				}
				finally
				{
					if (waitCursor != null)
						((System.IDisposable)waitCursor).Dispose();
				}
			}
		}
		
		/// <summary>
		/// Reference is offered only for a new record of an employee whose personnel number is
		/// above zero, in the current, valid state.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsReferenceEnabled()
		{
			bool enabled;
			if (this.IsCurrentState() && IsValid() && mBo.IsNew() && mEmployeeShort.GetPersonnelNumber() > 0)
				enabled = true;
			else
				enabled = false;
			bool current = enabled;
			return current;
		}
		
		/// <summary>
		/// Applies the dues-field date rule on its own. Unlike FieldsEnabled, it enables the fields
		/// before the cutoff without regard to pEnabled or list type.
		/// </summary>
		public void DateDependencies()
		{
			bool is2011;
			BaseWrapper.VDate searchDate = null;
			mFrame.PTopPanel1.GetVDate(ref searchDate);
			try
			{
				BaseWrapper.VDate date2011 = new BaseWrapper.VDate(1, 0, 2011);
				try
				{
					is2011 = searchDate.op_GreaterThanOrEqual(date2011);
				}
				finally
				{
					((System.IDisposable)date2011).Dispose();
				}
			}
			finally
			{
				((System.IDisposable)searchDate).Dispose();
			}
			if (is2011)
			{
				mFrame.DuesHIVNumberField.Enabled = false;
				mFrame.DuesNIVNumberField.Enabled = false;
			}
			else
			{
				mFrame.DuesHIVNumberField.Enabled = true;
				mFrame.DuesNIVNumberField.Enabled = true;
			}
		}
		
		/// <summary>
		/// Recomputes the rate displays and the date-dependent enables only when the panel date
		/// differs from the record's internal valid-from date; otherwise nothing runs.
		/// </summary>
		public void SetValidFromDependings()
		{
			bool validFromChanged;
			BaseWrapper.VDate validFrom = null;
			mFrame.PTopPanel1.GetVDate(ref validFrom);
			try
			{
				validFromChanged = validFrom.op_Inequality(mBo.GetInternalValidFrom());
			}
			finally
			{
				((System.IDisposable)validFrom).Dispose();
			}
			if (validFromChanged)
			{
				SetTotalRateToVHIView();
				SetTotalRateToVNIView(mFrame.ContributionScaleVNIComboBox.SelectedIndex);
				InsolvencyHealthFundVEditPanelEnabled();
				DateDependencies();
			}
		}
		
		/// <summary>
		/// Clears the SI status fields and the cached key, then fills them from the stored status
		/// OID. A fresh new record, not from migration or reference, stays empty. The search dates
		/// are set first because the lookup uses them.
		/// </summary>
		public void FillSIStatus()
		{
			mFrame.SIStatusKeyVEditPanel.Text = "";
			mFrame.SIStatusDescriptionVEdit.Text = "";
			mSIStatusKeyVEditPanelText = "";
			if (mBo.IsNew() == true && mIsMigration == false && mNewByReference == false)
				return;
			
			InitializeSearchDates();
			if (!string.IsNullOrEmpty(mInsurance.GetOidSIStatus()))
			{
				try
				{
					mSIStatus = SocialInsuranceStatus.GetObjectFromObjectId(mInsurance.GetOidSIStatus(), mSearchEffectiveTimePoint, mSearchValidTimePoint);
					mFrame.SIStatusKeyVEditPanel.Text = mSIStatus.GetRoot().GetSIStatusKey();
					mSIStatusKeyVEditPanelText = mFrame.SIStatusKeyVEditPanel.Text;
					mFrame.SIStatusDescriptionVEdit.Text = mSIStatus.GetHistory().GetLongDescription();
				}
				catch (VException e)
				{
					mDocumentController.ShowException(e);
				}
			}
		}
		
		/// <summary>
		/// Starts from the baseline in InitializeRequiredFields and overlays rules in order, so
		/// later rules override earlier ones. For key "9111", the HI index 7 rule makes both
		/// private rates required and the "9111" rule clears them again. For key "0000" with person
		/// group 999 and pension index 0, the group-above-899 rule requires the KVdR fields and the
		/// later rule releases them.
		/// </summary>
		internal void SetRequiredFields()
		{
			InitializeRequiredFields();
			
			if (mFrame.DuesGroupHIComboBox.SelectedIndex == 7 || mFrame.DuesGroupHIComboBox.SelectedIndex == 0)
			{
				mFrame.TotalRateToPHIVNumberField.Required = true;
				mFrame.TotalRateToPNIVNumberField.Required = true;
			}
			
			if (mFrame.DuesGroupKeyVEdit.Text == "0000" && mFrame.PersonGroupKeyVNumberField.GetInt() > 899)
			{
				mFrame.OidHealthFundKVdRVEditPanel.Required = true;
				mFrame.LimitOfDuesVNumberField.Required = true;
				mFrame.LegalPensionVNumberField.Required = true;
				mFrame.DateOfReceiptKVdRVDateField.Required = true;
			}
			
			if (mFrame.DuesGroupPIComboBox.SelectedIndex == 0)
			{
				mFrame.ModeOfPensionVComboBox.Required = true;
				mFrame.ModeOfCalculationVComboBox.Required = true;
				mFrame.RemittanceVComboBox.Required = true;
			}
			
			if (mFrame.DuesGroupKeyVEdit.Text == "9111")
			{
				mFrame.TotalRateToPHIVNumberField.Required = false;
				mFrame.TotalRateToPNIVNumberField.Required = false;
			}
			
			if (mFrame.DuesGroupKeyVEdit.Text == "0000" && mFrame.PersonGroupKeyVNumberField.GetInt() == 999 && mFrame.TypeOfPensionComboBox.SelectedIndex == 0)
			{
				mFrame.OidHealthFundKVdRVEditPanel.Required = false;
				mFrame.LimitOfDuesVNumberField.Required = false;
				mFrame.LegalPensionVNumberField.Required = false;
				mFrame.ChoiseOfDuesHIVComboBox.Required = false;
				mFrame.ChoiseOfDuesNIVComboBox.Required = false;
				mFrame.DateOfReceiptKVdRVDateField.Required = false;
			}
			
			if (mFrame.DuesGroupKeyVEdit.Text == "1111")
			{
				mFrame.TotalRateToPHIVNumberField.Required = false;
				mFrame.TotalRateToPNIVNumberField.Required = false;
				mFrame.ERAllowanceVHIComboBox.Required = false;
				mFrame.ERAllowanceVNIComboBox.Required = false;
				mFrame.OidHealthFundKVdRVEditPanel.Required = false;
				mFrame.LimitOfDuesVNumberField.Required = false;
				mFrame.LegalPensionVNumberField.Required = false;
				mFrame.ChoiseOfDuesHIVComboBox.Required = false;
				mFrame.ChoiseOfDuesNIVComboBox.Required = false;
				mFrame.DateOfReceiptKVdRVDateField.Required = false;
			}
		}
		
		/// <summary>
		/// The increased-dues checkbox is shown only for health funds of type EEsingleGroupMiner.
		/// For person group 109 it is also hidden, and unchecked, when HI index 6 or PI index 5 is
		/// selected. Hiding always clears the check, so a hidden box is not saved as checked.
		/// </summary>
		internal void SetVisibilityIncreasedDuesMinersPIShemeVCheckBox()
		{
			if (mHealthFund.GetHealthFundTP().GetTypeOfHealthFund() == TypeOfHealthFundEnum.EEsingleGroupMiner)
			{
				if (mFrame.PersonGroupKeyVNumberField.GetInt() == 109)
				{
					if (mFrame.DuesGroupHIComboBox.SelectedIndex == 6 || mFrame.DuesGroupPIComboBox.SelectedIndex == 5)
					{
						mFrame.IncreasedDuesMinersPIShemeVCheckBox.Visible = false;
						mFrame.IncreasedDuesMinersPIShemeVLabel.Visible = false;
						mFrame.IncreasedDuesMinersPIShemeVCheckBox.Checked = false;
					}
					else
					{
						mFrame.IncreasedDuesMinersPIShemeVCheckBox.Visible = true;
						mFrame.IncreasedDuesMinersPIShemeVLabel.Visible = true;
					}
				}
				else
				{
					mFrame.IncreasedDuesMinersPIShemeVCheckBox.Visible = true;
					mFrame.IncreasedDuesMinersPIShemeVLabel.Visible = true;
				}
			}
			else
			{
				mFrame.IncreasedDuesMinersPIShemeVCheckBox.Visible = false;
				mFrame.IncreasedDuesMinersPIShemeVLabel.Visible = false;
				mFrame.IncreasedDuesMinersPIShemeVCheckBox.Checked = false;
			}
		}
		
		/// <summary>
		/// Clears the pension start date when no pension type is chosen (index 0) or the text is
		/// not in the list (-1).
		/// </summary>
		internal void SetFieldsDependOnTypeOfPension()
		{
			if (mController.GetTypeOfPensionStringList().IndexOf(mFrame.TypeOfPensionComboBox.Text) > 0)
				return;
			
			mFrame.StartOfPensionPaymentVDateField.Text = "";
		}
		
		/// <summary>
		/// The only-employment choice clears and disables the other employer's group key. Any other
		/// choice makes the field follow the combo's Enabled state. Skipped while an update is
		/// running.
		/// </summary>
		internal void MultiplyEmploymentChange()
		{
			if (mController.IsInUpdate())
				return;
			
			if (mController.GetMultiplyEmploymentEnumStringList().GetEnum(mFrame.MultiplyEmploymentComboBox.Text) == MultiplyEmploymentEnum.OnlyEmployment)
			{
				mFrame.GroupKeyOfOtherVEdit.Text = "";
				mFrame.GroupKeyOfOtherVEdit.Enabled = false;
				return;
			}
			
			mFrame.GroupKeyOfOtherVEdit.Enabled = mFrame.MultiplyEmploymentComboBox.Enabled;
		}
		
		internal void ShowTaetSlAltTabSheet([MarshalAs(UnmanagedType.U1)] bool show)
		{
			if (show)
				mFrame.PageControl1.ShowPage(mFrame.TaetSlAltTabSheet);
			else
				mFrame.PageControl1.HidePage(mFrame.TaetSlAltTabSheet);
		}
		
		internal void ControlAgePartTimeVisible()
		{
			if (AgePartTimeAllowed())
				mFrame.PageControl1.ShowPage(mFrame.AltersteilzeitTabSheet);
			else
				mFrame.PageControl1.HidePage(mFrame.AltersteilzeitTabSheet);
		}
		
		/// <summary>
		/// The age-part-time tab is allowed for person group 103 with the licence flag, or for
		/// group 109 with the transition box checked.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal bool AgePartTimeAllowed()
		{
			bool allowed;
			if ((mFrame.PersonGroupKeyVNumberField.GetInt() == 103 && mController.IsLicenceAtzFlexi()) || (mFrame.PersonGroupKeyVNumberField.GetInt() == 109 && mFrame.UseTransitionBy31122022VCheckBox.Checked == true))
				allowed = true;
			else
				allowed = false;
			return allowed;
		}
		
		/// <summary>
		/// Refreshes the working insurance copy from the record.
		/// </summary>
		protected override void EmployeeCopyAssignments()
		{
			mInsurance.Assign(mBo.GetInsurance());
		}
		
		/// <summary>
		/// Takes ownership of the passed Master and disposes it in finally, even if filling a field
		/// throws.
		/// </summary>
		void FillMasterData(Master master)
		{
			try
			{
				mFrame.SurnameEdit.Text = master.GetSurname();
				mFrame.FirstnameEdit.Text = master.GetFirstname();
				mFrame.StreetEdit.Text = master.GetStreet();
				mFrame.StreetNumberEdit.Text = master.GetStreetNumber();
				mFrame.AddressAddendumEdit.Text = master.GetAddressAddendum();
				mFrame.PostalCodeVEdit.Text = master.GetPostalCode();
				mFrame.DomicileVEditPanel.Text = master.GetDomicile();
			}
			finally
			{
				if (master != null)
					((System.IDisposable)master).Dispose();
			}
		}
		
		/// <summary>
		/// Fills the same address fields from the insurance record rather than from the master
		/// data; RetrieveAdressData writes them back.
		/// </summary>
		void FillDEUVdata()
		{
			mFrame.SurnameEdit.Text = mInsurance.GetSurname();
			mFrame.FirstnameEdit.Text = mInsurance.GetFirstname();
			mFrame.StreetEdit.Text = mInsurance.GetStreet();
			mFrame.StreetNumberEdit.Text = mInsurance.GetStreetNumber();
			mFrame.AddressAddendumEdit.Text = mInsurance.GetAddressAddendum();
			mFrame.PostalCodeVEdit.Text = mInsurance.GetPostalCode();
			mFrame.DomicileVEditPanel.Text = mInsurance.GetDomicile();
		}
		
		/// <summary>
		/// The Versorgung tab is shown only while the PI dues group is at index 0.
		/// </summary>
		void ControlVersorgungVisible()
		{
			if (mFrame.DuesGroupPIComboBox.SelectedIndex == 0)
				mFrame.PageControl1.ShowPage(mFrame.VersorgungTabSheet);
			else
				mFrame.PageControl1.HidePage(mFrame.VersorgungTabSheet);
		}
		
		/// <summary>
		/// The baseline that SetRequiredFields adjusts. Place of birth and EU state of birth are
		/// required only while no insurance number is entered.
		/// </summary>
		void InitializeRequiredFields()
		{
			mFrame.InsuranceNoVEdit.Required = true;
			mFrame.StateKeyVEdit.Required = true;
			mFrame.StateLongDescriptionVEditPanel.Required = true;
			mFrame.PersonGroupKeyVNumberField.Required = true;
			mFrame.PersonGroupKeyVEditPanel.Required = true;
			mFrame.RegistrSIidCardVDateField.Required = true;
			mFrame.SurnameEdit.Required = true;
			mFrame.FirstnameEdit.Required = true;
			mFrame.StreetEdit.Required = true;
			mFrame.PostalCodeVEdit.Required = true;
			mFrame.DomicileVEditPanel.Required = true;
			mFrame.SchoolLeavingVNumberField.Required = true;
			mFrame.ProfessionalEducationVNumberField.Required = true;
			mFrame.ManPowerProvisionVNumberField.Required = true;
			mFrame.TypeOfContractVNumberField.Required = true;
			mFrame.SchoolLeavingVComboBox.Required = true;
			mFrame.ProfessionalEducationVComboBox.Required = true;
			mFrame.ManPowerProvisionVComboBox.Required = true;
			mFrame.TypeOfContractVComboBox.Required = true;
			mFrame.OidOccupationLongVEdit.Required = true;
			mFrame.OidOccupationLongVEditPanel.Required = true;
			mFrame.PlaceOfBirthVEdit.Required = string.IsNullOrEmpty(mFrame.InsuranceNoVEdit.Text);
			mFrame.EUStateOfBirthVEdit.Required = string.IsNullOrEmpty(mFrame.InsuranceNoVEdit.Text);
			mFrame.EUStateOfBirthLongDescriptionVEditPanel.Required = string.IsNullOrEmpty(mFrame.InsuranceNoVEdit.Text);
			mFrame.TypeOfPensionComboBox.Required = true;
			mFrame.DuesGroupKeyVEdit.Required = true;
			mFrame.DuesGroupHIComboBox.Required = true;
			mFrame.DuesGroupPIComboBox.Required = true;
			mFrame.DuesGroupUIComboBox.Required = true;
			mFrame.DuesGroupNIComboBox.Required = true;
			mFrame.AssessmentDutyVComboBox.Required = true;
			mFrame.HealthFundKeyVEditPanel.Required = true;
			mFrame.HealthFundKeyRVVEditPanel.Required = true;
			mFrame.HealthFundKeyAVVEditPanel.Required = true;
			mFrame.HealthFundKeyPVVEditPanel.Required = true;
			mFrame.DateNoExemptionPFVDateField.Required = true;
			mFrame.DateOfReceiptVDateField.Required = true;
			mFrame.TotalRateToPHIVNumberField.Required = false;
			mFrame.TotalRateToPNIVNumberField.Required = false;
			mFrame.ERAllowanceVHIComboBox.Required = true;
			mFrame.ERAllowanceVNIComboBox.Required = true;
			mFrame.OidHealthFundKVdRVEditPanel.Required = false;
			mFrame.LimitOfDuesVNumberField.Required = false;
			mFrame.LegalPensionVNumberField.Required = false;
			mFrame.ChoiseOfDuesHIVComboBox.Required = false;
			mFrame.ChoiseOfDuesNIVComboBox.Required = false;
			mFrame.DateOfReceiptKVdRVDateField.Required = false;
			mFrame.BeginAgePartTimeVDateField.Required = true;
			mFrame.EndAgePartTimeVDateField.Required = true;
			mFrame.TypeAgePartTimeVComboBox.Required = true;
			mFrame.ModeOfPensionVComboBox.Required = false;
			mFrame.ModeOfCalculationVComboBox.Required = false;
			mFrame.RemittanceVComboBox.Required = false;
		}
		
		/// <summary>
		/// Copies the form's address fields into the working insurance copy, the reverse of
		/// FillDEUVdata.
		/// </summary>
		void RetrieveAdressData()
		{
			mInsurance.SetSurname(mFrame.SurnameEdit.Text);
			mInsurance.SetFirstname(mFrame.FirstnameEdit.Text);
			mInsurance.SetStreet(mFrame.StreetEdit.Text);
			mInsurance.SetStreetNumber(mFrame.StreetNumberEdit.Text);
			mInsurance.SetPostalCode(mFrame.PostalCodeVEdit.Text);
			mInsurance.SetDomicile(mFrame.DomicileVEditPanel.Text);
			mInsurance.SetAddressAddendum(mFrame.AddressAddendumEdit.Text);
		}
		
		/// <summary>
		/// Yes returns true; any other answer returns false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetChangeOfAddressInMaster()
		{
			bool result;
			DialogResult confirmResult = TVMessageDialog.MessageDlg("Sollen die Adressangaben in den Persönlichen Angaben automatisch angepaßt werden?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);
			if (confirmResult == DialogResult.Yes)
				result = true;
			else
				result = false;
			return result;
		}
		
		/// <summary>
		/// Refreshes the cached master only when it belongs to a different employee than the
		/// insurance, loading it for mEmployeeShort at MAXDATE. If the load fails, the old cache is
		/// kept. The caller always gets a new copy it must dispose.
		/// </summary>
		void GetMaster(ref Master pMaster)
		{
			if (mMaster.GetOidEmployee() != mInsurance.GetOidEmployee())
			{
				try
				{
					mMaster.Assign(EEMaster.GetObjectFromObjectId(mEmployeeShort.GetObjectid(), BaseWrapper.VDate.MAXDATE, BaseWrapper.VDate.MAXDATE).GetHistory());
				}
				catch (VException e)
				{
					mDocumentController.ShowException(e);
				}
			}
			
			pMaster = new Master(mMaster);
		}
		
		/// <summary>
		/// A saved record with validity ending before MAXDATE searches at its effective-until and
		/// valid-until dates. Otherwise the effective point is the day after journalized-until. The
		/// valid point is the panel date when that is later, else the same next day.
		/// </summary>
		void InitializeSearchDates()
		{
			if (mBo.GetValidUntil().op_Inequality(BaseWrapper.VDate.MAXDATE) && !mBo.IsNew())
			{
				BaseWrapper.VDate effectiveUntil = null;
				mBo.GetEffectiveUntil(ref effectiveUntil);
				try
				{
					mSearchEffectiveTimePoint.op_Assign(effectiveUntil);
				}
				finally
				{
					((System.IDisposable)effectiveUntil).Dispose();
				}
				mSearchValidTimePoint.op_Assign(mBo.GetValidUntil());
				return;
			}
			
			mSearchEffectiveTimePoint.op_Assign(mEmployeeShort.GetJournalizedUntil().AddDay(1));
			bool validFromIsLater;
			BaseWrapper.VDate validFrom = null;
			mFrame.PTopPanel1.GetVDate(ref validFrom);
			try
			{
				validFromIsLater = validFrom.op_GreaterThan(mEmployeeShort.GetJournalizedUntil().AddDay(1));
			}
			finally
			{
				((System.IDisposable)validFrom).Dispose();
			}
			if (validFromIsLater)
			{
				BaseWrapper.VDate prepareDate = null;
				mFrame.PTopPanel1.GetVDate(ref prepareDate);
				try
				{
					mSearchValidTimePoint.op_Assign(prepareDate);
				}
				finally
				{
					((System.IDisposable)prepareDate).Dispose();
				}
			}
			else
				mSearchValidTimePoint.op_Assign(mEmployeeShort.GetJournalizedUntil().AddDay(1));
		}
		
		/// <summary>
		/// In an employee-copy workflow, keeps the copied insurance but points its dislocation OID
		/// at the reference employee. Otherwise it loads from the reference employee if one is set.
		/// The result is true when data came from another employee.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool FillByWorkflow()
		{
			bool result;
			mBo.SetEmployeeShort(mController.WfEmployment.GetRoot());
			if (mController.IsEmployeeCopy)
			{
				Insurance insurance = new Insurance(mBo.GetInsurance());
				try
				{
					insurance.SetOidEmployeeDislocation(mController.Workflow.OidReferenceEmployee);
					mBo.SetInsurance(insurance);
					result = true;
				}
				finally
				{
					((System.IDisposable)insurance).Dispose();
				}
			}
			else
			{
				if (mController.Workflow.OidReferenceEmployee.Length > 0)
				{
					FillByReference(mController.Workflow.OidReferenceEmployee);
					result = true;
				}
				else
					result = false;
			}
			return result;
		}
		
		/// <summary>
		/// Loads the referenced employee's insurance at MAXDATE, puts it on the record, then strips
		/// the personal values. A failed load is shown and leaves the record unchanged.
		/// </summary>
		void FillByReference(string pOidReferenceEmployee)
		{
			try
			{
				Insurance insurance = new Insurance(EEInsurance.GetObjectFromObjectId(pOidReferenceEmployee, BaseWrapper.VDate.MAXDATE, BaseWrapper.VDate.MAXDATE).GetInsurance());
				try
				{
					mBo.SetInsurance(insurance);
					CorrectionBoHistoryValues();
				}
				finally
				{
					((System.IDisposable)insurance).Dispose();
				}
			}
			catch (VException e)
			{
				mDocumentController.ShowException(e);
			}
		}
		
		/// <summary>
		/// Works on a copy of the record's insurance and clears its object struct, employee OID,
		/// identifiers, birth names, membership and reference numbers, replacer data and address.
		/// Everything else stays as copied, and the result is written back to the record.
		/// </summary>
		void CorrectionBoHistoryValues()
		{
			Insurance insurance = new Insurance(mBo.GetInsurance());
			try
			{
				insurance.ClearObjectStruct();
				insurance.SetOidEmployee("");
				insurance.SetMembershipNumber("");
				insurance.SetInsuranceNo("");
				insurance.SetChangePno(false);
				insurance.SetNameAtBirth("");
				insurance.SetNamePrefixAtBirth("");
				insurance.SetNameAffixAtBirth("");
				insurance.SetPlaceOfBirth("");
				insurance.SetEuInsuranceNo("");
				insurance.SetMembershipKVdR("");
				insurance.SetPersonnelnumberReplacer(0);
				insurance.SetNameReplacer("");
				insurance.SetPpMembershipNumber("");
				insurance.SetCustomerNoPTA("");
				insurance.SetCompanyKeyOfReplacer("");
				insurance.SetSurname("");
				insurance.SetFirstname("");
				insurance.SetPostalCode("");
				insurance.SetDomicile("");
				insurance.SetStreet("");
				insurance.SetStreetNumber("");
				insurance.SetAddressAddendum("");
				insurance.SetProcessNo("");
				insurance.SetReferenceNumberZahls("");
				insurance.SetReferenceNumberHealthFund("");
				mBo.SetInsurance(insurance);
			}
			finally
			{
				((System.IDisposable)insurance).Dispose();
			}
		}
		
		/// <summary>
		/// True only for a saved record outside an entry workflow where any of the seven address
		/// fields differs from the form. The comparison is exact and case-sensitive, so "Main"
		/// against "main" counts as a change.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetAdressDataChanged()
		{
			bool result;
			if (mBo.IsNew() == false && mController.IsFromEntry == false)
			{
				if (mBo.GetInsurance().GetSurname() != mFrame.SurnameEdit.Text || mBo.GetInsurance().GetFirstname() != mFrame.FirstnameEdit.Text || mBo.GetInsurance().GetStreet() != mFrame.StreetEdit.Text || mBo.GetInsurance().GetStreetNumber() != mFrame.StreetNumberEdit.Text || mBo.GetInsurance().GetPostalCode() != mFrame.PostalCodeVEdit.Text || mBo.GetInsurance().GetDomicile() != mFrame.DomicileVEditPanel.Text || mBo.GetInsurance().GetAddressAddendum() != mFrame.AddressAddendumEdit.Text)
					result = true;
				else
					result = false;
			}
			else
				result = false;
			return result;
		}
	}
}
