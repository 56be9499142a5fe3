/*
 * Connects the controls of an employment detail frame to a state object, mState, which does the
 * lookups, the save enabling and the checks. Most lookup fields come in pairs, a code edit and a
 * name panel. Leaving one of them with text runs a non-interactive search (first argument false),
 * and its button runs one with true. Leaving it empty clears the partner field, or a caption, and
 * this clearing runs even while mState is null. Checkbox and combo handlers mark the frame as
 * changed and switch dependent fields on or off. Every call into mState is skipped while it is
 * null, so events that fire before it is set do nothing.
 */
using System;

using VarCom10;

namespace VEEEmployment
{
	/// <summary>
	/// Zusammenfassung für TVEEEmploymentDetailFrame.
	/// </summary>
	public partial class TVEEEmploymentDetailFrame : ImageListUserControl
	{
		/// <summary>
		/// Hands the valid-from date field's exit to mState, which decides what follows.
		/// </summary>
		private void ValidFromVDateFieldVOnExit(object sender, EventArgs e)
		{
			if(mState != null)

				mState.ValidFromVDateFieldVOnExit();
		}
		/// <summary>
		/// When focus leaves the top panel, the date currently shown in ValidFromVDateField is
		/// written to the controller through mState.mController.
		/// </summary>
		private void TopVPanelExit(object Sender,EventArgs e)
		{ 
			if(mState != null)
				mState.mController.SetVDate(ValidFromVDateField.GetVDate());
		}
		/// <summary>
		/// Withdrawal reason lookup. An empty panel clears the code edit, and a non-empty panel
		/// searches designations of type Desig_WithDrawalReason with false. For example, typing
		/// "Ret" and tabbing out searches "Ret", while erasing the panel only blanks
		/// OidWithDrawalReasonVEdit and makes no search.
		/// </summary>
		private void OidWithDrawalReasonVEditPanelPanelExit(object Sender)
		{
			if (OidWithDrawalReasonVEditPanel.Text.Length == 0)	 
			{			


				OidWithDrawalReasonVEdit.Text = "";
			
			}

			// The length test means an empty panel never reaches SearchDesignations, even with
			// mState set.
			if(mState != null && OidWithDrawalReasonVEditPanel.Text.Length > 0)
				mState.SearchDesignations(false,OidWithDrawalReasonVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_WithDrawalReason);

		}

		/// <summary>
		/// Unlike the exit handler, the button searches with true and also passes empty text.
		/// </summary>
		private void OidWithDrawalReasonVEditPanelButtonClick(object Sender)
		{
			
			if(mState != null)
				mState.SearchDesignations(true,OidWithDrawalReasonVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_WithDrawalReason);

		}

		/// <summary>
		/// Same pattern as the withdrawal reason, for designation type Desig_DsmRgnReason.
		/// </summary>
		private void OidDsmRgnReasonVEditPanelPanelExit(object Sender)
		{
			if (OidDsmRgnReasonVEditPanel.Text.Length == 0)	 
			{			


				OidDsmRgnReasonVEdit.Text = "";
			
			}

			if(mState != null && OidDsmRgnReasonVEditPanel.Text.Length > 0)
				mState.SearchDesignations(false,OidDsmRgnReasonVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_DsmRgnReason);
		}

		/// <summary>
		/// Button search with true for Desig_DsmRgnReason, empty text included.
		/// </summary>
		private void OidDsmRgnReasonVEditPanelButtonClick(object Sender)
		{
			
			if(mState != null)
				mState.SearchDesignations(true,OidDsmRgnReasonVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_DsmRgnReason);
		
		}

		/// <summary>
		/// Same pattern for the entry reason, designation type Desig_EntryReason.
		/// </summary>
		private void OidEntryReasonVEditPanelPanelExit(object Sender)
		{
			if (OidEntryReasonVEditPanel.Text.Length == 0)	 
			{			


				OidEntryReasonVEdit.Text = "";
			
			}

			if(mState != null && OidEntryReasonVEditPanel.Text.Length > 0)
				mState.SearchDesignations(false,OidEntryReasonVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_EntryReason);	
		}

		/// <summary>
		/// Button search with true for Desig_EntryReason.
		/// </summary>
		private void OidEntryReasonVEditPanelButtonClick(object Sender)
		{
			
			if(mState != null)
				mState.SearchDesignations(true,OidEntryReasonVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_EntryReason);
		}

		/// <summary>
		/// Re-entry occupation group name panel. Emptying it blanks all four re-entry fields: group
		/// code, group name, occupation code and occupation name.
		/// </summary>
		private void OidOccupationGroupReEntryVEditPanelPanelExit(object Sender)
		{
			if (OidOccupationGroupReEntryVEditPanel.Text.Length == 0)	 
			{			
				OidOccupationGroupReEntryVEdit.Text = "";
				OidOccupationGroupReEntryVEditPanel.Text = "";
				OidOccupationReEntryVEdit.Text = "";
				OidOccupationReEntryVEditPanel.Text = "";
			}

			// The group name typed in the panel goes in the third argument and the second stays
			// empty. The edit-exit handler below passes the code in the second argument instead.
			if(mState != null && OidOccupationGroupReEntryVEditPanel.Text.Length > 0)
				mState.SearchOccupationGroupReEntry(false,"",OidOccupationGroupReEntryVEditPanel.Text);
		}

		/// <summary>
		/// Button search for the re-entry group, with the panel text in the third argument and an
		/// empty second argument.
		/// </summary>
		private void OidOccupationGroupReEntryVEditPanelButtonClick(object Sender)
		{
			if(mState != null)
				mState.SearchOccupationGroupReEntry(true,"",OidOccupationGroupReEntryVEditPanel.Text);
		}

		/// <summary>
		/// Re-entry group code edit. Empty clears the same four fields as the panel handler, and a
		/// non-empty code goes in the second argument with an empty third.
		/// </summary>
		private void OidOccupationGroupReEntryVEditExit(object Sender, EventArgs e)
		{
			if (OidOccupationGroupReEntryVEdit.Text.Length == 0)	 
			{			
				OidOccupationGroupReEntryVEdit.Text = "";
				OidOccupationGroupReEntryVEditPanel.Text = "";
				OidOccupationReEntryVEdit.Text = "";
				OidOccupationReEntryVEditPanel.Text = "";
			}

			if(mState != null && OidOccupationGroupReEntryVEdit.Text.Length > 0)
				mState.SearchOccupationGroupReEntry(false,OidOccupationGroupReEntryVEdit.Text,"");
		
		}

		/// <summary>
		/// Re-entry occupation code edit. Empty clears only the two occupation fields, each
		/// assigned twice, and leaves the group fields alone. A non-empty edit is passed as the
		/// third argument of SearchOccupationReEntry.
		/// </summary>
		private void OidOccupationReEntryVEditExit(object Sender, EventArgs e)
		{
			if (OidOccupationReEntryVEdit.Text.Length == 0)	 
			{			
				OidOccupationReEntryVEdit.Text = "";
				OidOccupationReEntryVEditPanel.Text = "";
				OidOccupationReEntryVEdit.Text = "";
				OidOccupationReEntryVEditPanel.Text = "";
			}

			if(mState != null && OidOccupationReEntryVEdit.Text.Length > 0)
				mState.SearchOccupationReEntry(false,"",OidOccupationReEntryVEdit.Text);		
		}

		/// <summary>
		/// Re-entry occupation name panel. Its text goes in the second argument of
		/// SearchOccupationReEntry, the opposite position to the edit handler above.
		/// </summary>
		private void OidOccupationReEntryVEditPanelPanelExit(object Sender)
		{
			if (OidOccupationReEntryVEditPanel.Text.Length == 0)	 
			{			
				OidOccupationReEntryVEdit.Text = "";
				OidOccupationReEntryVEditPanel.Text = "";
				OidOccupationReEntryVEdit.Text = "";
				OidOccupationReEntryVEditPanel.Text = "";
			}

			if(mState != null && OidOccupationReEntryVEditPanel.Text.Length > 0)
				mState.SearchOccupationReEntry(false,OidOccupationReEntryVEditPanel.Text,"");
		}

		/// <summary>
		/// Button search for the re-entry occupation, with the panel text as the second argument.
		/// </summary>
		private void OidOccupationReEntryVEditPanelButtonClick(object Sender)
		{
			
			if(mState != null)
				mState.SearchOccupationReEntry(true,OidOccupationReEntryVEditPanel.Text,"");
		}

		/// <summary>
		/// Prior-employer occupation group panel, built like the re-entry group. Emptying it blanks
		/// group and occupation, code and name.
		/// </summary>
		private void OidOccupationGroupPriorERVEditPanelPanelExit(object Sender)
		{
			if (OidOccupationGroupPriorERVEditPanel.Text.Length == 0)	 
			{			
				OidOccupationGroupPriorERVEdit.Text = "";
				OidOccupationGroupPriorERVEditPanel.Text = "";
				OidOccupationPriorERVEdit.Text = "";
				OidOccupationPriorERVEditPanel.Text = "";
			}

			if(mState != null && OidOccupationGroupPriorERVEditPanel.Text.Length > 0)
				mState.SearchOccupationGroupPriorER(false,"",OidOccupationGroupPriorERVEditPanel.Text);
		}

		/// <summary>
		/// Button search with true, the panel text in the third argument.
		/// </summary>
		private void OidOccupationGroupPriorERVEditPanelButtonClick(object Sender)
		{
			
			if(mState != null)
				mState.SearchOccupationGroupPriorER(true,"",OidOccupationGroupPriorERVEditPanel.Text);
		}

		/// <summary>
		/// Prior-employer group code edit. A non-empty code goes in the second argument, and empty
		/// clears all four prior-employer fields.
		/// </summary>
		private void OidOccupationGroupPriorERVEditExit(object Sender, EventArgs e)
		{
			if (OidOccupationGroupPriorERVEdit.Text.Length == 0)	 
			{			
				OidOccupationGroupPriorERVEdit.Text = "";
				OidOccupationGroupPriorERVEditPanel.Text = "";
				OidOccupationPriorERVEdit.Text = "";
				OidOccupationPriorERVEditPanel.Text = "";
			}

			if(mState != null && OidOccupationGroupPriorERVEdit.Text.Length > 0)
				mState.SearchOccupationGroupPriorER(false,OidOccupationGroupPriorERVEdit.Text,"");

		}

		/// <summary>
		/// Prior-employer occupation code edit. Empty clears only the occupation pair, and
		/// non-empty text is passed as the third argument.
		/// </summary>
		private void OidOccupationPriorERVEditExit(object Sender, EventArgs e)
		{
			if (OidOccupationPriorERVEdit.Text.Length == 0)	 
			{			
				OidOccupationPriorERVEdit.Text = "";
				OidOccupationPriorERVEditPanel.Text = "";
				OidOccupationPriorERVEdit.Text = "";
				OidOccupationPriorERVEditPanel.Text = "";
			}

			if(mState != null && OidOccupationPriorERVEdit.Text.Length > 0)
				mState.SearchOccupationPriorER(false,"",OidOccupationPriorERVEdit.Text);		
		}

		/// <summary>
		/// Prior-employer occupation name panel. Its text is passed as the second argument.
		/// </summary>
		private void OidOccupationPriorERVEditPanelPanelExit(object Sender)
		{
			
			if (OidOccupationPriorERVEditPanel.Text.Length == 0)	 
			{			
				OidOccupationPriorERVEdit.Text = "";
				OidOccupationPriorERVEditPanel.Text = "";
				OidOccupationPriorERVEdit.Text = "";
				OidOccupationPriorERVEditPanel.Text = "";
			}
			
			if(mState != null && OidOccupationPriorERVEditPanel.Text.Length > 0)
				mState.SearchOccupationPriorER(false,OidOccupationPriorERVEditPanel.Text,"");
		}

		/// <summary>
		/// Button search for the prior-employer occupation with the panel text.
		/// </summary>
		private void OidOccupationPriorERVEditPanelButtonClick(object Sender)
		{
			if(mState != null)
				mState.SearchOccupationPriorER(true,OidOccupationPriorERVEditPanel.Text,"");
		}

		/// <summary>
		/// Ticking the limited residence permit enables its end date only as far as
		/// mState.GetFieldsEnabledState allows, so a frame whose fields are disabled keeps the date
		/// disabled. Unticking disables the date but leaves its text.
		/// </summary>
		private void LtdResidencePermitVCheckBoxClick(object Sender, EventArgs e)
		{
			if(mState != null)
			{
				mState.EnableSave();

				if (LtdResidencePermitVCheckBox.Checked)
					ResidPermitLtdByVDateField.Enabled = mState.GetFieldsEnabledState();		
				else 
					ResidPermitLtdByVDateField.Enabled = false;
			}

		}

		/// <summary>
		/// Same rule for the limited work permit and WorkPermitLtdByVDateField. The date text is
		/// kept when unticked.
		/// </summary>
		private void LimitedWorkPermitVCheckBoxClick(object Sender, EventArgs e)
		{
			if(mState != null)
			{
				mState.EnableSave();

				if (LimitedWorkPermitVCheckBox.Checked)
					WorkPermitLtdByVDateField.Enabled = mState.GetFieldsEnabledState();		
				else 
					WorkPermitLtdByVDateField.Enabled = false;
			}

		}

		/// <summary>
		/// Limited employment controls two dependants, the end date and the purpose-limited
		/// checkbox. Unticking goes further than the permit handlers: it erases the date and
		/// unticks the purpose box, so no end date or purpose flag stays behind without the
		/// limitation.
		/// </summary>
		private void LimitedEmploymentVCheckBoxClick(object Sender, EventArgs e)
		{
			if(mState != null)
			{
				mState.EnableSave();

				if (LimitedEmploymentVCheckBox.Checked)
				{
					EmploymentLtdByVDateField.Enabled = mState.GetFieldsEnabledState();		
					//Begrenzt durch Zweckbefristung
					LimitedByPurposeVCheckBox.Enabled = mState.GetFieldsEnabledState();
				}
				else 
				{
					EmploymentLtdByVDateField.Text = "";
					EmploymentLtdByVDateField.Enabled = false;
					//Begrenzt durch Zweckbefristung
					LimitedByPurposeVCheckBox.Checked = false;
					LimitedByPurposeVCheckBox.Enabled = false;
				}
			}

		}

		/// <summary>
		/// The combo's SelectedIndex is mapped to an employment category through the controller's
		/// string list. The scale rule becomes required for every category except ecNone.
		/// </summary>
		private void EmploymentCategoryEnumVComboBoxChange(object Sender, EventArgs e)
		{
			if(mState != null)
			{
				mState.EnableSave();

				if (mState.mController.GetEmploymentCategoryEnumStringList().GetEnum(EmploymentCategoryEnumVComboBox.SelectedIndex) == PersonnelBosEEWrapper.EmploymentCategoryEnum.ecNone)
					ScaleRuleVComboBox.Required = false;
				else
					ScaleRuleVComboBox.Required = true;
			}
		}

		/// <summary>
		/// Marks the frame as changed. Change-only events from many controls are wired here.
		/// </summary>
		private void Change(object Sender)
		{
			if(mState != null)
				mState.EnableSave();

		}
		/// <summary>
		/// Overload with the standard EventArgs signature, so both delegate shapes can share the
		/// single-argument body.
		/// </summary>
		private void Change(object sender, EventArgs e)
		{
			this.Change(sender);

		}

		/// <summary>
		/// Workplace town lookup, only when the workplace state edit is "D" or blank after
		/// trimming. With any other state nothing happens, not even clearing. An empty panel clears
		/// the postal code. Otherwise a search runs only if the panel reports a change, so tabbing
		/// through an untouched field does not search again.
		/// </summary>
		private void DiffWorkplaceDomicileVEditPanelPanelExit(object Sender)
		{
			if (mState != null)
			{
				if (DiffWorkplaceStateVEdit.Text.Trim() == "D" || string.IsNullOrEmpty(DiffWorkplaceStateVEdit.Text.Trim()))
				{
					if (DiffWorkplaceDomicileVEditPanel.Text.Length == 0)
						DiffWorkplacePostalcodeVEdit.Text = "";
					else if (DiffWorkplaceDomicileVEditPanel.Text.Trim().Length > 0 && DiffWorkplaceDomicileVEditPanel.IsChanged())
					{
						// Fewer than two characters after trimming shows
						// mState.mStringList.Strings[3] and skips the search. For example, "B "
						// trims to length 1 and shows the message, while "Be" searches.
						if (DiffWorkplaceDomicileVEditPanel.Text.Trim().Length < 2)
							TVMessageDialog.ShowMessage(mState.mStringList.Strings[3]);
						else
							mState.SearchPostalCode(false, "", DiffWorkplaceDomicileVEditPanel.Text);
					}
				}
			}
		}

		/// <summary>
		/// Button version of the town lookup. It has the same state condition and two-character
		/// minimum, but no change check, and searches with true.
		/// </summary>
		private void DiffWorkplaceDomicileVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				if (DiffWorkplaceStateVEdit.Text.Trim() == "D" || string.IsNullOrEmpty(DiffWorkplaceStateVEdit.Text.Trim()))
				{
					if (DiffWorkplaceDomicileVEditPanel.Text.Trim().Length < 2)
						TVMessageDialog.ShowMessage(mState.mStringList.Strings[3]);
					else
						mState.SearchPostalCode(true, "", DiffWorkplaceDomicileVEditPanel.Text);
				}
			}
		}

		/// <summary>
		/// Workplace state code. A non-empty code is looked up with false, and an empty one clears
		/// the state name panel.
		/// </summary>
		private void DiffWorkplaceStateVEditExit(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				if (DiffWorkplaceStateVEdit.Text.Length > 0)
					mState.SearchState(false, DiffWorkplaceStateVEdit.Text, "");
				else
					DiffWorkplaceStateVEditPanel.Text = "";
			}
		}

		/// <summary>
		/// Workplace state name panel. A non-empty name is looked up in the third argument, and an
		/// empty one clears the state code.
		/// </summary>
		private void DiffWorkplaceStateVEditPanelPanelExit(object Sender)
		{
			if (mState != null)
			{
				if (DiffWorkplaceStateVEditPanel.Text.Length > 0)
					mState.SearchState(false, "", DiffWorkplaceStateVEditPanel.Text);
				else
					DiffWorkplaceStateVEdit.Text = "";
			}
		}

		/// <summary>
		/// Button lookup for the state by name, with true.
		/// </summary>
		private void DiffWorkplaceStateVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
				mState.SearchState(true, "", DiffWorkplaceStateVEditPanel.Text);
		}

		/// <summary>
		/// Postal code exit, the mirror of the town handler and under the same state condition. An
		/// empty code clears the town.
		/// </summary>
		private void DiffWorkplacePostalcodeVEditExit(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				if (DiffWorkplaceStateVEdit.Text.Trim() == "D" || string.IsNullOrEmpty(DiffWorkplaceStateVEdit.Text.Trim()))
				{
					if (DiffWorkplacePostalcodeVEdit.Text.Length == 0)
						DiffWorkplaceDomicileVEditPanel.Text = "";
					else if (DiffWorkplacePostalcodeVEdit.Text.Length > 0 && DiffWorkplacePostalcodeVEdit.IsChanged())
					{
						// Only the under-two check trims. For example, "  " has untrimmed length
						// 2, so it passes the non-empty test, trims to 0 and gets the message.
						// Focus then returns to the postal code edit.
						if (DiffWorkplacePostalcodeVEdit.Text.Trim().Length < 2)
						{
							TVMessageDialog.ShowMessage(mState.mStringList.Strings[3]);
							DiffWorkplacePostalcodeVEdit.Focus();
						}
						else
							mState.SearchPostalCode(false, DiffWorkplacePostalcodeVEdit.Text, "");
					}
				}
			}
		}

		/// <summary>
		/// Employee function lookup. An empty panel clears the caption of OidEmployeeFunctionVPanel
		/// rather than an edit.
		/// </summary>
		private void OidEmployeeFunctionVEditPanelPanelExit(object Sender)
		{
			if (OidEmployeeFunctionVEditPanel.Text.Length == 0)	
			{			
				OidEmployeeFunctionVPanel.Caption = "";
			}
			
			if(mState != null && OidEmployeeFunctionVEditPanel.Text.Length > 0)
				mState.SearchDesignations(false,OidEmployeeFunctionVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_EmployeeFunction);
			
		}

		/// <summary>
		/// Button search for Desig_EmployeeFunction with true.
		/// </summary>
		private void OidEmployeeFunctionVEditPanelButtonClick(object Sender)
		{
			
			if(mState != null)
				mState.SearchDesignations(true,OidEmployeeFunctionVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_EmployeeFunction);
			
		}

		/// <summary>
		/// Employee group lookup, designation type Desig_EEGroup. Empty clears the group caption.
		/// </summary>
		private void OidEmployeeGroupVEditPanelPanelExit(object Sender)
		{
			if (OidEmployeeGroupVEditPanel.Text.Length == 0)	 
			{			
				OidEmployeeGroupVPanel.Caption = "";
			}

			if(mState != null && OidEmployeeGroupVEditPanel.Text.Length > 0)
				mState.SearchDesignations(false,OidEmployeeGroupVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_EEGroup);
			
		}

		/// <summary>
		/// Button search for Desig_EEGroup with true.
		/// </summary>
		private void OidEmployeeGroupVEditPanelButtonClick(object Sender)
		{
			
			if(mState != null)
				mState.SearchDesignations(true,OidEmployeeGroupVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_EEGroup);
			
		}

		/// <summary>
		/// Cost unit lookup through SearchCostUnit, which takes no designation type. Empty clears
		/// CostUnitPanel's caption.
		/// </summary>
		private void CostUnitVEditPanelPanelExit(object Sender)
		{
			if (CostUnitVEditPanel.Text.Length == 0)	
			{			
				CostUnitPanel.Caption = "";
			}

			if(mState != null && CostUnitVEditPanel.Text.Length > 0)
				mState.SearchCostUnit(false,CostUnitVEditPanel.Text);
			
		}

		/// <summary>
		/// Button cost unit search with true.
		/// </summary>
		private void CostUnitVEditPanelButtonClick(object Sender)
		{
			
			if(mState != null)
				mState.SearchCostUnit(true,CostUnitVEditPanel.Text);
			
		}

		/// <summary>
		/// Second person in charge. The trailing 2 passed to SearchPersonInCharge selects slot 2,
		/// which goes with PersonInChargePanel2.
		/// </summary>
		private void PersonInChargeVEditPanel2PanelExit(object Sender)
		{
			if (PersonInChargeVEditPanel2.Text.Length == 0)	 
			{			
				PersonInChargePanel2.Caption = "";
			}
			if(mState != null && PersonInChargeVEditPanel2.Text.Length > 0)
				mState.SearchPersonInCharge(false,PersonInChargeVEditPanel2.Text,2);
		}

		/// <summary>
		/// Button search for slot 2.
		/// </summary>
		private void PersonInChargeVEditPanel2ButtonClick(object Sender)
		{
			if(mState != null)
				mState.SearchPersonInCharge(true,PersonInChargeVEditPanel2.Text,2);
		}

		/// <summary>
		/// First person in charge, slot 1, paired with PersonInChargePanel1.
		/// </summary>
		private void PersonInChargeVEditPanel1PanelExit(object Sender)
		{
			if (PersonInChargeVEditPanel1.Text.Length == 0)	 
			{			
				PersonInChargePanel1.Caption = "";
			}

			if(mState != null && PersonInChargeVEditPanel1.Text.Length > 0)
				mState.SearchPersonInCharge(false,PersonInChargeVEditPanel1.Text,1);
		}

		/// <summary>
		/// Button search for slot 1.
		/// </summary>
		private void PersonInChargeVEditPanel1ButtonClick(object Sender)
		{
			if(mState != null)
				mState.SearchPersonInCharge(true,PersonInChargeVEditPanel1.Text,1);
		
		}

		/// <summary>
		/// Organisational unit lookup, Desig_OrgUnit. Empty clears OrgUnitPanel's caption.
		/// </summary>
		private void OrgUnitVEditPanelPanelExit(object Sender)
		{
			if (OrgUnitVEditPanel.Text.Length == 0)	
			{			
				OrgUnitPanel.Caption = "";
			}

			if(mState != null && OrgUnitVEditPanel.Text.Length > 0)
				mState.SearchDesignations(false,OrgUnitVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_OrgUnit);
			

		}

		/// <summary>
		/// Button search for Desig_OrgUnit.
		/// </summary>
		private void OrgUnitVEditPanelButtonClick(object Sender)
		{
			
			if(mState != null)
				mState.SearchDesignations(true,OrgUnitVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_OrgUnit);
			
		}

		/// <summary>
		/// Department lookup, Desig_Department. Empty clears DepartmentPanel's caption.
		/// </summary>
		private void DepartmentVEditPanelPanelExit(object Sender)
		{
			if (DepartmentVEditPanel.Text.Length == 0)	
			{			
				DepartmentPanel.Caption = "";
			}

			if(mState != null && DepartmentVEditPanel.Text.Length > 0)
				mState.SearchDesignations(false,DepartmentVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_Department);
		}

		/// <summary>
		/// Button search for Desig_Department.
		/// </summary>
		private void DepartmentVEditPanelButtonClick(object Sender)
		{
			
			if(mState != null)
				mState.SearchDesignations(true,DepartmentVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_Department);
		}

		/// <summary>
		/// Cost center lookup through its own SearchCostCenter. Empty clears the caption.
		/// </summary>
		private void CostCenterVEditPanelPanelExit(object Sender)
		{
			if (CostCenterVEditPanel.Text.Length == 0)	
			{			
				CostCenterPanel.Caption = "";
			}

			if(mState != null && CostCenterVEditPanel.Text.Length > 0)
				mState.SearchCostCenter(false,CostCenterVEditPanel.Text);
			
		}

		/// <summary>
		/// Button cost center search with true.
		/// </summary>
		private void CostCenterVEditPanelButtonClick(object Sender)
		{
			
			if(mState != null)
				mState.SearchCostCenter(true,CostCenterVEditPanel.Text);
			
		}

		/// <summary>
		/// Employee circle panel, searched as designation type Desig_PwkSchedule. Empty clears
		/// EmployeeCirclePanel's caption.
		/// </summary>
		private void EmployeeCircleVEditPanelPanelExit(object Sender)
		{
			if (EmployeeCircleVEditPanel.Text.Length == 0)	
			{			
				EmployeeCirclePanel.Caption = "";
			}

			if(mState != null && EmployeeCircleVEditPanel.Text.Length > 0)
				mState.SearchDesignations(false,EmployeeCircleVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_PwkSchedule);
			
		}

		/// <summary>
		/// Button search for Desig_PwkSchedule.
		/// </summary>
		private void EmployeeCircleVEditPanelButtonClick(object Sender)
		{
			
			if(mState != null)
				mState.SearchDesignations(true,EmployeeCircleVEditPanel.Text,PersonnelWrapper.TypeOfDesignationEnum.Desig_PwkSchedule);
			
		}

		/// <summary>
		/// Plant lookup. Empty clears PlantPanel.Text, not a Caption as most other lookups do.
		/// </summary>
		private void PlantVEditPanelPanelExit(object Sender)
		{
			if (PlantVEditPanel.Text.Length == 0)	
			{			
				PlantPanel.Text = "";
			}
			if(mState != null && PlantVEditPanel.Text.Length > 0)
				
			    mState.SearchPlant(false,PlantVEditPanel.Text);
		
		}

		/// <summary>
		/// Button plant search with true.
		/// </summary>
		private void PlantVEditPanelButtonClick(object Sender)
		{
			if(mState != null)
				mState.SearchPlant(true,PlantVEditPanel.Text);
		
		}

		/// <summary>
		/// Runs PageControl1.InitializeOriginalState when the frame loads, before any user edit.
		/// </summary>
		private void TVEEEmploymentDetailFrame_Load(object sender, EventArgs e)
		{
			PageControl1.InitializeOriginalState();
		}

		/// <summary>
		/// Button search for the plant place with true.
		/// </summary>
		private void PlantPlaceVEditPanelButtonClick(object param0)
		{
			if(mState != null)
				mState.SearchPlantPlace(true,PlantPlaceVEditPanel.Text);
		}

		/// <summary>
		/// Plant place lookup. Empty clears PlantPlaceVPanel's caption, and non-empty text searches
		/// with false.
		/// </summary>
		private void PlantPlaceVEditPanelPanelExit(object param0)
		{
			if (PlantPlaceVEditPanel.Text.Length == 0)	
				PlantPlaceVPanel.Caption = "";

			if(mState != null && PlantPlaceVEditPanel.Text.Length > 0)
				mState.SearchPlantPlace(false,PlantPlaceVEditPanel.Text);
		}

		/// <summary>
		/// Each text change in net income marks the frame as changed, then calls
		/// MaternityBenefitFieldCleanUp and MaternityBenefitFieldEnabled, in that order.
		/// </summary>
		private void NetIncomeVNumberField_TextChanged(object sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.EnableSave();
				mState.MaternityBenefitFieldCleanUp();
				mState.MaternityBenefitFieldEnabled();
			}
		}

		/// <summary>
		/// Any edit in the plant field marks the frame as changed and calls mState.PlantChanged.
		/// This handler also fires on keystrokes, not only on exit.
		/// </summary>
		private void PlantVEditPanel_OnEditChange(object param0)
		{
			if (mState != null)
			{
				mState.EnableSave();
				mState.PlantChanged();
			}
		}

		/// <summary>
		/// Passes the scale rule combo's after-reload event on to mState.
		/// </summary>
		private void ScaleRuleOnAfterReload(object sender, EventArgs e)
		{
			if(mState != null)

				mState.ScaleRuleOnAfterReload();
		}
	}
}
