/*
 * Part of the detail state for a value type: it copies piece-work evaluation settings into the
 * frame's controls and tears the state down. FillPieceWork reads each getter of
 * mEvaluationPieceWork and sets the matching combo box index, text edit or truncation panel.
 * Dispose runs in three guarded stages: ReleaseResources, then the base class, then a long list of
 * held objects. Each stage sits in a finally, so a failure in one does not stop the next.
 * DisposeInOrder walks that list recursively, so each entry gets its Dispose call even when an
 * earlier one throws.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;

using System.Windows.Forms;



using PersonnelStringLists;

using PersonnelWrapper;

using VarCom10;


namespace VUserValueType
{
    public partial class UserValueTypeDetailState : VDetailState<PersonnelWrapper.ValueType, EmptyData>
    {
        public static String STATE_ID = "UserValueTypeDetailState";

        /// <summary>
        /// Combo boxes are set by position. The raw value from the piece-work evaluation is looked
        /// up in the controller's enum string list for that field, and the index it returns becomes
        /// SelectedIndex. Every line reads mEvaluationPieceWork, so it has to be assigned before
        /// this runs.
        /// </summary>
        private void FillPieceWork()
        {
            // The setup, target time and actual time combos all use the list from
            // GetTypeOfUnitEnumStringList, so they share one set of positions.
            mFrame.SetupTimeAndUnitVComboBox.SelectedIndex = mController.GetTypeOfUnitEnumStringList().GetIndex(mEvaluationPieceWork.GetSetupTimeAndUnit());
            mFrame.DescriptionOfSetupTimeAndUnitVEdit.Text = mEvaluationPieceWork.GetDescriptionOfSetupTimeAndUnit();
            mFrame.YieldVComboBox.SelectedIndex = mController.GetTypeOfYieldEnumStringList().GetIndex(mEvaluationPieceWork.GetYield());
            mFrame.QuantityUnitOfYieldVComboBox.SelectedIndex = mController.GetTypeOfQuantityUnitEnumStringList().GetIndex(mEvaluationPieceWork.GetQuantityUnitOfYield());
            mFrame.DescriptionOfYieldVEdit.Text = mEvaluationPieceWork.GetDescriptionOfYield();
            mFrame.TargetOfPieceAndTimeVComboBox.SelectedIndex = mController.GetTypeOfTargetOfPieceEnumStringList().GetIndex(mEvaluationPieceWork.GetTargetOfPieceAndTime());
            mFrame.DescriptionOfTargetOfPieceAndTimeVEdit.Text = mEvaluationPieceWork.GetDescriptionOfTargetOfPieceAndTime();
            mFrame.TargetOfTimeAndUnitVComboBox.SelectedIndex = mController.GetTypeOfUnitEnumStringList().GetIndex(mEvaluationPieceWork.GetTargetOfTimeAndUnit());
            mFrame.DescriptionOfTargetOfTimeAndUnitVEdit.Text = mEvaluationPieceWork.GetDescriptionOfTargetOfTimeAndUnit();
            // Truncation values go to the panel through SetTruncation instead of a combo index.
            mFrame.TruncationOfTotalTargetPTruncationPanel.SetTruncation(mEvaluationPieceWork.GetTruncationOfTotalTarget());
            mFrame.DescriptionOfTotalTargetVEdit.Text = mEvaluationPieceWork.GetDescriptionOfTotalTarget();
            mFrame.ActualTimeAndUnitVComboBox.SelectedIndex = mController.GetTypeOfUnitEnumStringList().GetIndex(mEvaluationPieceWork.GetActualTimeAndUnit());
            mFrame.DescriptionOfActualTimeAndUnitVEdit.Text = mEvaluationPieceWork.GetDescriptionOfActualTimeAndUnit();
            mFrame.RateOfLaborUtilisationVComboBox.SelectedIndex = mController.GetTypeOfRateOfLaborUtilisationEnumStringList().GetIndex(mEvaluationPieceWork.GetRateOfLaborUtilisation());
            mFrame.TruncationOfRoLUPTruncationPanel.SetTruncation(mEvaluationPieceWork.GetTruncationOfRoLU());
        }

        /// <summary>
        /// Entsorgen
        /// </summary>
        /// <param name="disposing"></param>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose( bool disposing )
        {
            // This is the explicit dispose path, where managed objects are released. Because of
            // the nesting, base.Dispose(true) still runs if ReleaseResources throws, and the field
            // list is still disposed if the base call throws.
            if ( disposing )
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose( true );
                    }
                    finally
                    {
                        // The list starts with the third coefficient set, then the second, then
                        // the first together with the piece-work truncations. It then takes the
                        // evaluation, foundation and value type objects, and mRoot comes last. The
                        // trailing 0 starts the walk at the first entry.
                        DisposeInOrder( new IDisposable[]
                        {
                            mCoefficientCredit3,
                            mCoefficientCredit2,
                            mCoefficientCredit1,
                            mCreditTruncation3,
                            mCreditTruncation2,
                            mCreditTruncation1,
                            mTruncationForCutByPartialEvaluation3,
                            mTruncationForCutByPartialPayPeriod3,
                            mTruncationForCutByPartTimeWork3,
                            mCoefficientReduction3,
                            mComparisonCoefficientTruncation3,
                            mComparisonCoefficientBasicType3,
                            mPayScaleHelpComparison3,
                            mAverageHelpComparison3,
                            mCoefficientComparison3,
                            mConversionCoefficientTruncation3,
                            mConversionCoefficientBasicType3,
                            mCoefficientConversion3,
                            mAssignmentCoefficientTruncation3,
                            mAssignmentCoefficientBasicType3,
                            mPayScaleHelpAssignment3,
                            mAverageHelpAssignment3,
                            mCoefficientAssignment3,
                            mCoefficientSpecification3,
                            mTruncationForCutByPartialEvaluation2,
                            mTruncationForCutByPartialPayPeriod2,
                            mTruncationForCutByPartTimeWork2,
                            mCoefficientReduction2,
                            mComparisonCoefficientTruncation2,
                            mComparisonCoefficientBasicType2,
                            mPayScaleHelpComparison2,
                            mAverageHelpComparison2,
                            mCoefficientComparison2,
                            mConversionCoefficientTruncation2,
                            mConversionCoefficientBasicType2,
                            mCoefficientConversion2,
                            mAssignmentCoefficientTruncation2,
                            mAssignmentCoefficientBasicType2,
                            mPayScaleHelpAssignment2,
                            mAverageHelpAssignment2,
                            mCoefficientAssignment2,
                            mCoefficientSpecification2,
                            mTruncationForCutByPartialEvaluation1,
                            mTruncationForCutByPartialPayPeriod1,
                            mTruncationForCutByPartTimeWork1,
                            mCoefficientReduction1,
                            mComparisonCoefficientTruncation1,
                            mComparisonCoefficientBasicType1,
                            mPayScaleHelpComparison1,
                            mAverageHelpComparison1,
                            mCoefficientComparison1,
                            mConversionCoefficientTruncation1,
                            mConversionCoefficientBasicType1,
                            mCoefficientConversion1,
                            mTruncationOfRoLU,
                            mTruncationOfTotalTarget,
                            mAssignmentCoefficientTruncation1,
                            mAssignmentCoefficientBasicType1,
                            mPayScaleHelpAssignment1,
                            mAverageHelpAssignment1,
                            mCoefficientAssignment1,
                            mCoefficientSpecification1,
                            mEvaluationPieceWork,
                            mEvaluationBonusValues,
                            mEvaluationOrientationValues,
                            mEvaluationMarginalValues,
                            mEvaluationFixedTargets,
                            mFoundationPrintSettings,
                            mInterval,
                            mFoundationGeneral,
                            mValueTypeCoefficient3,
                            mValueTypeCoefficient2,
                            mValueTypeCoefficient1,
                            mValueTypeEvaluation,
                            mValueTypeFoundation,
                            mHistory,
                            mRoot
                        }, 0 );
                    }
                }
            }
            else
            {
                // This is the finalizer path, so only the base class is told. The held objects are
                // left alone because the order in which other managed objects are finalized is not
                // defined.
                base.Dispose( false );
            }
        }

        /// <summary>
        /// Entsorgt die Objekte der Reihe nach, auch wenn eines dabei fehlschlägt
        /// </summary>
        private static void DisposeInOrder( IDisposable[] items, int index )
        {
            // Recursion stops once the index passes the last entry. An empty array returns at once
            // and disposes nothing.
            if ( index >= items.Length )
            {
                return;
            }
            try
            {
                // A null entry would throw NullReferenceException here, and the finally below
                // still moves on to the next entry.
                items[index].Dispose();
            }
            finally
            {
                // Calling the next index from the finally keeps disposal going whatever happened
                // above. If several entries throw, the exception from a later one replaces the
                // earlier one, so only the last failure reaches the caller. The recursion depth
                // equals the number of entries in the array.
                DisposeInOrder( items, index + 1 );
            }
        }
    }
}
