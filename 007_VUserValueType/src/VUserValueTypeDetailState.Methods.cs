/*
 * Keeps the value-type detail frame consistent: it switches check boxes, period fields and combo
 * boxes on or off from the current selections, and it loads pay scale level lists. The
 * Fix*AverageFieldsEnabled methods set the elimination period combo box first and then call the
 * matching *ShiftPeriodVCheckBox*Enabled method, which reads that combo box's Enabled state, so
 * the shift check box always follows the combo box. The Fill* methods read dates from the top
 * panel, build a PayScaleLevelStringList for the helper's pay scale group and bind it to a combo
 * box. The Clear* methods reset those helpers and combo boxes for a numeric sender.
 */
using System;
using PersonnelStringLists;
using PersonnelGui;

namespace VUserValueType
{
	public partial class UserValueTypeDetailState : VarCom10.VDetailState<PersonnelWrapper.ValueType,VarCom10.EmptyData>
	{
		#region Methods
		/// <summary>
		/// Gates the balance and average check boxes for assignment 2. For any index other than 1
		/// or 24 they copy the fix combo box's Enabled state, so a disabled combo box also disables
		/// them; at index 1 or 24 both are forced off whatever the combo box state is.
		/// </summary>
		public void AssignmentBalanceAndAverageEnabled2() 
		{
			if (this.mFrame.FixAssignmentVComboBox2.SelectedIndex != 1 && this.mFrame.FixAssignmentVComboBox2.SelectedIndex != 24)
			{
				this.mFrame.AssignmentBalanceVCheckBox2.Enabled = this.mFrame.FixAssignmentVComboBox2.Enabled;
				this.mFrame.AssignmentAverageVCheckBox2.Enabled = this.mFrame.FixAssignmentVComboBox2.Enabled;
			}
			else
			{
				this.mFrame.AssignmentBalanceVCheckBox2.Enabled = false;
				this.mFrame.AssignmentAverageVCheckBox2.Enabled = false;
			}
		}

		/// <summary>
		/// Turns the period and limit fields of assignment 2 on only when the fix combo box is at
		/// index 24, and only if that combo box is itself enabled. For example, at index 24 with
		/// the combo box disabled, every field still ends up disabled.
		/// </summary>
		public void FixAssignmentAverageFieldsEnabled2()
		{	
			if (this.mFrame.FixAssignmentVComboBox2.SelectedIndex == 24)
			{
				this.mFrame.AssignmentEliminationPeriodVComboBox2.Enabled = this.mFrame.FixAssignmentVComboBox2.Enabled;		
				// This call must follow the line above: the shift period check box takes its
				// Enabled value from the elimination period combo box, so moving it earlier would
				// make it read a stale state.
				this.AssignmentShiftPeriodVCheckBox2Enabled();
				this.mFrame.AssignmentMarginalValueVNumberField2.Enabled = this.mFrame.FixAssignmentVComboBox2.Enabled;		
				this.mFrame.AssignmentMinNumberOfPeriodVNumberField2.Enabled = this.mFrame.FixAssignmentVComboBox2.Enabled;	
				this.mFrame.AssignmentLimitNumberOfPeriodVNumberField2.Enabled = this.mFrame.FixAssignmentVComboBox2.Enabled;	
			}
			else
			{
				this.mFrame.AssignmentEliminationPeriodVComboBox2.Enabled = false;
				// The elimination combo box was just disabled, so the shift period check box here
				// ends up disabled as well, unless the selected period is FullMonth, which
				// disables it anyway.
				this.AssignmentShiftPeriodVCheckBox2Enabled();
				this.mFrame.AssignmentMarginalValueVNumberField2.Enabled = false;			
				this.mFrame.AssignmentMinNumberOfPeriodVNumberField2.Enabled = false;
				this.mFrame.AssignmentLimitNumberOfPeriodVNumberField2.Enabled = false;
			}
		}

		/// <summary>
		/// Same rule as the assignment 2 version, applied to the third set of assignment controls:
		/// indexes 1 and 24 force the balance and average check boxes off, and any other index
		/// makes them follow the combo box.
		/// </summary>
		public void AssignmentBalanceAndAverageEnabled3() 
		{
			if (this.mFrame.FixAssignmentVComboBox3.SelectedIndex != 1 && this.mFrame.FixAssignmentVComboBox3.SelectedIndex != 24)
			{
				this.mFrame.AssignmentBalanceVCheckBox3.Enabled = this.mFrame.FixAssignmentVComboBox3.Enabled;
				this.mFrame.AssignmentAverageVCheckBox3.Enabled = this.mFrame.FixAssignmentVComboBox3.Enabled;
			}
			else
			{
				this.mFrame.AssignmentBalanceVCheckBox3.Enabled = false;
				this.mFrame.AssignmentAverageVCheckBox3.Enabled = false;
			}
		}

		/// <summary>
		/// Period fields of assignment 3 are switched on only at index 24. The order is the same as
		/// in the assignment 2 version: the elimination period combo box is set before the shift
		/// period check box is worked out from it.
		/// </summary>
		public void FixAssignmentAverageFieldsEnabled3()
		{	
			if (this.mFrame.FixAssignmentVComboBox3.SelectedIndex == 24)
			{
				this.mFrame.AssignmentEliminationPeriodVComboBox3.Enabled = this.mFrame.FixAssignmentVComboBox3.Enabled;		
				this.AssignmentShiftPeriodVCheckBox3Enabled();
				this.mFrame.AssignmentMarginalValueVNumberField3.Enabled = this.mFrame.FixAssignmentVComboBox3.Enabled;		
				this.mFrame.AssignmentMinNumberOfPeriodVNumberField3.Enabled = this.mFrame.FixAssignmentVComboBox3.Enabled;	
				this.mFrame.AssignmentLimitNumberOfPeriodVNumberField3.Enabled = this.mFrame.FixAssignmentVComboBox3.Enabled;	
			}
			else
			{
				this.mFrame.AssignmentEliminationPeriodVComboBox3.Enabled = false;
				this.AssignmentShiftPeriodVCheckBox3Enabled();
				this.mFrame.AssignmentMarginalValueVNumberField3.Enabled = false;			
				this.mFrame.AssignmentMinNumberOfPeriodVNumberField3.Enabled = false;
				this.mFrame.AssignmentLimitNumberOfPeriodVNumberField3.Enabled = false;				
			}
		}

		/// <summary>
		/// The comparison combo boxes use index 21 where the assignment ones use 24. Indexes 1 and
		/// 21 force the comparison balance and average check boxes off, and any other index copies
		/// the combo box's Enabled state.
		/// </summary>
		public void ComparisonBalanceAndAverageEnabled1() 
		{
			if (this.mFrame.FixComparisonVComboBox1.SelectedIndex != 1 && this.mFrame.FixComparisonVComboBox1.SelectedIndex != 21)
			{
				this.mFrame.ComparisonBalanceVCheckBox1.Enabled = this.mFrame.FixComparisonVComboBox1.Enabled;
				this.mFrame.ComparisonAverageVCheckBox1.Enabled = this.mFrame.FixComparisonVComboBox1.Enabled;
			}
			else
			{
				this.mFrame.ComparisonBalanceVCheckBox1.Enabled = false;
				this.mFrame.ComparisonAverageVCheckBox1.Enabled = false;
			}
		}

		/// <summary>
		/// At index 21 the comparison 1 period fields mirror the fix combo box's Enabled state; at
		/// any other index they are all disabled.
		/// </summary>
		public void FixComparisonAverageFieldsEnabled1()
		{	
			if (this.mFrame.FixComparisonVComboBox1.SelectedIndex == 21)
			{
				this.mFrame.ComparisonEliminationPeriodVComboBox1.Enabled = this.mFrame.FixComparisonVComboBox1.Enabled;		
				// Runs after the elimination combo box's Enabled value is set, because the shift
				// check box copies that value.
				this.ComparisonShiftPeriodVCheckBox1Enabled();
				this.mFrame.ComparisonMarginalValueVNumberField1.Enabled = this.mFrame.FixComparisonVComboBox1.Enabled;		
				this.mFrame.ComparisonMinNumberOfPeriodVNumberField1.Enabled = this.mFrame.FixComparisonVComboBox1.Enabled;	
				this.mFrame.ComparisonLimitNumberOfPeriodVNumberField1.Enabled = this.mFrame.FixComparisonVComboBox1.Enabled;	
			}
			else
			{
				this.mFrame.ComparisonEliminationPeriodVComboBox1.Enabled = false;
				this.ComparisonShiftPeriodVCheckBox1Enabled();
				this.mFrame.ComparisonMarginalValueVNumberField1.Enabled = false;			
				this.mFrame.ComparisonMinNumberOfPeriodVNumberField1.Enabled = false;
				this.mFrame.ComparisonLimitNumberOfPeriodVNumberField1.Enabled = false;				
			}
		}

		/// <summary>
		/// Comparison set 2: indexes 1 and 21 disable both check boxes; any other index lets them
		/// follow the fix combo box.
		/// </summary>
		public void ComparisonBalanceAndAverageEnabled2() 
		{
			if (this.mFrame.FixComparisonVComboBox2.SelectedIndex != 1 && this.mFrame.FixComparisonVComboBox2.SelectedIndex != 21)
			{
				this.mFrame.ComparisonBalanceVCheckBox2.Enabled = this.mFrame.FixComparisonVComboBox2.Enabled;
				this.mFrame.ComparisonAverageVCheckBox2.Enabled = this.mFrame.FixComparisonVComboBox2.Enabled;
			}
			else
			{
				this.mFrame.ComparisonBalanceVCheckBox2.Enabled = false;
				this.mFrame.ComparisonAverageVCheckBox2.Enabled = false;
			}
		}

		/// <summary>
		/// Comparison 2 period fields are enabled only at index 21 while the fix combo box is
		/// enabled. The elimination combo box is updated before the shift check box is worked out
		/// from it.
		/// </summary>
		public void FixComparisonAverageFieldsEnabled2()
		{	
			if (this.mFrame.FixComparisonVComboBox2.SelectedIndex == 21)
			{
				this.mFrame.ComparisonEliminationPeriodVComboBox2.Enabled = this.mFrame.FixComparisonVComboBox2.Enabled;		
				this.ComparisonShiftPeriodVCheckBox2Enabled();
				this.mFrame.ComparisonMarginalValueVNumberField2.Enabled = this.mFrame.FixComparisonVComboBox2.Enabled;		
				this.mFrame.ComparisonMinNumberOfPeriodVNumberField2.Enabled = this.mFrame.FixComparisonVComboBox2.Enabled;	
				this.mFrame.ComparisonLimitNumberOfPeriodVNumberField2.Enabled = this.mFrame.FixComparisonVComboBox2.Enabled;	
			}
			else
			{
				this.mFrame.ComparisonEliminationPeriodVComboBox2.Enabled = false;
				this.ComparisonShiftPeriodVCheckBox2Enabled();
				this.mFrame.ComparisonMarginalValueVNumberField2.Enabled = false;			
				this.mFrame.ComparisonMinNumberOfPeriodVNumberField2.Enabled = false;
				this.mFrame.ComparisonLimitNumberOfPeriodVNumberField2.Enabled = false;				
			}
		}

		/// <summary>
		/// Comparison set 3, with the same index 1 and 21 rule as the other comparison sets.
		/// </summary>
		public void ComparisonBalanceAndAverageEnabled3() 
		{
			if (this.mFrame.FixComparisonVComboBox3.SelectedIndex != 1 && this.mFrame.FixComparisonVComboBox3.SelectedIndex != 21)
			{
				this.mFrame.ComparisonBalanceVCheckBox3.Enabled = this.mFrame.FixComparisonVComboBox3.Enabled;
				this.mFrame.ComparisonAverageVCheckBox3.Enabled = this.mFrame.FixComparisonVComboBox3.Enabled;
			}
			else
			{
				this.mFrame.ComparisonBalanceVCheckBox3.Enabled = false;
				this.mFrame.ComparisonAverageVCheckBox3.Enabled = false;
			}
		}

		/// <summary>
		/// Index 21 enables the comparison 3 period fields, subject to the fix combo box being
		/// enabled; any other index disables them.
		/// </summary>
		public void FixComparisonAverageFieldsEnabled3()
		{	
			if (this.mFrame.FixComparisonVComboBox3.SelectedIndex == 21)
			{
				this.mFrame.ComparisonEliminationPeriodVComboBox3.Enabled = this.mFrame.FixComparisonVComboBox3.Enabled;	
				this.ComparisonShiftPeriodVCheckBox3Enabled();
				this.mFrame.ComparisonMarginalValueVNumberField3.Enabled = this.mFrame.FixComparisonVComboBox3.Enabled;		
				this.mFrame.ComparisonMinNumberOfPeriodVNumberField3.Enabled = this.mFrame.FixComparisonVComboBox3.Enabled;	
				this.mFrame.ComparisonLimitNumberOfPeriodVNumberField3.Enabled = this.mFrame.FixComparisonVComboBox3.Enabled;	
			}
			else
			{
				this.mFrame.ComparisonEliminationPeriodVComboBox3.Enabled = false;
				this.ComparisonShiftPeriodVCheckBox3Enabled();
				this.mFrame.ComparisonMarginalValueVNumberField3.Enabled = false;			
				this.mFrame.ComparisonMinNumberOfPeriodVNumberField3.Enabled = false;
				this.mFrame.ComparisonLimitNumberOfPeriodVNumberField3.Enabled = false;				
			}
		}

		/// <summary>
		/// Only a new business object gets its description and key copied from the edit fields into
		/// the top panel. For an existing object the panel is left unchanged.
		/// </summary>
		public void FillTopPanel()
		{			
			if (this.mBo.IsNew())
			{
				this.mFrame.PTopPanel1.SetDescription	(this.mFrame.LongDescriptionVEdit.Text);
				this.mFrame.PTopPanel1.SetKey			(this.mFrame.ValueTypeVNumberField.Text);
			}
		}

		/// <summary>
		/// Loads the pay scale levels for assignment 1 into its combo box. With a pay scale group
		/// present, the combo box becomes a fixed drop-down list and receives a list built from the
		/// group and the top panel dates. With no group, it becomes an editable drop-down and its
		/// items are left alone.
		/// </summary>
		public void FillPayScaleLevel1ZuordnungStringLists()
		{
			BaseWrapper.VException cError = null;
			
			if (this.mPayScaleHelpAssignment1.GetOidPayScaleGroup().Length > 0)
			{	
				// In this method the list style is set only once a group is known. The other Fill
				// methods set it before the group check and may then reset it in their else
				// branch.
				this.mFrame.PayScaleLevel1ZuordnungVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				
				try
				{
					BaseWrapper.VDate cFromDate = new BaseWrapper.VDate();
					BaseWrapper.VDate cToDate = new BaseWrapper.VDate();
					
					// The VDate objects are passed by ref, so the top panel fills them in place
					// before they go to the list constructor.
					this.mFrame.PTopPanel1.GetVDate(ref cFromDate);
					this.mFrame.PTopPanel1.GetVDate(ref cToDate);
					
					// The field is assigned only after the constructor returns. If the constructor
					// throws, the field keeps its previous list.
					this.mPayScaleLevel1ZuordnungStringList = new PayScaleLevelStringList(this.mPayScaleHelpAssignment1.GetOidPayScaleGroup(),cFromDate,cToDate);
					
					this.mFrame.PayScaleLevel1ZuordnungVComboBox.VItems = this.mPayScaleLevel1ZuordnungStringList;
					// The combo box can be edited only when mListType ranks below StateType.Locked
					// in the enum order; Locked and any later value keep it read only.
					this.mFrame.PayScaleLevel1ZuordnungVComboBox.Enabled = 
						this.mListType < StateType.Locked;
				}
				catch(BaseWrapper.VException cException)
				{
					// The error is reported through the document controller rather than rethrown,
					// so the form stays open. The combo box keeps whatever items it already had.
					cError = cException;
					
					this.mDocumentController.ShowException(cError);
				}
			}
			else
			{
				// An editable drop-down lets the field be used while no pay scale group is
				// selected.
				this.mFrame.PayScaleLevel1ZuordnungVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			}
		}

		/// <summary>
		/// Loads the pay scale levels for comparison 1. The list style is set first and reverted to
		/// an editable drop-down when the helper has no pay scale group.
		/// </summary>
		public void FillPayScaleLevel1VergleichStringLists()
		{
			BaseWrapper.VException cError = null;
			
			
			this.mFrame.PayScaleLevel1VergleichVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			
			if (this.mPayScaleHelpComparison1.GetOidPayScaleGroup().Length > 0)
			{	
				try
				{
					BaseWrapper.VDate cFromDate = new BaseWrapper.VDate();
					BaseWrapper.VDate cToDate = new BaseWrapper.VDate();
					
					this.mFrame.PTopPanel1.GetVDate(ref cFromDate);
					this.mFrame.PTopPanel1.GetVDate(ref cToDate);
					
					// The list is built from the comparison helper's group, not the assignment
					// one, so the two combo boxes can show different levels for the same dates.
					this.mPayScaleLevel1VergleichStringList = new PayScaleLevelStringList(this.mPayScaleHelpComparison1.GetOidPayScaleGroup(),cFromDate,cToDate);
					
					this.mFrame.PayScaleLevel1VergleichVComboBox.VItems = this.mPayScaleLevel1VergleichStringList;
					// Editable only below the Locked state, as in the other Fill methods.
					this.mFrame.PayScaleLevel1VergleichVComboBox.Enabled = 
						this.mListType < StateType.Locked;
				}
				catch(BaseWrapper.VException cException)
				{
					cError = cException;
					
					this.mDocumentController.ShowException(cError);
				}
			}
			else
			{
				this.mFrame.PayScaleLevel1VergleichVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			}
		}

		/// <summary>
		/// Assignment 2 version of the level loader. It goes through the same steps as the
		/// comparison version: list style, group check, dates, list and then the Enabled state.
		/// </summary>
		public void FillPayScaleLevel2ZuordnungStringLists()
		{
			BaseWrapper.VException cError = null;
			
			
			this.mFrame.PayScaleLevel2ZuordnungVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			
			if (this.mPayScaleHelpAssignment2.GetOidPayScaleGroup().Length > 0)
			{	
				try
				{
					BaseWrapper.VDate cFromDate = new BaseWrapper.VDate();
					BaseWrapper.VDate cToDate = new BaseWrapper.VDate();
					
					this.mFrame.PTopPanel1.GetVDate(ref cFromDate);
					this.mFrame.PTopPanel1.GetVDate(ref cToDate);
					
					// The date pair read from the top panel limits which levels the list is built
					// for.
					this.mPayScaleLevel2ZuordnungStringList = new PayScaleLevelStringList(this.mPayScaleHelpAssignment2.GetOidPayScaleGroup(),cFromDate,cToDate);
					
					this.mFrame.PayScaleLevel2ZuordnungVComboBox.VItems = this.mPayScaleLevel2ZuordnungStringList;
					this.mFrame.PayScaleLevel2ZuordnungVComboBox.Enabled = 
						this.mListType < StateType.Locked;
				}
				catch(BaseWrapper.VException cException)
				{
					// The failure is shown to the user and the method returns normally, so callers
					// carry on with the combo box unchanged.
					cError = cException;
					
					this.mDocumentController.ShowException(cError);
				}
			}
			else
			{
				this.mFrame.PayScaleLevel2ZuordnungVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			}
		}

		/// <summary>
		/// Comparison 2 level loader, driven by mPayScaleHelpComparison2.
		/// </summary>
		public void FillPayScaleLevel2VergleichStringLists()
		{
			BaseWrapper.VException cError = null;
			
			
			this.mFrame.PayScaleLevel2VergleichVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			
			if (this.mPayScaleHelpComparison2.GetOidPayScaleGroup().Length > 0)
			{	
				try
				{
					BaseWrapper.VDate cFromDate = new BaseWrapper.VDate();
					BaseWrapper.VDate cToDate = new BaseWrapper.VDate();
					
					this.mFrame.PTopPanel1.GetVDate(ref cFromDate);
					this.mFrame.PTopPanel1.GetVDate(ref cToDate);
					
					// The new list replaces the field even if an older list was bound before.
					this.mPayScaleLevel2VergleichStringList = new PayScaleLevelStringList(this.mPayScaleHelpComparison2.GetOidPayScaleGroup(),cFromDate,cToDate);
					
					this.mFrame.PayScaleLevel2VergleichVComboBox.VItems = this.mPayScaleLevel2VergleichStringList;
					this.mFrame.PayScaleLevel2VergleichVComboBox.Enabled = 
						this.mListType < StateType.Locked;
				}
				catch(BaseWrapper.VException cException)
				{
					cError = cException;
					
					this.mDocumentController.ShowException(cError);
				}
			}
			else
			{
				this.mFrame.PayScaleLevel2VergleichVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			}
		}

		/// <summary>
		/// Assignment 3 level loader. It follows the same order of steps as the other loaders.
		/// </summary>
		public void FillPayScaleLevel3ZuordnungStringLists()
		{
			BaseWrapper.VException cError = null;
			
			
			this.mFrame.PayScaleLevel3ZuordnungVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			
			if (this.mPayScaleHelpAssignment3.GetOidPayScaleGroup().Length > 0)
			{	
				try
				{
					BaseWrapper.VDate cFromDate = new BaseWrapper.VDate();
					BaseWrapper.VDate cToDate = new BaseWrapper.VDate();
					
					this.mFrame.PTopPanel1.GetVDate(ref cFromDate);
					this.mFrame.PTopPanel1.GetVDate(ref cToDate);
					
					// Built from the assignment 3 helper's pay scale group and the top panel
					// dates.
					this.mPayScaleLevel3ZuordnungStringList = new PayScaleLevelStringList(this.mPayScaleHelpAssignment3.GetOidPayScaleGroup(),cFromDate,cToDate);
					
					this.mFrame.PayScaleLevel3ZuordnungVComboBox.VItems = this.mPayScaleLevel3ZuordnungStringList;
					this.mFrame.PayScaleLevel3ZuordnungVComboBox.Enabled = 
						this.mListType < StateType.Locked;
				}
				catch(BaseWrapper.VException cException)
				{
					cError = cException;
					
					this.mDocumentController.ShowException(cError);
				}
			}
			else
			{
				this.mFrame.PayScaleLevel3ZuordnungVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			}
		}

		/// <summary>
		/// Comparison 3 level loader. It is the last of the six and uses the same sender pattern as
		/// the Clear methods, where 9 means comparison 3.
		/// </summary>
		public void FillPayScaleLevel3VergleichStringLists()
		{
			BaseWrapper.VException cError = null;
			
			
			this.mFrame.PayScaleLevel3VergleichVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			
			if (this.mPayScaleHelpComparison3.GetOidPayScaleGroup().Length > 0)
			{	
				try
				{
					BaseWrapper.VDate cFromDate = new BaseWrapper.VDate();
					BaseWrapper.VDate cToDate = new BaseWrapper.VDate();
					
					this.mFrame.PTopPanel1.GetVDate(ref cFromDate);
					this.mFrame.PTopPanel1.GetVDate(ref cToDate);
					
					// The list is kept in a field as well as bound to the combo box, so other code
					// in the class can reach the current list.
					this.mPayScaleLevel3VergleichStringList = new PayScaleLevelStringList(this.mPayScaleHelpComparison3.GetOidPayScaleGroup(),cFromDate,cToDate);
					
					this.mFrame.PayScaleLevel3VergleichVComboBox.VItems = this.mPayScaleLevel3VergleichStringList;

					// Same Locked rule: the list is shown but stays read only once the state
					// reaches Locked.
					this.mFrame.PayScaleLevel3VergleichVComboBox.Enabled = 
						this.mListType < StateType.Locked;
				}
				catch(BaseWrapper.VException cException)
				{
					cError = cException;
					
					this.mDocumentController.ShowException(cError);
				}
			}
			else
			{
				this.mFrame.PayScaleLevel3VergleichVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			}
		}

		/// <summary>
		/// Resets one pay scale helper, chosen by sender: 1 to 3 select assignment helpers 1 to 3,
		/// and 7 to 9 select comparison helpers 1 to 3. Any other sender value changes nothing.
		/// </summary>
		public void ClearPayScale(int sender)
		{
			switch (sender)
			{
				case 1:
				{
					// The pay scale, the group and the level are all reset together, so the helper
					// keeps no level from a group that is no longer set.
					this.mPayScaleHelpAssignment1.SetOidPayScale("");
					this.mPayScaleHelpAssignment1.SetOidPayScaleGroup("");
					this.mPayScaleHelpAssignment1.SetPayScaleLevel(0);

					break;
				}
				case 2:
				{
					this.mPayScaleHelpAssignment2.SetOidPayScale("");
					this.mPayScaleHelpAssignment2.SetOidPayScaleGroup("");
					this.mPayScaleHelpAssignment2.SetPayScaleLevel(0);

					break;
				}
				case 3:
				{
					this.mPayScaleHelpAssignment3.SetOidPayScale("");
					this.mPayScaleHelpAssignment3.SetOidPayScaleGroup("");
					this.mPayScaleHelpAssignment3.SetPayScaleLevel(0);

					break;
				}
				case 7:
				{
					this.mPayScaleHelpComparison1.SetOidPayScale("");
					this.mPayScaleHelpComparison1.SetOidPayScaleGroup("");
					this.mPayScaleHelpComparison1.SetPayScaleLevel(0);

					break;
				}
				case 8:
				{
					this.mPayScaleHelpComparison2.SetOidPayScale("");
					this.mPayScaleHelpComparison2.SetOidPayScaleGroup("");
					this.mPayScaleHelpComparison2.SetPayScaleLevel(0);

					break;
				}
				case 9:
				{
					this.mPayScaleHelpComparison3.SetOidPayScale("");
					this.mPayScaleHelpComparison3.SetOidPayScaleGroup("");
					this.mPayScaleHelpComparison3.SetPayScaleLevel(0);

					break;
				}
			}
		}

		/// <summary>
		/// Clears the level combo box for the same sender numbers as ClearPayScale. Any other value
		/// does nothing.
		/// </summary>
		public void ClearPayScaleLevel(int sender)
		{
			switch (sender)
			{
				case 1:
				{
					// Removing the items and going back to an editable drop-down leaves the combo
					// box in the same state that the Fill methods use when there is no pay scale
					// group.
					this.mFrame.PayScaleLevel1ZuordnungVComboBox.Items.Clear();
					this.mFrame.PayScaleLevel1ZuordnungVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;

					break;
				}
				case 2:
				{
					this.mFrame.PayScaleLevel2ZuordnungVComboBox.Items.Clear();
					this.mFrame.PayScaleLevel2ZuordnungVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;

					break;
				}
				case 3:
				{
					this.mFrame.PayScaleLevel3ZuordnungVComboBox.Items.Clear();
					this.mFrame.PayScaleLevel3ZuordnungVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;

					break;
				}
				case 7:
				{
					this.mFrame.PayScaleLevel1VergleichVComboBox.Items.Clear();
					this.mFrame.PayScaleLevel1VergleichVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;

					break;
				}
				case 8:
				{
					this.mFrame.PayScaleLevel2VergleichVComboBox.Items.Clear();
					this.mFrame.PayScaleLevel2VergleichVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;

					break;
				}
				case 9:
				{
					this.mFrame.PayScaleLevel3VergleichVComboBox.Items.Clear();
					this.mFrame.PayScaleLevel3VergleichVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;

					break;
				}
			}
		}

		/// <summary>
		/// Works out the assignment 1 shift period check box from its elimination period combo box.
		/// The selected index is turned into an EliminationPeriodEnum through the controller's
		/// string list.
		/// </summary>
		public void AssignmentShiftPeriodVCheckBox1Enabled()
		{
			// FullMonth always disables the check box; any other period lets it follow the
			// elimination combo box's Enabled state.
			if ((PersonnelWrapper.EliminationPeriodEnum)this.mController.GetEliminationPeriodEnumStringList().GetEnum(this.mFrame.AssignmentEliminationPeriodVComboBox1.SelectedIndex) == PersonnelWrapper.EliminationPeriodEnum.FullMonth)
			{
				this.mFrame.AssignmentShiftPeriodVCheckBox1.Enabled = false;
			}
			else
			{
				this.mFrame.AssignmentShiftPeriodVCheckBox1.Enabled = this.mFrame.AssignmentEliminationPeriodVComboBox1.Enabled;
			}
		}

		/// <summary>
		/// Assignment 2 version. It is called from FixAssignmentAverageFieldsEnabled2 after the
		/// elimination combo box's Enabled value has been set.
		/// </summary>
		public void AssignmentShiftPeriodVCheckBox2Enabled()
		{
			// The combo box index is mapped through the enum string list rather than cast
			// directly, so the enum values may be in a different order from the items in the list.
			if ((PersonnelWrapper.EliminationPeriodEnum)this.mController.GetEliminationPeriodEnumStringList().GetEnum(this.mFrame.AssignmentEliminationPeriodVComboBox2.SelectedIndex) == PersonnelWrapper.EliminationPeriodEnum.FullMonth)
			{
				this.mFrame.AssignmentShiftPeriodVCheckBox2.Enabled = false;
			}
			else
			{
				this.mFrame.AssignmentShiftPeriodVCheckBox2.Enabled = this.mFrame.AssignmentEliminationPeriodVComboBox2.Enabled;
			}
		}

		/// <summary>
		/// Assignment 3 version. It is called from FixAssignmentAverageFieldsEnabled3 in both of
		/// its branches.
		/// </summary>
		public void AssignmentShiftPeriodVCheckBox3Enabled()
		{
			// A FullMonth selection disables the check box even when the elimination combo box is
			// enabled.
			if ((PersonnelWrapper.EliminationPeriodEnum)this.mController.GetEliminationPeriodEnumStringList().GetEnum(this.mFrame.AssignmentEliminationPeriodVComboBox3.SelectedIndex) == PersonnelWrapper.EliminationPeriodEnum.FullMonth)
			{
				this.mFrame.AssignmentShiftPeriodVCheckBox3.Enabled = false;
			}
			else
			{
				this.mFrame.AssignmentShiftPeriodVCheckBox3.Enabled = this.mFrame.AssignmentEliminationPeriodVComboBox3.Enabled;
			}
		}

		/// <summary>
		/// Comparison 1 version. It is called by FixComparisonAverageFieldsEnabled1.
		/// </summary>
		public void ComparisonShiftPeriodVCheckBox1Enabled()
		{
			// When the period maps to FullMonth the shift option is switched off; otherwise it
			// depends on whether the comparison 1 elimination combo box is enabled.
			if ((PersonnelWrapper.EliminationPeriodEnum)this.mController.GetEliminationPeriodEnumStringList().GetEnum(this.mFrame.ComparisonEliminationPeriodVComboBox1.SelectedIndex) == PersonnelWrapper.EliminationPeriodEnum.FullMonth)
			{
				this.mFrame.ComparisonShiftPeriodVCheckBox1.Enabled = false;
			}
			else
			{
				this.mFrame.ComparisonShiftPeriodVCheckBox1.Enabled = this.mFrame.ComparisonEliminationPeriodVComboBox1.Enabled;
			}
		}

		/// <summary>
		/// Comparison 2 version. It is called by FixComparisonAverageFieldsEnabled2 once the
		/// elimination combo box has been set.
		/// </summary>
		public void ComparisonShiftPeriodVCheckBox2Enabled()
		{
			// Any period other than FullMonth leaves the check box enabled exactly when the
			// comparison 2 elimination combo box is enabled.
			if ((PersonnelWrapper.EliminationPeriodEnum)this.mController.GetEliminationPeriodEnumStringList().GetEnum(this.mFrame.ComparisonEliminationPeriodVComboBox2.SelectedIndex) == PersonnelWrapper.EliminationPeriodEnum.FullMonth)
			{
				this.mFrame.ComparisonShiftPeriodVCheckBox2.Enabled = false;
			}
			else
			{
				this.mFrame.ComparisonShiftPeriodVCheckBox2.Enabled = this.mFrame.ComparisonEliminationPeriodVComboBox2.Enabled;
			}
		}
		#endregion
	}
}
