/*
 * Holds the working state behind the user value type form: a set of search dialogs, a large set of
 * option lists, a working date, two object-id strings and a few flags. The constructor creates
 * each dialog and list once. The public getters then return those same instances for the form to
 * bind, so no dialog or list getter allocates anything. The setter and getter pairs only carry
 * plain values between callers, and only GetVTWarning, IsHEEnabled, GetSortierung, GetVDate and
 * Dispose do work of their own. Dispose releases the owned objects, then the base controller, and
 * the working date last, using nested finally blocks so that order holds even when an earlier step
 * throws.
 */
using System;
using BaseWrapper;
using PersonnelWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelGlobalWrapper;
using PForms;
using System.Windows.Forms;
using VarCom10;

namespace VUserValueType
{
    /// <summary>
    /// Passes the form to VPDocumentController through the constructor. mState is used below but
    /// not declared here, so it comes from the base class. This class also overrides the base's
    /// Dispose(bool) and IsCompanySelectionEnabled.
    /// </summary>
    public class UserValueTypeController : VPDocumentController
    {
        /// <summary>
        /// The same form reference the constructor hands to the base class, kept as a typed field.
        /// </summary>
        private TVUserValueTypeForm mForm;

        #region Suchformulare

        /// <summary>
        /// Created once in the constructor and disposed in Dispose, so the controller owns it and
        /// callers must not dispose it. Because the getter always returns this one instance,
        /// anything the dialog keeps between showings carries over from one use to the next.
        /// </summary>
        private TVValueTypeAllSearchForm mTVValueTypeAllSearchForm;
        /// <summary>
        /// Returns the stored dialog without creating a new one. It is non-null from construction
        /// until Dispose, and still returns the disposed object after that.
        /// </summary>
        public TVValueTypeAllSearchForm GetValueTypeAllSearchForm()
        {
            return mTVValueTypeAllSearchForm;
        }
        /// <summary>
        /// Owned the same way as the dialog above: built in the constructor, handed out unchanged,
        /// and released in Dispose.
        /// </summary>
        private TVValueTypeUserSearchForm mTVValueTypeUserSearchForm;
        public TVValueTypeUserSearchForm GetValueTypeUserSearchForm()
        {
            return mTVValueTypeUserSearchForm;
        }
        /// <summary>
        /// Same ownership as the other search dialogs: one instance for the controller's lifetime,
        /// disposed by the controller.
        /// </summary>
        private TVPayScaleSearchForm mTVPayScaleSearchForm;
        public TVPayScaleSearchForm GetPayScaleSearchForm()
        {
            return mTVPayScaleSearchForm;
        }
        /// <summary>
        /// Same ownership as the other search dialogs. It is disposed in Dispose right after the
        /// pay scale dialog.
        /// </summary>
        private TVPayScaleGroupSearchForm mTVPayScaleGroupSearchForm;
        public TVPayScaleGroupSearchForm GetPayScaleGroupSearchForm()
        {
            return mTVPayScaleGroupSearchForm;
        }
        private TVPayScaleLevelSearchForm mTVPayScaleLevelSearchForm;
        /// <summary>
        /// These option-list fields sit inside the search form region, but each one is an ordinary
        /// option list. It is built in the constructor, returned as the same instance by its getter
        /// in the StringLists region, and released in Dispose.
        /// </summary>
        private PersonnelStringLists.TruncationEnumStringList mTruncationEnumStringList;
        private PersonnelStringLists.TruncationScaleEnumStringList mTruncationScaleEnumStringList;
        private PersonnelStringLists.AverageHandlingEnumStringList mAverageHandlingEnumStringList;
        /// <summary>
        /// The field's type is CategoryEnumUserStringList, while the field and its getter use the
        /// shorter name CategoryEnumStringList. Code that needs the concrete type must use the User
        /// variant.
        /// </summary>
        private PersonnelStringLists.CategoryEnumUserStringList mCategoryEnumStringList;
        private PersonnelStringLists.ClassificationEnumStringList mClassificationEnumStringList;
        
        private PersonnelStringLists.TypeOfValueTypeEnumStringList mTypeOfValueTypeEnumStringList;
        private PersonnelStringLists.TypeOfPaymentEnumStringList mTypeOfPaymentEnumStringList;
        private PersonnelStringLists.ClassificationFOEnumStringList mClassificationFOEnumStringList;
        /// <summary>
        /// A search dialog from PForms kept among the option lists. Like the other dialogs it is
        /// created in the constructor, and Dispose releases it between the InclusionOfCredit list
        /// and the TypeOfPieceWork list.
        /// </summary>
        private PForms.TVCreditModelSearchForm mVCreditModelSearchForm;
        public PForms.TVCreditModelSearchForm GetCreditModelSearchForm()
        {
            return mVCreditModelSearchForm;
        }
        private PersonnelStringLists.ERASystemCostsEnumStringList mERASystemCostsEnumStringList;
        private PersonnelStringLists.ERAEvaluationEnumStringList mERAEvaluationEnumStringList;
        private PersonnelStringLists.CompressionEnumStringList mCompressionEnumStringList;
        private PersonnelStringLists.PrintEnumStringList mPrintEnumStringList;
        private PersonnelStringLists.FontEnumStringList mFontEnumStringList;
        private PersonnelStringLists.BlankLineEnumStringList mBlankLineEnumStringList;
        private PersonnelStringLists.NoPrintByZeroEnumStringList mNoPrintByZeroEnumStringList;
        private PersonnelStringLists.CompressionOnAccountOfMovementEnumStringList mCompressionOnAccountOfMovementEnumStringList;
        /// <summary>
        /// The seven Delivered lists here and the seven Buffer lists below match name for name:
        /// Factor1, Factor2, Result, Percentage, PerformanceFactor, CostCenter and CostUnit. They
        /// are distinct types and distinct instances, so a control bound to one group never shares
        /// a list with the other.
        /// </summary>
        private PersonnelStringLists.DelivieredValueTypeSelectionFactor1EnumStringList mDelivieredValueTypeSelectionFactor1EnumStringList;
        private PersonnelStringLists.DelivieredValueTypeSelectionFactor2EnumStringList mDelivieredValueTypeSelectionFactor2EnumStringList;
        private PersonnelStringLists.DelivieredValueTypeSelectionResultEnumStringList mDelivieredValueTypeSelectionResultEnumStringList;
        private PersonnelStringLists.DelivieredValueTypeSelectionPercentageEnumStringList mDelivieredValueTypeSelectionPercentageEnumStringList;
        private PersonnelStringLists.DelivieredValueTypeSelectionPerformanceFactorEnumStringList mDelivieredValueTypeSelectionPerformanceFactorEnumStringList;
        private PersonnelStringLists.DelivieredValueTypeSelectionCostCenterEnumStringList mDelivieredValueTypeSelectionCostCenterEnumStringList;
        private PersonnelStringLists.DelivieredValueTypeSelectionCostUnitEnumStringList mDelivieredValueTypeSelectionCostUnitEnumStringList;
        /// <summary>
        /// Buffer counterparts of the Delivered lists above. Each has its own field, constructor
        /// line, getter and Dispose step, so adding or removing one means touching all four places.
        /// </summary>
        private PersonnelStringLists.BufferSelectionFactor1EnumStringList mBufferSelectionFactor1EnumStringList;
        private PersonnelStringLists.BufferSelectionFactor2EnumStringList mBufferSelectionFactor2EnumStringList;
        private PersonnelStringLists.BufferSelectionResultEnumStringList mBufferSelectionResultEnumStringList;
        private PersonnelStringLists.BufferSelectionPercentageEnumStringList mBufferSelectionPercentageEnumStringList;
        private PersonnelStringLists.BufferSelectionPerformanceFactorEnumStringList mBufferSelectionPerformanceFactorEnumStringList;
        private PersonnelStringLists.BufferSelectionCostCenterEnumStringList mBufferSelectionCostCenterEnumStringList;
        private PersonnelStringLists.BufferSelectionCostUnitEnumStringList mBufferSelectionCostUnitEnumStringList;

        #endregion Suchformulare
        #region EnumStringList

        /// <summary>
        /// Option lists for the conversion, comparison, cut and piece-work settings. Like the lists
        /// above, each is built in the constructor, returned unchanged by a getter, and disposed in
        /// Dispose.
        /// </summary>
        private PersonnelStringLists.PeriodEnumStringList mPeriodEnumStringList;
        private PersonnelStringLists.EliminationPeriodEnumStringList mEliminationPeriodEnumStringList;
        private PersonnelStringLists.UnitEnumStringList mUnitEnumStringList;
        private PersonnelStringLists.EvaluationSequenceEnumStringList mEvaluationSequenceEnumStringList;
        private PersonnelStringLists.AssignmentEnumStringList mAssignmentEnumStringList;
        /// <summary>
        /// Each Fix-prefixed list pairs with the list declared just before it, but it is a separate
        /// type with its own instance and getter. A form can therefore offer different choices for
        /// the two related settings.
        /// </summary>
        private PersonnelStringLists.FixAssignmentEnumStringList mFixAssignmentEnumStringList;
        private PersonnelStringLists.ReductionEnumStringList mReductionEnumStringList;
        private PersonnelStringLists.ConversionEnumStringList mConversionEnumStringList;
        private PersonnelStringLists.DaysInHoursEnumStringList mDaysInHoursEnumStringList;
        private PersonnelStringLists.FixDaysInHoursEnumStringList mFixDaysInHoursEnumStringList;
        private PersonnelStringLists.HoursInDaysEnumStringList mHoursInDaysEnumStringList;
        private PersonnelStringLists.FixHoursInDaysEnumStringList mFixHoursInDaysEnumStringList;
        /// <summary>
        /// The four wage conversion lists and their Fix partners follow the same pairing: hourly,
        /// daily and monthly each have a Fix variant. The yearly list has no Fix partner among
        /// these fields.
        /// </summary>
        private PersonnelStringLists.HourlyWageInDailyMonthlyOrYearlyWageEnumStringList mHourlyWageInDailyMonthlyOrYearlyWageEnumStringList;
        private PersonnelStringLists.FixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList mFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList;
        private PersonnelStringLists.DailyWageInHourlyMonthlyOrYearlyWageEnumStringList mDailyWageInHourlyMonthlyOrYearlyWageEnumStringList;
        private PersonnelStringLists.FixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList mFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList;
        private PersonnelStringLists.MonthlyWageInHourlyDailyOrYearlyWageEnumStringList mMonthlyWageInHourlyDailyOrYearlyWageEnumStringList;
        private PersonnelStringLists.FixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList mFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList;
        private PersonnelStringLists.YearlyWageInHourlyDailyOrMonthlyWageEnumStringList mYearlyWageInHourlyDailyOrMonthlyWageEnumStringList;
        private PersonnelStringLists.ComparisonEnumStringList mComparisonEnumStringList;
        private PersonnelStringLists.FixComparisonEnumStringList mFixComparisonEnumStringList;
        private PersonnelStringLists.ComparisonHandlingEnumStringList mComparisonHandlingEnumStringList;
        private PersonnelStringLists.CutByPartTimeWorkEnumStringList mCutByPartTimeWorkEnumStringList;
        private PersonnelStringLists.CutByPartialPayPeriodEnumStringList mCutByPartialPayPeriodEnumStringList;
        private PersonnelStringLists.RestEvaluationForCutByPartialPayPeriodEnumStringList mRestEvaluationForCutByPartialPayPeriodEnumStringList;
        private PersonnelStringLists.CutByZeroPartialPayPeriodEnumStringList mCutByZeroPartialPayPeriodEnumStringList;
        private PersonnelStringLists.ComponentEnumStringList mComponentEnumStringList;
        private PersonnelStringLists.ComputationOfBaseValueEnumStringList mComputationOfBaseValueEnumStringList;
        private PersonnelStringLists.InclusionOfCreditEnumStringList mInclusionOfCreditEnumStringList;
        /// <summary>
        /// UnitStringList is a different type from the UnitEnumStringList field above. Dispose
        /// treats it differently too: it casts it to IDisposable and disposes it only when the
        /// runtime object implements that interface.
        /// </summary>
        private PersonnelStringLists.UnitStringList mUnitStringList;
        private PersonnelStringLists.TypeOfPieceWorkEnumStringList mTypeOfPieceWorkEnumStringList;
        private PersonnelStringLists.TypeOfUnitEnumStringList mTypeOfUnitEnumStringList;
        private PersonnelStringLists.TypeOfYieldEnumStringList mTypeOfYieldEnumStringList;
        private PersonnelStringLists.TypeOfQuantityUnitEnumStringList mTypeOfQuantityUnitEnumStringList;
        private PersonnelStringLists.TypeOfTargetOfPieceEnumStringList mTypeOfTargetOfPieceEnumStringList;
        private PersonnelStringLists.TypeOfRateOfLaborUtilisationEnumStringList mTypeOfRateOfLaborUtilisationEnumStringList;
        private PersonnelStringLists.TypeOfPerformanceFactorAsAverageEnumStringList mTypeOfPerformanceFactorAsAverageEnumStringList;
        private PersonnelStringLists.TypeOfPieceAverageHandleEnumStringList mTypeOfPieceAverageHandleEnumStringList;
        private PersonnelStringLists.TypeOfReferenceFieldEnumStringList mTypeOfReferenceFieldEnumStringList;
        private PersonnelStringLists.TypeOfRelationalOperatorEnumStringList mTypeOfRelationalOperatorEnumStringList;
        private PersonnelStringLists.TypeOfApplicationToEnumStringList mTypeOfApplicationToEnumStringList;

        #endregion EnumStringList
        #region Referenz_LView

        /// <summary>
        /// The designations search dialog, created in the constructor and released in Dispose among
        /// the option lists.
        /// </summary>
        private PForms.TVDesignationsSearchForm mVDesignationsSearchForm;
        public PForms.TVDesignationsSearchForm GetDesignationsSearchForm()
        {
            return mVDesignationsSearchForm;
        }

        #endregion Referenz_LView
        #region mOid

        /// <summary>
        /// Null until SetSelOidConsequenceOfValueType is called. It is stored apart from
        /// mOidVTypeOfConsequence further down, so setting one never changes the other.
        /// </summary>
        private string selOidConsequenceOfValueType;
        public string GetSelOidConsequenceOfValueType()
        {
            return selOidConsequenceOfValueType;
        }
        public void SetSelOidConsequenceOfValueType(string oid)
        {
            selOidConsequenceOfValueType = oid;
        }

        #endregion mOid

        #region Sortierung

        /// <summary>
        /// Static, so it needs no controller instance. It overwrites the caller's reference with a
        /// new Sortierung built from a default-constructed one. Any object the caller passed in is
        /// replaced without being disposed here, so disposing it stays the caller's job.
        /// </summary>
        public static void GetSortierung(ref BaseWrapper.Sortierung sortierung)
        {
            // The temporary source is disposed when the using block ends. Only the instance built
            // from it reaches the caller.
            using (BaseWrapper.Sortierung source = new BaseWrapper.Sortierung())
            {
                sortierung = new BaseWrapper.Sortierung(source);
            }
        }

        #endregion Sortierung

        /// <summary>
        /// Creates the search dialogs and the option lists that the getters hand out, so none of
        /// them is null while the form lives.
        /// </summary>
        public UserValueTypeController(TVUserValueTypeForm form) : base(form)
        {
            // Runs after the base constructor has already received the same form.
            mForm = form;
            // mVDate is readonly and must exist before GetVDate, SetVDate or Dispose run. Dispose
            // calls mVDate.Dispose without a null check, so this line has to stay in the
            // constructor.
            mVDate = new BaseWrapper.VDate();
            // The dialogs are created first and then the option lists. If any of these
            // constructors throws, the controller is never returned to a caller, and the fields
            // assigned so far are not disposed by this class.
            mTVValueTypeAllSearchForm = new TVValueTypeAllSearchForm();
            mTVValueTypeUserSearchForm = new TVValueTypeUserSearchForm();
            mTVPayScaleSearchForm = new TVPayScaleSearchForm();
            mTVPayScaleGroupSearchForm = new TVPayScaleGroupSearchForm();
            mTVPayScaleLevelSearchForm = new TVPayScaleLevelSearchForm();
            mVCreditModelSearchForm = new PForms.TVCreditModelSearchForm();
            mVDesignationsSearchForm = new PForms.TVDesignationsSearchForm();
            mTruncationEnumStringList = new PersonnelStringLists.TruncationEnumStringList();
            mTruncationScaleEnumStringList = new PersonnelStringLists.TruncationScaleEnumStringList();
            mAverageHandlingEnumStringList = new PersonnelStringLists.AverageHandlingEnumStringList();
            // Creates the User variant of the category list, matching the field's declared type.
            mCategoryEnumStringList = new PersonnelStringLists.CategoryEnumUserStringList();
            mClassificationEnumStringList = new PersonnelStringLists.ClassificationEnumStringList();
            mTypeOfValueTypeEnumStringList = new PersonnelStringLists.TypeOfValueTypeEnumStringList();
            mTypeOfPaymentEnumStringList = new PersonnelStringLists.TypeOfPaymentEnumStringList();
            mClassificationFOEnumStringList = new PersonnelStringLists.ClassificationFOEnumStringList();
            mERASystemCostsEnumStringList = new PersonnelStringLists.ERASystemCostsEnumStringList();
            mERAEvaluationEnumStringList = new PersonnelStringLists.ERAEvaluationEnumStringList();
            mCompressionEnumStringList = new PersonnelStringLists.CompressionEnumStringList();
            mPrintEnumStringList = new PersonnelStringLists.PrintEnumStringList();
            mFontEnumStringList = new PersonnelStringLists.FontEnumStringList();
            mBlankLineEnumStringList = new PersonnelStringLists.BlankLineEnumStringList();
            mNoPrintByZeroEnumStringList = new PersonnelStringLists.NoPrintByZeroEnumStringList();
            mCompressionOnAccountOfMovementEnumStringList = new PersonnelStringLists.CompressionOnAccountOfMovementEnumStringList();
            mDelivieredValueTypeSelectionFactor1EnumStringList = new PersonnelStringLists.DelivieredValueTypeSelectionFactor1EnumStringList();
            mDelivieredValueTypeSelectionFactor2EnumStringList = new PersonnelStringLists.DelivieredValueTypeSelectionFactor2EnumStringList();
            mDelivieredValueTypeSelectionResultEnumStringList = new PersonnelStringLists.DelivieredValueTypeSelectionResultEnumStringList();
            mDelivieredValueTypeSelectionPercentageEnumStringList = new PersonnelStringLists.DelivieredValueTypeSelectionPercentageEnumStringList();
            mDelivieredValueTypeSelectionPerformanceFactorEnumStringList = new PersonnelStringLists.DelivieredValueTypeSelectionPerformanceFactorEnumStringList();
            mDelivieredValueTypeSelectionCostCenterEnumStringList = new PersonnelStringLists.DelivieredValueTypeSelectionCostCenterEnumStringList();
            mDelivieredValueTypeSelectionCostUnitEnumStringList = new PersonnelStringLists.DelivieredValueTypeSelectionCostUnitEnumStringList();
            mBufferSelectionFactor1EnumStringList = new PersonnelStringLists.BufferSelectionFactor1EnumStringList();
            mBufferSelectionFactor2EnumStringList = new PersonnelStringLists.BufferSelectionFactor2EnumStringList();
            mBufferSelectionResultEnumStringList = new PersonnelStringLists.BufferSelectionResultEnumStringList();
            mBufferSelectionPercentageEnumStringList = new PersonnelStringLists.BufferSelectionPercentageEnumStringList();
            mBufferSelectionPerformanceFactorEnumStringList = new PersonnelStringLists.BufferSelectionPerformanceFactorEnumStringList();
            mBufferSelectionCostCenterEnumStringList = new PersonnelStringLists.BufferSelectionCostCenterEnumStringList();
            mBufferSelectionCostUnitEnumStringList = new PersonnelStringLists.BufferSelectionCostUnitEnumStringList();
            mPeriodEnumStringList = new PersonnelStringLists.PeriodEnumStringList();
            mEliminationPeriodEnumStringList = new PersonnelStringLists.EliminationPeriodEnumStringList();
            mUnitEnumStringList = new PersonnelStringLists.UnitEnumStringList();
            mEvaluationSequenceEnumStringList = new PersonnelStringLists.EvaluationSequenceEnumStringList();
            mAssignmentEnumStringList = new PersonnelStringLists.AssignmentEnumStringList();
            mFixAssignmentEnumStringList = new PersonnelStringLists.FixAssignmentEnumStringList();
            mReductionEnumStringList = new PersonnelStringLists.ReductionEnumStringList();
            mConversionEnumStringList = new PersonnelStringLists.ConversionEnumStringList();
            mDaysInHoursEnumStringList = new PersonnelStringLists.DaysInHoursEnumStringList();
            mFixDaysInHoursEnumStringList = new PersonnelStringLists.FixDaysInHoursEnumStringList();
            mHoursInDaysEnumStringList = new PersonnelStringLists.HoursInDaysEnumStringList();
            mFixHoursInDaysEnumStringList = new PersonnelStringLists.FixHoursInDaysEnumStringList();
            mHourlyWageInDailyMonthlyOrYearlyWageEnumStringList = new PersonnelStringLists.HourlyWageInDailyMonthlyOrYearlyWageEnumStringList();
            mFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList = new PersonnelStringLists.FixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList();
            mDailyWageInHourlyMonthlyOrYearlyWageEnumStringList = new PersonnelStringLists.DailyWageInHourlyMonthlyOrYearlyWageEnumStringList();
            mFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList = new PersonnelStringLists.FixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList();
            mMonthlyWageInHourlyDailyOrYearlyWageEnumStringList = new PersonnelStringLists.MonthlyWageInHourlyDailyOrYearlyWageEnumStringList();
            mFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList = new PersonnelStringLists.FixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList();
            mYearlyWageInHourlyDailyOrMonthlyWageEnumStringList = new PersonnelStringLists.YearlyWageInHourlyDailyOrMonthlyWageEnumStringList();
            mComparisonEnumStringList = new PersonnelStringLists.ComparisonEnumStringList();
            mFixComparisonEnumStringList = new PersonnelStringLists.FixComparisonEnumStringList();
            mComparisonHandlingEnumStringList = new PersonnelStringLists.ComparisonHandlingEnumStringList();
            mCutByPartTimeWorkEnumStringList = new PersonnelStringLists.CutByPartTimeWorkEnumStringList();
            mCutByPartialPayPeriodEnumStringList = new PersonnelStringLists.CutByPartialPayPeriodEnumStringList();
            mRestEvaluationForCutByPartialPayPeriodEnumStringList = new PersonnelStringLists.RestEvaluationForCutByPartialPayPeriodEnumStringList();
            mCutByZeroPartialPayPeriodEnumStringList = new PersonnelStringLists.CutByZeroPartialPayPeriodEnumStringList();
            mComponentEnumStringList = new PersonnelStringLists.ComponentEnumStringList();
            mComputationOfBaseValueEnumStringList = new PersonnelStringLists.ComputationOfBaseValueEnumStringList();
            mInclusionOfCreditEnumStringList = new PersonnelStringLists.InclusionOfCreditEnumStringList();
            // This assignment creates the UnitStringList that Dispose later releases through an
            // IDisposable cast instead of a direct Dispose call.
            mUnitStringList = new PersonnelStringLists.UnitStringList();
            mTypeOfPieceWorkEnumStringList = new PersonnelStringLists.TypeOfPieceWorkEnumStringList();
            mTypeOfUnitEnumStringList = new PersonnelStringLists.TypeOfUnitEnumStringList();
            mTypeOfYieldEnumStringList = new PersonnelStringLists.TypeOfYieldEnumStringList();
            mTypeOfQuantityUnitEnumStringList = new PersonnelStringLists.TypeOfQuantityUnitEnumStringList();
            mTypeOfTargetOfPieceEnumStringList = new PersonnelStringLists.TypeOfTargetOfPieceEnumStringList();
            mTypeOfRateOfLaborUtilisationEnumStringList = new PersonnelStringLists.TypeOfRateOfLaborUtilisationEnumStringList();
            mTypeOfPerformanceFactorAsAverageEnumStringList = new PersonnelStringLists.TypeOfPerformanceFactorAsAverageEnumStringList();
            mTypeOfPieceAverageHandleEnumStringList = new PersonnelStringLists.TypeOfPieceAverageHandleEnumStringList();
            mTypeOfReferenceFieldEnumStringList = new PersonnelStringLists.TypeOfReferenceFieldEnumStringList();
            mTypeOfRelationalOperatorEnumStringList = new PersonnelStringLists.TypeOfRelationalOperatorEnumStringList();
            mTypeOfApplicationToEnumStringList = new PersonnelStringLists.TypeOfApplicationToEnumStringList();
        }

        /// <summary>
        /// Warns before a value type is changed from a date before the current month, since the
        /// months from that date on were calculated with the old values.
        /// </summary>
        public void GetVTWarning(BaseWrapper.VDate date)
        {
            // Warns only when the date is non-null, not empty, and strictly earlier than the first
            // day of the current month. The && operators short-circuit, so a null date never
            // reaches IsEmpty. For example, with today in the middle of a month, a date on the
            // first of that month gives no warning, while the last day of the previous month does.
            if (date != null && !date.IsEmpty() && date.op_LessThan(BaseWrapper.VDate.Today().GetFirstDayOfMonth()))
            {
                // The date is joined into the text through string concatenation, so it appears in
                // whatever form its ToString produces. The dialog has only an OK button, and its
                // result is not checked, so this method never stops the change. It only informs
                // the user.
                TVMessageDialog.MessageDlg("Die Wertart wird rückwirkend zum " + date + " geändert. Bereits abgerechnete Monate werden mit den neuen Werten neu berechnet.", MessageBoxIcon.Warning, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Always false, so this controller always turns off the base class's company selection.
        /// </summary>
        public override bool IsCompanySelectionEnabled()
        {
            return false;
        }

        /// <summary>
        /// True only when the current state is the list state identified as UserValueTypeListState0
        /// and that state reports itself valid. In every other state, including no state at all,
        /// the result is false.
        /// </summary>
        public bool IsHEEnabled()
        {
            bool result;
            // The null check runs first, so a missing state never reaches GetId. The id is
            // compared to the literal with ordinary string equality, which is case-sensitive.
            if (mState != null && mState.GetId() == "UserValueTypeListState0")
            {
                // This cast relies on any state reporting that id being a UserValueTypeListState.
                // A state with the same id but another class would throw InvalidCastException
                // here.
                result = ((UserValueTypeListState)mState).IsValid();
            }
            else
            {
                result = false;
            }
            return result;
        }

        #region VDate

        /// <summary>
        /// The only working date this controller keeps. Being readonly, the reference never changes
        /// after construction. SetVDate changes its value in place, and GetVDate hands out separate
        /// objects.
        /// </summary>
        private readonly BaseWrapper.VDate mVDate;
        /// <summary>
        /// Replaces the caller's reference with a new VDate built from mVDate. The caller can
        /// change or dispose what it receives without affecting the stored date, and any object it
        /// passed in is not disposed here.
        /// </summary>
        public void GetVDate(ref BaseWrapper.VDate date)
        {
            date = new BaseWrapper.VDate(mVDate);
        }
        public void SetVDate(BaseWrapper.VDate date)
        {
            // Assigns into the existing instance with op_Assign instead of replacing the field.
            // This keeps the readonly reference, and the object that Dispose later releases is the
            // same one created in the constructor.
            mVDate.op_Assign(date);
        }

        #endregion VDate

        /// <summary>
        /// Null until set. It is separate from selOidConsequenceOfValueType despite the similar
        /// purpose in the names, so callers must use the matching getter and setter pair.
        /// </summary>
        private string mOidVTypeOfConsequence;

        public void SetOidVTypeOfConsequence(string oid)
        {
            mOidVTypeOfConsequence = oid;
        }
        public string GetOidVTypeOfConsequence()
        {
            return mOidVTypeOfConsequence;
        }
        /// <summary>
        /// False until SetUpdatePossible is called, because a bool field starts as false. The
        /// controller stores the flag but does not check it anywhere itself.
        /// </summary>
        private bool mUpdatePossible;

        public bool GetUpdatePossible()
        {
            return mUpdatePossible;
        }
        
        public void SetUpdatePossible(bool b)
        {
            mUpdatePossible = b;
        }

        #region StringLists

        /// <summary>
        /// Each getter in this region returns the instance created in the constructor, never a copy
        /// or a new list. Bound controls therefore share one list per kind, and the controller
        /// stays the owner that disposes it.
        /// </summary>
        public PersonnelStringLists.TruncationEnumStringList GetTruncationEnumStringList()
        {
            return mTruncationEnumStringList;
        }

        public PersonnelStringLists.TruncationScaleEnumStringList GetTruncationScaleEnumStringList()
        {
            return mTruncationScaleEnumStringList;
        }

        public PersonnelStringLists.AverageHandlingEnumStringList GetAverageHandlingEnumStringList()
        {
            return mAverageHandlingEnumStringList;
        }

        /// <summary>
        /// The method name says CategoryEnumStringList, but the return type is
        /// CategoryEnumUserStringList, the same as the field.
        /// </summary>
        public PersonnelStringLists.CategoryEnumUserStringList GetCategoryEnumStringList()
        {
            return mCategoryEnumStringList;
        }

        public PersonnelStringLists.ClassificationEnumStringList GetClassificationEnumStringList()
        {
            return mClassificationEnumStringList;
        }

        public PersonnelStringLists.ClassificationFOEnumStringList GetClassificationFOEnumStringList()
        {
            return mClassificationFOEnumStringList;
        }

        public PersonnelStringLists.TypeOfValueTypeEnumStringList GetTypeOfValueTypeEnumStringList()
        {
            return mTypeOfValueTypeEnumStringList;
        }

        public PersonnelStringLists.TypeOfPaymentEnumStringList GetTypeOfPaymentEnumStringList()
        {
            return mTypeOfPaymentEnumStringList;
        }

        public PersonnelStringLists.ERASystemCostsEnumStringList GetERASystemCostsEnumStringList()
        {
            return mERASystemCostsEnumStringList;
        }

        public PersonnelStringLists.ERAEvaluationEnumStringList GetERAEvaluationEnumStringList()
        {
            return mERAEvaluationEnumStringList;
        }

        public PersonnelStringLists.CompressionEnumStringList GetCompressionEnumStringList()
        {
            return mCompressionEnumStringList;
        }

        public PersonnelStringLists.PrintEnumStringList GetPrintEnumStringList()
        {
            return mPrintEnumStringList;
        }

        public PersonnelStringLists.FontEnumStringList GetFontEnumStringList()
        {
            return mFontEnumStringList;
        }

        public PersonnelStringLists.CompressionOnAccountOfMovementEnumStringList GetCompressionOnAccountOfMovementEnumStringList()
        {
            return mCompressionOnAccountOfMovementEnumStringList;
        }

        public PersonnelStringLists.BlankLineEnumStringList GetBlankLineEnumStringList()
        {
            return mBlankLineEnumStringList;
        }

        /// <summary>
        /// The Delivered getters return the seven Delivered lists, one each. They are never swapped
        /// with their Buffer counterparts further down.
        /// </summary>
        public PersonnelStringLists.DelivieredValueTypeSelectionFactor1EnumStringList GetDelivieredValueTypeSelectionFactor1EnumStringList()
        {
            return mDelivieredValueTypeSelectionFactor1EnumStringList;
        }

        public PersonnelStringLists.DelivieredValueTypeSelectionFactor2EnumStringList GetDelivieredValueTypeSelectionFactor2EnumStringList()
        {
            return mDelivieredValueTypeSelectionFactor2EnumStringList;
        }

        public PersonnelStringLists.DelivieredValueTypeSelectionResultEnumStringList GetDelivieredValueTypeSelectionResultEnumStringList()
        {
            return mDelivieredValueTypeSelectionResultEnumStringList;
        }

        public PersonnelStringLists.DelivieredValueTypeSelectionPercentageEnumStringList GetDelivieredValueTypeSelectionPercentageEnumStringList()
        {
            return mDelivieredValueTypeSelectionPercentageEnumStringList;
        }

        public PersonnelStringLists.DelivieredValueTypeSelectionPerformanceFactorEnumStringList GetDelivieredValueTypeSelectionPerformanceFactorEnumStringList()
        {
            return mDelivieredValueTypeSelectionPerformanceFactorEnumStringList;
        }

        public PersonnelStringLists.DelivieredValueTypeSelectionCostCenterEnumStringList GetDelivieredValueTypeSelectionCostCenterEnumStringList()
        {
            return mDelivieredValueTypeSelectionCostCenterEnumStringList;
        }

        public PersonnelStringLists.DelivieredValueTypeSelectionCostUnitEnumStringList GetDelivieredValueTypeSelectionCostUnitEnumStringList()
        {
            return mDelivieredValueTypeSelectionCostUnitEnumStringList;
        }

        /// <summary>
        /// The Buffer getters mirror the Delivered getters above, each returning its own separately
        /// created list.
        /// </summary>
        public PersonnelStringLists.BufferSelectionFactor1EnumStringList GetBufferSelectionFactor1EnumStringList()
        {
            return mBufferSelectionFactor1EnumStringList;
        }

        public PersonnelStringLists.BufferSelectionFactor2EnumStringList GetBufferSelectionFactor2EnumStringList()
        {
            return mBufferSelectionFactor2EnumStringList;
        }

        public PersonnelStringLists.BufferSelectionResultEnumStringList GetBufferSelectionResultEnumStringList()
        {
            return mBufferSelectionResultEnumStringList;
        }

        public PersonnelStringLists.BufferSelectionPercentageEnumStringList GetBufferSelectionPercentageEnumStringList()
        {
            return mBufferSelectionPercentageEnumStringList;
        }

        public PersonnelStringLists.BufferSelectionPerformanceFactorEnumStringList GetBufferSelectionPerformanceFactorEnumStringList()
        {
            return mBufferSelectionPerformanceFactorEnumStringList;
        }

        public PersonnelStringLists.BufferSelectionCostCenterEnumStringList GetBufferSelectionCostCenterEnumStringList()
        {
            return mBufferSelectionCostCenterEnumStringList;
        }

        public PersonnelStringLists.BufferSelectionCostUnitEnumStringList GetBufferSelectionCostUnitEnumStringList()
        {
            return mBufferSelectionCostUnitEnumStringList;
        }

        public PersonnelStringLists.PeriodEnumStringList GetPeriodEnumStringList()
        {
            return mPeriodEnumStringList;
        }

        public PersonnelStringLists.EliminationPeriodEnumStringList GetEliminationPeriodEnumStringList()
        {
            return mEliminationPeriodEnumStringList;
        }

        public PersonnelStringLists.UnitEnumStringList GetUnitEnumStringList()
        {
            return mUnitEnumStringList;
        }

        public PersonnelStringLists.EvaluationSequenceEnumStringList GetEvaluationSequenceEnumStringList()
        {
            return mEvaluationSequenceEnumStringList;
        }

        public PersonnelStringLists.AssignmentEnumStringList GetAssignmentEnumStringList()
        {
            return mAssignmentEnumStringList;
        }

        /// <summary>
        /// The Fix getters return the Fix-prefixed lists. Each is a separate instance from the
        /// non-Fix list returned by the getter just before it.
        /// </summary>
        public PersonnelStringLists.FixAssignmentEnumStringList GetFixAssignmentEnumStringList()
        {
            return mFixAssignmentEnumStringList;
        }

        public PersonnelStringLists.ReductionEnumStringList GetReductionEnumStringList()
        {
            return mReductionEnumStringList;
        }

        public PersonnelStringLists.ConversionEnumStringList GetConversionEnumStringList()
        {
            return mConversionEnumStringList;
        }

        public PersonnelStringLists.DaysInHoursEnumStringList GetDaysInHoursEnumStringList()
        {
            return mDaysInHoursEnumStringList;
        }

        public PersonnelStringLists.FixDaysInHoursEnumStringList GetFixDaysInHoursEnumStringList()
        {
            return mFixDaysInHoursEnumStringList;
        }

        public PersonnelStringLists.HoursInDaysEnumStringList GetHoursInDaysEnumStringList()
        {
            return mHoursInDaysEnumStringList;
        }

        public PersonnelStringLists.FixHoursInDaysEnumStringList GetFixHoursInDaysEnumStringList()
        {
            return mFixHoursInDaysEnumStringList;
        }

        public PersonnelStringLists.HourlyWageInDailyMonthlyOrYearlyWageEnumStringList GetHourlyWageInDailyMonthlyOrYearlyWageEnumStringList()
        {
            return mHourlyWageInDailyMonthlyOrYearlyWageEnumStringList;
        }

        public PersonnelStringLists.FixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList()
        {
            return mFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList;
        }

        public PersonnelStringLists.DailyWageInHourlyMonthlyOrYearlyWageEnumStringList GetDailyWageInHourlyMonthlyOrYearlyWageEnumStringList()
        {
            return mDailyWageInHourlyMonthlyOrYearlyWageEnumStringList;
        }

        public PersonnelStringLists.FixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList()
        {
            return mFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList;
        }

        public PersonnelStringLists.MonthlyWageInHourlyDailyOrYearlyWageEnumStringList GetMonthlyWageInHourlyDailyOrYearlyWageEnumStringList()
        {
            return mMonthlyWageInHourlyDailyOrYearlyWageEnumStringList;
        }

        public PersonnelStringLists.FixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList()
        {
            return mFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList;
        }

        public PersonnelStringLists.YearlyWageInHourlyDailyOrMonthlyWageEnumStringList GetYearlyWageInHourlyDailyOrMonthlyWageEnumStringList()
        {
            return mYearlyWageInHourlyDailyOrMonthlyWageEnumStringList;
        }

        public PersonnelStringLists.ComparisonEnumStringList GetComparisonEnumStringList()
        {
            return mComparisonEnumStringList;
        }

        public PersonnelStringLists.FixComparisonEnumStringList GetFixComparisonEnumStringList()
        {
            return mFixComparisonEnumStringList;
        }

        public PersonnelStringLists.ComparisonHandlingEnumStringList GetComparisonHandlingEnumStringList()
        {
            return mComparisonHandlingEnumStringList;
        }

        public PersonnelStringLists.CutByPartTimeWorkEnumStringList GetCutByPartTimeWorkEnumStringList()
        {
            return mCutByPartTimeWorkEnumStringList;
        }

        public PersonnelStringLists.CutByPartialPayPeriodEnumStringList GetCutByPartialPayPeriodEnumStringList()
        {
            return mCutByPartialPayPeriodEnumStringList;
        }

        public PersonnelStringLists.RestEvaluationForCutByPartialPayPeriodEnumStringList GetRestEvaluationForCutByPartialPayPeriodEnumStringList()
        {
            return mRestEvaluationForCutByPartialPayPeriodEnumStringList;
        }

        public PersonnelStringLists.CutByZeroPartialPayPeriodEnumStringList GetCutByZeroPartialPayPeriodEnumStringList()
        {
            return mCutByZeroPartialPayPeriodEnumStringList;
        }

        public PersonnelStringLists.ComponentEnumStringList GetComponentEnumStringList()
        {
            return mComponentEnumStringList;
        }

        public PersonnelStringLists.ComputationOfBaseValueEnumStringList GetComputationOfBaseValueEnumStringList()
        {
            return mComputationOfBaseValueEnumStringList;
        }

        public PersonnelStringLists.InclusionOfCreditEnumStringList GetInclusionOfCreditEnumStringList()
        {
            return mInclusionOfCreditEnumStringList;
        }

        /// <summary>
        /// Returns the UnitStringList, not the UnitEnumStringList returned by
        /// GetUnitEnumStringList. The two are different types and must not be confused when binding
        /// controls.
        /// </summary>
        public PersonnelStringLists.UnitStringList GetUnitStringList()
        {
            return mUnitStringList;
        }

        public PersonnelStringLists.TypeOfPieceWorkEnumStringList GetTypeOfPieceWorkEnumStringList()
        {
            return mTypeOfPieceWorkEnumStringList;
        }

        public PersonnelStringLists.TypeOfUnitEnumStringList GetTypeOfUnitEnumStringList()
        {
            return mTypeOfUnitEnumStringList;
        }

        public PersonnelStringLists.TypeOfYieldEnumStringList GetTypeOfYieldEnumStringList()
        {
            return mTypeOfYieldEnumStringList;
        }

        public PersonnelStringLists.TypeOfQuantityUnitEnumStringList GetTypeOfQuantityUnitEnumStringList()
        {
            return mTypeOfQuantityUnitEnumStringList;
        }

        public PersonnelStringLists.TypeOfTargetOfPieceEnumStringList GetTypeOfTargetOfPieceEnumStringList()
        {
            return mTypeOfTargetOfPieceEnumStringList;
        }

        public PersonnelStringLists.TypeOfRateOfLaborUtilisationEnumStringList GetTypeOfRateOfLaborUtilisationEnumStringList()
        {
            return mTypeOfRateOfLaborUtilisationEnumStringList;
        }

        public PersonnelStringLists.TypeOfPerformanceFactorAsAverageEnumStringList GetTypeOfPerformanceFactorAsAverageEnumStringList()
        {
            return mTypeOfPerformanceFactorAsAverageEnumStringList;
        }

        public PersonnelStringLists.TypeOfPieceAverageHandleEnumStringList GetTypeOfPieceAverageHandleEnumStringList()
        {
            return mTypeOfPieceAverageHandleEnumStringList;
        }

        public PersonnelStringLists.TypeOfReferenceFieldEnumStringList GetTypeOfReferenceFieldEnumStringList()
        {
            return mTypeOfReferenceFieldEnumStringList;
        }

        public PersonnelStringLists.TypeOfRelationalOperatorEnumStringList GetTypeOfRelationalOperatorEnumStringList()
        {
            return mTypeOfRelationalOperatorEnumStringList;
        }
        
        /// <summary>
        /// This getter comes late in the region, but its field is declared with the print-related
        /// lists near the top and is created alongside them in the constructor.
        /// </summary>
        public PersonnelStringLists.NoPrintByZeroEnumStringList GetNoPrintByZeroEnumStringList()
        {
            return mNoPrintByZeroEnumStringList;
        }
        public PersonnelStringLists.TypeOfApplicationToEnumStringList GetTypeOfApplicationToEnumStringList()
        {
            return mTypeOfApplicationToEnumStringList;
        }
        #endregion StringLists

        /// <summary>
        /// False until SetPasswordIsSetting is called. IsPassword reports whatever was last set.
        /// </summary>
        private bool mPassword;
        public bool IsPassword()
        {
            return mPassword;
        }
        /// <summary>
        /// Only stores the flag. Nothing in this class reads it except IsPassword.
        /// </summary>
        public void SetPasswordIsSetting(bool isSet)
        {
            mPassword = isSet;
        }

        /// <summary>
        /// Follows the Dispose(bool) pattern. With disposing true, the owned dialogs and lists are
        /// released, then the base controller, then mVDate. With disposing false, only the base is
        /// called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned managed objects are touched only on this path, the explicit Dispose call. The
            // finalizer path below leaves them alone, since they may already have been finalized.
            if (disposing)
            {
                // The owned objects are released one after another inside this try. If one Dispose
                // call throws, the objects after it in this block are skipped, and control passes
                // straight to the finally so the base and the date are still released.
                try
                {
                    
                    // Each dispose step checks its field for null first. The fields are not set to
                    // null afterwards, so a second call to Dispose(true) would call Dispose on the
                    // same objects again.
                    if (mTVValueTypeAllSearchForm != null)
                    {
                        mTVValueTypeAllSearchForm.Dispose();
                    }
                    if (mTVValueTypeUserSearchForm != null)
                    {
                        mTVValueTypeUserSearchForm.Dispose();
                    }
                    if (mTVPayScaleSearchForm != null)
                    {
                        mTVPayScaleSearchForm.Dispose();
                    }
                    if (mTVPayScaleGroupSearchForm != null)
                    {
                        mTVPayScaleGroupSearchForm.Dispose();
                    }
                    if (mTruncationEnumStringList != null)
                    {
                        mTruncationEnumStringList.Dispose();
                    }
                    if (mTruncationScaleEnumStringList != null)
                    {
                        mTruncationScaleEnumStringList.Dispose();
                    }
                    if (mAverageHandlingEnumStringList != null)
                    {
                        mAverageHandlingEnumStringList.Dispose();
                    }
                    if (mCategoryEnumStringList != null)
                    {
                        mCategoryEnumStringList.Dispose();
                    }
                    if (mClassificationEnumStringList != null)
                    {
                        mClassificationEnumStringList.Dispose();
                    }
                    // Dispose order here differs from declaration order: the NoPrintByZero list is
                    // released among the classification lists. No step here depends on another
                    // object still being alive.
                    if (mNoPrintByZeroEnumStringList != null)
                    {
                        mNoPrintByZeroEnumStringList.Dispose();
                    }
                    if (mClassificationFOEnumStringList != null)
                    {
                        mClassificationFOEnumStringList.Dispose();
                    }
                    if (mTypeOfValueTypeEnumStringList != null)
                    {
                        mTypeOfValueTypeEnumStringList.Dispose();
                    }
                    if (mTypeOfPaymentEnumStringList != null)
                    {
                        mTypeOfPaymentEnumStringList.Dispose();
                    }
                    if (mERASystemCostsEnumStringList != null)
                    {
                        mERASystemCostsEnumStringList.Dispose();
                    }
                    if (mERAEvaluationEnumStringList != null)
                    {
                        mERAEvaluationEnumStringList.Dispose();
                    }
                    if (mCompressionEnumStringList != null)
                    {
                        mCompressionEnumStringList.Dispose();
                    }
                    if (mPrintEnumStringList != null)
                    {
                        mPrintEnumStringList.Dispose();
                    }
                    if (mFontEnumStringList != null)
                    {
                        mFontEnumStringList.Dispose();
                    }
                    if (mCompressionOnAccountOfMovementEnumStringList != null)
                    {
                        mCompressionOnAccountOfMovementEnumStringList.Dispose();
                    }
                    if (mBlankLineEnumStringList != null)
                    {
                        mBlankLineEnumStringList.Dispose();
                    }
                    if (mDelivieredValueTypeSelectionFactor1EnumStringList != null)
                    {
                        mDelivieredValueTypeSelectionFactor1EnumStringList.Dispose();
                    }
                    if (mDelivieredValueTypeSelectionFactor2EnumStringList != null)
                    {
                        mDelivieredValueTypeSelectionFactor2EnumStringList.Dispose();
                    }
                    if (mDelivieredValueTypeSelectionResultEnumStringList != null)
                    {
                        mDelivieredValueTypeSelectionResultEnumStringList.Dispose();
                    }
                    if (mDelivieredValueTypeSelectionPercentageEnumStringList != null)
                    {
                        mDelivieredValueTypeSelectionPercentageEnumStringList.Dispose();
                    }
                    if (mDelivieredValueTypeSelectionPerformanceFactorEnumStringList != null)
                    {
                        mDelivieredValueTypeSelectionPerformanceFactorEnumStringList.Dispose();
                    }
                    if (mDelivieredValueTypeSelectionCostCenterEnumStringList != null)
                    {
                        mDelivieredValueTypeSelectionCostCenterEnumStringList.Dispose();
                    }
                    if (mDelivieredValueTypeSelectionCostUnitEnumStringList != null)
                    {
                        mDelivieredValueTypeSelectionCostUnitEnumStringList.Dispose();
                    }
                    if (mBufferSelectionFactor1EnumStringList != null)
                    {
                        mBufferSelectionFactor1EnumStringList.Dispose();
                    }
                    if (mBufferSelectionFactor2EnumStringList != null)
                    {
                        mBufferSelectionFactor2EnumStringList.Dispose();
                    }
                    if (mBufferSelectionResultEnumStringList != null)
                    {
                        mBufferSelectionResultEnumStringList.Dispose();
                    }
                    if (mBufferSelectionPercentageEnumStringList != null)
                    {
                        mBufferSelectionPercentageEnumStringList.Dispose();
                    }
                    if (mBufferSelectionPerformanceFactorEnumStringList != null)
                    {
                        mBufferSelectionPerformanceFactorEnumStringList.Dispose();
                    }
                    if (mBufferSelectionCostCenterEnumStringList != null)
                    {
                        mBufferSelectionCostCenterEnumStringList.Dispose();
                    }
                    if (mBufferSelectionCostUnitEnumStringList != null)
                    {
                        mBufferSelectionCostUnitEnumStringList.Dispose();
                    }
                    if (mPeriodEnumStringList != null)
                    {
                        mPeriodEnumStringList.Dispose();
                    }
                    if (mEliminationPeriodEnumStringList != null)
                    {
                        mEliminationPeriodEnumStringList.Dispose();
                    }
                    if (mUnitEnumStringList != null)
                    {
                        mUnitEnumStringList.Dispose();
                    }
                    if (mEvaluationSequenceEnumStringList != null)
                    {
                        mEvaluationSequenceEnumStringList.Dispose();
                    }
                    if (mAssignmentEnumStringList != null)
                    {
                        mAssignmentEnumStringList.Dispose();
                    }
                    if (mFixAssignmentEnumStringList != null)
                    {
                        mFixAssignmentEnumStringList.Dispose();
                    }
                    if (mReductionEnumStringList != null)
                    {
                        mReductionEnumStringList.Dispose();
                    }
                    if (mConversionEnumStringList != null)
                    {
                        mConversionEnumStringList.Dispose();
                    }
                    if (mDaysInHoursEnumStringList != null)
                    {
                        mDaysInHoursEnumStringList.Dispose();
                    }
                    if (mFixDaysInHoursEnumStringList != null)
                    {
                        mFixDaysInHoursEnumStringList.Dispose();
                    }
                    if (mHoursInDaysEnumStringList != null)
                    {
                        mHoursInDaysEnumStringList.Dispose();
                    }
                    if (mFixHoursInDaysEnumStringList != null)
                    {
                        mFixHoursInDaysEnumStringList.Dispose();
                    }
                    if (mHourlyWageInDailyMonthlyOrYearlyWageEnumStringList != null)
                    {
                        mHourlyWageInDailyMonthlyOrYearlyWageEnumStringList.Dispose();
                    }
                    if (mFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList != null)
                    {
                        mFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList.Dispose();
                    }
                    if (mDailyWageInHourlyMonthlyOrYearlyWageEnumStringList != null)
                    {
                        mDailyWageInHourlyMonthlyOrYearlyWageEnumStringList.Dispose();
                    }
                    if (mFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList != null)
                    {
                        mFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList.Dispose();
                    }
                    if (mMonthlyWageInHourlyDailyOrYearlyWageEnumStringList != null)
                    {
                        mMonthlyWageInHourlyDailyOrYearlyWageEnumStringList.Dispose();
                    }
                    if (mFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList != null)
                    {
                        mFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList.Dispose();
                    }
                    if (mYearlyWageInHourlyDailyOrMonthlyWageEnumStringList != null)
                    {
                        mYearlyWageInHourlyDailyOrMonthlyWageEnumStringList.Dispose();
                    }
                    if (mComparisonEnumStringList != null)
                    {
                        mComparisonEnumStringList.Dispose();
                    }
                    if (mFixComparisonEnumStringList != null)
                    {
                        mFixComparisonEnumStringList.Dispose();
                    }
                    if (mComparisonHandlingEnumStringList != null)
                    {
                        mComparisonHandlingEnumStringList.Dispose();
                    }
                    if (mCutByPartTimeWorkEnumStringList != null)
                    {
                        mCutByPartTimeWorkEnumStringList.Dispose();
                    }
                    if (mCutByPartialPayPeriodEnumStringList != null)
                    {
                        mCutByPartialPayPeriodEnumStringList.Dispose();
                    }
                    if (mRestEvaluationForCutByPartialPayPeriodEnumStringList != null)
                    {
                        mRestEvaluationForCutByPartialPayPeriodEnumStringList.Dispose();
                    }
                    if (mCutByZeroPartialPayPeriodEnumStringList != null)
                    {
                        mCutByZeroPartialPayPeriodEnumStringList.Dispose();
                    }
                    if (mComponentEnumStringList != null)
                    {
                        mComponentEnumStringList.Dispose();
                    }
                    if (mComputationOfBaseValueEnumStringList != null)
                    {
                        mComputationOfBaseValueEnumStringList.Dispose();
                    }
                    // The double cast through object lets this line compile whatever the declared
                    // type of the field. The list is disposed only if its runtime type implements
                    // IDisposable, and otherwise it is left alone.
                    IDisposable disposableUnitStringList = (object)mUnitStringList as IDisposable;
                    if (disposableUnitStringList != null)
                    {
                        disposableUnitStringList.Dispose();
                    }
                    // The designations dialog is released in the middle of the option lists
                    // instead of with the other search dialogs.
                    if (mVDesignationsSearchForm != null)
                    {
                        mVDesignationsSearchForm.Dispose();
                    }
                    if (mInclusionOfCreditEnumStringList != null)
                    {
                        mInclusionOfCreditEnumStringList.Dispose();
                    }
                    // The credit model dialog is released here, after the InclusionOfCredit list
                    // and before the piece-work lists.
                    if (mVCreditModelSearchForm != null)
                    {
                        mVCreditModelSearchForm.Dispose();
                    }
                    if (mTypeOfPieceWorkEnumStringList != null)
                    {
                        mTypeOfPieceWorkEnumStringList.Dispose();
                    }
                    if (mTypeOfUnitEnumStringList != null)
                    {
                        mTypeOfUnitEnumStringList.Dispose();
                    }
                    if (mTypeOfYieldEnumStringList != null)
                    {
                        mTypeOfYieldEnumStringList.Dispose();
                    }
                    if (mTypeOfQuantityUnitEnumStringList != null)
                    {
                        mTypeOfQuantityUnitEnumStringList.Dispose();
                    }
                    if (mTypeOfTargetOfPieceEnumStringList != null)
                    {
                        mTypeOfTargetOfPieceEnumStringList.Dispose();
                    }
                    if (mTypeOfRateOfLaborUtilisationEnumStringList != null)
                    {
                        mTypeOfRateOfLaborUtilisationEnumStringList.Dispose();
                    }
                    if (mTypeOfPerformanceFactorAsAverageEnumStringList != null)
                    {
                        mTypeOfPerformanceFactorAsAverageEnumStringList.Dispose();
                    }
                    if (mTypeOfPieceAverageHandleEnumStringList != null)
                    {
                        mTypeOfPieceAverageHandleEnumStringList.Dispose();
                    }
                    if (mTypeOfReferenceFieldEnumStringList != null)
                    {
                        mTypeOfReferenceFieldEnumStringList.Dispose();
                    }
                    if (mTypeOfRelationalOperatorEnumStringList != null)
                    {
                        mTypeOfRelationalOperatorEnumStringList.Dispose();
                    }
                    if (mTypeOfApplicationToEnumStringList != null)
                    {
                        mTypeOfApplicationToEnumStringList.Dispose();
                    }
                }
                finally
                {
                    // The nested try and finally make mVDate the last thing released, even when
                    // base.Dispose(true) throws.
                    try
                    {
                        // Runs whether or not disposing the lists and dialogs succeeded, so the
                        // base controller always gets its own cleanup.
                        base.Dispose(true);
                    }
                    finally
                    {
                        // No null check is needed because the readonly field is always set in the
                        // constructor. Releasing it last means anything the base does during its
                        // Dispose can still use the date.
                        mVDate.Dispose();
                    }
                }
            }
            else
            {
                // Finalizer path: only the base class cleans up, and none of this class's fields,
                // including mVDate, are touched.
                base.Dispose(false);
            }
        }
    }
}
