/*
 * Switches which input controls on the frame held in mFrame are visible, for three numbered
 * comparison blocks and for the first unit-factor block, by assigning Visible on named controls.
 * Each ShowComparison method acts on one block, chosen by its trailing digit, and applies one
 * mode: average, wage factor, fix, none or pay scale. The average, wage factor and fix variants
 * set true or false on a broad, shared set of their block's controls, so whichever of them ran
 * last decides most of the layout. The none and pay-scale variants assign only a small subset.
 * Every other control of the block keeps whatever the previous call left, so the visible result of
 * those two depends on call order.
 */
using System;

using VarCom10;

namespace VUserValueType
{
	public partial class UserValueTypeDetailState : VarCom10.VDetailState<PersonnelWrapper.ValueType, EmptyData>
	{
		#region Vergleich 2 

		/// <summary>
		/// Average mode for block 2 shows the average selector and the average-handling selector
		/// alongside the handling, multiply and divide constant and period controls. It hides the
		/// single constant value input, the wage factor amount selector and every pay-scale
		/// control.
		/// </summary>
		public void ShowComparisonAverage2()
		{
			mFrame.ComparisonHandlingVLabel2.Visible = true;
			mFrame.ComparisonHandlingVComboBox2.Visible = true;
			// The single constant value field and its label are hidden here, as they are in the
			// wage factor, fix and pay-scale modes. The multiply and divide constants set below
			// stay visible instead.
			mFrame.ComparisonConstantValueVNumberField2.Visible = false;
			mFrame.ComparisonConstantValueVLabel2.Visible = false;
			mFrame.ComparisonAverageVLabel2.Visible = true;
			mFrame.ComparisonAverageVComboBox2.Visible = true;
			// The wage factor amount selector belongs to wage factor mode, so hiding it here
			// clears what ShowComparisonWageFactor2 may have left visible for this block.
			mFrame.ComparisonWageFactorAmountVLabel2.Visible = false;
			mFrame.ComparisonWageFactorAmountVComboBox2.Visible = false;
			mFrame.ComparisonAverageHandlingVLabel2.Visible = true;
			mFrame.ComparisonAverageHandlingVComboBox2.Visible = true;
			mFrame.ComparisonConstantValueForMultiplyVLabel2.Visible = true;
			mFrame.ComparisonConstantValueForMultiplyVNumberField2.Visible = true;
			mFrame.ComparisonConstantValueForDivideVLabel2.Visible = true;
			mFrame.ComparisonConstantValueForDivideVNumberField2.Visible = true;
			mFrame.ComparisonPeriodVLabel2.Visible = true;
			mFrame.ComparisonPeriodVComboBox2.Visible = true;
			mFrame.ComparisonReferencePeriodVLabel2.Visible = true;
			mFrame.ComparisonReferencePeriodVNumberField2.Visible = true;
			mFrame.ComparisonRelativePeriodVLabel2.Visible = true;
			mFrame.ComparisonAbsolutePeriodVNumberField2.Visible = true;
			mFrame.ComparisonAbsolutePeriodVLabel2.Visible = true;
			// Setting the truncation panel visible reverses a preceding ShowComparisonNone2. That
			// method hides this panel and assigns nothing else.
			mFrame.ComparisonPTruncationPanel2.Visible = true;
			// The pay-scale, group and level editors and labels are hidden because
			// ShowComparisonPayScale2 shows them. Without these lines, switching from pay-scale
			// mode to average mode would leave both sets of inputs on screen.
			mFrame.ComparisonPayScaleVEditPanel2.Visible = false;
			mFrame.ComparisonPayScaleGroupVEditPanel2.Visible = false;
			mFrame.PayScaleLevel2VergleichVComboBox.Visible = false;
			mFrame.ComparisonPayScaleVLabel2.Visible = false;
			mFrame.ComparisonPayScaleGroupVLabel2.Visible = false;
			mFrame.ComparisonPayScaleLevelVLabel2.Visible = false;
		}

		#endregion

		#region Vergleich 3

		/// <summary>
		/// Applies the average layout to block 3's controls: average and average-handling selectors
		/// shown, constant value, wage factor amount and pay-scale controls hidden. Here both the
		/// relative period label and its number field are set visible.
		/// </summary>
		public void ShowComparisonAverage3()
		{
			mFrame.ComparisonHandlingVLabel3.Visible = true;
			mFrame.ComparisonHandlingVComboBox3.Visible = true;
			mFrame.ComparisonConstantValueVNumberField3.Visible = false;
			mFrame.ComparisonConstantValueVLabel3.Visible = false;
			mFrame.ComparisonAverageVLabel3.Visible = true;
			mFrame.ComparisonAverageVComboBox3.Visible = true;
			mFrame.ComparisonWageFactorAmountVLabel3.Visible = false;
			mFrame.ComparisonWageFactorAmountVComboBox3.Visible = false;
			mFrame.ComparisonAverageHandlingVLabel3.Visible = true;
			mFrame.ComparisonAverageHandlingVComboBox3.Visible = true;
			mFrame.ComparisonConstantValueForMultiplyVLabel3.Visible = true;
			mFrame.ComparisonConstantValueForMultiplyVNumberField3.Visible = true;
			mFrame.ComparisonConstantValueForDivideVLabel3.Visible = true;
			mFrame.ComparisonConstantValueForDivideVNumberField3.Visible = true;
			mFrame.ComparisonPeriodVLabel3.Visible = true;
			mFrame.ComparisonPeriodVComboBox3.Visible = true;
			mFrame.ComparisonReferencePeriodVLabel3.Visible = true;
			mFrame.ComparisonReferencePeriodVNumberField3.Visible = true;
			mFrame.ComparisonRelativePeriodVLabel3.Visible = true;
			mFrame.ComparisonRelativePeriodVNumberField3.Visible = true;
			mFrame.ComparisonAbsolutePeriodVNumberField3.Visible =  true;
			mFrame.ComparisonAbsolutePeriodVLabel3.Visible = true;
			// Shows block 3's truncation panel again after ShowComparisonNone3 has hidden it.
			mFrame.ComparisonPTruncationPanel3.Visible = true;
			mFrame.ComparisonPayScaleVEditPanel3.Visible = false;
			mFrame.ComparisonPayScaleGroupVEditPanel3.Visible = false;
			mFrame.PayScaleLevel3VergleichVComboBox.Visible = false;
			mFrame.ComparisonPayScaleVLabel3.Visible = false;
			mFrame.ComparisonPayScaleGroupVLabel3.Visible = false;
			mFrame.ComparisonPayScaleLevelVLabel3.Visible = false;
		}
		#endregion
		
		#region Vergleich 1 

		/// <summary>
		/// Wage factor mode for block 1 is the opposite of average mode for its selectors: it shows
		/// the wage factor amount selector and hides the average and average-handling selectors.
		/// Handling, constants, period controls and the truncation panel are shown as in the other
		/// modes.
		/// </summary>
		public void ShowComparisonWageFactor1()
		{
			mFrame.ComparisonHandlingVLabel1.Visible = true;
			mFrame.ComparisonHandlingVComboBox1.Visible = true;
			mFrame.ComparisonConstantValueVNumberField1.Visible = false;
			mFrame.ComparisonConstantValueVLabel1.Visible = false;
			// Hiding the average selector and its handling selector clears what an average-mode
			// call left visible for block 1, so only one mode-specific selector stays on screen.
			mFrame.ComparisonAverageVLabel1.Visible = false;
			mFrame.ComparisonAverageVComboBox1.Visible = false;
			mFrame.ComparisonWageFactorAmountVLabel1.Visible = true;
			mFrame.ComparisonWageFactorAmountVComboBox1.Visible = true;
			mFrame.ComparisonAverageHandlingVLabel1.Visible = false;
			mFrame.ComparisonAverageHandlingVComboBox1.Visible = false;
			mFrame.ComparisonConstantValueForMultiplyVLabel1.Visible = true;
			mFrame.ComparisonConstantValueForMultiplyVNumberField1.Visible = true;
			mFrame.ComparisonConstantValueForDivideVLabel1.Visible = true;
			mFrame.ComparisonConstantValueForDivideVNumberField1.Visible = true;
			mFrame.ComparisonPeriodVLabel1.Visible = true;
			mFrame.ComparisonPeriodVComboBox1.Visible = true;
			mFrame.ComparisonReferencePeriodVLabel1.Visible = true;
			mFrame.ComparisonReferencePeriodVNumberField1.Visible = true;
			mFrame.ComparisonRelativePeriodVLabel1.Visible = true;
			mFrame.ComparisonRelativePeriodVNumberField1.Visible = true;
			mFrame.ComparisonAbsolutePeriodVNumberField1.Visible =  true;
			mFrame.ComparisonAbsolutePeriodVLabel1.Visible = true;
			// Shows the truncation panel, which ShowComparisonNone1 may have hidden.
			mFrame.ComparisonPTruncationPanel1.Visible = true;
			// Hides the pay-scale editors and labels that ShowComparisonPayScale1 shows, so the
			// wage factor layout does not mix with the pay-scale inputs.
			mFrame.ComparisonPayScaleVEditPanel1.Visible = false;
			mFrame.ComparisonPayScaleGroupVEditPanel1.Visible = false;
			mFrame.PayScaleLevel1VergleichVComboBox.Visible = false;
			mFrame.ComparisonPayScaleVLabel1.Visible = false;
			mFrame.ComparisonPayScaleGroupVLabel1.Visible = false;
			mFrame.ComparisonPayScaleLevelVLabel1.Visible = false;
		}

		#endregion

		#region Vergleich 2 

		/// <summary>
		/// Wage factor mode for block 2. It sets the same controls as ShowComparisonWageFactor1,
		/// using block 2's instances.
		/// </summary>
		public void ShowComparisonWageFactor2()
		{
			mFrame.ComparisonHandlingVLabel2.Visible = true;
			mFrame.ComparisonHandlingVComboBox2.Visible = true;
			mFrame.ComparisonConstantValueVNumberField2.Visible = false;
			mFrame.ComparisonConstantValueVLabel2.Visible = false;
			mFrame.ComparisonAverageVLabel2.Visible = false;
			mFrame.ComparisonAverageVComboBox2.Visible = false;
			mFrame.ComparisonWageFactorAmountVLabel2.Visible = true;
			mFrame.ComparisonWageFactorAmountVComboBox2.Visible = true;
			mFrame.ComparisonAverageHandlingVLabel2.Visible = false;
			mFrame.ComparisonAverageHandlingVComboBox2.Visible = false;
			mFrame.ComparisonConstantValueForMultiplyVLabel2.Visible = true;
			mFrame.ComparisonConstantValueForMultiplyVNumberField2.Visible = true;
			mFrame.ComparisonConstantValueForDivideVLabel2.Visible = true;
			mFrame.ComparisonConstantValueForDivideVNumberField2.Visible = true;
			mFrame.ComparisonPeriodVLabel2.Visible = true;
			mFrame.ComparisonPeriodVComboBox2.Visible = true;
			mFrame.ComparisonReferencePeriodVLabel2.Visible = true;
			mFrame.ComparisonReferencePeriodVNumberField2.Visible = true;
			mFrame.ComparisonRelativePeriodVLabel2.Visible = true;
			mFrame.ComparisonRelativePeriodVNumberField2.Visible = true;
			mFrame.ComparisonAbsolutePeriodVNumberField2.Visible =  true;
			mFrame.ComparisonAbsolutePeriodVLabel2.Visible = true;
			mFrame.ComparisonPTruncationPanel2.Visible = true;
			mFrame.ComparisonPayScaleVEditPanel2.Visible = false;
			mFrame.ComparisonPayScaleGroupVEditPanel2.Visible = false;
			mFrame.PayScaleLevel2VergleichVComboBox.Visible = false;
			mFrame.ComparisonPayScaleVLabel2.Visible = false;
			mFrame.ComparisonPayScaleGroupVLabel2.Visible = false;
			mFrame.ComparisonPayScaleLevelVLabel2.Visible = false;
		}

		#endregion

		#region Vergleich 3

		/// <summary>
		/// Wage factor mode for block 3. It sets the same controls as ShowComparisonWageFactor1,
		/// using block 3's instances.
		/// </summary>
		public void ShowComparisonWageFactor3()
		{
			mFrame.ComparisonHandlingVLabel3.Visible = true;
			mFrame.ComparisonHandlingVComboBox3.Visible = true;
			mFrame.ComparisonConstantValueVNumberField3.Visible = false;
			mFrame.ComparisonConstantValueVLabel3.Visible = false;
			mFrame.ComparisonAverageVLabel3.Visible = false;
			mFrame.ComparisonAverageVComboBox3.Visible = false;
			mFrame.ComparisonWageFactorAmountVLabel3.Visible = true;
			mFrame.ComparisonWageFactorAmountVComboBox3.Visible = true;
			mFrame.ComparisonAverageHandlingVLabel3.Visible = false;
			mFrame.ComparisonAverageHandlingVComboBox3.Visible = false;
			mFrame.ComparisonConstantValueForMultiplyVLabel3.Visible = true;
			mFrame.ComparisonConstantValueForMultiplyVNumberField3.Visible = true;
			mFrame.ComparisonConstantValueForDivideVLabel3.Visible = true;
			mFrame.ComparisonConstantValueForDivideVNumberField3.Visible = true;
			mFrame.ComparisonPeriodVLabel3.Visible = true;
			mFrame.ComparisonPeriodVComboBox3.Visible = true;
			mFrame.ComparisonReferencePeriodVLabel3.Visible = true;
			mFrame.ComparisonReferencePeriodVNumberField3.Visible = true;
			mFrame.ComparisonRelativePeriodVLabel3.Visible = true;
			mFrame.ComparisonRelativePeriodVNumberField3.Visible = true;
			mFrame.ComparisonAbsolutePeriodVNumberField3.Visible =  true;
			mFrame.ComparisonAbsolutePeriodVLabel3.Visible = true;
			mFrame.ComparisonPTruncationPanel3.Visible = true;
			mFrame.ComparisonPayScaleVEditPanel3.Visible = false;
			mFrame.ComparisonPayScaleGroupVEditPanel3.Visible = false;
			mFrame.PayScaleLevel3VergleichVComboBox.Visible = false;
			mFrame.ComparisonPayScaleVLabel3.Visible = false;
			mFrame.ComparisonPayScaleGroupVLabel3.Visible = false;
			mFrame.ComparisonPayScaleLevelVLabel3.Visible = false;
		}

		#endregion
		
		#region Vergleich 1 

		/// <summary>
		/// Fix mode for block 1 hides every mode-specific selector: average, average handling, wage
		/// factor amount and the single constant value. It also hides all pay-scale controls. Only
		/// handling, the multiply and divide constants, the period controls and the truncation
		/// panel remain shown.
		/// </summary>
		public void ShowComparisonFix1()
		{
			mFrame.ComparisonHandlingVLabel1.Visible = true;
			mFrame.ComparisonHandlingVComboBox1.Visible = true;
			// The single constant value field stays hidden even in fix mode. The multiply and
			// divide constant fields below are the numeric inputs this mode leaves visible.
			mFrame.ComparisonConstantValueVNumberField1.Visible = false;
			mFrame.ComparisonConstantValueVLabel1.Visible = false;
			mFrame.ComparisonAverageVLabel1.Visible = false;
			mFrame.ComparisonAverageVComboBox1.Visible = false;
			mFrame.ComparisonWageFactorAmountVLabel1.Visible = false;
			mFrame.ComparisonWageFactorAmountVComboBox1.Visible = false;
			mFrame.ComparisonAverageHandlingVLabel1.Visible = false;
			mFrame.ComparisonAverageHandlingVComboBox1.Visible = false;
			mFrame.ComparisonConstantValueForMultiplyVLabel1.Visible = true;
			mFrame.ComparisonConstantValueForMultiplyVNumberField1.Visible = true;
			mFrame.ComparisonConstantValueForDivideVLabel1.Visible = true;
			mFrame.ComparisonConstantValueForDivideVNumberField1.Visible = true;
			mFrame.ComparisonPeriodVLabel1.Visible = true;
			mFrame.ComparisonPeriodVComboBox1.Visible = true;
			mFrame.ComparisonReferencePeriodVLabel1.Visible = true;
			mFrame.ComparisonReferencePeriodVNumberField1.Visible = true;
			mFrame.ComparisonRelativePeriodVLabel1.Visible = true;
			mFrame.ComparisonRelativePeriodVNumberField1.Visible = true;
			mFrame.ComparisonAbsolutePeriodVNumberField1.Visible =  true;
			mFrame.ComparisonAbsolutePeriodVLabel1.Visible = true;
			// Shows the truncation panel again after ShowComparisonNone1 has hidden it.
			mFrame.ComparisonPTruncationPanel1.Visible = true;
			mFrame.ComparisonPayScaleVEditPanel1.Visible = false;
			mFrame.ComparisonPayScaleGroupVEditPanel1.Visible = false;
			mFrame.PayScaleLevel1VergleichVComboBox.Visible = false;
			mFrame.ComparisonPayScaleVLabel1.Visible = false;
			mFrame.ComparisonPayScaleGroupVLabel1.Visible = false;
			mFrame.ComparisonPayScaleLevelVLabel1.Visible = false;
		}

		#endregion
		
		#region Vergleich 2 

		/// <summary>
		/// Fix mode for block 2. It sets the same controls as ShowComparisonFix1, using block 2's
		/// instances.
		/// </summary>
		public void ShowComparisonFix2()
		{
			mFrame.ComparisonHandlingVLabel2.Visible = true;
			mFrame.ComparisonHandlingVComboBox2.Visible = true;
			mFrame.ComparisonConstantValueVNumberField2.Visible = false;
			mFrame.ComparisonConstantValueVLabel2.Visible = false;
			mFrame.ComparisonAverageVLabel2.Visible = false;
			mFrame.ComparisonAverageVComboBox2.Visible = false;
			mFrame.ComparisonWageFactorAmountVLabel2.Visible = false;
			mFrame.ComparisonWageFactorAmountVComboBox2.Visible = false;
			mFrame.ComparisonAverageHandlingVLabel2.Visible = false;
			mFrame.ComparisonAverageHandlingVComboBox2.Visible = false;
			mFrame.ComparisonConstantValueForMultiplyVLabel2.Visible = true;
			mFrame.ComparisonConstantValueForMultiplyVNumberField2.Visible = true;
			mFrame.ComparisonConstantValueForDivideVLabel2.Visible = true;
			mFrame.ComparisonConstantValueForDivideVNumberField2.Visible = true;
			mFrame.ComparisonPeriodVLabel2.Visible = true;
			mFrame.ComparisonPeriodVComboBox2.Visible = true;
			mFrame.ComparisonReferencePeriodVLabel2.Visible = true;
			mFrame.ComparisonReferencePeriodVNumberField2.Visible = true;
			mFrame.ComparisonRelativePeriodVLabel2.Visible = true;
			mFrame.ComparisonRelativePeriodVNumberField2.Visible = true;
			mFrame.ComparisonAbsolutePeriodVNumberField2.Visible =  true;
			mFrame.ComparisonAbsolutePeriodVLabel2.Visible = true;
			mFrame.ComparisonPTruncationPanel2.Visible = true;
			mFrame.ComparisonPayScaleVEditPanel2.Visible = false;
			mFrame.ComparisonPayScaleGroupVEditPanel2.Visible = false;
			mFrame.PayScaleLevel2VergleichVComboBox.Visible = false;
			mFrame.ComparisonPayScaleVLabel2.Visible = false;
			mFrame.ComparisonPayScaleGroupVLabel2.Visible = false;
			mFrame.ComparisonPayScaleLevelVLabel2.Visible = false;
		}

		#endregion

		#region Vergleich 3 

		/// <summary>
		/// Fix mode for block 3. It sets the same controls as ShowComparisonFix1, using block 3's
		/// instances.
		/// </summary>
		public void ShowComparisonFix3()
		{
			mFrame.ComparisonHandlingVLabel3.Visible = true;
			mFrame.ComparisonHandlingVComboBox3.Visible = true;
			mFrame.ComparisonConstantValueVNumberField3.Visible = false;
			mFrame.ComparisonConstantValueVLabel3.Visible = false;
			mFrame.ComparisonAverageVLabel3.Visible = false;
			mFrame.ComparisonAverageVComboBox3.Visible = false;
			mFrame.ComparisonWageFactorAmountVLabel3.Visible = false;
			mFrame.ComparisonWageFactorAmountVComboBox3.Visible = false;
			mFrame.ComparisonAverageHandlingVLabel3.Visible = false;
			mFrame.ComparisonAverageHandlingVComboBox3.Visible = false;
			mFrame.ComparisonConstantValueForMultiplyVLabel3.Visible = true;
			mFrame.ComparisonConstantValueForMultiplyVNumberField3.Visible = true;
			mFrame.ComparisonConstantValueForDivideVLabel3.Visible = true;
			mFrame.ComparisonConstantValueForDivideVNumberField3.Visible = true;
			mFrame.ComparisonPeriodVLabel3.Visible = true;
			mFrame.ComparisonPeriodVComboBox3.Visible = true;
			mFrame.ComparisonReferencePeriodVLabel3.Visible = true;
			mFrame.ComparisonReferencePeriodVNumberField3.Visible = true;
			mFrame.ComparisonRelativePeriodVLabel3.Visible = true;
			mFrame.ComparisonRelativePeriodVNumberField3.Visible = true;
			mFrame.ComparisonAbsolutePeriodVNumberField3.Visible =  true;
			mFrame.ComparisonAbsolutePeriodVLabel3.Visible = true;
			mFrame.ComparisonPTruncationPanel3.Visible = true;
			mFrame.ComparisonPayScaleVEditPanel3.Visible = false;
			mFrame.ComparisonPayScaleGroupVEditPanel3.Visible = false;
			mFrame.PayScaleLevel3VergleichVComboBox.Visible = false;
			mFrame.ComparisonPayScaleVLabel3.Visible = false;
			mFrame.ComparisonPayScaleGroupVLabel3.Visible = false;
			mFrame.ComparisonPayScaleLevelVLabel3.Visible = false;
		}

		#endregion

		#region Vergleich 1

		/// <summary>
		/// None mode for block 1 hides only the truncation panel and assigns no other control.
		/// Every other control of the block keeps the Visible value from the previous call. The
		/// next average, wage factor or fix call for block 1 sets the panel visible again.
		/// </summary>
		public void ShowComparisonNone1()
		{
			mFrame.ComparisonPTruncationPanel1.Visible = false;
		}
		
		#endregion
		
		#region Vergleich 2

		/// <summary>
		/// None mode for block 2. Like ShowComparisonNone1, it hides only the block's truncation
		/// panel and leaves all other controls as they were.
		/// </summary>
		public void ShowComparisonNone2()
		{
			mFrame.ComparisonPTruncationPanel2.Visible = false;
		}
		
		#endregion

		#region Vergleich 3

		/// <summary>
		/// None mode for block 3. Like ShowComparisonNone1, it hides only the block's truncation
		/// panel and leaves all other controls as they were.
		/// </summary>
		public void ShowComparisonNone3()
		{
			mFrame.ComparisonPTruncationPanel3.Visible = false;
		}
		
		#endregion

		#region Vergleich 1

		/// <summary>
		/// Pay-scale mode for block 1 hides the average, average-handling, constant value and wage
		/// factor amount inputs and shows the pay-scale, group and level controls. It never assigns
		/// the handling selector, the multiply and divide constants, the period controls or the
		/// truncation panel. For example, after ShowComparisonFix1 those stay visible, but after
		/// ShowComparisonNone1 the truncation panel stays hidden.
		/// </summary>
		public void ShowComparisonPayScale1()
		{
			// These four label-and-editor pairs are the inputs of the other modes. Hiding them
			// stops a previously chosen mode's selector from showing next to the pay-scale inputs.
			mFrame.ComparisonAverageVComboBox1.Visible = false;
			mFrame.ComparisonAverageVLabel1.Visible = false;
			mFrame.ComparisonAverageHandlingVComboBox1.Visible = false;
			mFrame.ComparisonAverageHandlingVLabel1.Visible = false;
			mFrame.ComparisonConstantValueVNumberField1.Visible = false;
			mFrame.ComparisonConstantValueVLabel1.Visible = false;
			mFrame.ComparisonWageFactorAmountVComboBox1.Visible = false;
			mFrame.ComparisonWageFactorAmountVLabel1.Visible = false;


			// Pay scale, pay-scale group and level each come as an editor with a label. The level
			// editor is PayScaleLevel1VergleichVComboBox, which the average, wage factor and fix
			// modes hide again.
			mFrame.ComparisonPayScaleVEditPanel1.Visible = true;
			mFrame.ComparisonPayScaleGroupVEditPanel1.Visible = true;
			mFrame.PayScaleLevel1VergleichVComboBox.Visible = true;
			mFrame.ComparisonPayScaleVLabel1.Visible = true;
			mFrame.ComparisonPayScaleGroupVLabel1.Visible = true;
			mFrame.ComparisonPayScaleLevelVLabel1.Visible = true;
		}

		#endregion

		#region Vergleich 2

		/// <summary>
		/// Pay-scale mode for block 2. It follows ShowComparisonPayScale1 on block 2's controls and
		/// likewise leaves handling, constants, period controls and the truncation panel untouched.
		/// </summary>
		public void ShowComparisonPayScale2()
		{
			mFrame.ComparisonAverageVComboBox2.Visible = false;
			mFrame.ComparisonAverageVLabel2.Visible = false;
			mFrame.ComparisonAverageHandlingVComboBox2.Visible = false;
			mFrame.ComparisonAverageHandlingVLabel2.Visible = false;
			mFrame.ComparisonConstantValueVNumberField2.Visible = false;
			mFrame.ComparisonConstantValueVLabel2.Visible = false;
			mFrame.ComparisonWageFactorAmountVComboBox2.Visible = false;
			mFrame.ComparisonWageFactorAmountVLabel2.Visible = false;


			// Shows block 2's pay-scale, group and level editors and their labels.
			mFrame.ComparisonPayScaleVEditPanel2.Visible = true;
			mFrame.ComparisonPayScaleGroupVEditPanel2.Visible = true;
			mFrame.PayScaleLevel2VergleichVComboBox.Visible = true;
			mFrame.ComparisonPayScaleVLabel2.Visible = true;
			mFrame.ComparisonPayScaleGroupVLabel2.Visible = true;
			mFrame.ComparisonPayScaleLevelVLabel2.Visible = true;
		}

		#endregion

		#region Vergleich 3

		/// <summary>
		/// Pay-scale mode for block 3. It follows ShowComparisonPayScale1 on block 3's controls and
		/// likewise leaves handling, constants, period controls and the truncation panel untouched.
		/// </summary>
		public void ShowComparisonPayScale3()
		{
			mFrame.ComparisonAverageVComboBox3.Visible = false;
			mFrame.ComparisonAverageVLabel3.Visible = false;
			mFrame.ComparisonAverageHandlingVComboBox3.Visible = false;
			mFrame.ComparisonAverageHandlingVLabel3.Visible = false;
			mFrame.ComparisonConstantValueVNumberField3.Visible = false;
			mFrame.ComparisonConstantValueVLabel3.Visible = false;
			mFrame.ComparisonWageFactorAmountVComboBox3.Visible = false;
			mFrame.ComparisonWageFactorAmountVLabel3.Visible = false;
			

			// Shows block 3's pay-scale, group and level editors and their labels.
			mFrame.ComparisonPayScaleVEditPanel3.Visible = true;
			mFrame.ComparisonPayScaleGroupVEditPanel3.Visible = true;
			mFrame.PayScaleLevel3VergleichVComboBox.Visible = true;
			mFrame.ComparisonPayScaleVLabel3.Visible = true;
			mFrame.ComparisonPayScaleGroupVLabel3.Visible = true;
			mFrame.ComparisonPayScaleLevelVLabel3.Visible = true;
		}
		
		#endregion

		#region Bezugsfaktor 1

		/// <summary>
		/// Shows the first unit-factor selector and its label, and gives the selector a selection
		/// if it has none.
		/// </summary>
		public void ShowUnitFactor1()
		{
			mFrame.UnitFactorVComboBox1.Visible = true;
			mFrame.UnitFactorVLabel1.Visible = true;

			// A SelectedIndex below zero means no entry is selected. Forcing index 0 picks the
			// first entry, so the selector never appears blank once shown. This assumes the list
			// holds at least one item. An existing selection, such as index 2, is left as it is.
			if (mFrame.UnitFactorVComboBox1.SelectedIndex < 0)
			{
				mFrame.UnitFactorVComboBox1.SelectedIndex = 0;
			}
		}

		#endregion

	}
}
