/*
 * Copies the whole value-type detail form into the business object graph that is later stored, but
 * only when mChanged is set. The valid-from date is first checked against the system start. mBo is
 * then reset from mShadowBo or set up as a new record. Next, each leaf object (foundation, print
 * settings, evaluation sections, three coefficient groups, credit settings, classification rows)
 * is filled from its controls, and the leaves are wired bottom-up into mHistory, which goes into
 * mBo. mController, the data source selection and mShadowBo are updated last, so mShadowBo only
 * ever holds the state from a run that got through every step.
 */
using System;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;
using ValueType=PersonnelWrapper.ValueType;
using Unit = BaseWrapper.VFixed;

namespace VUserValueType
{
	public partial class UserValueTypeDetailState:VDetailState<ValueType,EmptyData>
	{ 
		/// <summary>
		/// Does nothing unless mChanged is set. The order matters: the date check comes before any
		/// write, mBo is reset or initialised before the leaves are filled, and the leaves are
		/// filled before they are attached to their parents and to mHistory. If any control read or
		/// setter throws partway, the leaf objects written so far keep their new values but mBo and
		/// mShadowBo do not get the final assembly.
		/// </summary>
		public override void RetrieveData()
		{
			if (mChanged)
			{
				// The local starts as null and GetVDate hands back a VDate through the ref
				// parameter; the finally block disposes it, so it is used only for the comparison
				// below.
				VDate mValidFrom = null;
				mFrame.PTopPanel1.GetVDate(ref mValidFrom);
				// The earliest allowed history start comes from the shared PersonnelBasic accessor
				// and is compared with the date the user entered.
				VDate vcSystemstart=PersonnelBasic.GetPersonnelBasic().GetSystemStart();
				try
				{
					// A valid-from earlier than the system start aborts the whole retrieval with a
					// VException that carries the value type number from ValueTypeVNumberField.
					// The throw comes before any write to mBo, so a rejected date leaves the
					// business object unchanged.
					if (mValidFrom.op_LessThan(vcSystemstart)) { throw new VException("UserValueType","Der Beginn der Historie liegt vor dem Systemstart",mFrame.ValueTypeVNumberField.GetInt()); }
				}
				finally
				{
					// Runs on both paths: after a passed check, and while the VException from the
					// check is leaving the method.
					mValidFrom.Dispose();
				}		
			
				// When mBo reports Exc, its state is first reset from mShadowBo, the copy taken at
				// the end of the last completed run. The form values below are then written over
				// that known state instead of a half-updated one.
				if (mBo.Exc)
				{
					mBo.Assign(mShadowBo);
				}	
				// New records get their type key and an open end here. Existing records keep the
				// key and valid-until they were loaded with.
				if (mBo.IsNew()) 
				{
					// The key goes into mRoot, not into mBo directly; mRoot is attached to mBo
					// with SetRoot further down, after all leaves are filled.
					mRoot.SetVTypeKey (mFrame.ValueTypeVNumberField.GetInt());
					// VDate.MAXDATE is the valid-until for a newly created record.
					mBo.SetValidUntil(VDate.MAXDATE);
				}			

				// The date is read again into a fresh object because the one used for the
				// system-start check has already been disposed.
				VDate mValidFromT = null;
				mFrame.PTopPanel1.GetVDate(ref mValidFromT);
				try
				{
					// SetValidFrom gets the date before the local is disposed in the finally
					// block; the value is later read back through mBo.GetValidFrom for the
					// controller.
					mBo.SetValidFrom(mValidFromT);
				}
				finally
				{
					mValidFromT.Dispose();
				}
				
				// Every combo box in this method is mapped the same way: its SelectedIndex is
				// passed to the matching string list from mController, whose GetEnum returns the
				// enum member at that position. Combo items and string list entries therefore have
				// to stay in the same order, or the stored enum shifts.
				mFoundationGeneral.SetCategory(mController.GetCategoryEnumStringList().GetEnum(mFrame.CategoryVComboBox.SelectedIndex));
				mFoundationGeneral.SetTypeOfPayment(mController.GetTypeOfPaymentEnumStringList().GetEnum(mFrame.TypeOfPaymentVComboBox.SelectedIndex));
				mFoundationGeneral.SetTypeOfPaymentSalaryHistory(mController.GetTypeOfPaymentEnumStringList().GetEnum(mFrame.TypeOfPaymentSalaryHistoryVComboBox.SelectedIndex));
				mFoundationGeneral.SetERASystemCosts(mController.GetERASystemCostsEnumStringList().GetEnum(mFrame.ERASystemCostsVComboBox.SelectedIndex));
				mFoundationGeneral.SetERAEvaluation(mController.GetERAEvaluationEnumStringList().GetEnum(mFrame.ERAEvaluationVComboBox.SelectedIndex));
				// The classification is not taken from any control; every value type saved through
				// this form gets ClassificationEnum.bonus.
				mFoundationGeneral.SetClassification(ClassificationEnum.bonus);
				// Numeric fields are read with GetInt for whole numbers and GetFixed for VFixed
				// values.
				mFoundationGeneral.SetRankingNumber(mFrame.RankingNumberVNumberField.GetInt());
				mFoundationGeneral.SetShortDescription(mFrame.ShortDescriptionVEdit.Text);
				mFoundationGeneral.SetLongDescription(mFrame.LongDescriptionVEdit.Text);
				mFoundationGeneral.SetDescription(mFrame.DescriptionVMemo.Text);
				mFoundationGeneral.SetTypeOfValueType(mController.GetTypeOfValueTypeEnumStringList().GetEnum(mFrame.TypeOfValueTypeVComboBox.SelectedIndex));
				mFoundationGeneral.SetSpecification(mFrame.SpecificationVEdit.Text);
				
				// The group's object id comes from the field mOidValueTypeGroup, not from the
				// panel. The panel text only decides whether that id is stored: empty text stores
				// "" even if the field still holds an id from an earlier selection.
				if (mFrame.ValueTypeGroupVEditPanel.Text.Length>0)
				{
					mFoundationGeneral.SetOidValueTypeGroup(mOidValueTypeGroup);
				}
				else
				{
					mFoundationGeneral.SetOidValueTypeGroup("");
				}

				// The interval panel hands back a new Interval, which is copied into the member
				// mInterval by Assign before the local is disposed. mInterval is attached to
				// mFoundationGeneral only near the end, with SetInterval.
				Interval interval = null;
				mFrame.P1IntervalPanel1.GetInterval(ref interval);
				try
				{
					mInterval.Assign(interval);
				}
				finally
				{
					interval.Dispose();
				}

				// The check boxes are copied as they are, with no dependency on whether the box is
				// enabled. This differs from the assignment and comparison flags further down.
				mFoundationGeneral.SetCalculationAssistant(mFrame.CalculationVCheckBox.Checked);
				mFoundationGeneral.SetResultAssistant(mFrame.ResultVCheckBox.Checked);
				mFoundationGeneral.SetPaidOvertimeHour(mFrame.PaidOvertimeHourVCheckBox.Checked);
				mFoundationGeneral.SetCreateSingle(mFrame.CreateSingleVCheckBox.Checked);
				mFoundationGeneral.SetUseIntervalInCalculation(mFrame.UseIntervalInCalculationVCheckBox.Checked);
				mFoundationGeneral.SetCreateOnlyAutomatically(mFrame.CreateOnlyAutomaticallyVCheckBox.Checked);
				// Print settings take three enum lists here: one compression list shared by two
				// journals and a separate one for the account of movement.
				mFoundationPrintSettings.SetCompressionOnStatementOfEarnings(mController.GetCompressionEnumStringList().GetEnum(mFrame.CompressionOnCertificateOfEarningsVComboBox.SelectedIndex));
				mFoundationPrintSettings.SetCompressionOnCrossWageJournal(mController.GetCompressionEnumStringList().GetEnum(mFrame.CompressionOnCrossWageJournalVComboBox.SelectedIndex));
				mFoundationPrintSettings.SetCompressionOnAccountOFMovement(mController.GetCompressionOnAccountOfMovementEnumStringList().GetEnum(mFrame.CompressionOnAccountOfMovementVComboBox.SelectedIndex));
				// The same print enum list serves factor 1, factor 2 and the result on each of the
				// two outputs, so one list change affects all six combos.
				mFoundationPrintSettings.SetPrintOnStatementOfEarningsFactor1(mController.GetPrintEnumStringList().GetEnum(mFrame.PrintOnSOEsFactor1VComboBox.SelectedIndex));
				mFoundationPrintSettings.SetPrintOnStatementOfEarningsFactor2(mController.GetPrintEnumStringList().GetEnum(mFrame.PrintOnSOEsFactor2VComboBox.SelectedIndex));
				mFoundationPrintSettings.SetPrintOnStatementOfEarningsResult(mController.GetPrintEnumStringList().GetEnum(mFrame.PrintOnSOEsResultVComboBox.SelectedIndex));
				// The position is a plain integer taken from the number field without range
				// checks.
				mFoundationPrintSettings.SetPositionOnStatementOfEarnings(mFrame.PositionOnSOEsVNumberField.GetInt());
				mFoundationPrintSettings.SetFontOnStatementOfEarnings(mController.GetFontEnumStringList().GetEnum(mFrame.FontOnSOEsVComboBox.SelectedIndex));
				mFoundationPrintSettings.SetBlankLineOnStatementOfEarnings(mController.GetBlankLineEnumStringList().GetEnum(mFrame.BlankLineOnSOEsVComboBox.SelectedIndex));
				mFoundationPrintSettings.SetNoPrintByZeroOnSoE(mController.GetNoPrintByZeroEnumStringList().GetEnum(mFrame.NoPrintByZeroVComboBox.SelectedIndex));
				mFoundationPrintSettings.SetPrintOnGrossWageJournalFactor1(mController.GetPrintEnumStringList().GetEnum(mFrame.PrintOnGWJFactor1VComboBox.SelectedIndex));
				mFoundationPrintSettings.SetPrintOnGrossWageJournalFactor2(mController.GetPrintEnumStringList().GetEnum(mFrame.PrintOnGWJFactor2VComboBox.SelectedIndex));
				mFoundationPrintSettings.SetPrintOnGrossWageJournalResult(mController.GetPrintEnumStringList().GetEnum(mFrame.PrintOnGWJResultVComboBox.SelectedIndex));
				mFoundationPrintSettings.SetPositionOnGrossWageJournal(mFrame.PositionOnGWJVNumberField.GetInt());
				mFoundationPrintSettings.SetFontOnGrossWageJournal(mController.GetFontEnumStringList().GetEnum(mFrame.FontOnGWJVComboBox.SelectedIndex));
				mFoundationPrintSettings.SetBlankLineOnGrossWageJournal(mController.GetBlankLineEnumStringList().GetEnum(mFrame.BlankLineOnGWJVComboBox.SelectedIndex));
				mFoundationPrintSettings.SetCostJournalFactor1(mFrame.CostJournalFactor1VCheckBox.Checked);
				mFoundationPrintSettings.SetCostJournalResult(mFrame.CostJournalResultVCheckBox.Checked);
				mFoundationPrintSettings.SetMonthlyPayrollResult(mFrame.MonthlyPayrollResultVCheckBox.Checked);
				mFoundationPrintSettings.SetYearlyTotalPayrollResult(mFrame.YearlyTotalPayrollResultVCheckBox.Checked);
				mFoundationPrintSettings.SetTargethoursControl(mFrame.TargethoursControlVCheckBox.Checked);
				mFoundationPrintSettings.SetGrossControl(mFrame.GrossControlVCheckBox.Checked);
				// The memo and the pre-system key belong to mValueTypeFoundation itself. They are
				// written between print-setting calls, but they do not go into
				// mFoundationPrintSettings.
				mValueTypeFoundation.SetMemo(mFrame.NoticeVMemo.Text);
				mFoundationPrintSettings.SetAnnualValueEveryMonth(mFrame.AnnualValueEveryMonthVCheckBox.Checked);
				mValueTypeFoundation.SetValueTypeKeyOfPreSystem(mFrame.ValueTypeKeyOfPreSystemVEdit.Text); 
				// Only this radio button's Checked state is stored. Selecting the other button of
				// the group therefore stores false.
				mEvaluationFixedTargets.SetEvaluationOfFormulaConditionBeforeResult(mFrame.EvaluationOfFormulaConditionBeforeResultVRadioButton.Checked);
				// The base values are VFixed amounts taken straight from the number fields; each
				// has a matching computation enum read from the same computation list.
				mEvaluationFixedTargets.SetBaseValueFactor1(mFrame.BaseValueFactor1VNumberField.GetFixed());
				mEvaluationFixedTargets.SetComputationOfBaseValueFactor1(mController.GetComputationOfBaseValueEnumStringList().GetEnum(mFrame.ComputationOfBaseValueFactor1VComboBox.SelectedIndex));
				mEvaluationFixedTargets.SetBaseValueFactor2(mFrame.BaseValueFactor2VNumberField.GetFixed());
				mEvaluationFixedTargets.SetComputationOfBaseValueFactor2(mController.GetComputationOfBaseValueEnumStringList().GetEnum(mFrame.ComputationOfBaseValueFactor2VComboBox.SelectedIndex));
				mEvaluationFixedTargets.SetBaseValueResult(mFrame.BaseValueResultVNumberField.GetFixed());
				mEvaluationFixedTargets.SetComputationOfBaseValueResult(mController.GetComputationOfBaseValueEnumStringList().GetEnum(mFrame.ComputationOfBaseValueResultVComboBox.SelectedIndex));
				// Percentage and performance factor have a base value but no computation enum of
				// their own here.
				mEvaluationFixedTargets.SetBaseValuePercentage(mFrame.BaseValuePercentageVNumberField.GetFixed());
				mEvaluationFixedTargets.SetBaseValuePerformanceFactor(mFrame.BaseValuePerformanceFactorVNumberField.GetFixed());
				// Combo index 0 means no wage factor and stores "". A higher index is passed to
				// mWageFactorPercentageStringList to fetch the WageFactor at that position. For
				// example, index 3 fetches the third list entry, and the object id of its root is
				// stored.
				if (mFrame.WageFactorPercentageVComboBox.SelectedIndex > 0)
				{
					WageFactor wageFactor = null;
					// GetWageFactor fills the null local through ref; the WageFactor is disposed
					// in the finally block once its root's object id has been read.
					mWageFactorPercentageStringList.GetWageFactor(ref wageFactor, mFrame.WageFactorPercentageVComboBox.SelectedIndex);
					try
					{
						mEvaluationFixedTargets.SetOidWageFactorForPercentage(wageFactor.GetWageFactorRoot().GetObjectID());
					}
					finally
					{
						wageFactor.Dispose();
					}
				}
				else
				{
					// The empty string is the stored form of "no wage factor", the same as for the
					// other optional references in this method.
					mEvaluationFixedTargets.SetOidWageFactorForPercentage("");
				}
				// Here the whole Truncation object from the panel is passed to the setter. The
				// piece-work and coefficient truncations below copy only the truncation and the
				// scale into member objects.
				Truncation mTruncationForPercentage = null;
				mFrame.TruncationForPercentagePTruncationPanel.GetTruncation(ref mTruncationForPercentage);
				try
				{
					mEvaluationFixedTargets.SetTruncationForPercentage(mTruncationForPercentage);
				}
				finally
				{
					mTruncationForPercentage.Dispose();
				}
				// The percentage and the performance factor both pick their target component from
				// the same component enum list.
				mEvaluationFixedTargets.SetPercentageFor(mController.GetComponentEnumStringList().GetEnum(mFrame.PercentageForVComboBox.SelectedIndex));
				// Same scheme as the percentage wage factor, except that the lookup goes through
				// mWageFactorPerformanceCoefficientStringList. Index 0 again stores "".
				if (mFrame.WageFactorForPerformanceFactorVComboBox.SelectedIndex > 0)
				{
					WageFactor wageFactor = null;
					mWageFactorPerformanceCoefficientStringList.GetWageFactor(ref wageFactor, mFrame.WageFactorForPerformanceFactorVComboBox.SelectedIndex);
					try
					{
						mEvaluationFixedTargets.SetOidWageFactorForPerformanceFactor(wageFactor.GetWageFactorRoot().GetObjectID());
					}
					finally
					{
						wageFactor.Dispose();
					}
				}
				else
				{
					mEvaluationFixedTargets.SetOidWageFactorForPerformanceFactor("");
				}
				mEvaluationFixedTargets.SetPerformanceFactorFor(mController.GetComponentEnumStringList().GetEnum(mFrame.PerformanceFactorForVComboBox.SelectedIndex));
				Truncation mTruncationForPerformanceFactor = null;
				mFrame.TruncationForPerformanceFactorPTruncationPanel.GetTruncation(ref mTruncationForPerformanceFactor);
				try
				{
					mEvaluationFixedTargets.SetTruncationForPerformanceFactor(mTruncationForPerformanceFactor);
				}
				finally
				{
					mTruncationForPerformanceFactor.Dispose();
				}
				// The ten marginal values are copied as min/max pairs for factor 1, factor 2,
				// result, percentage and performance factor. Nothing here checks that a min is not
				// greater than its max.
				mEvaluationMarginalValues.SetMinValueFactor1(mFrame.MinValueFactor1VNumberField.GetFixed());
				mEvaluationMarginalValues.SetMaxValueFactor1(mFrame.MaxValueFactor1VNumberField.GetFixed());
				mEvaluationMarginalValues.SetMinValueFactor2(mFrame.MinValueFactor2VNumberField.GetFixed());
				mEvaluationMarginalValues.SetMaxValueFactor2(mFrame.MaxValueFactor2VNumberField.GetFixed());
				mEvaluationMarginalValues.SetMinValueResult(mFrame.MinValueResultVNumberField.GetFixed());
				mEvaluationMarginalValues.SetMaxValueResult(mFrame.MaxValueResultVNumberField.GetFixed());
				mEvaluationMarginalValues.SetMinValuePercentage(mFrame.MinValuePercentageVNumberField.GetFixed());
				mEvaluationMarginalValues.SetMaxValuePercentage(mFrame.MaxValuePercentageVNumberField.GetFixed());
				mEvaluationMarginalValues.SetMinValuePerformanceFactor(mFrame.MinValuePerformanceFactorVNumberField.GetFixed());
				mEvaluationMarginalValues.SetMaxValuePerformanceFactor(mFrame.MaxValuePerformanceFactorVNumberField.GetFixed());
				// The It... and Si... orientation values are stored as entered. Month and year are
				// plain integers without range checks, for example 13 for a month is passed on
				// unchanged.
				mEvaluationOrientationValues.SetItTaxFreeAmount(mFrame.ItTaxFreeAmountVNumberField.GetFixed());
				mEvaluationOrientationValues.SetItTaxFreePercentage(mFrame.ItTaxFreePercentageVNumberField.GetFixed());
				mEvaluationOrientationValues.SetItMonth(mFrame.ItMonthVNumberField.GetInt());
				mEvaluationOrientationValues.SetItYear(mFrame.ItYearVNumberField.GetInt());
				mEvaluationOrientationValues.SetItLumpSumIncomeTaxPercentage(mFrame.ItLumpSumIncomeTaxPercentageVNumberField.GetFixed());
				mEvaluationOrientationValues.SetSiNonContributoryAmount(mFrame.SiNonContributoryAmountVNumberField.GetFixed());
				mEvaluationOrientationValues.SetSiNonContributoryPercentage(mFrame.SiNonContributoryPercentageVNumberField.GetFixed());
				mEvaluationOrientationValues.SetSiMonth(mFrame.SiMonthVNumberField.GetInt());
				mEvaluationOrientationValues.SetSiYear(mFrame.SiYearVNumberField.GetInt());
				// The piece-work section pairs each enum choice with a free-text description from
				// a neighbouring edit field.
				mEvaluationPieceWork.SetPieceWork(mController.GetTypeOfPieceWorkEnumStringList().GetEnum(mFrame.PieceWorkVComboBox.SelectedIndex));
				// The setup time and the target time both use the same unit enum list.
				mEvaluationPieceWork.SetSetupTimeAndUnit(mController.GetTypeOfUnitEnumStringList().GetEnum(mFrame.SetupTimeAndUnitVComboBox.SelectedIndex));
				mEvaluationPieceWork.SetDescriptionOfSetupTimeAndUnit(mFrame.DescriptionOfSetupTimeAndUnitVEdit.Text);
				mEvaluationPieceWork.SetYield(mController.GetTypeOfYieldEnumStringList().GetEnum(mFrame.YieldVComboBox.SelectedIndex));
				mEvaluationPieceWork.SetQuantityUnitOfYield(mController.GetTypeOfQuantityUnitEnumStringList().GetEnum(mFrame.QuantityUnitOfYieldVComboBox.SelectedIndex));
				mEvaluationPieceWork.SetDescriptionOfYield(mFrame.DescriptionOfYieldVEdit.Text);
				mEvaluationPieceWork.SetTargetOfPieceAndTime(mController.GetTypeOfTargetOfPieceEnumStringList().GetEnum(mFrame.TargetOfPieceAndTimeVComboBox.SelectedIndex));
				mEvaluationPieceWork.SetDescriptionOfTargetOfPieceAndTime(mFrame.DescriptionOfTargetOfPieceAndTimeVEdit.Text);
				mEvaluationPieceWork.SetTargetOfTimeAndUnit(mController.GetTypeOfUnitEnumStringList().GetEnum(mFrame.TargetOfTimeAndUnitVComboBox.SelectedIndex));
				mEvaluationPieceWork.SetDescriptionOfTargetOfTimeAndUnit(mFrame.DescriptionOfTargetOfTimeAndUnitVEdit.Text);
				// The total-target truncation panel is read twice: the first Truncation supplies
				// the truncation mode and the second supplies the scale. Both go into the member
				// mTruncationOfTotalTarget, and each temporary is disposed after its single use.
				Truncation mTruncationTotalTarget = null;
				mFrame.TruncationOfTotalTargetPTruncationPanel.GetTruncation(ref mTruncationTotalTarget);
				try
				{
					mTruncationOfTotalTarget.SetTruncation(mTruncationTotalTarget.GetTruncation());
				}
				finally
				{
					mTruncationTotalTarget.Dispose();
				}
				Truncation mTruncationTotalTargetScale = null;
				// A second read of the same panel, taken only for its scale.
				mFrame.TruncationOfTotalTargetPTruncationPanel.GetTruncation(ref mTruncationTotalTargetScale);
				try
				{
					mTruncationOfTotalTarget.SetTruncationScale(mTruncationTotalTargetScale.GetTruncationScale());
				}
				finally
				{
					mTruncationTotalTargetScale.Dispose();
				}				
				mEvaluationPieceWork.SetDescriptionOfTotalTarget(mFrame.DescriptionOfTotalTargetVEdit.Text);
				mEvaluationPieceWork.SetActualTimeAndUnit(mController.GetTypeOfUnitEnumStringList().GetEnum(mFrame.ActualTimeAndUnitVComboBox.SelectedIndex));
				mEvaluationPieceWork.SetDescriptionOfActualTimeAndUnit(mFrame.DescriptionOfActualTimeAndUnitVEdit.Text);
				// The rate of labor utilisation has its own enum and its own truncation pair,
				// mTruncationOfRoLU, built the same two-read way as the total target.
				mEvaluationPieceWork.SetRateOfLaborUtilisation(mController.GetTypeOfRateOfLaborUtilisationEnumStringList().GetEnum(mFrame.RateOfLaborUtilisationVComboBox.SelectedIndex));
				Truncation mTruncationRoLU = null;
				mFrame.TruncationOfRoLUPTruncationPanel.GetTruncation(ref mTruncationRoLU);
				try
				{
					mTruncationOfRoLU.SetTruncation(mTruncationRoLU.GetTruncation());
				}
				finally
				{
					mTruncationRoLU.Dispose();
				}
				Truncation mTruncationRoLUScale = null;
				// A second read of the RoLU panel, used only for the scale.
				mFrame.TruncationOfRoLUPTruncationPanel.GetTruncation(ref mTruncationRoLUScale);
				try
				{
					mTruncationOfRoLU.SetTruncationScale(mTruncationRoLUScale.GetTruncationScale());
				}
				finally
				{
					mTruncationRoLUScale.Dispose();
				}					
				// The average choice below decides which AverageShort, if any, backs the
				// piece-work average.
				mEvaluationPieceWork.SetPerformanceFactorAsAverage(mController.GetTypeOfPerformanceFactorAsAverageEnumStringList().GetEnum(mFrame.PerformanceFactorAsAverageVComboBox.SelectedIndex));
				// Combo index 0 stores "" as the average id. For a higher index, the index is
				// copied into mIndex1 because GetObject takes a ref parameter and a property such
				// as SelectedIndex cannot be passed by ref. The entry found there is cast to
				// AverageShort, and its root object id is stored.
				if (mFrame.AverageVComboBox.SelectedIndex > 0)
				{
					int mIndex1 = mFrame.AverageVComboBox.SelectedIndex;
					mEvaluationPieceWork.SetOidAverage(((AverageShort)mAverageStringList.GetObject(ref mIndex1)).GetRoot().GetObjectId());
				}
				else
				{
					mEvaluationPieceWork.SetOidAverage("");
				}
				mEvaluationPieceWork.SetAverageHandle(mController.GetTypeOfPieceAverageHandleEnumStringList().GetEnum(mFrame.AverageHandleVComboBox.SelectedIndex));
				// The reference, relative and absolute periods are plain integers. The unit they
				// count in comes from the period enum read next.
				mEvaluationPieceWork.SetReferencePeriod(mFrame.ReferencePeriodVNumberField.GetInt());
				mEvaluationPieceWork.SetRelativePeriod(mFrame.RelativePeriodVNumberField.GetInt());
				mEvaluationPieceWork.SetAbsolutePeriod(mFrame.AbsolutePeriodVNumberField.GetInt());
				mEvaluationPieceWork.SetPeriod(mController.GetPeriodEnumStringList().GetEnum(mFrame.PeriodVComboBox.SelectedIndex));
				// Both truncation members are attached only now, after both of their parts have
				// been written above.
				mEvaluationPieceWork.SetTruncationOfTotalTarget(mTruncationOfTotalTarget);
				mEvaluationPieceWork.SetTruncationOfRoLU(mTruncationOfRoLU);
				// mEvaluationPieceWork is attached to mValueTypeEvaluation here. The other
				// evaluation sections are attached only after the coefficient groups.
				mValueTypeEvaluation.SetEvaluationPieceWork(mEvaluationPieceWork);

				// Start of coefficient group 1, which later becomes mHistory's Factor1. Groups 2
				// and 3 repeat the same sequence with their own controls and members:
				// specification, assignment, conversion, comparison and reduction.
				mCoefficientSpecification1.SetUnit(mController.GetUnitEnumStringList().GetEnum(mFrame.UnitVComboBox1.SelectedIndex));
				Unit unit = null;
				// The unit factor is fetched from mController's unit list by combo position. Unit
				// is the alias for VFixed declared in the using block, and the fetched value is
				// disposed after SetQuantityUnit has used it.
				mController.GetUnitStringList().GetUnit(ref unit,mFrame.UnitFactorVComboBox1.SelectedIndex);
				try
				{
					mCoefficientSpecification1.SetQuantityUnit(unit);
				}
				finally
				{
					unit.Dispose();
				}
				mCoefficientSpecification1.SetEvaluationSequence(mController.GetEvaluationSequenceEnumStringList().GetEnum(mFrame.EvaluationSequenceVComboBox1.SelectedIndex));
				mCoefficientSpecification1.SetUnitShortDescription(mFrame.UnitShortDescriptionVEdit1.Text);
				mCoefficientSpecification1.SetToolTip(mFrame.ToolTipVEdit1.Text);
				// The formula name is taken as text from an edit panel; no lookup is made here.
				mCoefficientSpecification1.SetFormulaName(mFrame.FormulaNameVEditPanel1.Text);
				// Indices 0 to 23 map directly to the fix-assignment enum. Indices 24, 25 and 26
				// skip this call and are handled by the branches below, so for them no
				// fix-assignment value is written in this pass. Example: index 25 fails this test
				// and enters only the wage-factor branch.
				if (mFrame.FixAssignmentVComboBox1.SelectedIndex <= 23)
				{
					mCoefficientAssignment1.SetFixAssignment(mController.GetFixAssignmentEnumStringList().GetEnum(mFrame.FixAssignmentVComboBox1.SelectedIndex));
				}
				// Index 24 selects an average. Its position in AssignmentAverageVComboBox1 is
				// copied into a local for the ref call, with no index-0 check as in the piece-work
				// case. The handling enum is read from its own combo. mAverageHelpAssignment1 is
				// attached to the assignment further down, and only while index 24 is still
				// selected.
				if (mFrame.FixAssignmentVComboBox1.SelectedIndex == 24)
				{
					int mA = mFrame.AssignmentAverageVComboBox1.SelectedIndex;
					mAverageHelpAssignment1.SetOidAverage(((AverageShort)mAverageStringList.GetObject(ref mA)).GetRoot().GetObjectId());
					mAverageHelpAssignment1.SetHandlingOfAverage(mController.GetAverageHandlingEnumStringList().GetEnum(mFrame.AssignmentAverageHandlingVComboBox1.SelectedIndex));
				}
				// Index 25 selects a wage factor from mWageFactorAmountStringList. Here
				// GetObjectid is called on the WageFactor itself, while the percentage and
				// performance lookups above go through GetWageFactorRoot.
				if (mFrame.FixAssignmentVComboBox1.SelectedIndex == 25)
				{
					WageFactor wageFactor = null;
					mWageFactorAmountStringList.GetWageFactor(ref wageFactor, mFrame.AssignmentWageFactorAmountVComboBox1.SelectedIndex);
					try
					{
						mCoefficientAssignment1.SetOidWageFactor(wageFactor.GetObjectid());
					}
					finally
					{
						wageFactor.Dispose();
					}
				}
				// Index 26 selects a pay scale. The level is resolved differently depending on
				// whether a pay scale group was picked in the edit panel.
				if (mFrame.FixAssignmentVComboBox1.SelectedIndex == 26)
				{
					// With no group, the group id is stored as "" and the level is parsed from the
					// combo's text. Empty text gives 0, and text such as "3" gives 3.
					// Convert.ToInt32 throws a FormatException for non-numeric text, which ends
					// the retrieval at this point.
					if (mFrame.AssignmentPayScaleGroupVEditPanel1.Text.Length == 0)
					{
						mPayScaleHelpAssignment1.SetOidPayScaleGroup("");
						if (string.IsNullOrEmpty(mFrame.PayScaleLevel1ZuordnungVComboBox.Text))
						{
							mPayScaleHelpAssignment1.SetPayScaleLevel(0);
						}
						else
						{	
							mPayScaleHelpAssignment1.SetPayScaleLevel(Convert.ToInt32(mFrame.PayScaleLevel1ZuordnungVComboBox.Text));
						}
					}
					else
					{
						// With a group present, a SelectedIndex below 1 (nothing chosen, or index
						// 0) gives level 0. Any other index is turned into a level by
						// mPayScaleLevel1ZuordnungStringList.
						if (mFrame.PayScaleLevel1ZuordnungVComboBox.SelectedIndex<1)
						{
							mPayScaleHelpAssignment1.SetPayScaleLevel(0);
						}
						else
						{
							mPayScaleHelpAssignment1.SetPayScaleLevel(mPayScaleLevel1ZuordnungStringList.GetPayScaleLevelFromIndex(mFrame.PayScaleLevel1ZuordnungVComboBox.SelectedIndex));
						}
					}
				}
				// Index 2 is the one direct fix assignment that also stores a constant value. For
				// every other index the constant value of mAssignmentCoefficientBasicType1 is left
				// as it was.
				if (mFrame.FixAssignmentVComboBox1.SelectedIndex == 2) 
				{ 
					mAssignmentCoefficientBasicType1.SetConstantValue(mFrame.AssignmentConstantValueVNumberField1.GetFixed());
				}
				// The reference period and the period enum are always copied; the flags and limits
				// that follow depend on whether their control is enabled.
				mAssignmentCoefficientBasicType1.SetReferencePeriod(mFrame.AssignmentReferencePeriodVNumberField1.GetInt());
				mAssignmentCoefficientBasicType1.SetPeriod(mController.GetPeriodEnumStringList().GetEnum(mFrame.AssignmentPeriodVComboBox1.SelectedIndex));
				// A disabled control stores a fixed default instead of its visible state. A box
				// left checked but disabled stores false, so values hidden by the current choices
				// do not reach the business object.
				if (mFrame.AssignmentBalanceVCheckBox1.Enabled)
				{
					mAssignmentCoefficientBasicType1.SetBalance(mFrame.AssignmentBalanceVCheckBox1.Checked);
				}
				else
				{
					mAssignmentCoefficientBasicType1.SetBalance(false);
				}
				// Same enabled rule for the average flag: disabled stores false.
				if (mFrame.AssignmentAverageVCheckBox1.Enabled)
				{
					mAssignmentCoefficientBasicType1.SetAverage(mFrame.AssignmentAverageVCheckBox1.Checked);
				}
				else
				{
					mAssignmentCoefficientBasicType1.SetAverage(false);
				}
				mAssignmentCoefficientBasicType1.SetRelativePeriod(mFrame.AssignmentRelativePeriodVNumberField1.GetInt());
				mAssignmentCoefficientBasicType1.SetAbsolutePeriod(mFrame.AssignmentAbsolutePeriodVNumberField1.GetInt());
				// A disabled elimination-period combo stores EliminationPeriodEnum.no whatever its
				// selected index is.
				if (mFrame.AssignmentEliminationPeriodVComboBox1.Enabled)
				{
					mAssignmentCoefficientBasicType1.SetEliminationPeriod(mController.GetEliminationPeriodEnumStringList().GetEnum(mFrame.AssignmentEliminationPeriodVComboBox1.SelectedIndex));
				}
				else
				{
					mAssignmentCoefficientBasicType1.SetEliminationPeriod(EliminationPeriodEnum.no);
				}
				// A disabled marginal value field stores zero. The zero is a VFixed created for
				// the call and disposed in the finally block.
				if (mFrame.AssignmentMarginalValueVNumberField1.Enabled)
				{
					mAssignmentCoefficientBasicType1.SetMarginalValue(mFrame.AssignmentMarginalValueVNumberField1.GetFixed());
				}
				else
				{
					VFixed mD1=new VFixed(0);
					try
					{
						mAssignmentCoefficientBasicType1.SetMarginalValue(mD1);
					}
					finally
					{
						mD1.Dispose();
					}
				}
				// A disabled minimum or limit field stores 0 for the number of periods.
				if (mFrame.AssignmentMinNumberOfPeriodVNumberField1.Enabled)
				{
					mAssignmentCoefficientBasicType1.SetMinNumberOfPeriod(mFrame.AssignmentMinNumberOfPeriodVNumberField1.GetInt());
				}
				else
				{
					mAssignmentCoefficientBasicType1.SetMinNumberOfPeriod(0);
				}
				if (mFrame.AssignmentLimitNumberOfPeriodVNumberField1.Enabled)
				{
					mAssignmentCoefficientBasicType1.SetLimitNumberOfPeriod(mFrame.AssignmentLimitNumberOfPeriodVNumberField1.GetInt());
				}
				else
				{
					mAssignmentCoefficientBasicType1.SetLimitNumberOfPeriod(0);
				}
				// A disabled shift-period box stores false.
				if (mFrame.AssignmentShiftPeriodVCheckBox1.Enabled)
				{
					mAssignmentCoefficientBasicType1.SetShiftPeriod(mFrame.AssignmentShiftPeriodVCheckBox1.Checked);
				}
				else
				{
					mAssignmentCoefficientBasicType1.SetShiftPeriod(false);
				}
				// The multiply and divide constants and the employment cut flag are always copied;
				// they have no enabled check.
				mAssignmentCoefficientBasicType1.SetConstantValueForMultiply(mFrame.AssignmentConstantValueForMultiplyVNumberField1.GetFixed());
				mAssignmentCoefficientBasicType1.SetConstantValueForDivide(mFrame.AssignmentConstantValueForDivideVNumberField1.GetFixed());
				mAssignmentCoefficientBasicType1.SetCutReferenzByEmployment(mFrame.AssignmentCutReferenzByEmploymentVCheckBox1.Checked);
				// The assignment truncation panel is read twice, once for the truncation and once
				// for the scale. Both values go into mAssignmentCoefficientTruncation1, which is
				// attached to the assignment in the assembly section.
				Truncation mTruncation = null;
				mFrame.AssignmentPTruncationPanel1.GetTruncation(ref mTruncation);
				try
				{
					mAssignmentCoefficientTruncation1.SetTruncation(mTruncation.GetTruncation());
				}
				finally
				{
					mTruncation.Dispose();
				}
				Truncation mTruncationScale = null;
				mFrame.AssignmentPTruncationPanel1.GetTruncation(ref mTruncationScale);
				try
				{
					mAssignmentCoefficientTruncation1.SetTruncationScale(mTruncationScale.GetTruncationScale());
				}
				finally
				{
					mTruncationScale.Dispose();
				}
				// The conversion selection index picks which conversion member is written. Index 0
				// clears the whole conversion union. Indices 1 to 6 each write one kind without
				// clearing first. An index above 6 writes nothing here.
				if (mFrame.SelectionOfConversionVComboBox1.SelectedIndex == 0)
				{
					mCoefficientConversion1.ClearConversionUnion();
				}
				if (mFrame.SelectionOfConversionVComboBox1.SelectedIndex == 1)
				{
					// For hours-in-days, ConversionVComboBox1 index 0 means "use an average": the
					// entry at the same position in ConversionAverageVComboBox1 supplies the
					// average id. Any higher index is a fixed enum value.
					if (mFrame.ConversionVComboBox1.SelectedIndex>0)
					{
						mCoefficientConversion1.SetFixHoursInDays(mController.GetFixHoursInDaysEnumStringList().GetEnum(mFrame.ConversionVComboBox1.SelectedIndex));
						// The constant value is stored only for the manuell member. Other fixed
						// members leave the conversion constant unchanged.
						if (mCoefficientConversion1.GetFixHoursInDays() == FixHoursInDaysEnum.manuell)
						{
							mConversionCoefficientBasicType1.SetConstantValue(mFrame.ConversionConstantValueVNumberField1.GetFixed());
						}
					}
					else
					{
						int mConversion = mFrame.ConversionAverageVComboBox1.SelectedIndex;
						mCoefficientConversion1.SetOidAverageStunden(((AverageShort)mAverageStringList.GetObject(ref mConversion)).GetRoot().GetObjectId());
					}
				}
				// Days-in-hours follows the same rule as hours-in-days, with its own enum and its
				// own average setter.
				if (mFrame.SelectionOfConversionVComboBox1.SelectedIndex == 2)
				{
					if (mFrame.ConversionVComboBox1.SelectedIndex>0)
					{
						mCoefficientConversion1.SetFixDaysInHours(mController.GetFixDaysInHoursEnumStringList().GetEnum(mFrame.ConversionVComboBox1.SelectedIndex));
						if (mCoefficientConversion1.GetFixDaysInHours() == FixDaysInHoursEnum.manuell)
						{
							mConversionCoefficientBasicType1.SetConstantValue(mFrame.ConversionConstantValueVNumberField1.GetFixed());
						}
					}
					else
					{	
						int mConversion = mFrame.ConversionAverageVComboBox1.SelectedIndex;
						mCoefficientConversion1.SetOidAverageTage(((AverageShort)mAverageStringList.GetObject(ref mConversion)).GetRoot().GetObjectId());
					}
				}
				// For the hourly-wage conversion the skip member is tested first, by mapping the
				// raw index through the enum list before any range test. The remaining indices
				// then split three ways: below 11 they are fixed enum values, 11 and 12 pick an
				// average, and anything higher writes nothing. Example: index 12, if its enum is
				// not skip, fails the test for below 11 and reaches the monthly-hours average
				// branch.
				if (mFrame.SelectionOfConversionVComboBox1.SelectedIndex == 3)
				{
					if (mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox1.SelectedIndex) == FixHourlyWageInDailyMonthlyOrYearlyWageEnum.skip)
					{
						mCoefficientConversion1.SetFixHWIDMOYWE(FixHourlyWageInDailyMonthlyOrYearlyWageEnum.skip);
					}
					else if (mFrame.ConversionVComboBox1.SelectedIndex<11)
					{
						mCoefficientConversion1.SetFixHWIDMOYWE(mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox1.SelectedIndex));
						if (mCoefficientConversion1.GetFixHWIDMOYWE() == FixHourlyWageInDailyMonthlyOrYearlyWageEnum.manuell)
						{
							mConversionCoefficientBasicType1.SetConstantValue(mFrame.ConversionConstantValueVNumberField1.GetFixed());
						}
					}
					else
					{
						// Each of these two branches copies the average combo's index into a local
						// for the ref call and stores the root object id of the AverageShort found
						// at that position.
						if (mFrame.ConversionVComboBox1.SelectedIndex == 11)
						{
							int mC = mFrame.ConversionAverageVComboBox1.SelectedIndex;
							mCoefficientConversion1.SetOidAverageDailyHoursStundenlohn(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
						if (mFrame.ConversionVComboBox1.SelectedIndex == 12)
						{
							int mC = mFrame.ConversionAverageVComboBox1.SelectedIndex;
							mCoefficientConversion1.SetOidAverageMonthlyHoursStundenlohn(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
					}
				}
				// For the daily-wage conversion, indices below 12 are fixed enum values; 12 and 13
				// pick averages.
				if (mFrame.SelectionOfConversionVComboBox1.SelectedIndex == 4)
				{
					if (mFrame.ConversionVComboBox1.SelectedIndex<12)
					{
						mCoefficientConversion1.SetFixDWIHMOYWE(mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox1.SelectedIndex));
						// The constant value is stored for both the manuell and the dailywage
						// members.
						if (mCoefficientConversion1.GetFixDWIHMOYWE() == FixDailyWageInHourlyMonthlyOrYearlyWageEnum.manuell || mCoefficientConversion1.GetFixDWIHMOYWE() == FixDailyWageInHourlyMonthlyOrYearlyWageEnum.dailywage)
						{
							mConversionCoefficientBasicType1.SetConstantValue(mFrame.ConversionConstantValueVNumberField1.GetFixed());
						}
					}
					else
					{
						if (mFrame.ConversionVComboBox1.SelectedIndex == 12)
						{
							int mC = mFrame.ConversionAverageVComboBox1.SelectedIndex;
							mCoefficientConversion1.SetOidAverageDailyHoursTageslohn(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
						if (mFrame.ConversionVComboBox1.SelectedIndex == 13)
						{
							int mC = mFrame.ConversionAverageVComboBox1.SelectedIndex;
							mCoefficientConversion1.SetOidAverageMonthlyDaysTageslohn(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
					}
				}
				// The monthly-wage conversion has the same index split as the daily-wage one. The
				// constant value is stored for manuell and for monthlywage.
				if (mFrame.SelectionOfConversionVComboBox1.SelectedIndex == 5)
				{
					if (mFrame.ConversionVComboBox1.SelectedIndex<12)
					{					
						mCoefficientConversion1.SetFixMWIHDOYWE(mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox1.SelectedIndex));
						if (mCoefficientConversion1.GetFixMWIHDOYWE() == FixMonthlyWageInHourlyDailyOrYearlyWageEnum.manuell || mCoefficientConversion1.GetFixMWIHDOYWE() == FixMonthlyWageInHourlyDailyOrYearlyWageEnum.monthlywage)
						{
							mConversionCoefficientBasicType1.SetConstantValue(mFrame.ConversionConstantValueVNumberField1.GetFixed());
						}
					}
					else
					{
						if (mFrame.ConversionVComboBox1.SelectedIndex == 12)
						{
							int mC = mFrame.ConversionAverageVComboBox1.SelectedIndex;
							mCoefficientConversion1.SetOidAverageMonthlyHours(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
						if (mFrame.ConversionVComboBox1.SelectedIndex == 13)
						{
							int mC = mFrame.ConversionAverageVComboBox1.SelectedIndex;
							mCoefficientConversion1.SetOidAverageMonthlyDays(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
					}
				}
				// The yearly-wage conversion has no average branch: every index is mapped through
				// the enum list, and only manuell stores a constant.
				if (mFrame.SelectionOfConversionVComboBox1.SelectedIndex == 6)
				{
					mCoefficientConversion1.SetYearlyWageInHourlyDailyOrMonthlyWage(mController.GetYearlyWageInHourlyDailyOrMonthlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox1.SelectedIndex));
					if (mCoefficientConversion1.GetYearlyWageInHourlyDailyOrMonthlyWage() == YearlyWageInHourlyDailyOrMonthlyWageEnum.manuell)
					{
						mConversionCoefficientBasicType1.SetConstantValue(mFrame.ConversionConstantValueVNumberField1.GetFixed());
					}
				}
				// The conversion basic type takes its period, flags and constants from the form
				// without enabled checks. Elimination period, marginal value, minimum and limit
				// counts and the shift flag are always fixed to no, zero, 0, 0 and false.
				mConversionCoefficientBasicType1.SetReferencePeriod(mFrame.ConversionReferencePeriodVNumberField1.GetInt());
				mConversionCoefficientBasicType1.SetPeriod(mController.GetPeriodEnumStringList().GetEnum(mFrame.ConversionPeriodVComboBox1.SelectedIndex));
				mConversionCoefficientBasicType1.SetBalance(mFrame.ConversionBalanceVCheckBox1.Checked);
				mConversionCoefficientBasicType1.SetAverage(mFrame.ConversionAverageVCheckBox1.Checked);
				mConversionCoefficientBasicType1.SetRelativePeriod(mFrame.ConversionRelativePeriodVNumberField1.GetInt());
				mConversionCoefficientBasicType1.SetAbsolutePeriod(mFrame.ConversionAbsolutePeriodVNumberField1.GetInt());
				mConversionCoefficientBasicType1.SetEliminationPeriod(EliminationPeriodEnum.no);
				// A temporary zero VFixed is passed as the marginal value and disposed after the
				// call.
				VFixed mF1 = new VFixed(0);
				try
				{
					mConversionCoefficientBasicType1.SetMarginalValue(mF1);
				}
				finally
				{
					mF1.Dispose();
				}
				mConversionCoefficientBasicType1.SetMinNumberOfPeriod(0);
				mConversionCoefficientBasicType1.SetLimitNumberOfPeriod(0);
				mConversionCoefficientBasicType1.SetShiftPeriod(false);
				mConversionCoefficientBasicType1.SetConstantValueForMultiply(mFrame.ConversionConstantValueForMultiplyVNumberField1.GetFixed());
				mConversionCoefficientBasicType1.SetConstantValueForDivide(mFrame.ConversionConstantValueForDivideVNumberField1.GetFixed());
				mConversionCoefficientBasicType1.SetCutReferenzByEmployment(mFrame.ConversionCutReferenzByEmploymentVCheckBox1.Checked);
				// The conversion truncation follows the same two-read pattern: the first read
				// gives the truncation, the second gives the scale.
				Truncation mTruncation1 = null;
				mFrame.ConversionPTruncationPanel1.GetTruncation(ref mTruncation1);
				try
				{
					mConversionCoefficientTruncation1.SetTruncation(mTruncation1.GetTruncation());
				}
				finally
				{
					mTruncation1.Dispose();
				}
				Truncation mTruncationScale1 = null;
				mFrame.ConversionPTruncationPanel1.GetTruncation(ref mTruncationScale1);
				try
				{
					mConversionCoefficientTruncation1.SetTruncationScale(mTruncationScale1.GetTruncationScale());
				}
				finally
				{
					mTruncationScale1.Dispose();
				}
				// Comparison indices below 20 are direct enum values, and manuell also stores a
				// constant. Index 20 selects a wage factor, 21 an average and 22 a pay scale; any
				// other index writes none of these. The branch tests run in the order 21, 20, 22,
				// but they cannot overlap.
				if (mFrame.FixComparisonVComboBox1.SelectedIndex < 20)
				{
					mCoefficientComparison1.SetFixComparison(mController.GetFixComparisonEnumStringList().GetEnum(mFrame.FixComparisonVComboBox1.SelectedIndex));
					if (mCoefficientComparison1.GetFixComparison() == FixComparisonEnum.manuell)
					{
						mComparisonCoefficientBasicType1.SetConstantValue(mFrame.ComparisonConstantValueVNumberField1.GetFixed());
					}
				}
				// The average id and its handling go into mAverageHelpComparison1, which the
				// assembly section attaches only while index 21 is selected.
				if (mFrame.FixComparisonVComboBox1.SelectedIndex == 21)
				{
					int mIndex2 = mFrame.ComparisonAverageVComboBox1.SelectedIndex;
					mAverageHelpComparison1.SetOidAverage(((AverageShort)mAverageStringList.GetObject(ref mIndex2)).GetRoot().GetObjectId());
					mAverageHelpComparison1.SetHandlingOfAverage(mController.GetAverageHandlingEnumStringList().GetEnum(mFrame.ComparisonAverageHandlingVComboBox1.SelectedIndex));
				}
				// The wage factor is fetched from the same amount list that the assignment uses.
				if (mFrame.FixComparisonVComboBox1.SelectedIndex == 20)
				{
					WageFactor wageFactor = null;
					mWageFactorAmountStringList.GetWageFactor(ref wageFactor, mFrame.ComparisonWageFactorAmountVComboBox1.SelectedIndex);
					try
					{
						mCoefficientComparison1.SetOidWageFactor(wageFactor.GetObjectid());
					}
					finally
					{
						wageFactor.Dispose();
					}
				}
				// The comparison pay scale uses the same two level rules as the assignment: with
				// no group, the level is parsed from the combo text; with a group, it is looked up
				// by combo position in mPayScaleLevel1VergleichStringList.
				if (mFrame.FixComparisonVComboBox1.SelectedIndex == 22)
				{
					if (mFrame.ComparisonPayScaleGroupVEditPanel1.Text.Length == 0)
					{
						mPayScaleHelpComparison1.SetOidPayScaleGroup("");
						if (string.IsNullOrEmpty(mFrame.PayScaleLevel1VergleichVComboBox.Text))
						{
							mPayScaleHelpComparison1.SetPayScaleLevel(0);
						}
						else
						{
							mPayScaleHelpComparison1.SetPayScaleLevel(Convert.ToInt32(mFrame.PayScaleLevel1VergleichVComboBox.Text));
						}
					}
					else
					{
						if (mFrame.PayScaleLevel1VergleichVComboBox.SelectedIndex<1)
						{
							mPayScaleHelpComparison1.SetPayScaleLevel(0);
						}
						else
						{
							mPayScaleHelpComparison1.SetPayScaleLevel(mPayScaleLevel1VergleichStringList.GetPayScaleLevelFromIndex(mFrame.PayScaleLevel1VergleichVComboBox.SelectedIndex));
						}
					}
				}				
				// The comparison handling enum is always written, whichever comparison kind is
				// selected.
				mCoefficientComparison1.SetComparisonHandling(mController.GetComparisonHandlingEnumStringList().GetEnum(mFrame.ComparisonHandlingVComboBox1.SelectedIndex));
				mComparisonCoefficientBasicType1.SetReferencePeriod(mFrame.ComparisonReferencePeriodVNumberField1.GetInt());
				mComparisonCoefficientBasicType1.SetPeriod(mController.GetPeriodEnumStringList().GetEnum(mFrame.ComparisonPeriodVComboBox1.SelectedIndex));
				// The comparison flags and limits follow the assignment's enabled rule. A disabled
				// control stores false, 0, EliminationPeriodEnum.no or a zero marginal value.
				if (mFrame.ComparisonBalanceVCheckBox1.Enabled)
				{
					mComparisonCoefficientBasicType1.SetBalance(mFrame.ComparisonBalanceVCheckBox1.Checked);
				}
				else
				{
					mComparisonCoefficientBasicType1.SetBalance(false);
				}
				if (mFrame.ComparisonAverageVCheckBox1.Enabled)
				{
					mComparisonCoefficientBasicType1.SetAverage(mFrame.ComparisonAverageVCheckBox1.Checked);
				}
				else
				{
					mComparisonCoefficientBasicType1.SetAverage(false);
				}
				mComparisonCoefficientBasicType1.SetRelativePeriod(mFrame.ComparisonRelativePeriodVNumberField1.GetInt());
				mComparisonCoefficientBasicType1.SetAbsolutePeriod(mFrame.ComparisonAbsolutePeriodVNumberField1.GetInt());
				if (mFrame.ComparisonEliminationPeriodVComboBox1.Enabled)
				{
					mComparisonCoefficientBasicType1.SetEliminationPeriod(mController.GetEliminationPeriodEnumStringList().GetEnum(mFrame.ComparisonEliminationPeriodVComboBox1.SelectedIndex));
				}
				else
				{
					mComparisonCoefficientBasicType1.SetEliminationPeriod(EliminationPeriodEnum.no);
				}
				if (mFrame.ComparisonMarginalValueVNumberField1.Enabled)
				{
					mComparisonCoefficientBasicType1.SetMarginalValue(mFrame.ComparisonMarginalValueVNumberField1.GetFixed());
				}
				else
				{
					// The zero marginal value is a short-lived VFixed, disposed right after the
					// setter.
					VFixed mD=new VFixed(0);
					try
					{
						mComparisonCoefficientBasicType1.SetMarginalValue(mD);
					}
					finally
					{
						mD.Dispose();
					}
				}
				if (mFrame.ComparisonMinNumberOfPeriodVNumberField1.Enabled)
				{
					mComparisonCoefficientBasicType1.SetMinNumberOfPeriod(mFrame.ComparisonMinNumberOfPeriodVNumberField1.GetInt());
				}
				else
				{
					mComparisonCoefficientBasicType1.SetMinNumberOfPeriod(0);
				}
				if (mFrame.ComparisonLimitNumberOfPeriodVNumberField1.Enabled)
				{
					mComparisonCoefficientBasicType1.SetLimitNumberOfPeriod(mFrame.ComparisonLimitNumberOfPeriodVNumberField1.GetInt());
				}
				else
				{
					mComparisonCoefficientBasicType1.SetLimitNumberOfPeriod(0);
				}
				if (mFrame.ComparisonShiftPeriodVCheckBox1.Enabled)
				{
					mComparisonCoefficientBasicType1.SetShiftPeriod(mFrame.ComparisonShiftPeriodVCheckBox1.Checked);
				}
				else
				{
					mComparisonCoefficientBasicType1.SetShiftPeriod(false);
				}
				mComparisonCoefficientBasicType1.SetConstantValueForMultiply(mFrame.ComparisonConstantValueForMultiplyVNumberField1.GetFixed());
				mComparisonCoefficientBasicType1.SetConstantValueForDivide(mFrame.ComparisonConstantValueForDivideVNumberField1.GetFixed());
				mComparisonCoefficientBasicType1.SetCutReferenzByEmployment(mFrame.ComparisonCutReferenzByEmploymentVCheckBox1.Checked);
				// The comparison truncation is read twice; both parts go into
				// mComparisonCoefficientTruncation1.
				Truncation mTruncationC1 = null;
				mFrame.ComparisonPTruncationPanel1.GetTruncation(ref mTruncationC1);
				try
				{
					mComparisonCoefficientTruncation1.SetTruncation(mTruncationC1.GetTruncation());
				}
				finally
				{
					mTruncationC1.Dispose();
				}
				Truncation mTruncationCS1 = null;
				mFrame.ComparisonPTruncationPanel1.GetTruncation(ref mTruncationCS1);
				try
				{
					mComparisonCoefficientTruncation1.SetTruncationScale(mTruncationCS1.GetTruncationScale());
				}
				finally
				{
					mTruncationCS1.Dispose();
				}				
				// The reduction for part-time work is written with its own truncation pair, which
				// is attached to mCoefficientReduction1 in the assembly section.
				mCoefficientReduction1.SetCutByPartTimeWork(mController.GetCutByPartTimeWorkEnumStringList().GetEnum(mFrame.ReductionCutByPartialTimeWorkVComboBox1.SelectedIndex));
				Truncation mTruncationT1 = null;
				mFrame.ReductionTruncationForCutByPartialTimeWorkPTruncationPanel1.GetTruncation(ref mTruncationT1);
				try
				{
					mTruncationForCutByPartTimeWork1.SetTruncation(mTruncationT1.GetTruncation());
				}
				finally
				{
					mTruncationT1.Dispose();
				}
				Truncation mTruncationTS1 = null;
				mFrame.ReductionTruncationForCutByPartialTimeWorkPTruncationPanel1.GetTruncation(ref mTruncationTS1);
				try
				{
					mTruncationForCutByPartTimeWork1.SetTruncationScale(mTruncationTS1.GetTruncationScale());
				}
				finally
				{
					mTruncationTS1.Dispose();
				}				
				// The reduction union is cleared before the three tests below. The selected
				// reduction enum can equal at most one of period, value and zero, so at most one
				// member is set. Any other enum value leaves the union empty.
				mCoefficientReduction1.ClearReductionUnion();
				// The reduction enum is looked up again for each comparison instead of once, so
				// all three tests read the same combo state.
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionVComboBox1.SelectedIndex) == ReductionEnum.period)
				{
					mCoefficientReduction1.SetCutByPartialPayPeriod(mController.GetCutByPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionCutByPartialPayPeriodVComboBox1.SelectedIndex));
				}
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionVComboBox1.SelectedIndex) == ReductionEnum.value)
				{
					mCoefficientReduction1.SetRestEvaluationForCutByPartialPayPeriod(mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox1.SelectedIndex));
				}
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionVComboBox1.SelectedIndex) == ReductionEnum.zero)
				{
					mCoefficientReduction1.SetCutByZeroPartialPayPeriod(mController.GetCutByZeroPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionCutByZeroPartialPayPeriodVComboBox1.SelectedIndex));
				}
				// The marginal value is written whatever reduction kind is selected.
				mCoefficientReduction1.SetMarginalValue(mFrame.ReductionMarginalValueVNumberField1.GetFixed());
				Truncation mTruncationP1 = null;
				// The partial pay period truncation has its own panel and is read twice like the
				// others.
				mFrame.ReductionTruncationForCutByPartialPayPeriodPTruncationPanel1.GetTruncation(ref mTruncationP1);
				try
				{
					mTruncationForCutByPartialPayPeriod1.SetTruncation(mTruncationP1.GetTruncation());
				}
				finally
				{
					mTruncationP1.Dispose();
				}
				Truncation mTruncationPS1 = null;
				mFrame.ReductionTruncationForCutByPartialPayPeriodPTruncationPanel1.GetTruncation(ref mTruncationPS1);
				try
				{
					mTruncationForCutByPartialPayPeriod1.SetTruncationScale(mTruncationPS1.GetTruncationScale());
				}
				finally
				{
					mTruncationPS1.Dispose();
				}				
				// The partial evaluation reduction repeats the clear-then-pick rule with a
				// separate union and its own combos. It reuses the pay-period enum lists for its
				// three choices.
				mCoefficientReduction1.ClearReductionUnionPE();
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionPEVComboBox1.SelectedIndex) == ReductionEnum.period)
				{
					mCoefficientReduction1.SetCutByPartialEvaluation(mController.GetCutByPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionCutByPartialEvaluationVComboBox1.SelectedIndex));
				}
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionPEVComboBox1.SelectedIndex) == ReductionEnum.value)
				{
					mCoefficientReduction1.SetRestEvaluationForCutByPartialEvaluation(mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox1.SelectedIndex));
				}
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionPEVComboBox1.SelectedIndex) == ReductionEnum.zero)
				{
					mCoefficientReduction1.SetCutByZeroPartialEvaluation(mController.GetCutByZeroPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionCutByZeroPartialEvaluationVComboBox1.SelectedIndex));
				}
				// The partial evaluation reduction has its own marginal value and truncation pair.
				mCoefficientReduction1.SetMarginalValueByPartialEvaluation(mFrame.ReductionMarginalValueByPartialEvaluationVNumberField1.GetFixed());
				Truncation mTruncationPE1 = null;
				mFrame.ReductionTruncationForCutByPartialEvaluationPTruncationPanel1.GetTruncation(ref mTruncationPE1);
				try
				{
					mTruncationForCutByPartialEvaluation1.SetTruncation(mTruncationPE1.GetTruncation());
				}
				finally
				{
					mTruncationPE1.Dispose();
				}
				Truncation mTruncationPES1 = null;
				mFrame.ReductionTruncationForCutByPartialEvaluationPTruncationPanel1.GetTruncation(ref mTruncationPES1);
				try
				{
					mTruncationForCutByPartialEvaluation1.SetTruncationScale(mTruncationPES1.GetTruncationScale());
				}
				finally
				{
					mTruncationPES1.Dispose();
				}
				
				// Start of coefficient group 2, which becomes mHistory's Factor2. Each control
				// name ends in 2, and every member written here belongs to group 2; the index
				// rules are the same as in group 1.
				mCoefficientSpecification2.SetUnit(mController.GetUnitEnumStringList().GetEnum(mFrame.UnitVComboBox2.SelectedIndex));
				Unit unit1 = null;
				// The unit factor is again fetched by position from mController's unit list and
				// disposed after it is handed over.
				mController.GetUnitStringList().GetUnit(ref unit1,mFrame.UnitFactorVComboBox2.SelectedIndex);
				try
				{
					mCoefficientSpecification2.SetQuantityUnit(unit1);
				}
				finally
				{
					unit1.Dispose();
				}
				mCoefficientSpecification2.SetEvaluationSequence(mController.GetEvaluationSequenceEnumStringList().GetEnum(mFrame.EvaluationSequenceVComboBox2.SelectedIndex));
				mCoefficientSpecification2.SetUnitShortDescription(mFrame.UnitShortDescriptionVEdit2.Text);
				mCoefficientSpecification2.SetToolTip(mFrame.ToolTipVEdit2.Text);
				mCoefficientSpecification2.SetFormulaName(mFrame.FormulaNameVEditPanel2.Text);
				// Indices 0 to 23 are direct assignments; 24, 25 and 26 go to the average,
				// wage-factor and pay-scale branches and leave the fix-assignment enum unwritten.
				if (mFrame.FixAssignmentVComboBox2.SelectedIndex <= 23)
				{
					mCoefficientAssignment2.SetFixAssignment(mController.GetFixAssignmentEnumStringList().GetEnum(mFrame.FixAssignmentVComboBox2.SelectedIndex));
				}
				if (mFrame.FixAssignmentVComboBox2.SelectedIndex == 24)
				{
					int mA = mFrame.AssignmentAverageVComboBox2.SelectedIndex;
					mAverageHelpAssignment2.SetOidAverage(((AverageShort)mAverageStringList.GetObject(ref mA)).GetRoot().GetObjectId());
					mAverageHelpAssignment2.SetHandlingOfAverage(mController.GetAverageHandlingEnumStringList().GetEnum(mFrame.AssignmentAverageHandlingVComboBox2.SelectedIndex));
				}
				if (mFrame.FixAssignmentVComboBox2.SelectedIndex == 25)
				{
					WageFactor wageFactor = null;
					mWageFactorAmountStringList.GetWageFactor(ref wageFactor, mFrame.AssignmentWageFactorAmountVComboBox2.SelectedIndex);
					try
					{
						mCoefficientAssignment2.SetOidWageFactor(wageFactor.GetObjectid());
					}
					finally
					{
						wageFactor.Dispose();
					}
				}
				// The pay scale for group 2 uses the group-2 level combo and string list.
				// Non-numeric text in the no-group case makes Convert.ToInt32 throw here as well.
				if (mFrame.FixAssignmentVComboBox2.SelectedIndex == 26)
				{
					if (mFrame.AssignmentPayScaleGroupVEditPanel2.Text.Length == 0)
					{
						mPayScaleHelpAssignment2.SetOidPayScaleGroup("");
						if (string.IsNullOrEmpty(mFrame.PayScaleLevel2ZuordnungVComboBox.Text))
						{
							mPayScaleHelpAssignment2.SetPayScaleLevel(0);
						}
						else
						{	
							mPayScaleHelpAssignment2.SetPayScaleLevel(Convert.ToInt32(mFrame.PayScaleLevel2ZuordnungVComboBox.Text));
						}
					}
					else
					{
						if (mFrame.PayScaleLevel2ZuordnungVComboBox.SelectedIndex<1)
						{
							mPayScaleHelpAssignment2.SetPayScaleLevel(0);
						}
						else
						{
							mPayScaleHelpAssignment2.SetPayScaleLevel(mPayScaleLevel2ZuordnungStringList.GetPayScaleLevelFromIndex(mFrame.PayScaleLevel2ZuordnungVComboBox.SelectedIndex));
						}
					}
				}
				// As in group 1, only index 2 also stores a constant value.
				if (mFrame.FixAssignmentVComboBox2.SelectedIndex == 2) 
				{ 
					mAssignmentCoefficientBasicType2.SetConstantValue(mFrame.AssignmentConstantValueVNumberField2.GetFixed());
				}
				mAssignmentCoefficientBasicType2.SetReferencePeriod(mFrame.AssignmentReferencePeriodVNumberField2.GetInt());
				mAssignmentCoefficientBasicType2.SetPeriod(mController.GetPeriodEnumStringList().GetEnum(mFrame.AssignmentPeriodVComboBox2.SelectedIndex));
				// The enabled checks store fixed defaults for disabled controls of group 2, so
				// hidden values are not kept.
				if (mFrame.AssignmentBalanceVCheckBox2.Enabled)
				{
					mAssignmentCoefficientBasicType2.SetBalance(mFrame.AssignmentBalanceVCheckBox2.Checked);
				}
				else
				{
					mAssignmentCoefficientBasicType2.SetBalance(false);
				}
				if (mFrame.AssignmentAverageVCheckBox2.Enabled)
				{
					mAssignmentCoefficientBasicType2.SetAverage(mFrame.AssignmentAverageVCheckBox2.Checked);
				}
				else
				{
					mAssignmentCoefficientBasicType2.SetAverage(false);
				}
				mAssignmentCoefficientBasicType2.SetRelativePeriod(mFrame.AssignmentRelativePeriodVNumberField2.GetInt());
				mAssignmentCoefficientBasicType2.SetAbsolutePeriod(mFrame.AssignmentAbsolutePeriodVNumberField2.GetInt());
				if (mFrame.AssignmentEliminationPeriodVComboBox2.Enabled)
				{
					mAssignmentCoefficientBasicType2.SetEliminationPeriod(mController.GetEliminationPeriodEnumStringList().GetEnum(mFrame.AssignmentEliminationPeriodVComboBox2.SelectedIndex));
				}
				else
				{
					mAssignmentCoefficientBasicType2.SetEliminationPeriod(EliminationPeriodEnum.no);
				}
				if (mFrame.AssignmentMarginalValueVNumberField2.Enabled)
				{
					mAssignmentCoefficientBasicType2.SetMarginalValue(mFrame.AssignmentMarginalValueVNumberField2.GetFixed());
				}
				else
				{
					VFixed mD1=new VFixed(0);
					try
					{
						mAssignmentCoefficientBasicType2.SetMarginalValue(mD1);
					}
					finally
					{
						mD1.Dispose();
					}
				}
				if (mFrame.AssignmentMinNumberOfPeriodVNumberField2.Enabled)
				{
					mAssignmentCoefficientBasicType2.SetMinNumberOfPeriod(mFrame.AssignmentMinNumberOfPeriodVNumberField2.GetInt());
				}
				else
				{
					mAssignmentCoefficientBasicType2.SetMinNumberOfPeriod(0);
				}
				if (mFrame.AssignmentLimitNumberOfPeriodVNumberField2.Enabled)
				{
					mAssignmentCoefficientBasicType2.SetLimitNumberOfPeriod(mFrame.AssignmentLimitNumberOfPeriodVNumberField2.GetInt());
				}
				else
				{
					mAssignmentCoefficientBasicType2.SetLimitNumberOfPeriod(0);
				}
				if (mFrame.AssignmentShiftPeriodVCheckBox2.Enabled)
				{
					mAssignmentCoefficientBasicType2.SetShiftPeriod(mFrame.AssignmentShiftPeriodVCheckBox2.Checked);
				}
				else
				{
					mAssignmentCoefficientBasicType2.SetShiftPeriod(false);
				}
				mAssignmentCoefficientBasicType2.SetConstantValueForMultiply(mFrame.AssignmentConstantValueForMultiplyVNumberField2.GetFixed());
				mAssignmentCoefficientBasicType2.SetConstantValueForDivide(mFrame.AssignmentConstantValueForDivideVNumberField2.GetFixed());
				mAssignmentCoefficientBasicType2.SetCutReferenzByEmployment(mFrame.AssignmentCutReferenzByEmploymentVCheckBox2.Checked);
				// Both reads of the group-2 assignment panel feed
				// mAssignmentCoefficientTruncation2.
				Truncation mTruncation2 = null;
				mFrame.AssignmentPTruncationPanel2.GetTruncation(ref mTruncation2);
				try
				{
					mAssignmentCoefficientTruncation2.SetTruncation(mTruncation2.GetTruncation());
				}
				finally
				{
					mTruncation2.Dispose();
				}
				Truncation mTruncationScale2 = null;
				mFrame.AssignmentPTruncationPanel2.GetTruncation(ref mTruncationScale2);
				try
				{
					mAssignmentCoefficientTruncation2.SetTruncationScale(mTruncationScale2.GetTruncationScale());
				}
				finally
				{
					mTruncationScale2.Dispose();
				}
				// The group-2 conversion uses the same selection indices 0 to 6. Only index 0
				// clears the union.
				if (mFrame.SelectionOfConversionVComboBox2.SelectedIndex == 0)
				{
					mCoefficientConversion2.ClearConversionUnion();
				}
				if (mFrame.SelectionOfConversionVComboBox2.SelectedIndex == 1)
				{
					if (mFrame.ConversionVComboBox2.SelectedIndex>0)
					{
						mCoefficientConversion2.SetFixHoursInDays(mController.GetFixHoursInDaysEnumStringList().GetEnum(mFrame.ConversionVComboBox2.SelectedIndex));
						if (mCoefficientConversion2.GetFixHoursInDays() == FixHoursInDaysEnum.manuell)
						{
							mConversionCoefficientBasicType2.SetConstantValue(mFrame.ConversionConstantValueVNumberField2.GetFixed());
						}
					}
					else
					{
						int mConversion = mFrame.ConversionAverageVComboBox2.SelectedIndex;
						mCoefficientConversion2.SetOidAverageStunden(((AverageShort)mAverageStringList.GetObject(ref mConversion)).GetRoot().GetObjectId());
					}
				}
				if (mFrame.SelectionOfConversionVComboBox2.SelectedIndex == 2)
				{
					if (mFrame.ConversionVComboBox2.SelectedIndex>0)
					{
						mCoefficientConversion2.SetFixDaysInHours(mController.GetFixDaysInHoursEnumStringList().GetEnum(mFrame.ConversionVComboBox2.SelectedIndex));
						if (mCoefficientConversion2.GetFixDaysInHours() == FixDaysInHoursEnum.manuell)
						{
							mConversionCoefficientBasicType2.SetConstantValue(mFrame.ConversionConstantValueVNumberField2.GetFixed());
						}
					}
					else
					{	
						int mConversion = mFrame.ConversionAverageVComboBox2.SelectedIndex;
						mCoefficientConversion2.SetOidAverageTage(((AverageShort)mAverageStringList.GetObject(ref mConversion)).GetRoot().GetObjectId());
					}
				}
				// The group-2 hourly-wage conversion also tests for skip before its range test.
				// Indices 11 and 12 pick averages.
				if (mFrame.SelectionOfConversionVComboBox2.SelectedIndex == 3)
				{
					if (mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox2.SelectedIndex) == FixHourlyWageInDailyMonthlyOrYearlyWageEnum.skip)
					{
						mCoefficientConversion2.SetFixHWIDMOYWE(FixHourlyWageInDailyMonthlyOrYearlyWageEnum.skip);
					}
					else if (mFrame.ConversionVComboBox2.SelectedIndex<11)
					{
						mCoefficientConversion2.SetFixHWIDMOYWE(mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox2.SelectedIndex));
						if (mCoefficientConversion2.GetFixHWIDMOYWE() == FixHourlyWageInDailyMonthlyOrYearlyWageEnum.manuell)
						{
							mConversionCoefficientBasicType2.SetConstantValue(mFrame.ConversionConstantValueVNumberField2.GetFixed());
						}
					}
					else
					{
						if (mFrame.ConversionVComboBox2.SelectedIndex==11)
						{
							int mC = mFrame.ConversionAverageVComboBox2.SelectedIndex;
							mCoefficientConversion2.SetOidAverageDailyHoursStundenlohn(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
						if (mFrame.ConversionVComboBox2.SelectedIndex==12)
						{
							int mC = mFrame.ConversionAverageVComboBox2.SelectedIndex;
							mCoefficientConversion2.SetOidAverageMonthlyHoursStundenlohn(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
					}
				}
				// For group-2 daily-wage conversion, 12 and 13 are the average positions; lower
				// indices are enum values.
				if (mFrame.SelectionOfConversionVComboBox2.SelectedIndex == 4)
				{
					if (mFrame.ConversionVComboBox2.SelectedIndex<12)
					{
						mCoefficientConversion2.SetFixDWIHMOYWE(mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox2.SelectedIndex));
						if (mCoefficientConversion2.GetFixDWIHMOYWE() == FixDailyWageInHourlyMonthlyOrYearlyWageEnum.manuell || mCoefficientConversion2.GetFixDWIHMOYWE() == FixDailyWageInHourlyMonthlyOrYearlyWageEnum.dailywage)
						{
							mConversionCoefficientBasicType2.SetConstantValue(mFrame.ConversionConstantValueVNumberField2.GetFixed());
						}
					}
					else
					{
						if (mFrame.ConversionVComboBox2.SelectedIndex == 12)
						{
							int mC = mFrame.ConversionAverageVComboBox2.SelectedIndex;
							mCoefficientConversion2.SetOidAverageDailyHoursTageslohn(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
						if (mFrame.ConversionVComboBox2.SelectedIndex == 13)
						{
							int mC = mFrame.ConversionAverageVComboBox2.SelectedIndex;
							mCoefficientConversion2.SetOidAverageMonthlyDaysTageslohn(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
					}
				}
				// The group-2 monthly-wage conversion stores a constant for manuell and for
				// monthlywage.
				if (mFrame.SelectionOfConversionVComboBox2.SelectedIndex == 5)
				{
					if (mFrame.ConversionVComboBox2.SelectedIndex<12)
					{
						mCoefficientConversion2.SetFixMWIHDOYWE(mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox2.SelectedIndex));
						if (mCoefficientConversion2.GetFixMWIHDOYWE() == FixMonthlyWageInHourlyDailyOrYearlyWageEnum.manuell || mCoefficientConversion2.GetFixMWIHDOYWE() == FixMonthlyWageInHourlyDailyOrYearlyWageEnum.monthlywage)
						{
							mConversionCoefficientBasicType2.SetConstantValue(mFrame.ConversionConstantValueVNumberField2.GetFixed());
						}
					}
					else
					{
						if (mFrame.ConversionVComboBox2.SelectedIndex == 12)
						{
							int mC = mFrame.ConversionAverageVComboBox2.SelectedIndex;
							mCoefficientConversion2.SetOidAverageMonthlyHours(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
						if (mFrame.ConversionVComboBox2.SelectedIndex == 13)
						{
							int mC = mFrame.ConversionAverageVComboBox2.SelectedIndex;
							mCoefficientConversion2.SetOidAverageMonthlyDays(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
					}
				}
				if (mFrame.SelectionOfConversionVComboBox2.SelectedIndex == 6)
				{
					mCoefficientConversion2.SetYearlyWageInHourlyDailyOrMonthlyWage(mController.GetYearlyWageInHourlyDailyOrMonthlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox2.SelectedIndex));
					if (mCoefficientConversion2.GetYearlyWageInHourlyDailyOrMonthlyWage() == YearlyWageInHourlyDailyOrMonthlyWageEnum.manuell)
					{
						mConversionCoefficientBasicType2.SetConstantValue(mFrame.ConversionConstantValueVNumberField2.GetFixed());
					}
				}
				// The fixed defaults on the group-2 conversion basic type match group 1: no
				// elimination, zero marginal value, zero period counts, no shift.
				mConversionCoefficientBasicType2.SetReferencePeriod(mFrame.ConversionReferencePeriodVNumberField2.GetInt());
				mConversionCoefficientBasicType2.SetPeriod(mController.GetPeriodEnumStringList().GetEnum(mFrame.ConversionPeriodVComboBox2.SelectedIndex));
				mConversionCoefficientBasicType2.SetBalance(mFrame.ConversionBalanceVCheckBox2.Checked);
				mConversionCoefficientBasicType2.SetAverage(mFrame.ConversionAverageVCheckBox2.Checked);
				mConversionCoefficientBasicType2.SetRelativePeriod(mFrame.ConversionRelativePeriodVNumberField2.GetInt());
				mConversionCoefficientBasicType2.SetAbsolutePeriod(mFrame.ConversionAbsolutePeriodVNumberField2.GetInt());
				mConversionCoefficientBasicType2.SetEliminationPeriod(EliminationPeriodEnum.no);
				VFixed mFA = new VFixed(0);
				try
				{
					mConversionCoefficientBasicType2.SetMarginalValue(mFA);
				}
				finally
				{
					mFA.Dispose();
				}
				mConversionCoefficientBasicType2.SetMinNumberOfPeriod(0);
				mConversionCoefficientBasicType2.SetLimitNumberOfPeriod(0);
				mConversionCoefficientBasicType2.SetShiftPeriod(false);
				mConversionCoefficientBasicType2.SetConstantValueForMultiply(mFrame.ConversionConstantValueForMultiplyVNumberField2.GetFixed());
				mConversionCoefficientBasicType2.SetConstantValueForDivide(mFrame.ConversionConstantValueForDivideVNumberField2.GetFixed());
				mConversionCoefficientBasicType2.SetCutReferenzByEmployment(mFrame.ConversionCutReferenzByEmploymentVCheckBox2.Checked);
				Truncation mTruncation21 = null;
				mFrame.ConversionPTruncationPanel2.GetTruncation(ref mTruncation21);
				try
				{
					mConversionCoefficientTruncation2.SetTruncation(mTruncation21.GetTruncation());
				}
				finally
				{
					mTruncation21.Dispose();
				}
				Truncation mTruncationScale21 = null;
				mFrame.ConversionPTruncationPanel2.GetTruncation(ref mTruncationScale21);
				try
				{
					mConversionCoefficientTruncation2.SetTruncationScale(mTruncationScale21.GetTruncationScale());
				}
				finally
				{
					mTruncationScale21.Dispose();
				}
				// The group-2 comparison branches test indices below 20, then 21, 20 and 22. The
				// helpers are attached later only for 21 and 22.
				if (mFrame.FixComparisonVComboBox2.SelectedIndex < 20)
				{
					mCoefficientComparison2.SetFixComparison(mController.GetFixComparisonEnumStringList().GetEnum(mFrame.FixComparisonVComboBox2.SelectedIndex));
					if (mCoefficientComparison2.GetFixComparison() == FixComparisonEnum.manuell)
						{
							mComparisonCoefficientBasicType2.SetConstantValue(mFrame.ComparisonConstantValueVNumberField2.GetFixed());
						}
				}
				if (mFrame.FixComparisonVComboBox2.SelectedIndex == 21)
				{
					int mIndex = mFrame.ComparisonAverageVComboBox2.SelectedIndex;
					mAverageHelpComparison2.SetOidAverage(((AverageShort)mAverageStringList.GetObject(ref mIndex)).GetRoot().GetObjectId());
					mAverageHelpComparison2.SetHandlingOfAverage(mController.GetAverageHandlingEnumStringList().GetEnum(mFrame.ComparisonAverageHandlingVComboBox2.SelectedIndex));
				}
				if (mFrame.FixComparisonVComboBox2.SelectedIndex == 20)
				{
					WageFactor wageFactor = null;
					mWageFactorAmountStringList.GetWageFactor(ref wageFactor, mFrame.ComparisonWageFactorAmountVComboBox2.SelectedIndex);
					try
					{
						mCoefficientComparison2.SetOidWageFactor(wageFactor.GetObjectid());
					}
					finally
					{
						wageFactor.Dispose();
					}
				}
				if (mFrame.FixComparisonVComboBox2.SelectedIndex == 22)
				{
					if (mFrame.ComparisonPayScaleGroupVEditPanel2.Text.Length == 0)
					{
						mPayScaleHelpComparison2.SetOidPayScaleGroup("");
						if (string.IsNullOrEmpty(mFrame.PayScaleLevel2VergleichVComboBox.Text))
						{
							mPayScaleHelpComparison2.SetPayScaleLevel(0);
						}
						else
						{
							mPayScaleHelpComparison2.SetPayScaleLevel(Convert.ToInt32(mFrame.PayScaleLevel2VergleichVComboBox.Text));
						}
					}
					else
					{
						if (mFrame.PayScaleLevel2VergleichVComboBox.SelectedIndex<1)
						{
							mPayScaleHelpComparison2.SetPayScaleLevel(0);
						}
						else
						{
							mPayScaleHelpComparison2.SetPayScaleLevel(mPayScaleLevel2VergleichStringList.GetPayScaleLevelFromIndex(mFrame.PayScaleLevel2VergleichVComboBox.SelectedIndex));
						}	
					}
				}				
				// The group-2 comparison handling and basic type follow the same always-written or
				// enabled-dependent split as group 1.
				mCoefficientComparison2.SetComparisonHandling(mController.GetComparisonHandlingEnumStringList().GetEnum(mFrame.ComparisonHandlingVComboBox2.SelectedIndex));
				mComparisonCoefficientBasicType2.SetReferencePeriod(mFrame.ComparisonReferencePeriodVNumberField2.GetInt());
				mComparisonCoefficientBasicType2.SetPeriod(mController.GetPeriodEnumStringList().GetEnum(mFrame.ComparisonPeriodVComboBox2.SelectedIndex));
				if (mFrame.ComparisonBalanceVCheckBox2.Enabled)
				{
					mComparisonCoefficientBasicType2.SetBalance(mFrame.ComparisonBalanceVCheckBox2.Checked);
				}
				else
				{
					mComparisonCoefficientBasicType2.SetBalance(false);
				}
				if (mFrame.ComparisonAverageVCheckBox2.Enabled)
				{
					mComparisonCoefficientBasicType2.SetAverage(mFrame.ComparisonAverageVCheckBox2.Checked);
				}
				else
				{
					mComparisonCoefficientBasicType2.SetAverage(false);
				}
				mComparisonCoefficientBasicType2.SetRelativePeriod(mFrame.ComparisonRelativePeriodVNumberField2.GetInt());
				mComparisonCoefficientBasicType2.SetAbsolutePeriod(mFrame.ComparisonAbsolutePeriodVNumberField2.GetInt());
				if (mFrame.ComparisonEliminationPeriodVComboBox2.Enabled)
				{
					mComparisonCoefficientBasicType2.SetEliminationPeriod(mController.GetEliminationPeriodEnumStringList().GetEnum(mFrame.ComparisonEliminationPeriodVComboBox2.SelectedIndex));
				}
				else
				{
					mComparisonCoefficientBasicType2.SetEliminationPeriod(EliminationPeriodEnum.no);
				}
				if (mFrame.ComparisonMarginalValueVNumberField2.Enabled)
				{
					mComparisonCoefficientBasicType2.SetMarginalValue(mFrame.ComparisonMarginalValueVNumberField2.GetFixed());
				}
				else
				{
					VFixed mD=new VFixed(0);
					try
					{
						mComparisonCoefficientBasicType2.SetMarginalValue(mD);
					}
					finally
					{
						mD.Dispose();
					}
				}
				if (mFrame.ComparisonMinNumberOfPeriodVNumberField2.Enabled)
				{
					mComparisonCoefficientBasicType2.SetMinNumberOfPeriod(mFrame.ComparisonMinNumberOfPeriodVNumberField2.GetInt());
				}
				else
				{
					mComparisonCoefficientBasicType2.SetMinNumberOfPeriod(0);
				}
				if (mFrame.ComparisonLimitNumberOfPeriodVNumberField2.Enabled)
				{
					mComparisonCoefficientBasicType2.SetLimitNumberOfPeriod(mFrame.ComparisonLimitNumberOfPeriodVNumberField2.GetInt());
				}
				else
				{
					mComparisonCoefficientBasicType2.SetLimitNumberOfPeriod(0);
				}
				if (mFrame.ComparisonShiftPeriodVCheckBox2.Enabled)
				{
					mComparisonCoefficientBasicType2.SetShiftPeriod(mFrame.ComparisonShiftPeriodVCheckBox2.Checked);
				}
				else
				{
					mComparisonCoefficientBasicType2.SetShiftPeriod(false);
				}
				mComparisonCoefficientBasicType2.SetConstantValueForMultiply(mFrame.ComparisonConstantValueForMultiplyVNumberField2.GetFixed());
				mComparisonCoefficientBasicType2.SetConstantValueForDivide(mFrame.ComparisonConstantValueForDivideVNumberField2.GetFixed());
				mComparisonCoefficientBasicType2.SetCutReferenzByEmployment(mFrame.ComparisonCutReferenzByEmploymentVCheckBox2.Checked);
				Truncation mTruncationC2 = null;
				mFrame.ComparisonPTruncationPanel2.GetTruncation(ref mTruncationC2);
				try
				{
					mComparisonCoefficientTruncation2.SetTruncation(mTruncationC2.GetTruncation());
				}
				finally
				{
					mTruncationC2.Dispose();
				}
				Truncation mTruncationCS2 = null;
				mFrame.ComparisonPTruncationPanel2.GetTruncation(ref mTruncationCS2);
				try
				{
					mComparisonCoefficientTruncation2.SetTruncationScale(mTruncationCS2.GetTruncationScale());
				}
				finally
				{
					mTruncationCS2.Dispose();
				}
				// The group-2 reduction has three truncation pairs: part-time work, partial pay
				// period and partial evaluation. Each pair is filled by two panel reads.
				mCoefficientReduction2.SetCutByPartTimeWork(mController.GetCutByPartTimeWorkEnumStringList().GetEnum(mFrame.ReductionCutByPartialTimeWorkVComboBox2.SelectedIndex));
				Truncation mTruncationT2 = null;
				mFrame.ReductionTruncationForCutByPartialTimeWorkPTruncationPanel2.GetTruncation(ref mTruncationT2);
				try
				{
					mTruncationForCutByPartTimeWork2.SetTruncation(mTruncationT2.GetTruncation());
				}
				finally
				{
					mTruncationT2.Dispose();
				}
				Truncation mTruncationTS2 = null;
				mFrame.ReductionTruncationForCutByPartialTimeWorkPTruncationPanel2.GetTruncation(ref mTruncationTS2);
				try
				{
					mTruncationForCutByPartTimeWork2.SetTruncationScale(mTruncationTS2.GetTruncationScale());
				}
				finally
				{
					mTruncationTS2.Dispose();
				}
				// Cleared before at most one of the three group-2 reduction members is set from
				// ReductionVComboBox2.
				mCoefficientReduction2.ClearReductionUnion();
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionVComboBox2.SelectedIndex) == ReductionEnum.period)
				{
					mCoefficientReduction2.SetCutByPartialPayPeriod(mController.GetCutByPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionCutByPartialPayPeriodVComboBox2.SelectedIndex));
				}
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionVComboBox2.SelectedIndex) == ReductionEnum.value)
				{
					mCoefficientReduction2.SetRestEvaluationForCutByPartialPayPeriod(mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox2.SelectedIndex));
				}
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionVComboBox2.SelectedIndex) == ReductionEnum.zero)
				{
					mCoefficientReduction2.SetCutByZeroPartialPayPeriod(mController.GetCutByZeroPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionCutByZeroPartialPayPeriodVComboBox2.SelectedIndex));
				}
				mCoefficientReduction2.SetMarginalValue(mFrame.ReductionMarginalValueVNumberField2.GetFixed());
				Truncation mTruncationP2 = null;
				mFrame.ReductionTruncationForCutByPartialPayPeriodPTruncationPanel2.GetTruncation(ref mTruncationP2);
				try
				{
					mTruncationForCutByPartialPayPeriod2.SetTruncation(mTruncationP2.GetTruncation());
				}
				finally
				{
					mTruncationP2.Dispose();
				}
				Truncation mTruncationPS2 = null;
				mFrame.ReductionTruncationForCutByPartialPayPeriodPTruncationPanel2.GetTruncation(ref mTruncationPS2);
				try
				{
					mTruncationForCutByPartialPayPeriod2.SetTruncationScale(mTruncationPS2.GetTruncationScale());
				}
				finally
				{
					mTruncationPS2.Dispose();
				}
				// The group-2 partial evaluation union is cleared and refilled the same way from
				// ReductionPEVComboBox2.
				mCoefficientReduction2.ClearReductionUnionPE();
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionPEVComboBox2.SelectedIndex) == ReductionEnum.period)
				{
					mCoefficientReduction2.SetCutByPartialEvaluation(mController.GetCutByPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionCutByPartialEvaluationVComboBox2.SelectedIndex));
				}
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionPEVComboBox2.SelectedIndex) == ReductionEnum.value)
				{
					mCoefficientReduction2.SetRestEvaluationForCutByPartialEvaluation(mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox2.SelectedIndex));
				}
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionPEVComboBox2.SelectedIndex) == ReductionEnum.zero)
				{
					mCoefficientReduction2.SetCutByZeroPartialEvaluation(mController.GetCutByZeroPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionCutByZeroPartialEvaluationVComboBox2.SelectedIndex));
				}
				mCoefficientReduction2.SetMarginalValueByPartialEvaluation(mFrame.ReductionMarginalValueByPartialEvaluationVNumberField2.GetFixed());
				Truncation mTruncationPE2 = null;
				mFrame.ReductionTruncationForCutByPartialEvaluationPTruncationPanel2.GetTruncation(ref mTruncationPE2);
				try
				{
					mTruncationForCutByPartialEvaluation2.SetTruncation(mTruncationPE2.GetTruncation());
				}
				finally
				{
					mTruncationPE2.Dispose();
				}
				Truncation mTruncationPES2 = null;
				mFrame.ReductionTruncationForCutByPartialEvaluationPTruncationPanel2.GetTruncation(ref mTruncationPES2);
				try
				{
					mTruncationForCutByPartialEvaluation2.SetTruncationScale(mTruncationPES2.GetTruncationScale());
				}
				finally
				{
					mTruncationPES2.Dispose();
				}
				
				// Start of coefficient group 3, which becomes mHistory's Result. It uses the same
				// index rules as groups 1 and 2, with controls ending in 3.
				mCoefficientSpecification3.SetUnit(mController.GetUnitEnumStringList().GetEnum(mFrame.UnitVComboBox3.SelectedIndex));
				Unit unit2 = null;
				mController.GetUnitStringList().GetUnit(ref unit2,mFrame.UnitFactorVComboBox3.SelectedIndex);
				try
				{
					mCoefficientSpecification3.SetQuantityUnit(unit2);
				}
				finally
				{
					unit2.Dispose();
				}
				mCoefficientSpecification3.SetEvaluationSequence(mController.GetEvaluationSequenceEnumStringList().GetEnum(mFrame.EvaluationSequenceVComboBox3.SelectedIndex));
				mCoefficientSpecification3.SetUnitShortDescription(mFrame.UnitShortDescriptionVEdit3.Text);
				mCoefficientSpecification3.SetToolTip(mFrame.ToolTipVEdit3.Text);
				mCoefficientSpecification3.SetFormulaName(mFrame.FormulaNameVEditPanel3.Text);
				// As before, indices 24, 25 and 26 skip the direct enum and reach the branches
				// below.
				if (mFrame.FixAssignmentVComboBox3.SelectedIndex <= 23)
				{
					mCoefficientAssignment3.SetFixAssignment(mController.GetFixAssignmentEnumStringList().GetEnum(mFrame.FixAssignmentVComboBox3.SelectedIndex));
				}
				if (mFrame.FixAssignmentVComboBox3.SelectedIndex == 24)
				{
					int mA = mFrame.AssignmentAverageVComboBox3.SelectedIndex;
					mAverageHelpAssignment3.SetOidAverage(((AverageShort)mAverageStringList.GetObject(ref mA)).GetRoot().GetObjectId());
					mAverageHelpAssignment3.SetHandlingOfAverage(mController.GetAverageHandlingEnumStringList().GetEnum(mFrame.AssignmentAverageHandlingVComboBox3.SelectedIndex));
				}
				if (mFrame.FixAssignmentVComboBox3.SelectedIndex == 25)
				{
					WageFactor wageFactor = null;
					mWageFactorAmountStringList.GetWageFactor(ref wageFactor, mFrame.AssignmentWageFactorAmountVComboBox3.SelectedIndex);
					try
					{
						mCoefficientAssignment3.SetOidWageFactor(wageFactor.GetObjectid());
					}
					finally
					{
						wageFactor.Dispose();
					}
				}
				// The pay-scale level for group 3 comes from the group-3 assignment combo and
				// string list.
				if (mFrame.FixAssignmentVComboBox3.SelectedIndex == 26)
				{
					if (mFrame.AssignmentPayScaleGroupVEditPanel3.Text.Length == 0)
					{
						mPayScaleHelpAssignment3.SetOidPayScaleGroup("");
						if (string.IsNullOrEmpty(mFrame.PayScaleLevel3ZuordnungVComboBox.Text))
						{
							mPayScaleHelpAssignment3.SetPayScaleLevel(0);
						}
						else
						{	
							mPayScaleHelpAssignment3.SetPayScaleLevel(Convert.ToInt32(mFrame.PayScaleLevel3ZuordnungVComboBox.Text));
						}
					}
					else
					{
						if (mFrame.PayScaleLevel3ZuordnungVComboBox.SelectedIndex<1)
						{
							mPayScaleHelpAssignment3.SetPayScaleLevel(0);
						}
						else
						{
							mPayScaleHelpAssignment3.SetPayScaleLevel(mPayScaleLevel3ZuordnungStringList.GetPayScaleLevelFromIndex(mFrame.PayScaleLevel3ZuordnungVComboBox.SelectedIndex));
						}
					}
				}
				// Index 2 stores the group-3 assignment constant value.
				if (mFrame.FixAssignmentVComboBox3.SelectedIndex == 2) 
				{ 
					mAssignmentCoefficientBasicType3.SetConstantValue(mFrame.AssignmentConstantValueVNumberField3.GetFixed());
				}
				mAssignmentCoefficientBasicType3.SetReferencePeriod(mFrame.AssignmentReferencePeriodVNumberField3.GetInt());
				mAssignmentCoefficientBasicType3.SetPeriod(mController.GetPeriodEnumStringList().GetEnum(mFrame.AssignmentPeriodVComboBox3.SelectedIndex));
				// Disabled controls of group 3 store false, 0, no or zero, like the other groups.
				if (mFrame.AssignmentBalanceVCheckBox3.Enabled)
				{
					mAssignmentCoefficientBasicType3.SetBalance(mFrame.AssignmentBalanceVCheckBox3.Checked);
				}
				else
				{
					mAssignmentCoefficientBasicType3.SetBalance(false);
				}
				if (mFrame.AssignmentAverageVCheckBox3.Enabled)
				{
					mAssignmentCoefficientBasicType3.SetAverage(mFrame.AssignmentAverageVCheckBox3.Checked);
				}
				else
				{
					mAssignmentCoefficientBasicType3.SetAverage(false);
				}
				mAssignmentCoefficientBasicType3.SetRelativePeriod(mFrame.AssignmentRelativePeriodVNumberField3.GetInt());
				mAssignmentCoefficientBasicType3.SetAbsolutePeriod(mFrame.AssignmentAbsolutePeriodVNumberField3.GetInt());
				if (mFrame.AssignmentEliminationPeriodVComboBox3.Enabled)
				{
					mAssignmentCoefficientBasicType3.SetEliminationPeriod(mController.GetEliminationPeriodEnumStringList().GetEnum(mFrame.AssignmentEliminationPeriodVComboBox3.SelectedIndex));
				}
				else
				{
					mAssignmentCoefficientBasicType3.SetEliminationPeriod(EliminationPeriodEnum.no);
				}
				if (mFrame.AssignmentMarginalValueVNumberField3.Enabled)
				{
					mAssignmentCoefficientBasicType3.SetMarginalValue(mFrame.AssignmentMarginalValueVNumberField3.GetFixed());
				}
				else
				{
					VFixed mD1=new VFixed(0);
					try
					{
						mAssignmentCoefficientBasicType3.SetMarginalValue(mD1);
					}
					finally
					{
						mD1.Dispose();
					}
				}
				if (mFrame.AssignmentMinNumberOfPeriodVNumberField3.Enabled)
				{
					mAssignmentCoefficientBasicType3.SetMinNumberOfPeriod(mFrame.AssignmentMinNumberOfPeriodVNumberField3.GetInt());
				}
				else
				{
					mAssignmentCoefficientBasicType3.SetMinNumberOfPeriod(0);
				}
				if (mFrame.AssignmentLimitNumberOfPeriodVNumberField3.Enabled)
				{
					mAssignmentCoefficientBasicType3.SetLimitNumberOfPeriod(mFrame.AssignmentLimitNumberOfPeriodVNumberField3.GetInt());
				}
				else
				{
					mAssignmentCoefficientBasicType3.SetLimitNumberOfPeriod(0);
				}
				if (mFrame.AssignmentShiftPeriodVCheckBox3.Enabled)
				{
					mAssignmentCoefficientBasicType3.SetShiftPeriod(mFrame.AssignmentShiftPeriodVCheckBox3.Checked);
				}
				else
				{
					mAssignmentCoefficientBasicType3.SetShiftPeriod(false);
				}
				mAssignmentCoefficientBasicType3.SetConstantValueForMultiply(mFrame.AssignmentConstantValueForMultiplyVNumberField3.GetFixed());
				mAssignmentCoefficientBasicType3.SetConstantValueForDivide(mFrame.AssignmentConstantValueForDivideVNumberField3.GetFixed());
				mAssignmentCoefficientBasicType3.SetCutReferenzByEmployment(mFrame.AssignmentCutReferenzByEmploymentVCheckBox3.Checked);
				Truncation mTruncation3 = null;
				mFrame.AssignmentPTruncationPanel3.GetTruncation(ref mTruncation3);
				try
				{
					mAssignmentCoefficientTruncation3.SetTruncation(mTruncation3.GetTruncation());
				}
				finally
				{
					mTruncation3.Dispose();
				}
				Truncation mTruncationScale3 = null;
				mFrame.AssignmentPTruncationPanel3.GetTruncation(ref mTruncationScale3);
				try
				{
					mAssignmentCoefficientTruncation3.SetTruncationScale(mTruncationScale3.GetTruncationScale());
				}
				finally
				{
					mTruncationScale3.Dispose();
				}
				// The group-3 conversion selection: 0 clears the union, 1 to 6 write one member
				// each.
				if (mFrame.SelectionOfConversionVComboBox3.SelectedIndex == 0)
				{
					mCoefficientConversion3.ClearConversionUnion();
				}
				if (mFrame.SelectionOfConversionVComboBox3.SelectedIndex == 1)
				{
					if (mFrame.ConversionVComboBox3.SelectedIndex>0)
					{
						mCoefficientConversion3.SetFixHoursInDays(mController.GetFixHoursInDaysEnumStringList().GetEnum(mFrame.ConversionVComboBox3.SelectedIndex));
						if (mCoefficientConversion3.GetFixHoursInDays() == FixHoursInDaysEnum.manuell)
						{
							mConversionCoefficientBasicType3.SetConstantValue(mFrame.ConversionConstantValueVNumberField3.GetFixed());
						}
					}
					else
					{
						int mConversion = mFrame.ConversionAverageVComboBox3.SelectedIndex;
						mCoefficientConversion3.SetOidAverageStunden(((AverageShort)mAverageStringList.GetObject(ref mConversion)).GetRoot().GetObjectId());
					}
				}
				if (mFrame.SelectionOfConversionVComboBox3.SelectedIndex == 2)
				{
					if (mFrame.ConversionVComboBox3.SelectedIndex>0)
					{
						mCoefficientConversion3.SetFixDaysInHours(mController.GetFixDaysInHoursEnumStringList().GetEnum(mFrame.ConversionVComboBox3.SelectedIndex));
						if (mCoefficientConversion3.GetFixDaysInHours() == FixDaysInHoursEnum.manuell)
						{
							mConversionCoefficientBasicType3.SetConstantValue(mFrame.ConversionConstantValueVNumberField3.GetFixed());
						}
					}
					else
					{	
						int mConversion = mFrame.ConversionAverageVComboBox3.SelectedIndex;
						mCoefficientConversion3.SetOidAverageTage(((AverageShort)mAverageStringList.GetObject(ref mConversion)).GetRoot().GetObjectId());
					}
				}
				// For the group-3 hourly-wage conversion, skip is tested first, indices below 11
				// are enum values, and 11 and 12 are averages.
				if (mFrame.SelectionOfConversionVComboBox3.SelectedIndex == 3)
				{
					if (mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox3.SelectedIndex) == FixHourlyWageInDailyMonthlyOrYearlyWageEnum.skip)
					{
						mCoefficientConversion3.SetFixHWIDMOYWE(FixHourlyWageInDailyMonthlyOrYearlyWageEnum.skip);
					}
					else if (mFrame.ConversionVComboBox3.SelectedIndex<11)
					{
						mCoefficientConversion3.SetFixHWIDMOYWE(mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox3.SelectedIndex));
						if (mCoefficientConversion3.GetFixHWIDMOYWE() == FixHourlyWageInDailyMonthlyOrYearlyWageEnum.manuell)
						{
							mConversionCoefficientBasicType3.SetConstantValue(mFrame.ConversionConstantValueVNumberField3.GetFixed());
						}
					}
					else
					{
						if (mFrame.ConversionVComboBox3.SelectedIndex == 11)
						{
							int mC = mFrame.ConversionAverageVComboBox3.SelectedIndex;
							mCoefficientConversion3.SetOidAverageDailyHoursStundenlohn(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
						if (mFrame.ConversionVComboBox3.SelectedIndex == 12)
						{
							int mC = mFrame.ConversionAverageVComboBox3.SelectedIndex;
							mCoefficientConversion3.SetOidAverageMonthlyHoursStundenlohn(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
					}
				}
				// For the group-3 daily-wage conversion, 12 and 13 are averages.
				if (mFrame.SelectionOfConversionVComboBox3.SelectedIndex == 4)
				{
					if (mFrame.ConversionVComboBox3.SelectedIndex<12)
					{
						mCoefficientConversion3.SetFixDWIHMOYWE(mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox3.SelectedIndex));
						if (mCoefficientConversion3.GetFixDWIHMOYWE() == FixDailyWageInHourlyMonthlyOrYearlyWageEnum.manuell || mCoefficientConversion3.GetFixDWIHMOYWE() == FixDailyWageInHourlyMonthlyOrYearlyWageEnum.dailywage)
						{
							mConversionCoefficientBasicType3.SetConstantValue(mFrame.ConversionConstantValueVNumberField3.GetFixed());
						}
					}
					else
					{
						if (mFrame.ConversionVComboBox3.SelectedIndex == 12)
						{
							int mC = mFrame.ConversionAverageVComboBox3.SelectedIndex;
							mCoefficientConversion3.SetOidAverageDailyHoursTageslohn(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
						if (mFrame.ConversionVComboBox3.SelectedIndex == 13)
						{
							int mC = mFrame.ConversionAverageVComboBox3.SelectedIndex;
							mCoefficientConversion3.SetOidAverageMonthlyDaysTageslohn(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
					}
				}
				// In the group-3 monthly-wage branch the index-12 average uses a local named
				// mConversion, while index 13 uses mC; both are only copies made for the ref call.
				if (mFrame.SelectionOfConversionVComboBox3.SelectedIndex == 5)
				{
					if (mFrame.ConversionVComboBox3.SelectedIndex<12)
					{
						mCoefficientConversion3.SetFixMWIHDOYWE(mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox3.SelectedIndex));
						if (mCoefficientConversion3.GetFixMWIHDOYWE() == FixMonthlyWageInHourlyDailyOrYearlyWageEnum.manuell || mCoefficientConversion3.GetFixMWIHDOYWE() == FixMonthlyWageInHourlyDailyOrYearlyWageEnum.monthlywage)
						{
							mConversionCoefficientBasicType3.SetConstantValue(mFrame.ConversionConstantValueVNumberField3.GetFixed());
						}
					}
					else
					{
						if (mFrame.ConversionVComboBox3.SelectedIndex == 12)
						{
							int mConversion = mFrame.ConversionAverageVComboBox3.SelectedIndex;
							mCoefficientConversion3.SetOidAverageMonthlyHours(((AverageShort)mAverageStringList.GetObject(ref mConversion)).GetRoot().GetObjectId());
						}
						if (mFrame.ConversionVComboBox3.SelectedIndex == 13)
						{
							int mC = mFrame.ConversionAverageVComboBox3.SelectedIndex;
							mCoefficientConversion3.SetOidAverageMonthlyDays(((AverageShort)mAverageStringList.GetObject(ref mC)).GetRoot().GetObjectId());
						}
					}
				}
				if (mFrame.SelectionOfConversionVComboBox3.SelectedIndex == 6)
				{
					mCoefficientConversion3.SetYearlyWageInHourlyDailyOrMonthlyWage(mController.GetYearlyWageInHourlyDailyOrMonthlyWageEnumStringList().GetEnum(mFrame.ConversionVComboBox3.SelectedIndex));
					if (mCoefficientConversion3.GetYearlyWageInHourlyDailyOrMonthlyWage() == YearlyWageInHourlyDailyOrMonthlyWageEnum.manuell)
					{
						mConversionCoefficientBasicType3.SetConstantValue(mFrame.ConversionConstantValueVNumberField3.GetFixed());
					}
				}
				// The conversion basic type of group 3 gets the same fixed defaults as groups 1
				// and 2.
				mConversionCoefficientBasicType3.SetReferencePeriod(mFrame.ConversionReferencePeriodVNumberField3.GetInt());
				mConversionCoefficientBasicType3.SetPeriod(mController.GetPeriodEnumStringList().GetEnum(mFrame.ConversionPeriodVComboBox3.SelectedIndex));
				mConversionCoefficientBasicType3.SetBalance(mFrame.ConversionBalanceVCheckBox3.Checked);
				mConversionCoefficientBasicType3.SetAverage(mFrame.ConversionAverageVCheckBox3.Checked);
				mConversionCoefficientBasicType3.SetRelativePeriod(mFrame.ConversionRelativePeriodVNumberField3.GetInt());
				mConversionCoefficientBasicType3.SetAbsolutePeriod(mFrame.ConversionAbsolutePeriodVNumberField3.GetInt());
				mConversionCoefficientBasicType3.SetEliminationPeriod(EliminationPeriodEnum.no);
				VFixed mFA1 = new VFixed(0);
				try
				{
					mConversionCoefficientBasicType3.SetMarginalValue(mFA1);
				}
				finally
				{
					mFA1.Dispose();
				}
				mConversionCoefficientBasicType3.SetMinNumberOfPeriod(0);
				mConversionCoefficientBasicType3.SetLimitNumberOfPeriod(0);
				mConversionCoefficientBasicType3.SetShiftPeriod(false);
				mConversionCoefficientBasicType3.SetConstantValueForMultiply(mFrame.ConversionConstantValueForMultiplyVNumberField3.GetFixed());
				mConversionCoefficientBasicType3.SetConstantValueForDivide(mFrame.ConversionConstantValueForDivideVNumberField3.GetFixed());
				mConversionCoefficientBasicType3.SetCutReferenzByEmployment(mFrame.ConversionCutReferenzByEmploymentVCheckBox3.Checked);
				Truncation mTruncation31 = null;
				mFrame.ConversionPTruncationPanel3.GetTruncation(ref mTruncation31);
				try
				{
					mConversionCoefficientTruncation3.SetTruncation(mTruncation31.GetTruncation());
				}
				finally
				{
					mTruncation31.Dispose();
				}
				Truncation mTruncationScale31 = null;
				mFrame.ConversionPTruncationPanel3.GetTruncation(ref mTruncationScale31);
				try
				{
					mConversionCoefficientTruncation3.SetTruncationScale(mTruncationScale31.GetTruncationScale());
				}
				finally
				{
					mTruncationScale31.Dispose();
				}
				// The group-3 comparison uses the same split: below 20 direct, 20 wage factor, 21
				// average, 22 pay scale.
				if (mFrame.FixComparisonVComboBox3.SelectedIndex < 20)
				{
					mCoefficientComparison3.SetFixComparison(mController.GetFixComparisonEnumStringList().GetEnum(mFrame.FixComparisonVComboBox3.SelectedIndex));
					if (mCoefficientComparison3.GetFixComparison() == FixComparisonEnum.manuell)
					{
						mComparisonCoefficientBasicType3.SetConstantValue(mFrame.ComparisonConstantValueVNumberField3.GetFixed());
					}
				}
				if (mFrame.FixComparisonVComboBox3.SelectedIndex == 21)
				{
					int mIndex = mFrame.ComparisonAverageVComboBox3.SelectedIndex;
					mAverageHelpComparison3.SetOidAverage(((AverageShort)mAverageStringList.GetObject(ref mIndex)).GetRoot().GetObjectId());
					mAverageHelpComparison3.SetHandlingOfAverage(mController.GetAverageHandlingEnumStringList().GetEnum(mFrame.ComparisonAverageHandlingVComboBox3.SelectedIndex));
				}
				if (mFrame.FixComparisonVComboBox3.SelectedIndex == 20)
				{
					WageFactor wageFactor = null;
					mWageFactorAmountStringList.GetWageFactor(ref wageFactor, mFrame.ComparisonWageFactorAmountVComboBox3.SelectedIndex);
					try
					{
						mCoefficientComparison3.SetOidWageFactor(wageFactor.GetObjectid());
					}
					finally
					{
						wageFactor.Dispose();
					}
				}
				if (mFrame.FixComparisonVComboBox3.SelectedIndex == 22)
				{
					if (mFrame.ComparisonPayScaleGroupVEditPanel3.Text.Length == 0)
					{
						mPayScaleHelpComparison3.SetOidPayScaleGroup("");
						if (string.IsNullOrEmpty(mFrame.PayScaleLevel3VergleichVComboBox.Text))
						{
							mPayScaleHelpComparison3.SetPayScaleLevel(0);
						}
						else
						{
							mPayScaleHelpComparison3.SetPayScaleLevel(Convert.ToInt32(mFrame.PayScaleLevel3VergleichVComboBox.Text));
						}
					}
					else
					{
						if (mFrame.PayScaleLevel3VergleichVComboBox.SelectedIndex<1)
						{
							mPayScaleHelpComparison3.SetPayScaleLevel(0);
						}
						else
						{
							mPayScaleHelpComparison3.SetPayScaleLevel(mPayScaleLevel3VergleichStringList.GetPayScaleLevelFromIndex(mFrame.PayScaleLevel3VergleichVComboBox.SelectedIndex));
						}
					}
				}				
				// Handling and periods for the group-3 comparison are always written; the flags
				// and limits that follow depend on their controls being enabled.
				mCoefficientComparison3.SetComparisonHandling(mController.GetComparisonHandlingEnumStringList().GetEnum(mFrame.ComparisonHandlingVComboBox3.SelectedIndex));
				mComparisonCoefficientBasicType3.SetReferencePeriod(mFrame.ComparisonReferencePeriodVNumberField3.GetInt());
				mComparisonCoefficientBasicType3.SetPeriod(mController.GetPeriodEnumStringList().GetEnum(mFrame.ComparisonPeriodVComboBox3.SelectedIndex));
				if (mFrame.ComparisonBalanceVCheckBox3.Enabled)
				{
					mComparisonCoefficientBasicType3.SetBalance(mFrame.ComparisonBalanceVCheckBox3.Checked);
				}
				else
				{
					mComparisonCoefficientBasicType3.SetBalance(false);
				}
				if (mFrame.ComparisonAverageVCheckBox3.Enabled)
				{
					mComparisonCoefficientBasicType3.SetAverage(mFrame.ComparisonAverageVCheckBox3.Checked);
				}
				else
				{
					mComparisonCoefficientBasicType3.SetAverage(false);
				}
				mComparisonCoefficientBasicType3.SetRelativePeriod(mFrame.ComparisonRelativePeriodVNumberField3.GetInt());
				mComparisonCoefficientBasicType3.SetAbsolutePeriod(mFrame.ComparisonAbsolutePeriodVNumberField3.GetInt());
				if (mFrame.ComparisonEliminationPeriodVComboBox3.Enabled)
				{
					mComparisonCoefficientBasicType3.SetEliminationPeriod(mController.GetEliminationPeriodEnumStringList().GetEnum(mFrame.ComparisonEliminationPeriodVComboBox3.SelectedIndex));
				}
				else
				{
					mComparisonCoefficientBasicType3.SetEliminationPeriod(EliminationPeriodEnum.no);
				}
				if (mFrame.ComparisonMarginalValueVNumberField3.Enabled)
				{
					mComparisonCoefficientBasicType3.SetMarginalValue(mFrame.ComparisonMarginalValueVNumberField3.GetFixed());
				}
				else
				{
					VFixed mD=new VFixed(0);
					try
					{
						mComparisonCoefficientBasicType3.SetMarginalValue(mD);
					}
					finally
					{
						mD.Dispose();
					}
				}
				if (mFrame.ComparisonMinNumberOfPeriodVNumberField3.Enabled)
				{
					mComparisonCoefficientBasicType3.SetMinNumberOfPeriod(mFrame.ComparisonMinNumberOfPeriodVNumberField3.GetInt());
				}
				else
				{
					mComparisonCoefficientBasicType3.SetMinNumberOfPeriod(0);
				}
				if (mFrame.ComparisonLimitNumberOfPeriodVNumberField3.Enabled)
				{
					mComparisonCoefficientBasicType3.SetLimitNumberOfPeriod(mFrame.ComparisonLimitNumberOfPeriodVNumberField3.GetInt());
				}
				else
				{
					mComparisonCoefficientBasicType3.SetLimitNumberOfPeriod(0);
				}
				if (mFrame.ComparisonShiftPeriodVCheckBox3.Enabled)
				{
					mComparisonCoefficientBasicType3.SetShiftPeriod(mFrame.ComparisonShiftPeriodVCheckBox3.Checked);
				}
				else
				{
					mComparisonCoefficientBasicType3.SetShiftPeriod(false);
				}
				mComparisonCoefficientBasicType3.SetConstantValueForMultiply(mFrame.ComparisonConstantValueForMultiplyVNumberField3.GetFixed());
				mComparisonCoefficientBasicType3.SetConstantValueForDivide(mFrame.ComparisonConstantValueForDivideVNumberField3.GetFixed());
				mComparisonCoefficientBasicType3.SetCutReferenzByEmployment(mFrame.ComparisonCutReferenzByEmploymentVCheckBox3.Checked);
				Truncation mTruncationC3 = null;
				mFrame.ComparisonPTruncationPanel3.GetTruncation(ref mTruncationC3);
				try
				{
					mComparisonCoefficientTruncation3.SetTruncation(mTruncationC3.GetTruncation());
				}
				finally
				{
					mTruncationC3.Dispose();
				}
				Truncation mTruncationCS3 = null;
				mFrame.ComparisonPTruncationPanel3.GetTruncation(ref mTruncationCS3);
				try
				{
					mComparisonCoefficientTruncation3.SetTruncationScale(mTruncationCS3.GetTruncationScale());
				}
				finally
				{
					mTruncationCS3.Dispose();
				}	
				// The group-3 reduction: part-time cut with its truncation pair, then the two
				// cleared-and-refilled reduction unions.
				mCoefficientReduction3.SetCutByPartTimeWork(mController.GetCutByPartTimeWorkEnumStringList().GetEnum(mFrame.ReductionCutByPartialTimeWorkVComboBox3.SelectedIndex));
				Truncation mTruncationT3 = null;
				mFrame.ReductionTruncationForCutByPartialTimeWorkPTruncationPanel3.GetTruncation(ref mTruncationT3);
				try
				{
					mTruncationForCutByPartTimeWork3.SetTruncation(mTruncationT3.GetTruncation());
				}
				finally
				{
					mTruncationT3.Dispose();
				}
				Truncation mTruncationTS3 = null;
				mFrame.ReductionTruncationForCutByPartialTimeWorkPTruncationPanel3.GetTruncation(ref mTruncationTS3);
				try
				{
					mTruncationForCutByPartTimeWork3.SetTruncationScale(mTruncationTS3.GetTruncationScale());
				}
				finally
				{
					mTruncationTS3.Dispose();
				}
				// Cleared before at most one group-3 pay-period reduction member is set.
				mCoefficientReduction3.ClearReductionUnion();
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionVComboBox3.SelectedIndex) == ReductionEnum.period)
				{
					mCoefficientReduction3.SetCutByPartialPayPeriod(mController.GetCutByPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionCutByPartialPayPeriodVComboBox3.SelectedIndex));
				}
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionVComboBox3.SelectedIndex) == ReductionEnum.value)
				{
					mCoefficientReduction3.SetRestEvaluationForCutByPartialPayPeriod(mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox3.SelectedIndex));
				}
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionVComboBox3.SelectedIndex) == ReductionEnum.zero)
				{
					mCoefficientReduction3.SetCutByZeroPartialPayPeriod(mController.GetCutByZeroPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionCutByZeroPartialPayPeriodVComboBox3.SelectedIndex));
				}
				mCoefficientReduction3.SetMarginalValue(mFrame.ReductionMarginalValueVNumberField3.GetFixed());
				Truncation mTruncationP3 = null;
				mFrame.ReductionTruncationForCutByPartialPayPeriodPTruncationPanel3.GetTruncation(ref mTruncationP3);
				try
				{
					mTruncationForCutByPartialPayPeriod3.SetTruncation(mTruncationP3.GetTruncation());
				}
				finally
				{
					mTruncationP3.Dispose();
				}
				Truncation mTruncationPS3 = null;
				mFrame.ReductionTruncationForCutByPartialPayPeriodPTruncationPanel3.GetTruncation(ref mTruncationPS3);
				try
				{
					mTruncationForCutByPartialPayPeriod3.SetTruncationScale(mTruncationPS3.GetTruncationScale());
				}
				finally
				{
					mTruncationPS3.Dispose();
				}
				// Cleared before at most one group-3 partial-evaluation reduction member is set.
				mCoefficientReduction3.ClearReductionUnionPE();
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionPEVComboBox3.SelectedIndex) == ReductionEnum.period)
				{
					mCoefficientReduction3.SetCutByPartialEvaluation(mController.GetCutByPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionCutByPartialEvaluationVComboBox3.SelectedIndex));
				}
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionPEVComboBox3.SelectedIndex) == ReductionEnum.value)
				{
					mCoefficientReduction3.SetRestEvaluationForCutByPartialEvaluation(mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox3.SelectedIndex));
				}
				if (mController.GetReductionEnumStringList().GetEnum(mFrame.ReductionPEVComboBox3.SelectedIndex) == ReductionEnum.zero)
				{
					mCoefficientReduction3.SetCutByZeroPartialEvaluation(mController.GetCutByZeroPartialPayPeriodEnumStringList().GetEnum(mFrame.ReductionCutByZeroPartialEvaluationVComboBox3.SelectedIndex));
				}
				mCoefficientReduction3.SetMarginalValueByPartialEvaluation(mFrame.ReductionMarginalValueByPartialEvaluationVNumberField3.GetFixed());
				Truncation mTruncationPE3 = null;
				mFrame.ReductionTruncationForCutByPartialEvaluationPTruncationPanel3.GetTruncation(ref mTruncationPE3);
				try
				{
					mTruncationForCutByPartialEvaluation3.SetTruncation(mTruncationPE3.GetTruncation());
				}
				finally
				{
					mTruncationPE3.Dispose();
				}
				Truncation mTruncationPES3 = null;
				mFrame.ReductionTruncationForCutByPartialEvaluationPTruncationPanel3.GetTruncation(ref mTruncationPES3);
				try
				{
					mTruncationForCutByPartialEvaluation3.SetTruncationScale(mTruncationPES3.GetTruncationScale());
				}
				finally
				{
					mTruncationPES3.Dispose();
				}
				
				// The classification list is rebuilt from scratch on each run, so rows deleted
				// from the grid do not survive in mClassificationValueTypes.
				mClassificationValueTypes.Clear();
				// Each grid row becomes one ConsequenceOfValueType. Column 0 holds the category
				// string and column 1 the value type's name.
				for (int r = 0; r < mFrame.ClassificationVGrid.RowCount; r++)
				{
					// A fresh object per row is stored in the field mClassificationValueType, so
					// after the loop the field refers to the last row created.
					mClassificationValueType = new ConsequenceOfValueType();
					// Rows whose column 1 is empty are skipped entirely and add nothing to the
					// list.
					if (mFrame.ClassificationVGrid.GetCellValueAsVString(1, r).size() > 0)
					{
						try
						{
							// The category text from column 0 is turned into an index by the
							// classification enum list. That index selects a value type list
							// through GetValueTypeSysStringList, and the column-1 name is looked
							// up there to get the root object id.
							mClassificationValueType.SetOidConsequenceOfValueType((GetValueTypeSysStringList(mController.GetClassificationFOEnumStringList().GetIndex(mFrame.ClassificationVGrid.GetCellValueAsString(0, r)))).GetObject(mFrame.ClassificationVGrid.GetCellValueAsString(1, r)).GetRoot().GetObjectID());
						}
						catch (VException exception)
						{
							// A VException from the lookup is shown to the user and the loop goes
							// on. The row is still added below, without the id having been set by
							// this call.
							mDocumentController.ShowException(exception);
						}
						// Every row added here is marked for orientation, and its category enum
						// comes from the same column-0 text.
						mClassificationValueType.SetForOrientation(true);
						mClassificationValueType.SetForClassification(mController.GetClassificationFOEnumStringList().GetEnum(mFrame.ClassificationVGrid.GetCellValueAsString(0, r)));
						mClassificationValueTypes.Add(mClassificationValueType);
					}
				}

				// mRoot, which holds the type key set for new records, is attached to mBo before
				// the rest of the graph is assembled.
				mBo.SetRoot(mRoot);

				// Assembly starts with group 3 and works back to group 1. In each group, the
				// truncation and basic-type members are attached to their reduction, comparison,
				// conversion and assignment objects, which are then attached to the group's
				// mValueTypeCoefficient.
				mCoefficientReduction3.SetTruncationForCutByPartialEvaluation(mTruncationForCutByPartialEvaluation3);
				mCoefficientReduction3.SetTruncationForCutByPartialPayPeriod(mTruncationForCutByPartialPayPeriod3);
				mCoefficientReduction3.SetTruncationForCutByPartTimeWork(mTruncationForCutByPartTimeWork3);
				mValueTypeCoefficient3.SetCoefficientReduction(mCoefficientReduction3);
				mCoefficientComparison3.SetTruncation(mComparisonCoefficientTruncation3);
				mCoefficientComparison3.SetCoefficientBasicType(mComparisonCoefficientBasicType3);
				// The pay-scale and average helpers are attached only when their index is still
				// selected. A helper filled in an earlier run stays unattached if the user has
				// since switched to another comparison kind.
				if (mFrame.FixComparisonVComboBox3.SelectedIndex == 22)
				{
					mCoefficientComparison3.SetPayScale(mPayScaleHelpComparison3);
				}
				if (mFrame.FixComparisonVComboBox3.SelectedIndex == 21)
				{
					mCoefficientComparison3.SetAverage(mAverageHelpComparison3);
				}
				mValueTypeCoefficient3.SetCoefficientComparison(mCoefficientComparison3);
				mCoefficientConversion3.SetTruncation(mConversionCoefficientTruncation3);
				mCoefficientConversion3.SetCoefficientBasicType(mConversionCoefficientBasicType3);
				mValueTypeCoefficient3.SetCoefficientConversion(mCoefficientConversion3);
				mCoefficientAssignment3.SetTruncation(mAssignmentCoefficientTruncation3);
				mCoefficientAssignment3.SetCoefficientBasicType(mAssignmentCoefficientBasicType3);
				// The group-3 assignment gets its pay-scale helper for index 26 and its average
				// helper for index 24, the same indices that filled them above.
				if (mFrame.FixAssignmentVComboBox3.SelectedIndex == 26)
				{
					mCoefficientAssignment3.SetPayScale(mPayScaleHelpAssignment3);
				}
				if (mFrame.FixAssignmentVComboBox3.SelectedIndex == 24)
				{
					mCoefficientAssignment3.SetAverage(mAverageHelpAssignment3);
				}
				mValueTypeCoefficient3.SetCoefficientAssignment(mCoefficientAssignment3);
				mValueTypeCoefficient3.SetCoefficientSpecification(mCoefficientSpecification3);

				// Group 2 is wired the same way, with its own truncation members and helpers.
				mCoefficientReduction2.SetTruncationForCutByPartialEvaluation(mTruncationForCutByPartialEvaluation2);
				mCoefficientReduction2.SetTruncationForCutByPartialPayPeriod(mTruncationForCutByPartialPayPeriod2);
				mCoefficientReduction2.SetTruncationForCutByPartTimeWork(mTruncationForCutByPartTimeWork2);
				mValueTypeCoefficient2.SetCoefficientReduction(mCoefficientReduction2);
				mCoefficientComparison2.SetTruncation(mComparisonCoefficientTruncation2);
				mCoefficientComparison2.SetCoefficientBasicType(mComparisonCoefficientBasicType2);
				if (mFrame.FixComparisonVComboBox2.SelectedIndex == 22)
				{
					mCoefficientComparison2.SetPayScale(mPayScaleHelpComparison2);
				}
				if (mFrame.FixComparisonVComboBox2.SelectedIndex == 21)
				{
					mCoefficientComparison2.SetAverage(mAverageHelpComparison2);
				}
				mValueTypeCoefficient2.SetCoefficientComparison(mCoefficientComparison2);
				mCoefficientConversion2.SetTruncation(mConversionCoefficientTruncation2);
				mCoefficientConversion2.SetCoefficientBasicType(mConversionCoefficientBasicType2);
				mValueTypeCoefficient2.SetCoefficientConversion(mCoefficientConversion2);
				mCoefficientAssignment2.SetTruncation(mAssignmentCoefficientTruncation2);
				mCoefficientAssignment2.SetCoefficientBasicType(mAssignmentCoefficientBasicType2);
				if (mFrame.FixAssignmentVComboBox2.SelectedIndex == 26)
				{
					mCoefficientAssignment2.SetPayScale(mPayScaleHelpAssignment2);
				}
				if (mFrame.FixAssignmentVComboBox2.SelectedIndex == 24)
				{
					mCoefficientAssignment2.SetAverage(mAverageHelpAssignment2);
				}
				mValueTypeCoefficient2.SetCoefficientAssignment(mCoefficientAssignment2);
				mValueTypeCoefficient2.SetCoefficientSpecification(mCoefficientSpecification2);

				// Group 1 is wired here, except that its assignment and specification are attached
				// to mValueTypeCoefficient1 only after the credit settings, further down.
				mCoefficientReduction1.SetTruncationForCutByPartialEvaluation(mTruncationForCutByPartialEvaluation1);
				mCoefficientReduction1.SetTruncationForCutByPartialPayPeriod(mTruncationForCutByPartialPayPeriod1);
				mCoefficientReduction1.SetTruncationForCutByPartTimeWork(mTruncationForCutByPartTimeWork1);
				mValueTypeCoefficient1.SetCoefficientReduction(mCoefficientReduction1);
				mCoefficientComparison1.SetTruncation(mComparisonCoefficientTruncation1);
				mCoefficientComparison1.SetCoefficientBasicType(mComparisonCoefficientBasicType1);
				if (mFrame.FixComparisonVComboBox1.SelectedIndex == 22)
				{
					mCoefficientComparison1.SetPayScale(mPayScaleHelpComparison1);
				}
				if (mFrame.FixComparisonVComboBox1.SelectedIndex == 21)
				{
					mCoefficientComparison1.SetAverage(mAverageHelpComparison1);
				}
				mValueTypeCoefficient1.SetCoefficientComparison(mCoefficientComparison1);
				// In group 1 the conversion basic type is attached before its truncation, the
				// reverse of groups 2 and 3; the two setters write separate members.
				mCoefficientConversion1.SetCoefficientBasicType(mConversionCoefficientBasicType1);
				mCoefficientConversion1.SetTruncation(mConversionCoefficientTruncation1);
				mValueTypeCoefficient1.SetCoefficientConversion(mCoefficientConversion1);
				mCoefficientAssignment1.SetTruncation(mAssignmentCoefficientTruncation1);
				mCoefficientAssignment1.SetCoefficientBasicType(mAssignmentCoefficientBasicType1);
				if (mFrame.FixAssignmentVComboBox1.SelectedIndex == 26)
				{
					mCoefficientAssignment1.SetPayScale(mPayScaleHelpAssignment1);
				}
				if (mFrame.FixAssignmentVComboBox1.SelectedIndex == 24)
				{
					mCoefficientAssignment1.SetAverage(mAverageHelpAssignment1);
				}

				// Unlike the other average choices, the SFN bonus average is tested through the
				// combo text rather than its index: non-empty text uses the entry at
				// SelectedIndex, and empty text stores "".
				if (mFrame.OidAverageSFNBonusVComboBox.Text.Length > 0)
				{
					int mIndexSFN = mFrame.OidAverageSFNBonusVComboBox.SelectedIndex;
					mEvaluationBonusValues.SetOidAverageSFNBonus(((AverageShort)mAverageStringList.GetObject(ref mIndexSFN)).GetRoot().GetObjectId());
				}
				else
				{
					mEvaluationBonusValues.SetOidAverageSFNBonus("");
				}
				mEvaluationBonusValues.SetTaxfreePercentage(mFrame.TaxfreePercentageVNumberField.GetFixed());
				// The taxable, non-contributory and contributory value type ids are kept in
				// fields; each edit panel's text only decides whether the field's id or "" is
				// stored.
				if (mFrame.OidTaxableVTVEditPanel.Text.Length == 0)
				{
					mEvaluationBonusValues.SetOidTaxableVT("");
				}
				else
				{
					mEvaluationBonusValues.SetOidTaxableVT(mOidTaxableVT);
				}
				if (mFrame.OidVTNonContributoryVEditPanel.Text.Length == 0)
				{
					mEvaluationBonusValues.SetOidVTNonContributory("");
				}
				else
				{
					mEvaluationBonusValues.SetOidVTNonContributory(mOidVTNonContributory);
				}
				if (mFrame.OidVTContributoryVEditPanel.Text.Length == 0)
				{
					mEvaluationBonusValues.SetOidVTContributory("");
				}
				else
				{
					mEvaluationBonusValues.SetOidVTContributory(mOidVTContributory);
				}
				// Credit group 1: the credit model id comes from mOidCreditModel1 when the panel
				// shows text, otherwise "" is stored.
				if (mFrame.CreditModelVEditPanel1.Text.Length == 0)
				{
					mCoefficientCredit1.SetOidCreditModel("");
				}
				else
				{
					mCoefficientCredit1.SetOidCreditModel(mOidCreditModel1);
				}
				mCoefficientCredit1.SetInclusionOfCredit(mController.GetInclusionOfCreditEnumStringList().GetEnum(mFrame.InclusionOfCreditVComboBox1.SelectedIndex));
				// The amount and percent radio buttons are stored as two separate flags, each from
				// its own button's Checked state.
				mCoefficientCredit1.SetIsAmount(mFrame.IsAmountVRadioButton1.Checked);
				mCoefficientCredit1.SetIsPercent(mFrame.IsPercentVRadioButton1.Checked);
				mCoefficientCredit1.SetAmount(mFrame.AmountVNumberField1.GetFixed());
				// The credit truncation is read twice into mCreditTruncation1, which is attached
				// to the credit right after the scale is written.
				Truncation mTruncationCredit = null;
				mFrame.CreditPTruncationPanel1.GetTruncation(ref mTruncationCredit);
				try
				{
					mCreditTruncation1.SetTruncation(mTruncationCredit.GetTruncation());
				}
				finally
				{
					mTruncationCredit.Dispose();
				}
				Truncation mTruncationCreditScale = null;
				mFrame.CreditPTruncationPanel1.GetTruncation(ref mTruncationCreditScale);
				try
				{
					mCreditTruncation1.SetTruncationScale(mTruncationCreditScale.GetTruncationScale());
				}
				finally
				{
					mTruncationCreditScale.Dispose();
				}
				mCoefficientCredit1.SetTruncation(mCreditTruncation1);
				mCoefficientCredit1.SetMarginalValue(mFrame.MarginalValueCreditVNumberField1.GetFixed());
				mCoefficientCredit1.SetRemainingValue(mFrame.RemainingValueVNumberField1.GetFixed());

				// Credit group 2 follows the same steps with mOidCreditModel2 and the group-2
				// controls.
				if (mFrame.CreditModelVEditPanel2.Text.Length == 0)
				{
					mCoefficientCredit2.SetOidCreditModel("");
				}
				else
				{
					mCoefficientCredit2.SetOidCreditModel(mOidCreditModel2);
				}
				mCoefficientCredit2.SetInclusionOfCredit(mController.GetInclusionOfCreditEnumStringList().GetEnum(mFrame.InclusionOfCreditVComboBox2.SelectedIndex));
				mCoefficientCredit2.SetIsAmount(mFrame.IsAmountVRadioButton2.Checked);
				mCoefficientCredit2.SetIsPercent(mFrame.IsPercentVRadioButton2.Checked);
				mCoefficientCredit2.SetAmount(mFrame.AmountVNumberField2.GetFixed());
				Truncation mTruncationCredit2 = null;
				mFrame.CreditPTruncationPanel2.GetTruncation(ref mTruncationCredit2);
				try
				{
					mCreditTruncation2.SetTruncation(mTruncationCredit2.GetTruncation());
				}
				finally
				{
					mTruncationCredit2.Dispose();
				}
				Truncation mTruncationCreditScale2 = null;
				mFrame.CreditPTruncationPanel2.GetTruncation(ref mTruncationCreditScale2);
				try
				{
					mCreditTruncation2.SetTruncationScale(mTruncationCreditScale2.GetTruncationScale());
				}
				finally
				{
					mTruncationCreditScale2.Dispose();
				}
				mCoefficientCredit2.SetTruncation(mCreditTruncation2);
				mCoefficientCredit2.SetMarginalValue(mFrame.MarginalValueCreditVNumberField2.GetFixed());
				mCoefficientCredit2.SetRemainingValue(mFrame.RemainingValueVNumberField2.GetFixed());

				// Credit group 3 follows the same steps with mOidCreditModel3 and the group-3
				// controls.
				if (mFrame.CreditModelVEditPanel3.Text.Length == 0)
				{
					mCoefficientCredit3.SetOidCreditModel("");
				}
				else
				{
					mCoefficientCredit3.SetOidCreditModel(mOidCreditModel3);
				}
				mCoefficientCredit3.SetInclusionOfCredit(mController.GetInclusionOfCreditEnumStringList().GetEnum(mFrame.InclusionOfCreditVComboBox3.SelectedIndex));
				mCoefficientCredit3.SetIsAmount(mFrame.IsAmountVRadioButton3.Checked);
				mCoefficientCredit3.SetIsPercent(mFrame.IsPercentVRadioButton3.Checked);
				mCoefficientCredit3.SetAmount(mFrame.AmountVNumberField3.GetFixed());
				Truncation mTruncationCredit3 = null;
				mFrame.CreditPTruncationPanel3.GetTruncation(ref mTruncationCredit3);
				try
				{
					mCreditTruncation3.SetTruncation(mTruncationCredit3.GetTruncation());
				}
				finally
				{
					mTruncationCredit3.Dispose();
				}
				Truncation mTruncationCreditScale3 = null;
				mFrame.CreditPTruncationPanel3.GetTruncation(ref mTruncationCreditScale3);
				try
				{
					mCreditTruncation3.SetTruncationScale(mTruncationCreditScale3.GetTruncationScale());
				}
				finally
				{
					mTruncationCreditScale3.Dispose();
				}
				mCoefficientCredit3.SetTruncation(mCreditTruncation3);
				mCoefficientCredit3.SetMarginalValue(mFrame.MarginalValueCreditVNumberField3.GetFixed());
				mCoefficientCredit3.SetRemainingValue(mFrame.RemainingValueVNumberField3.GetFixed());
				
				// Each credit object is attached to the coefficient group with the same number.
				mValueTypeCoefficient1.SetCoefficientCredit(mCoefficientCredit1);
				mValueTypeCoefficient2.SetCoefficientCredit(mCoefficientCredit2);
				mValueTypeCoefficient3.SetCoefficientCredit(mCoefficientCredit3);


				// Group 1's assignment and specification are attached here, after its credit;
				// groups 2 and 3 had theirs attached in the assembly block above.
				mValueTypeCoefficient1.SetCoefficientAssignment(mCoefficientAssignment1);
				mValueTypeCoefficient1.SetCoefficientSpecification(mCoefficientSpecification1);
				
				// The evaluation sections are attached to mValueTypeEvaluation now that all of
				// them are filled. Piece work was attached earlier.
				mValueTypeEvaluation.SetEvaluationOrientationValues(mEvaluationOrientationValues);
				mValueTypeEvaluation.SetEvaluationBonusValues(mEvaluationBonusValues);
				mValueTypeEvaluation.SetEvaluationMarginalValues(mEvaluationMarginalValues);
				mValueTypeEvaluation.SetEvaluationFixedTargets(mEvaluationFixedTargets);
				mValueTypeFoundation.SetFoundationPrintSettings(mFoundationPrintSettings);
				// The interval has to go into mFoundationGeneral before mFoundationGeneral goes
				// into mValueTypeFoundation, following the bottom-up order used throughout.
				mFoundationGeneral.SetInterval(mInterval);
				mValueTypeFoundation.SetFoundationGeneral(mFoundationGeneral);
				// mHistory receives the foundation, the evaluation and the three coefficient
				// groups as Factor1, Factor2 and Result.
				mHistory.SetFoundation(mValueTypeFoundation);
				mHistory.SetEvaluation(mValueTypeEvaluation);
				mHistory.SetFactor1(mValueTypeCoefficient1);
				mHistory.SetFactor2(mValueTypeCoefficient2);
				mHistory.SetResult(mValueTypeCoefficient3);
				// Orientation consequences come from the classification grid built above. The
				// other consequences and the formulas come from the business objects held by the
				// two list states.
				mHistory.SetConsequenceOfValueTypesForOrientation(mClassificationValueTypes);
				mHistory.SetConsequenceOfValueTypes(mConsequenceOfUserValueTypeListState.GetmBos());
				mHistory.SetFormulas(mFormulaListState.GetmBos());
				// The completed history goes into mBo only after every part of it is in place.
				mBo.SetHistory(mHistory);
				// A new VDate is built from mBo's valid-from and handed to mController.
				VDate mValidFromVT = new VDate(mBo.GetValidFrom());
				mController.SetmVDate(mValidFromVT);
				
				// When mReferenz is set, the object selected in mDataSource is overwritten with
				// mBo's state through Assign.
				if (mReferenz)
				{
					((ValueType)mDataSource.GetSelected()).Assign(mBo);
				}	
				// mShadowBo takes mBo's state last. It is what the Exc branch at the start of the
				// next run restores from, so it always holds the result of a run that completed.
				mShadowBo.Assign(mBo);
			}
		}
	}
}
