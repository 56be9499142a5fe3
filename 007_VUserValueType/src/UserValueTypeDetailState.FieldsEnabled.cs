/*
 * Switches the value-type detail form between editable and read-only by giving one flag to nearly
 * every input control held in mFrame. Most controls take the flag directly. The credit truncation
 * panels also depend on their percent radio buttons when unlocking, and the two list frames are
 * switched through SetGridEditable instead of Enabled. Helper methods of the same class are called
 * along the way, some with the flag and some without. Later statements overwrite earlier ones, so
 * the position of those calls among the plain assignments decides which Enabled value a shared
 * control ends up with. The alias further down makes ValueType mean the wrapper type, because with
 * both System and PersonnelWrapper imported the bare name would be ambiguous.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using PersonnelGlobalWrapper;
using PersonnelWrapper;
using PersonnelStringLists;
using PersonnelCompassignmentWrapper;
using BaseWrapper;
using VarCom10;
using ValueType = PersonnelWrapper.ValueType;



namespace VUserValueType
{
    public partial class UserValueTypeDetailState : VDetailState<ValueType, EmptyData>
    {
        /// <summary>
        /// Sets the editable state of the whole detail form in one pass: true unlocks the listed
        /// controls and false locks them. It returns nothing and does not compare against the
        /// current state, so calling it twice with the same flag simply repeats the assignments.
        /// The U1 marshalling attribute only matters when the method is reached through interop,
        /// where the flag crosses as a single byte; managed callers pass an ordinary bool.
        /// </summary>
        public void FieldsEnabled([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            // Each plain assignment here is unconditional, so passing true re-enables a control
            // even if some other rule had disabled it earlier. Within this method the only extra
            // conditions are the three credit panel checks further down; any others live in the
            // helper calls.
            mFrame.ValueTypeKeyOfPreSystemVEdit.Enabled = enabled;
            mFrame.ShortDescriptionVEdit.Enabled = enabled;
            mFrame.LongDescriptionVEdit.Enabled = enabled;
            mFrame.SpecificationVEdit.Enabled = enabled;
            mFrame.ValueTypeGroupVEditPanel.Enabled = enabled;
            mFrame.CategoryVComboBox.Enabled = enabled;
            // Pay scale, unit, tool tip and formula controls come in three numbered sets of seven;
            // this is set 1. Sets 2 and 3 follow with the same seven controls, so a control added
            // to one set should be added to the others to keep them toggling together.
            mFrame.AssignmentPayScaleVEditPanel1.Enabled = enabled;
            mFrame.AssignmentPayScaleGroupVEditPanel1.Enabled = enabled;
            mFrame.ComparisonPayScaleVEditPanel1.Enabled = enabled;
            mFrame.ComparisonPayScaleGroupVEditPanel1.Enabled = enabled;
            mFrame.UnitShortDescriptionVEdit1.Enabled = enabled;
            mFrame.ToolTipVEdit1.Enabled = enabled;
            mFrame.FormulaNameVEditPanel1.Enabled = enabled;
            mFrame.TypeOfPaymentVComboBox.Enabled = enabled;
            mFrame.TypeOfPaymentSalaryHistoryVComboBox.Enabled = enabled;
            // Set 2 of the same seven controls; the two payment type boxes just above belong to
            // neither numbered set.
            mFrame.AssignmentPayScaleVEditPanel2.Enabled = enabled;
            mFrame.AssignmentPayScaleGroupVEditPanel2.Enabled = enabled;
            mFrame.ComparisonPayScaleVEditPanel2.Enabled = enabled;
            mFrame.ComparisonPayScaleGroupVEditPanel2.Enabled = enabled;
            mFrame.UnitShortDescriptionVEdit2.Enabled = enabled;
            mFrame.ToolTipVEdit2.Enabled = enabled;
            mFrame.FormulaNameVEditPanel2.Enabled = enabled;
            mFrame.AssignmentPayScaleVEditPanel3.Enabled = enabled;
            mFrame.AssignmentPayScaleGroupVEditPanel3.Enabled = enabled;
            mFrame.ComparisonPayScaleVEditPanel3.Enabled = enabled;
            mFrame.ComparisonPayScaleGroupVEditPanel3.Enabled = enabled;
            mFrame.UnitShortDescriptionVEdit3.Enabled = enabled;
            mFrame.ToolTipVEdit3.Enabled = enabled;
            mFrame.FormulaNameVEditPanel3.Enabled = enabled;
            // From here to the performance factor boxes each setting has a single instance, unlike
            // the numbered sets.
            mFrame.TypeOfValueTypeVComboBox.Enabled = enabled;
            mFrame.CalculationVCheckBox.Enabled = enabled;
            mFrame.CreateSingleVCheckBox.Enabled = enabled;
            mFrame.ResultVCheckBox.Enabled = enabled;
            mFrame.ERASystemCostsVComboBox.Enabled = enabled;
            mFrame.ERAEvaluationVComboBox.Enabled = enabled;
            mFrame.UseIntervalInCalculationVCheckBox.Enabled = enabled;
            mFrame.CreateOnlyAutomaticallyVCheckBox.Enabled = enabled;
            mFrame.PaidOvertimeHourVCheckBox.Enabled = enabled;
            // FieldsAndruckEnabled receives the same flag in the middle of the list, so if it
            // touches any control that is assigned later in this method, that later assignment
            // decides the final state.
            FieldsAndruckEnabled(enabled);
            // Because these follow FieldsAndruckEnabled, their state comes from the flag even if
            // that helper also sets them.
            mFrame.OidAverageSFNBonusVComboBox.Enabled = enabled;
            mFrame.TaxfreePercentageVNumberField.Enabled = enabled;
            mFrame.OidTaxableVTVEditPanel.Enabled = enabled;
            mFrame.OidVTNonContributoryVEditPanel.Enabled = enabled;
            mFrame.OidVTContributoryVEditPanel.Enabled = enabled;
            mFrame.PerformanceFactorAsAverageVComboBox.Enabled = enabled;
            // The piece-work average helper runs before PieceWorkVComboBox is set, and
            // PieceWorkFieldsEnabled runs after it. If either helper reads that combo box's
            // Enabled state, the first sees the value left from before this call and the second
            // sees the new one, so reordering these three lines can change the result.
            PieceWorkAverageFieldsEnabled(enabled);
            mFrame.PieceWorkVComboBox.Enabled = enabled;
            PieceWorkFieldsEnabled(enabled);
            // Wage factor, percentage and performance factor selectors and the three base-value
            // computation boxes take the flag directly; their matching number fields are set
            // further down with the base values.
            mFrame.WageFactorPercentageVComboBox.Enabled = enabled;
            mFrame.WageFactorForPerformanceFactorVComboBox.Enabled = enabled;
            mFrame.PercentageForVComboBox.Enabled = enabled;
            mFrame.PerformanceFactorForVComboBox.Enabled = enabled;
            mFrame.ComputationOfBaseValueFactor1VComboBox.Enabled = enabled;
            mFrame.ComputationOfBaseValueFactor2VComboBox.Enabled = enabled;
            mFrame.ComputationOfBaseValueResultVComboBox.Enabled = enabled;
            // First of three blocks of 29 combo boxes covering assignment, conversion, comparison,
            // reduction, unit and evaluation order. Blocks 2 and 3 hold the same controls with
            // suffix 2 and 3, not always listed in the same order. Keep the blocks in step when
            // adding a control.
            mFrame.AssignmentAverageHandlingVComboBox1.Enabled = enabled;
            mFrame.FixAssignmentVComboBox1.Enabled = enabled;
            mFrame.AssignmentPeriodVComboBox1.Enabled = enabled;
            mFrame.AssignmentWageFactorAmountVComboBox1.Enabled = enabled;
            mFrame.AssignmentAverageVComboBox1.Enabled = enabled;
            mFrame.AssignmentEliminationPeriodVComboBox1.Enabled = enabled;
            mFrame.ConversionVComboBox1.Enabled = enabled;
            mFrame.ConversionAverageVComboBox1.Enabled = enabled;
            mFrame.SelectionOfConversionVComboBox1.Enabled = enabled;
            mFrame.ConversionPeriodVComboBox1.Enabled = enabled;
            mFrame.FixComparisonVComboBox1.Enabled = enabled;
            mFrame.ComparisonAverageHandlingVComboBox1.Enabled = enabled;
            mFrame.ComparisonPeriodVComboBox1.Enabled = enabled;
            mFrame.ComparisonHandlingVComboBox1.Enabled = enabled;
            mFrame.ComparisonAverageVComboBox1.Enabled = enabled;
            mFrame.ComparisonWageFactorAmountVComboBox1.Enabled = enabled;
            mFrame.ComparisonEliminationPeriodVComboBox1.Enabled = enabled;
            // Nine reduction boxes: the part-time-work cut, then a partial pay period group and a
            // partial evaluation group, each with a cut, a rest evaluation, a reduction box and a
            // zero cut.
            mFrame.ReductionCutByPartialTimeWorkVComboBox1.Enabled = enabled;
            mFrame.ReductionCutByPartialPayPeriodVComboBox1.Enabled = enabled;
            mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox1.Enabled = enabled;
            mFrame.ReductionVComboBox1.Enabled = enabled;
            mFrame.ReductionCutByZeroPartialPayPeriodVComboBox1.Enabled = enabled;
            mFrame.ReductionCutByPartialEvaluationVComboBox1.Enabled = enabled;
            mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox1.Enabled = enabled;
            mFrame.ReductionPEVComboBox1.Enabled = enabled;
            mFrame.ReductionCutByZeroPartialEvaluationVComboBox1.Enabled = enabled;
            mFrame.UnitVComboBox1.Enabled = enabled;
            mFrame.UnitFactorVComboBox1.Enabled = enabled;
            mFrame.EvaluationSequenceVComboBox1.Enabled = enabled;
            // Block 2 of the same 29 combo boxes. Here the conversion selection comes before the
            // conversion box, which is harmless because each line sets only its own control.
            mFrame.AssignmentAverageHandlingVComboBox2.Enabled = enabled;
            mFrame.FixAssignmentVComboBox2.Enabled = enabled;
            mFrame.AssignmentPeriodVComboBox2.Enabled = enabled;
            mFrame.AssignmentWageFactorAmountVComboBox2.Enabled = enabled;
            mFrame.AssignmentAverageVComboBox2.Enabled = enabled;
            mFrame.AssignmentEliminationPeriodVComboBox2.Enabled = enabled;
            mFrame.SelectionOfConversionVComboBox2.Enabled = enabled;
            mFrame.ConversionVComboBox2.Enabled = enabled;
            mFrame.ConversionAverageVComboBox2.Enabled = enabled;
            mFrame.ConversionPeriodVComboBox2.Enabled = enabled;
            mFrame.FixComparisonVComboBox2.Enabled = enabled;
            mFrame.ComparisonAverageHandlingVComboBox2.Enabled = enabled;
            mFrame.ComparisonPeriodVComboBox2.Enabled = enabled;
            mFrame.ComparisonHandlingVComboBox2.Enabled = enabled;
            mFrame.ComparisonAverageVComboBox2.Enabled = enabled;
            mFrame.ComparisonWageFactorAmountVComboBox2.Enabled = enabled;
            mFrame.ComparisonEliminationPeriodVComboBox2.Enabled = enabled;
            mFrame.ReductionCutByPartialTimeWorkVComboBox2.Enabled = enabled;
            mFrame.ReductionCutByPartialPayPeriodVComboBox2.Enabled = enabled;
            mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox2.Enabled = enabled;
            mFrame.ReductionVComboBox2.Enabled = enabled;
            mFrame.ReductionCutByZeroPartialPayPeriodVComboBox2.Enabled = enabled;
            mFrame.ReductionCutByPartialEvaluationVComboBox2.Enabled = enabled;
            mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox2.Enabled = enabled;
            mFrame.ReductionPEVComboBox2.Enabled = enabled;
            mFrame.ReductionCutByZeroPartialEvaluationVComboBox2.Enabled = enabled;
            mFrame.UnitVComboBox2.Enabled = enabled;
            mFrame.UnitFactorVComboBox2.Enabled = enabled;
            mFrame.EvaluationSequenceVComboBox2.Enabled = enabled;
            // Block 3, mirroring blocks 1 and 2.
            mFrame.AssignmentAverageHandlingVComboBox3.Enabled = enabled;
            mFrame.FixAssignmentVComboBox3.Enabled = enabled;
            mFrame.AssignmentPeriodVComboBox3.Enabled = enabled;
            mFrame.AssignmentWageFactorAmountVComboBox3.Enabled = enabled;
            mFrame.AssignmentAverageVComboBox3.Enabled = enabled;
            mFrame.AssignmentEliminationPeriodVComboBox3.Enabled = enabled;
            mFrame.SelectionOfConversionVComboBox3.Enabled = enabled;
            mFrame.ConversionVComboBox3.Enabled = enabled;
            mFrame.ConversionAverageVComboBox3.Enabled = enabled;
            mFrame.ConversionPeriodVComboBox3.Enabled = enabled;
            mFrame.FixComparisonVComboBox3.Enabled = enabled;
            mFrame.ComparisonAverageHandlingVComboBox3.Enabled = enabled;
            mFrame.ComparisonPeriodVComboBox3.Enabled = enabled;
            mFrame.ComparisonHandlingVComboBox3.Enabled = enabled;
            mFrame.ComparisonAverageVComboBox3.Enabled = enabled;
            mFrame.ComparisonWageFactorAmountVComboBox3.Enabled = enabled;
            mFrame.ComparisonEliminationPeriodVComboBox3.Enabled = enabled;
            mFrame.ReductionCutByPartialTimeWorkVComboBox3.Enabled = enabled;
            mFrame.ReductionCutByPartialPayPeriodVComboBox3.Enabled = enabled;
            mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox3.Enabled = enabled;
            mFrame.ReductionVComboBox3.Enabled = enabled;
            mFrame.ReductionCutByZeroPartialPayPeriodVComboBox3.Enabled = enabled;
            mFrame.ReductionCutByPartialEvaluationVComboBox3.Enabled = enabled;
            mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox3.Enabled = enabled;
            mFrame.ReductionPEVComboBox3.Enabled = enabled;
            mFrame.ReductionCutByZeroPartialEvaluationVComboBox3.Enabled = enabled;
            mFrame.UnitVComboBox3.Enabled = enabled;
            mFrame.UnitFactorVComboBox3.Enabled = enabled;
            mFrame.EvaluationSequenceVComboBox3.Enabled = enabled;
            // Cost journal and payroll result checkboxes are single instances.
            mFrame.CostJournalFactor1VCheckBox.Enabled = enabled;
            mFrame.CostJournalResultVCheckBox.Enabled = enabled;
            mFrame.MonthlyPayrollResultVCheckBox.Enabled = enabled;
            mFrame.YearlyTotalPayrollResultVCheckBox.Enabled = enabled;
            // Conversion average and balance checkboxes for sets 1 and 2; set 3 follows after the
            // call below.
            mFrame.ConversionAverageVCheckBox1.Enabled = enabled;
            mFrame.ConversionBalanceVCheckBox1.Enabled = enabled;
            mFrame.ConversionAverageVCheckBox2.Enabled = enabled;
            mFrame.ConversionBalanceVCheckBox2.Enabled = enabled;
            // ComparisonShiftPeriodVCheckBox2Enabled takes no argument, so it does not receive the
            // flag, and whatever state it gives its control is derived inside it. It is the only
            // shift-period entry in this method.
            ComparisonShiftPeriodVCheckBox2Enabled();
            mFrame.ConversionAverageVCheckBox3.Enabled = enabled;
            mFrame.ConversionBalanceVCheckBox3.Enabled = enabled;
            // Truncation panels, six per set (assignment, conversion, comparison and the three
            // reduction cuts), for sets 1 to 3 in turn, eighteen lines in total.
            mFrame.AssignmentPTruncationPanel1.Enabled = enabled;
            mFrame.ConversionPTruncationPanel1.Enabled = enabled;
            mFrame.ComparisonPTruncationPanel1.Enabled = enabled;
            mFrame.ReductionTruncationForCutByPartialTimeWorkPTruncationPanel1.Enabled = enabled;
            mFrame.ReductionTruncationForCutByPartialPayPeriodPTruncationPanel1.Enabled = enabled;
            mFrame.ReductionTruncationForCutByPartialEvaluationPTruncationPanel1.Enabled = enabled;
            mFrame.AssignmentPTruncationPanel2.Enabled = enabled;
            mFrame.ConversionPTruncationPanel2.Enabled = enabled;
            mFrame.ComparisonPTruncationPanel2.Enabled = enabled;
            mFrame.ReductionTruncationForCutByPartialTimeWorkPTruncationPanel2.Enabled = enabled;
            mFrame.ReductionTruncationForCutByPartialPayPeriodPTruncationPanel2.Enabled = enabled;
            mFrame.ReductionTruncationForCutByPartialEvaluationPTruncationPanel2.Enabled = enabled;
            mFrame.AssignmentPTruncationPanel3.Enabled = enabled;
            mFrame.ConversionPTruncationPanel3.Enabled = enabled;
            mFrame.ComparisonPTruncationPanel3.Enabled = enabled;
            mFrame.ReductionTruncationForCutByPartialTimeWorkPTruncationPanel3.Enabled = enabled;
            mFrame.ReductionTruncationForCutByPartialPayPeriodPTruncationPanel3.Enabled = enabled;
            mFrame.ReductionTruncationForCutByPartialEvaluationPTruncationPanel3.Enabled = enabled;
            // Base value fields for both factors, result, percentage and performance factor,
            // followed by their minimum and maximum limits. The min and max pairs are not listed
            // in matching order, but each line is independent.
            mFrame.RankingNumberVNumberField.Enabled = enabled;
            mFrame.BaseValueFactor1VNumberField.Enabled = enabled;
            mFrame.BaseValueFactor2VNumberField.Enabled = enabled;
            mFrame.BaseValueResultVNumberField.Enabled = enabled;
            mFrame.BaseValuePercentageVNumberField.Enabled = enabled;
            mFrame.BaseValuePerformanceFactorVNumberField.Enabled = enabled;
            mFrame.MinValueFactor1VNumberField.Enabled = enabled;
            mFrame.MaxValueFactor1VNumberField.Enabled = enabled;
            mFrame.MinValueFactor2VNumberField.Enabled = enabled;
            mFrame.MaxValueFactor2VNumberField.Enabled = enabled;
            mFrame.MinValuePerformanceFactorVNumberField.Enabled = enabled;
            mFrame.MaxValueResultVNumberField.Enabled = enabled;
            mFrame.MinValueResultVNumberField.Enabled = enabled;
            mFrame.MaxValuePercentageVNumberField.Enabled = enabled;
            mFrame.MinValuePercentageVNumberField.Enabled = enabled;
            mFrame.MaxValuePerformanceFactorVNumberField.Enabled = enabled;
            // The It… fields and the Si… fields below are single instances and take the flag
            // unconditionally.
            mFrame.ItTaxFreeAmountVNumberField.Enabled = enabled;
            mFrame.ItTaxFreePercentageVNumberField.Enabled = enabled;
            mFrame.ItMonthVNumberField.Enabled = enabled;
            mFrame.ItYearVNumberField.Enabled = enabled;
            mFrame.ItLumpSumIncomeTaxPercentageVNumberField.Enabled = enabled;
            mFrame.SiNonContributoryAmountVNumberField.Enabled = enabled;
            mFrame.SiNonContributoryPercentageVNumberField.Enabled = enabled;
            mFrame.SiMonthVNumberField.Enabled = enabled;
            mFrame.SiYearVNumberField.Enabled = enabled;
            // Numbered-set fields, set 1: assignment constants and periods, the
            // PayScaleLevel1Zuordnung box, the conversion fields, the comparison fields with
            // PayScaleLevel1Vergleich, and the two reduction marginal values. Sets 2 and 3 repeat
            // these 31 controls.
            mFrame.AssignmentConstantValueVNumberField1.Enabled = enabled;
            mFrame.AssignmentConstantValueForMultiplyVNumberField1.Enabled = enabled;
            mFrame.AssignmentConstantValueForDivideVNumberField1.Enabled = enabled;
            mFrame.AssignmentCutReferenzByEmploymentVCheckBox1.Enabled = enabled;
            mFrame.AssignmentReferencePeriodVNumberField1.Enabled = enabled;
            mFrame.AssignmentRelativePeriodVNumberField1.Enabled = enabled;
            mFrame.AssignmentAbsolutePeriodVNumberField1.Enabled = enabled;
            mFrame.AssignmentMarginalValueVNumberField1.Enabled = enabled;
            mFrame.AssignmentMinNumberOfPeriodVNumberField1.Enabled = enabled;
            mFrame.AssignmentLimitNumberOfPeriodVNumberField1.Enabled = enabled;
            mFrame.PayScaleLevel1ZuordnungVComboBox.Enabled = enabled;
            // Conversion has no marginal value or period-count fields in this list, unlike
            // assignment and comparison.
            mFrame.ConversionConstantValueVNumberField1.Enabled = enabled;
            mFrame.ConversionReferencePeriodVNumberField1.Enabled = enabled;
            mFrame.ConversionRelativePeriodVNumberField1.Enabled = enabled;
            mFrame.ConversionAbsolutePeriodVNumberField1.Enabled = enabled;
            mFrame.ConversionConstantValueForMultiplyVNumberField1.Enabled = enabled;
            mFrame.ConversionConstantValueForDivideVNumberField1.Enabled = enabled;
            mFrame.ConversionCutReferenzByEmploymentVCheckBox1.Enabled = enabled;
            mFrame.ComparisonConstantValueVNumberField1.Enabled = enabled;
            mFrame.ComparisonConstantValueForMultiplyVNumberField1.Enabled = enabled;
            mFrame.ComparisonConstantValueForDivideVNumberField1.Enabled = enabled;
            mFrame.ComparisonCutReferenzByEmploymentVCheckBox1.Enabled = enabled;
            mFrame.ComparisonReferencePeriodVNumberField1.Enabled = enabled;
            mFrame.ComparisonRelativePeriodVNumberField1.Enabled = enabled;
            mFrame.ComparisonAbsolutePeriodVNumberField1.Enabled = enabled;
            mFrame.PayScaleLevel1VergleichVComboBox.Enabled = enabled;
            mFrame.ComparisonMarginalValueVNumberField1.Enabled = enabled;
            mFrame.ComparisonMinNumberOfPeriodVNumberField1.Enabled = enabled;
            mFrame.ComparisonLimitNumberOfPeriodVNumberField1.Enabled = enabled;
            mFrame.ReductionMarginalValueVNumberField1.Enabled = enabled;
            mFrame.ReductionMarginalValueByPartialEvaluationVNumberField1.Enabled = enabled;
            // Set 2 of the same 31 controls.
            mFrame.AssignmentConstantValueVNumberField2.Enabled = enabled;
            mFrame.AssignmentConstantValueForMultiplyVNumberField2.Enabled = enabled;
            mFrame.AssignmentConstantValueForDivideVNumberField2.Enabled = enabled;
            mFrame.AssignmentCutReferenzByEmploymentVCheckBox2.Enabled = enabled;
            mFrame.AssignmentReferencePeriodVNumberField2.Enabled = enabled;
            mFrame.AssignmentRelativePeriodVNumberField2.Enabled = enabled;
            mFrame.AssignmentAbsolutePeriodVNumberField2.Enabled = enabled;
            mFrame.AssignmentMarginalValueVNumberField2.Enabled = enabled;
            mFrame.AssignmentMinNumberOfPeriodVNumberField2.Enabled = enabled;
            mFrame.AssignmentLimitNumberOfPeriodVNumberField2.Enabled = enabled;
            mFrame.PayScaleLevel2ZuordnungVComboBox.Enabled = enabled;
            mFrame.ConversionConstantValueVNumberField2.Enabled = enabled;
            mFrame.ConversionReferencePeriodVNumberField2.Enabled = enabled;
            mFrame.ConversionRelativePeriodVNumberField2.Enabled = enabled;
            mFrame.ConversionAbsolutePeriodVNumberField2.Enabled = enabled;
            mFrame.ConversionConstantValueForMultiplyVNumberField2.Enabled = enabled;
            mFrame.ConversionConstantValueForDivideVNumberField2.Enabled = enabled;
            mFrame.ConversionCutReferenzByEmploymentVCheckBox2.Enabled = enabled;
            mFrame.ComparisonConstantValueVNumberField2.Enabled = enabled;
            mFrame.ComparisonConstantValueForMultiplyVNumberField2.Enabled = enabled;
            mFrame.ComparisonConstantValueForDivideVNumberField2.Enabled = enabled;
            mFrame.ComparisonCutReferenzByEmploymentVCheckBox2.Enabled = enabled;
            mFrame.ComparisonReferencePeriodVNumberField2.Enabled = enabled;
            mFrame.ComparisonRelativePeriodVNumberField2.Enabled = enabled;
            mFrame.ComparisonAbsolutePeriodVNumberField2.Enabled = enabled;
            mFrame.PayScaleLevel2VergleichVComboBox.Enabled = enabled;
            mFrame.ComparisonMarginalValueVNumberField2.Enabled = enabled;
            mFrame.ComparisonMinNumberOfPeriodVNumberField2.Enabled = enabled;
            mFrame.ComparisonLimitNumberOfPeriodVNumberField2.Enabled = enabled;
            mFrame.ReductionMarginalValueVNumberField2.Enabled = enabled;
            mFrame.ReductionMarginalValueByPartialEvaluationVNumberField2.Enabled = enabled;
            // Set 3 of the same 31 controls. After it, only memo, interval, grid, credit and
            // formula-condition controls remain besides the helper calls.
            mFrame.AssignmentConstantValueVNumberField3.Enabled = enabled;
            mFrame.AssignmentConstantValueForMultiplyVNumberField3.Enabled = enabled;
            mFrame.AssignmentConstantValueForDivideVNumberField3.Enabled = enabled;
            mFrame.AssignmentCutReferenzByEmploymentVCheckBox3.Enabled = enabled;
            mFrame.AssignmentReferencePeriodVNumberField3.Enabled = enabled;
            mFrame.AssignmentRelativePeriodVNumberField3.Enabled = enabled;
            mFrame.AssignmentAbsolutePeriodVNumberField3.Enabled = enabled;
            mFrame.AssignmentMarginalValueVNumberField3.Enabled = enabled;
            mFrame.AssignmentMinNumberOfPeriodVNumberField3.Enabled = enabled;
            mFrame.AssignmentLimitNumberOfPeriodVNumberField3.Enabled = enabled;
            mFrame.PayScaleLevel3ZuordnungVComboBox.Enabled = enabled;
            mFrame.ConversionConstantValueVNumberField3.Enabled = enabled;
            mFrame.ConversionReferencePeriodVNumberField3.Enabled = enabled;
            mFrame.ConversionRelativePeriodVNumberField3.Enabled = enabled;
            mFrame.ConversionAbsolutePeriodVNumberField3.Enabled = enabled;
            mFrame.ConversionConstantValueForMultiplyVNumberField3.Enabled = enabled;
            mFrame.ConversionConstantValueForDivideVNumberField3.Enabled = enabled;
            mFrame.ConversionCutReferenzByEmploymentVCheckBox3.Enabled = enabled;
            mFrame.ComparisonConstantValueVNumberField3.Enabled = enabled;
            mFrame.ComparisonConstantValueForMultiplyVNumberField3.Enabled = enabled;
            mFrame.ComparisonConstantValueForDivideVNumberField3.Enabled = enabled;
            mFrame.ComparisonCutReferenzByEmploymentVCheckBox3.Enabled = enabled;
            mFrame.ComparisonReferencePeriodVNumberField3.Enabled = enabled;
            mFrame.ComparisonRelativePeriodVNumberField3.Enabled = enabled;
            mFrame.ComparisonAbsolutePeriodVNumberField3.Enabled = enabled;
            mFrame.PayScaleLevel3VergleichVComboBox.Enabled = enabled;
            mFrame.ComparisonMarginalValueVNumberField3.Enabled = enabled;
            mFrame.ComparisonMinNumberOfPeriodVNumberField3.Enabled = enabled;
            mFrame.ComparisonLimitNumberOfPeriodVNumberField3.Enabled = enabled;
            mFrame.ReductionMarginalValueVNumberField3.Enabled = enabled;
            mFrame.ReductionMarginalValueByPartialEvaluationVNumberField3.Enabled = enabled;
            mFrame.DescriptionVMemo.Enabled = enabled;
            mFrame.NoticeVMemo.Enabled = enabled;
            // Interval panel and the percentage and performance factor truncation panels are
            // single instances outside the numbered sets.
            mFrame.P1IntervalPanel1.Enabled = enabled;
            mFrame.TruncationForPercentagePTruncationPanel.Enabled = enabled;
            mFrame.TruncationForPerformanceFactorPTruncationPanel.Enabled = enabled;
            // This method never sets Enabled on the two list frames themselves. It only passes the
            // flag to SetGridEditable, whereas ClassificationVGrid gets plain Enabled.
            mFrame.VConsequenceOfUserValueTypeListFrame1.SetGridEditable(enabled);
            mFrame.VFormulaListFrame1.SetGridEditable(enabled);
            mFrame.ClassificationVGrid.Enabled = enabled;
            // Credit set 1: inclusion mode, the amount and percent radio buttons, the amount, the
            // truncation panel, and the marginal and remaining values.
            mFrame.InclusionOfCreditVComboBox1.Enabled = enabled;
            mFrame.IsAmountVRadioButton1.Enabled = enabled;
            mFrame.IsPercentVRadioButton1.Enabled = enabled;
            mFrame.AmountVNumberField1.Enabled = enabled;
            // The truncation panel is the one credit control whose state depends on another
            // control. Locking always disables it, and unlocking makes it follow the percent radio
            // button. Example: enabled true with IsPercentVRadioButton1 unchecked leaves the panel
            // disabled, and with it checked enables the panel. Enabled false disables it whatever
            // the radio state.
            if (!enabled)
            {
                mFrame.CreditPTruncationPanel1.Enabled = enabled;
            }
            else
            {
                // Checked is read once, at the time of this call; this method does not follow
                // later changes of the radio button.
                mFrame.CreditPTruncationPanel1.Enabled = mFrame.IsPercentVRadioButton1.Checked;
            }

            mFrame.MarginalValueCreditVNumberField1.Enabled = enabled;
            mFrame.RemainingValueVNumberField1.Enabled = enabled;
            // Credit set 2, same layout as set 1.
            mFrame.InclusionOfCreditVComboBox2.Enabled = enabled;
            mFrame.IsAmountVRadioButton2.Enabled = enabled;
            mFrame.IsPercentVRadioButton2.Enabled = enabled;
            mFrame.AmountVNumberField2.Enabled = enabled;
            // Same rule as set 1, keyed on IsPercentVRadioButton2: disabled when locking,
            // otherwise enabled only if that button is checked.
            if (!enabled)
            {
                mFrame.CreditPTruncationPanel2.Enabled = enabled;
            }
            else
            {
                mFrame.CreditPTruncationPanel2.Enabled = mFrame.IsPercentVRadioButton2.Checked;
            }

            mFrame.MarginalValueCreditVNumberField2.Enabled = enabled;
            mFrame.RemainingValueVNumberField2.Enabled = enabled;
            // Credit set 3, same layout as sets 1 and 2.
            mFrame.InclusionOfCreditVComboBox3.Enabled = enabled;
            mFrame.IsAmountVRadioButton3.Enabled = enabled;
            mFrame.IsPercentVRadioButton3.Enabled = enabled;
            mFrame.AmountVNumberField3.Enabled = enabled;
            // Same rule again, keyed on IsPercentVRadioButton3.
            if (!enabled)
            {
                mFrame.CreditPTruncationPanel3.Enabled = enabled;
            }
            else
            {
                mFrame.CreditPTruncationPanel3.Enabled = mFrame.IsPercentVRadioButton3.Checked;
            }

            mFrame.MarginalValueCreditVNumberField3.Enabled = enabled;
            mFrame.RemainingValueVNumberField3.Enabled = enabled;
            // These twelve parameterless helpers run after every direct assignment to the
            // assignment and comparison controls of sets 1 to 3, pairing balance-and-average with
            // fix-average for each set. Because they come last and take no flag, any Enabled value
            // they set on a control assigned above replaces the plain flag. Moving them earlier
            // would let the direct assignments overwrite them.
            AssignmentBalanceAndAverageEnabled1();
            FixAssignmentAverageFieldsEnabled1();
            AssignmentBalanceAndAverageEnabled2();
            FixAssignmentAverageFieldsEnabled2();
            AssignmentBalanceAndAverageEnabled3();
            FixAssignmentAverageFieldsEnabled3();
            // Comparison helpers for sets 1 to 3, in the same balance-then-fix order as the
            // assignment helpers above.
            ComparisonBalanceAndAverageEnabled1();
            FixComparisonAverageFieldsEnabled1();
            ComparisonBalanceAndAverageEnabled2();
            FixComparisonAverageFieldsEnabled2();
            ComparisonBalanceAndAverageEnabled3();
            FixComparisonAverageFieldsEnabled3();
            // The two formula-condition radio buttons are assigned after all helpers, so the flag
            // alone decides their state even if a helper also sets them.
            mFrame.EvaluationOfFormulaConditionBeforeResultVRadioButton.Enabled = enabled;
            mFrame.EvaluationOfFormulaConditionAfterResultVRadioButton.Enabled = enabled;
        }
    }
}
