/*
 * Copies one value type and its related business objects, held in fields of this detail state,
 * into the controls of mFrame. The fill runs strictly top to bottom: the top panel date is set
 * first because later lookups of referenced objects (value type group, pay scales, credit models)
 * read it back through PTopPanel1.GetVDate to choose the version to load. Each lookup sits in a
 * try; a VException is shown through mDocumentController, or, for wage factors, replaced by the
 * first combo entry while the form jumps to that tab and marks itself changed. It also writes back
 * mOidValueTypeGroup, mOidCreditModel1 to 3 and cached pay scale key texts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PForms;
using VarCom10;
using PComponents;
using PersonnelGui;
using BaseWrapper;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using PersonnelStringLists;
using PersonnelCompassignmentWrapper;

namespace VUserValueType{
   public partial class UserValueTypeDetailState : VDetailState<PersonnelWrapper.ValueType, EmptyData>
   {

      /// <summary>
      /// Overrides the base detail state's fill step and pushes every value of the loaded value
      /// type into mFrame. It reads only fields of this state (mBo, mRoot, mFoundation*,
      /// mEvaluation*, mCoefficient*, helper assignments and string lists), so all of them must
      /// already be loaded when it is called. The sections run in a fixed order, and several later
      /// steps read back controls set earlier in this same method.
      /// </summary>
      public override void FillData()
      {
         // The guard is built from mController before any control is touched and is disposed in
         // the finally block, so it lives for exactly the span of the fill, including when a step
         // throws an exception that no inner catch handles.
         Guard guard = new Guard(mController);

         // Only VException is caught, and only around individual lookups further down; any other
         // exception leaves FillData at once, with the remaining controls unfilled, and only the
         // finally block runs.
         try
         {
            // The top panel type is set on every call and may be overwritten further down when the
            // list type is List or later, so the first value acts as the default for plain detail
            // use.
            mFrame.PTopPanel1.SetType(TopPanelValues.ValueTypes);

            // A new value type has no history yet, so description and key are blanked and no
            // validity date is set on the top panel; an existing one gets its date, description
            // and key from the foundation data in the else branch.
            if (mBo.IsNew())
            {
               mFrame.PTopPanel1.SetDescription("");
               mFrame.PTopPanel1.SetKey("");
               // Even a new object shows the key that mRoot currently holds, so whatever key was
               // prepared before the fill appears in the number field.
               mFrame.ValueTypeVNumberField.SetInt(mRoot.GetVTypeKey());
               // The reference flag decides whether the general fields start enabled for a new
               // object: with mReferenz true they are enabled, otherwise FieldsEnabled(false)
               // disables them.
               if (mReferenz)
                  FieldsEnabled(true);
               else
                  FieldsEnabled(false);
               // These three are set after FieldsEnabled, so the key field and the reference edit
               // stay enabled and visible for a new object regardless of what FieldsEnabled just
               // did.
               mFrame.ValueTypeVNumberField.Enabled = true;
               mFrame.ReferenzVEditPanel.Enabled    = true;
               mFrame.ReferenzVEdit.Visible         = true;
            }
            else
            {
               // When the valid-until date is the maximum date the history is open-ended, and the
               // panel gets a computed date; otherwise the panel simply shows the internal
               // valid-from.
               if (mFoundationBo.GetValidUntil().IsMaxDate())
               {
                  // A default-constructed VDate is used only as the base for GetFirstDayOfMonth;
                  // both VDate objects are disposed by their using blocks once the panel date has
                  // been set.
                  VDate aliasVDate = new VDate();
                  using (aliasVDate)
                  {
                     VDate vDate = new VDate(aliasVDate.GetFirstDayOfMonth());
                     using (vDate)
                     {
                        // The first-of-month date wins only if strictly greater than the internal
                        // valid-from; when it is equal or earlier, valid-from is shown, so the
                        // panel date never precedes the start of this history entry.
                        if (vDate.GreaterThan(mFoundationBo.GetInternalValidFrom()))
                           mFrame.PTopPanel1.SetVDate(vDate);
                        else
                           mFrame.PTopPanel1.SetVDate(mFoundationBo.GetInternalValidFrom());
                     }
                  }
               }
               else
                  mFrame.PTopPanel1.SetVDate(mFoundationBo.GetInternalValidFrom());

               // The original valid-from is stored separately from the panel date, which may have
               // been moved to the first of a month above, so both values stay available on the
               // panel.
               mFrame.PTopPanel1.OriginalValidFromVDateField.SetDate(mFoundationBo.GetInternalValidFrom());
               mFrame.PTopPanel1.SetDescription(mFoundationGeneral.GetLongDescription());
               // Concatenating with an empty string turns the integer key into its decimal text,
               // for example a key of 410 becomes the text 410.
               mFrame.PTopPanel1.SetKey("" + mRoot.GetVTypeKey());

               // For an existing object the key and the reference selection are locked: the number
               // field, the reference panel and the reference edit are all disabled, while the key
               // is still displayed.
               mFrame.ValueTypeVNumberField.Enabled = false;
               mFrame.ReferenzVEditPanel.Enabled    = false;
               mFrame.ReferenzVEdit.Enabled = false;
               mFrame.ValueTypeVNumberField.SetInt(mRoot.GetVTypeKey());
            }

            // The comparison is ordinal on StateType, so List and every member declared after it
            // switch the panel to the composite value type caption.
            if(mListType >= StateType.List)
               mFrame.PTopPanel1.SetType(TopPanelValues.ValueTypesComp);

            //----> Momentaufnahme
            mFrame.TypeOfPaymentVComboBox.SelectedIndex = mController.GetTypeOfPaymentEnumStringList().GetIndex(mFoundationGeneral.GetTypeOfPayment());
            // Each enum-backed combo box is positioned by asking the matching enum string list on
            // mController for the index of the stored enum value, which ties the combo item order
            // to that string list.
            mFrame.TypeOfPaymentSalaryHistoryVComboBox.SelectedIndex = mController.GetTypeOfPaymentEnumStringList().GetIndex(mFoundationGeneral.GetTypeOfPaymentSalaryHistory());
            mFrame.ERASystemCostsVComboBox.SelectedIndex = mController.GetERASystemCostsEnumStringList().GetIndex(mFoundationGeneral.GetERASystemCosts());
            mFrame.ERAEvaluationVComboBox.SelectedIndex = mController.GetERAEvaluationEnumStringList().GetIndex(mFoundationGeneral.GetERAEvaluation());
            mFrame.CategoryVComboBox.SelectedIndex = mController.GetCategoryEnumStringList().GetIndex(mFoundationGeneral.GetCategory());

            // Focus goes to the category combo in reference mode and otherwise to the top panel;
            // later Focus calls in the wage factor fallbacks can move it again.
            if (mReferenz)
               mFrame.CategoryVComboBox.Focus();
            else
               mFrame.PTopPanel1.SetFocusPanel();

            // Only the exact value List locks the category combo; later StateType members that
            // switched the top panel above leave it enabled.
            if (mListType == StateType.List)
               mFrame.CategoryVComboBox.Enabled = false;

            // In reference mode the ranking number is not written, so the field keeps whatever
            // value it had before the fill.
            if(!mReferenz)
               mFrame.RankingNumberVNumberField.SetInt(mFoundationGeneral.GetRankingNumber());

            // The long description is written here and was already placed on the top panel for
            // existing objects, so the same text appears twice on the form.
            mFrame.ShortDescriptionVEdit.Text = mFoundationGeneral.GetShortDescription();
            mFrame.LongDescriptionVEdit.Text = mFoundationGeneral.GetLongDescription();
            mFrame.DescriptionVMemo.Text = mFoundationGeneral.GetDescription();
            // Type of value type uses its own enum string list, following the same index lookup
            // pattern as the combos above.
            mFrame.TypeOfValueTypeVComboBox.SelectedIndex = mController.GetTypeOfValueTypeEnumStringList().GetIndex(mFoundationGeneral.GetTypeOfValueType());

            mFrame.SpecificationVEdit.Text = mFoundationGeneral.GetSpecification();
            // The raw group oid is stored first so that, if the designation lookup below throws,
            // mOidValueTypeGroup still holds the stored oid and is not left from an earlier fill.
            mOidValueTypeGroup = mFoundationGeneral.GetOidValueTypeGroup();
            // An empty oid means no value type group is assigned; the else branch then clears both
            // the display text and the stored oid.
            if (mFoundationGeneral.GetOidValueTypeGroup().Length > 0)
            {
               try
               {
                  // Both dates are filled by separate calls to the same GetVDate of the top panel,
                  // so start and end of the lookup window carry the date the panel shows; each is
                  // disposed by its own using block.
                  VDate aliasStartOfPeriod = null, aliasEndOfPeriod = null;

                  mFrame.PTopPanel1.GetVDate(ref aliasEndOfPeriod);
                  using (aliasEndOfPeriod)
                  {
                     mFrame.PTopPanel1.GetVDate(ref aliasStartOfPeriod);
                     using (aliasStartOfPeriod)
                     {
                        // The designation is looked up by oid for the panel date window with the
                        // value type group designation kind, and its designation TP is wrapped and
                        // disposed once its text and oid have been read.
                        DesignationTP designationTP = new DesignationTP(Designation.GetObjectFromObjectId(mFoundationGeneral.GetOidValueTypeGroup(), aliasStartOfPeriod, aliasEndOfPeriod, TypeOfDesignationEnum.ValueTypeGroup).GetDesignationTP());
                        using (designationTP)
                        {
                           mFrame.ValueTypeGroupVEditPanel.Text = designationTP.GetLongDescription();
                           // On success the stored oid is replaced by the oid of the designation
                           // actually found for the panel date.
                           mOidValueTypeGroup = designationTP.GetOidDesignation();
                        }
                     }
                  }
               }
               catch (VException ve)
               {
                  // A failed group lookup is shown to the user and the fill goes on; the group
                  // text then keeps whatever it held before.
                  mDocumentController.ShowException(ve);
               }
            }
            else
            {
               // Clearing both the text and the oid keeps display and stored state consistent when
               // no group is assigned.
               mFrame.ValueTypeGroupVEditPanel.Text = "";
               mOidValueTypeGroup = "";
            }

            // The interval panel receives mInterval as held by this state; nothing in this method
            // changes that field.
            mFrame.P1IntervalPanel1.SetInterval(mInterval);

            // These check boxes copy boolean flags from the general foundation one to one.
            mFrame.CalculationVCheckBox.Checked = mFoundationGeneral.GetCalculationAssistant();
            mFrame.ResultVCheckBox.Checked = mFoundationGeneral.GetResultAssistant();
            mFrame.PaidOvertimeHourVCheckBox.Checked = mFoundationGeneral.GetPaidOvertimeHour();
            mFrame.CreateSingleVCheckBox.Checked = mFoundationGeneral.GetCreateSingle();
            mFrame.UseIntervalInCalculationVCheckBox.Checked = mFoundationGeneral.GetUseIntervalInCalculation();
            mFrame.CreateOnlyAutomaticallyVCheckBox.Checked = mFoundationGeneral.GetCreateOnlyAutomatically();

            // A new object outside reference mode gets fixed compression defaults instead of the
            // print settings: Value0 for both compression combos and LineDifferentValues for the
            // account of movement combo.
            if (mBo.IsNew() && !mReferenz)
            {
               mFrame.CompressionOnCertificateOfEarningsVComboBox.SelectedIndex = mController.GetCompressionEnumStringList().GetIndex(CompressionEnum.Value0);
               mFrame.CompressionOnCrossWageJournalVComboBox.SelectedIndex = mController.GetCompressionEnumStringList().GetIndex(CompressionEnum.Value0);
               mFrame.CompressionOnAccountOfMovementVComboBox.SelectedIndex = mController.GetCompressionOnAccountOfMovementEnumStringList().GetIndex(CompressionOnAccountOfMovementEnum.LineDifferentValues);
            }
            else
            {
               // Existing objects, and new ones in reference mode, show the stored compression
               // settings from mFoundationPrintSettings.
               mFrame.CompressionOnCertificateOfEarningsVComboBox.SelectedIndex = mController.GetCompressionEnumStringList().GetIndex(mFoundationPrintSettings.GetCompressionOnStatementOfEarnings());
               mFrame.CompressionOnCrossWageJournalVComboBox.SelectedIndex = mController.GetCompressionEnumStringList().GetIndex(mFoundationPrintSettings.GetCompressionOnCrossWageJournal());
               mFrame.CompressionOnAccountOfMovementVComboBox.SelectedIndex = mController.GetCompressionOnAccountOfMovementEnumStringList().GetIndex(mFoundationPrintSettings.GetCompressionOnAccountOFMovement());
            }
            // The statement of earnings print options for factor 1, factor 2 and result share one
            // print enum string list, so the three combos must have the same item order.
            mFrame.PrintOnSOEsFactor1VComboBox.SelectedIndex = mController.GetPrintEnumStringList().GetIndex(mFoundationPrintSettings.GetPrintOnStatementOfEarningsFactor1());
            mFrame.PrintOnSOEsFactor2VComboBox.SelectedIndex = mController.GetPrintEnumStringList().GetIndex(mFoundationPrintSettings.GetPrintOnStatementOfEarningsFactor2());
            mFrame.PrintOnSOEsResultVComboBox.SelectedIndex = mController.GetPrintEnumStringList().GetIndex(mFoundationPrintSettings.GetPrintOnStatementOfEarningsResult());
            // As with the ranking number, reference mode leaves the position on the statement of
            // earnings untouched.
            if (!mReferenz)
               mFrame.PositionOnSOEsVNumberField.SetInt(mFoundationPrintSettings.GetPositionOnStatementOfEarnings());
            // Font, blank line and no-print-by-zero combos each have their own enum string list on
            // mController.
            mFrame.FontOnSOEsVComboBox.SelectedIndex = mController.GetFontEnumStringList().GetIndex(mFoundationPrintSettings.GetFontOnStatementOfEarnings());
            mFrame.BlankLineOnSOEsVComboBox.SelectedIndex = mController.GetBlankLineEnumStringList().GetIndex(mFoundationPrintSettings.GetBlankLineOnStatementOfEarnings());
            mFrame.NoPrintByZeroVComboBox.SelectedIndex = mController.GetNoPrintByZeroEnumStringList().GetIndex(mFoundationPrintSettings.GetNoPrintByZeroOnSoE());

            // The gross wage journal block mirrors the statement of earnings block above with its
            // own getters, again skipping the position field in reference mode.
            mFrame.PrintOnGWJFactor1VComboBox.SelectedIndex = mController.GetPrintEnumStringList().GetIndex(mFoundationPrintSettings.GetPrintOnGrossWageJournalFactor1());
            mFrame.PrintOnGWJFactor2VComboBox.SelectedIndex = mController.GetPrintEnumStringList().GetIndex(mFoundationPrintSettings.GetPrintOnGrossWageJournalFactor2());
            mFrame.PrintOnGWJResultVComboBox.SelectedIndex = mController.GetPrintEnumStringList().GetIndex(mFoundationPrintSettings.GetPrintOnGrossWageJournalResult());
            if (!mReferenz)
               mFrame.PositionOnGWJVNumberField.SetInt(mFoundationPrintSettings.GetPositionOnGrossWageJournal());
            mFrame.FontOnGWJVComboBox.SelectedIndex = mController.GetFontEnumStringList().GetIndex(mFoundationPrintSettings.GetFontOnGrossWageJournal());
            mFrame.BlankLineOnGWJVComboBox.SelectedIndex = mController.GetBlankLineEnumStringList().GetIndex(mFoundationPrintSettings.GetBlankLineOnGrossWageJournal());

            // Cost journal and payroll check boxes copy the boolean print settings directly.
            mFrame.CostJournalFactor1VCheckBox.Checked = mFoundationPrintSettings.GetCostJournalFactor1();
            mFrame.CostJournalResultVCheckBox.Checked = mFoundationPrintSettings.GetCostJournalResult();
            mFrame.MonthlyPayrollResultVCheckBox.Checked = mFoundationPrintSettings.GetMonthlyPayrollResult();
            mFrame.YearlyTotalPayrollResultVCheckBox.Checked = mFoundationPrintSettings.GetYearlyTotalPayrollResult();
            mFrame.TargethoursControlVCheckBox.Checked = mFoundationPrintSettings.GetTargethoursControl();
            mFrame.GrossControlVCheckBox.Checked = mFoundationPrintSettings.GetGrossControl();

            // The pre-system key and the memo come from mValueTypeFoundation rather than from the
            // general foundation used above.
            mFrame.ValueTypeKeyOfPreSystemVEdit.Text = mValueTypeFoundation.GetValueTypeKeyOfPreSystem();
            mFrame.NoticeVMemo.Text = mValueTypeFoundation.GetMemo();
            // This flag comes from the print settings even though it is placed next to the
            // foundation fields.
            mFrame.AnnualValueEveryMonthVCheckBox.Checked = mFoundationPrintSettings.GetAnnualValueEveryMonth();

            //-----> Einordnung
            mFrame.ClassificationVGrid.Empty();
            
            // Row 0 is written without appending, so the loop relies on the emptied grid still
            // offering one row; for three classification entries it appends two rows. With no
            // entries nothing is written.
            for(int i = 0; i < mClassificationValueTypes.Count; i++)
            {
               if (i > 0)
                  mFrame.ClassificationVGrid.AppendRow();

               // Each row has its own try, so a failed lookup for one classification entry is
               // shown and the loop continues with the next entry, leaving that row unfilled.
               try
               {
                  VDate aliasStartOfPeriod, aliasEndOfPeriod;

                  aliasEndOfPeriod = new VDate();
                  using (aliasEndOfPeriod)
                  {
                     aliasStartOfPeriod = new VDate();
                     using (aliasStartOfPeriod)
                     {
                        // In List mode and later the lookup window is taken from the business
                        // object's effective-from and valid-from; otherwise both ends are the
                        // maximum date.
                        if (mListType >= StateType.List)
                        {
                           aliasEndOfPeriod.Assign(mBo.GetEffectiveFrom());
                           aliasStartOfPeriod.Assign(mBo.GetValidFrom());
                        }
                        else
                        {
                           aliasEndOfPeriod.Assign(VDate.MAXDATE);
                           aliasStartOfPeriod.Assign(VDate.MAXDATE);
                        }

                        // The referenced value type is fetched by the oid stored in the
                        // classification entry, with the two dates passed in the order shown, and
                        // is wrapped in a ValueTypeShort that the using block disposes.
                        ValueTypeShort valueTypeShort = new ValueTypeShort(PersonnelWrapper.ValueType.GetObjectFromObjectId(mClassificationValueTypes[i].GetOidConsequenceOfValueType(), aliasEndOfPeriod, aliasStartOfPeriod));
                        using (valueTypeShort)
                        {
                           // Column 0 holds the classification label from the classification enum
                           // string list, column 1 the target value type.
                           mFrame.ClassificationVGrid.SetCellValue(0, i, mController.GetClassificationFOEnumStringList().GetString(mClassificationValueTypes[i].GetForClassification()));
                           // The cell text is the key and the short description joined by one
                           // space, for example key 500 with short description Bonus gives 500
                           // Bonus.
                           mFrame.ClassificationVGrid.SetCellValue(1, i, valueTypeShort.GetRoot().GetVTypeKey() + " " + valueTypeShort.GetHistory().GetFoundationGeneral().GetShortDescription());
                        }
                     }
                  }
               }
               catch (VException ve)
               {
                  // The error is shown and the row keeps only what was written before the throw.
                  mDocumentController.ShowException(ve);
               }
            }

            // The two radio buttons are set from one boolean and its negation, so exactly one of
            // them is checked after this step.
            mFrame.EvaluationOfFormulaConditionBeforeResultVRadioButton.Checked = mEvaluationFixedTargets.GetEvaluationOfFormulaConditionBeforeResult();
            mFrame.EvaluationOfFormulaConditionAfterResultVRadioButton.Checked = !mEvaluationFixedTargets.GetEvaluationOfFormulaConditionBeforeResult();
            // Base values are fixed-point numbers written with SetFixed, each followed by the
            // combo holding how that base value is computed.
            mFrame.BaseValueFactor1VNumberField.SetFixed(mEvaluationFixedTargets.GetBaseValueFactor1());
            mFrame.ComputationOfBaseValueFactor1VComboBox.SelectedIndex = mController.GetComputationOfBaseValueEnumStringList().GetIndex(mEvaluationFixedTargets.GetComputationOfBaseValueFactor1());
            mFrame.BaseValueFactor2VNumberField.SetFixed(mEvaluationFixedTargets.GetBaseValueFactor2());
            mFrame.ComputationOfBaseValueFactor2VComboBox.SelectedIndex = mController.GetComputationOfBaseValueEnumStringList().GetIndex(mEvaluationFixedTargets.GetComputationOfBaseValueFactor2());
            mFrame.BaseValueResultVNumberField.SetFixed(mEvaluationFixedTargets.GetBaseValueResult());
            mFrame.ComputationOfBaseValueResultVComboBox.SelectedIndex = mController.GetComputationOfBaseValueEnumStringList().GetIndex(mEvaluationFixedTargets.GetComputationOfBaseValueResult());
            mFrame.BaseValuePercentageVNumberField.SetFixed(mEvaluationFixedTargets.GetBaseValuePercentage());
            mFrame.BaseValuePerformanceFactorVNumberField.SetFixed(mEvaluationFixedTargets.GetBaseValuePerformanceFactor());

            //------> Prozentstatistik
            if (mEvaluationFixedTargets.GetOidWageFactorForPercentage().Length > 0)
            {
               // A failed wage factor lookup is handled in place rather than reported through
               // mDocumentController, because the form can offer a replacement choice.
               try
               {
                  WageFactor wageFactor = null;

                  // GetWageFactorFromOid fills the ref variable; the wage factor is disposed by
                  // the using block once its index in the same string list has been read.
                  mWageFactorPercentageStringList.GetWageFactorFromOid(ref wageFactor, mEvaluationFixedTargets.GetOidWageFactorForPercentage());
                  using (wageFactor)
                     mFrame.WageFactorPercentageVComboBox.SelectedIndex = mWageFactorPercentageStringList.GetIndexOf(wageFactor);
               }
               catch (VException)
               {
                  // The fallback selects entry 0, brings tab sheets 5 and 6 to the front, enables
                  // and focuses the combo so the user sees which value has to be chosen again.
                  mFrame.WageFactorPercentageVComboBox.SelectedIndex = 0;
                  mFrame.PageControl1.ActivePage = mFrame.TabSheet5;
                  mFrame.PageControl2.ActivePage = mFrame.TabSheet6;
                  mFrame.WageFactorPercentageVComboBox.Enabled = true;
                  mFrame.WageFactorPercentageVComboBox.Focus();
                  // Marking the state changed makes the replaced selection count as an edit of the
                  // object.
                  this.SetChanged(true);

                  // The message text is built by joining entries 10, 11 and 9 of mStringList in
                  // that order.
                  TVMessageDialog.ShowMessage(mStringList.Strings[10] + mStringList.Strings[11] + mStringList.Strings[9]);
               }
            }
            else
               mFrame.WageFactorPercentageVComboBox.SelectedIndex = 0;

            // Percentage target and truncation come from the evaluation fixed targets, after the
            // wage factor combo has been positioned.
            mFrame.PercentageForVComboBox.SelectedIndex = mController.GetComponentEnumStringList().GetIndex(mEvaluationFixedTargets.GetPercentageFor());
            mFrame.TruncationForPercentagePTruncationPanel.SetTruncation(mEvaluationFixedTargets.GetTruncationForPercentage());

            //------> Leistungsfaktor
            if (mEvaluationFixedTargets.GetOidWageFactorForPerformanceFactor().Length > 0)
            {
               // Same fallback as for the percentage wage factor, but for the performance factor
               // list and message entries 10, 12 and 9.
               try
               {
                  WageFactor aliasWageFactor = null;

                  mWageFactorPerformanceCoefficientStringList.GetWageFactorFromOid(ref aliasWageFactor, mEvaluationFixedTargets.GetOidWageFactorForPerformanceFactor());
                  using (aliasWageFactor)
                     mFrame.WageFactorForPerformanceFactorVComboBox.SelectedIndex = mWageFactorPerformanceCoefficientStringList.GetIndexOf(aliasWageFactor);
               }
               catch (VException)
               {
                  // Index 0 is the replacement selection, and the same two tab sheets are
                  // activated as in the percentage fallback.
                  mFrame.WageFactorForPerformanceFactorVComboBox.SelectedIndex = 0;
                  mFrame.PageControl1.ActivePage = mFrame.TabSheet5;
                  mFrame.PageControl2.ActivePage = mFrame.TabSheet6;
                  mFrame.WageFactorForPerformanceFactorVComboBox.Enabled = true;
                  mFrame.WageFactorForPerformanceFactorVComboBox.Focus();
                  this.SetChanged(true);

                  TVMessageDialog.ShowMessage(mStringList.Strings[10] + mStringList.Strings[12] + mStringList.Strings[9]);
               }
            }
            else
               mFrame.WageFactorForPerformanceFactorVComboBox.SelectedIndex = 0;

            // Component and truncation for the performance factor follow the same pattern as those
            // for the percentage.
            mFrame.PerformanceFactorForVComboBox.SelectedIndex = mController.GetComponentEnumStringList().GetIndex(mEvaluationFixedTargets.GetPerformanceFactorFor());
            mFrame.TruncationForPerformanceFactorPTruncationPanel.SetTruncation(mEvaluationFixedTargets.GetTruncationForPerformanceFactor());

            // Minimum and maximum values for factor 1, factor 2, result, percentage and
            // performance factor are all fixed-point and come from the marginal values object.
            mFrame.MinValueFactor1VNumberField.SetFixed(mEvaluationMarginalValues.GetMinValueFactor1());
            mFrame.MaxValueFactor1VNumberField.SetFixed(mEvaluationMarginalValues.GetMaxValueFactor1());
            mFrame.MinValueFactor2VNumberField.SetFixed(mEvaluationMarginalValues.GetMinValueFactor2());
            mFrame.MaxValueFactor2VNumberField.SetFixed(mEvaluationMarginalValues.GetMaxValueFactor2());
            mFrame.MinValueResultVNumberField.SetFixed(mEvaluationMarginalValues.GetMinValueResult());
            mFrame.MaxValueResultVNumberField.SetFixed(mEvaluationMarginalValues.GetMaxValueResult());
            mFrame.MinValuePercentageVNumberField.SetFixed(mEvaluationMarginalValues.GetMinValuePercentage());
            mFrame.MaxValuePercentageVNumberField.SetFixed(mEvaluationMarginalValues.GetMaxValuePercentage());
            mFrame.MinValuePerformanceFactorVNumberField.SetFixed(mEvaluationMarginalValues.GetMinValuePerformanceFactor());
            mFrame.MaxValuePerformanceFactorVNumberField.SetFixed(mEvaluationMarginalValues.GetMaxValuePerformanceFactor());
            // Income tax and social insurance orientation values: amounts and percentages use
            // SetFixed, month and year use SetInt.
            mFrame.ItTaxFreeAmountVNumberField.SetFixed(mEvaluationOrientationValues.GetItTaxFreeAmount());
            mFrame.ItTaxFreePercentageVNumberField.SetFixed(mEvaluationOrientationValues.GetItTaxFreePercentage());
            mFrame.ItMonthVNumberField.SetInt(mEvaluationOrientationValues.GetItMonth());
            mFrame.ItYearVNumberField.SetInt(mEvaluationOrientationValues.GetItYear());
            mFrame.ItLumpSumIncomeTaxPercentageVNumberField.SetFixed(mEvaluationOrientationValues.GetItLumpSumIncomeTaxPercentage());
            mFrame.SiNonContributoryAmountVNumberField.SetFixed(mEvaluationOrientationValues.GetSiNonContributoryAmount());
            mFrame.SiNonContributoryPercentageVNumberField.SetFixed(mEvaluationOrientationValues.GetSiNonContributoryPercentage());
            mFrame.SiMonthVNumberField.SetInt(mEvaluationOrientationValues.GetSiMonth());
            mFrame.SiYearVNumberField.SetInt(mEvaluationOrientationValues.GetSiYear());

            //------ P1
            mFrame.PieceWorkVComboBox.SelectedIndex = mController.GetTypeOfPieceWorkEnumStringList().GetIndex(mEvaluationPieceWork.GetPieceWork());

            // The piece-work and factor 1 sections are filled by separate methods of this class at
            // this point; the unit factor check near the end reads FixAssignmentVComboBox1 and
            // UnitVComboBox1 after these calls.
            FillPieceWork();
            FillFactor1();
            //------- P2
            mFrame.UnitVComboBox2.SelectedIndex = mController.GetUnitEnumStringList().GetIndex(mCoefficientSpecification2.GetUnit());

            {
               // The block scopes the VFixed so it is disposed right after the unit factor combo
               // has been positioned.
               UnitStringList unitStringList;
               VFixed vFixed;

               // The quantity unit is wrapped in a VFixed so UnitStringList.IndexOfUnit can match
               // it against the unit entries.
               vFixed = new VFixed(mCoefficientSpecification2.GetQuantityUnit());
               using (vFixed)
               {
                  unitStringList = mController.GetUnitStringList();
                  mFrame.UnitFactorVComboBox2.SelectedIndex = unitStringList.IndexOfUnit(vFixed);
               }
            }

            // Evaluation sequence, unit short description, tooltip and formula name are copied
            // from the specification of the suffix-2 coefficient.
            mFrame.EvaluationSequenceVComboBox2.SelectedIndex = mController.GetEvaluationSequenceEnumStringList().GetIndex(mCoefficientSpecification2.GetEvaluationSequence());

            mFrame.UnitShortDescriptionVEdit2.Text = mCoefficientSpecification2.GetUnitShortDescription();
            mFrame.ToolTipVEdit2.Text = mCoefficientSpecification2.GetToolTip();
            mFrame.FormulaNameVEditPanel2.Text = mCoefficientSpecification2.GetFormulaName();

            // The assignment of the suffix-2 coefficient is one of four kinds checked in order:
            // fixed, wage factor, average and pay scale; if none matches, no assignment panel is
            // shown and the fix assignment combo is left as it was.
            if (mCoefficientAssignment2.IsFest())
            {
               ShowAssignmentFix2();
               // Only the constant-value variant shows the constant panel and the constant; the
               // combo is positioned for every fixed variant afterwards.
               if (mCoefficientAssignment2.GetFixAssignment() == FixAssignmentEnum.ConstantValue)
               {
                  ShowAssignmentConstant2();
                  mFrame.AssignmentConstantValueVNumberField2.SetFixed(mAssignmentCoefficientBasicType2.GetConstantValue());
               }
               // For fixed assignments the combo index comes from the fix assignment enum string
               // list, while the other three kinds use fixed indices.
               mFrame.FixAssignmentVComboBox2.SelectedIndex = mController.GetFixAssignmentEnumStringList().GetIndex(mCoefficientAssignment2.GetFixAssignment());
            }
            else if (mCoefficientAssignment2.IsLohnfaktor())
            {
               // The wage factor panel is shown before the combo is set, so the panel state
               // matches the selection that follows.
               ShowAssignmentWageFactor2();
               // A fixed index, not looked up, so it depends on the item order of the fix
               // assignment combo; the average and pay scale branches use 24 and 26.
               mFrame.FixAssignmentVComboBox2.SelectedIndex = 25;

               // An empty wage factor oid leaves the wage factor combo unchanged.
               if (mCoefficientAssignment2.GetOidWageFactor().Length > 0)
               {
                  try
                  {
                     WageFactor aliasWageFactor = null;

                     // The lookup uses mWageFactorAmountStringList, the same list later used for
                     // the comparison wage factors.
                     mWageFactorAmountStringList.GetWageFactorFromOid(ref aliasWageFactor, mCoefficientAssignment2.GetOidWageFactor());
                     using (aliasWageFactor)
                         mFrame.AssignmentWageFactorAmountVComboBox2.SelectedIndex = mWageFactorAmountStringList.GetIndexOf(aliasWageFactor);
                  }
                  catch (VException)
                  {
                     // The fallback activates tab sheet 5, then 8, then 18, nesting down to the
                     // combo; unlike the other fallbacks it enables and sets the combo before
                     // focusing it.
                     mFrame.PageControl1.ActivePage = mFrame.TabSheet5;
                     mFrame.PageControl2.ActivePage = mFrame.TabSheet8;
                     mFrame.PageControl6.ActivePage = mFrame.TabSheet18;
                     mFrame.AssignmentWageFactorAmountVComboBox2.Enabled = true;
                     mFrame.AssignmentWageFactorAmountVComboBox2.SelectedIndex = 0;
                     mFrame.AssignmentWageFactorAmountVComboBox2.Focus();
                     this.SetChanged(true);

                     // The message joins entries 16, 14 and 9 of mStringList.
                     TVMessageDialog.ShowMessage(mStringList.Strings[16] + mStringList.Strings[14] + mStringList.Strings[9]);
                  }
               }
            }
            else if (mCoefficientAssignment2.IsDurchschnitt())
            {
               // The average assignment shows its panel and selects fixed index 24 of the fix
               // assignment combo.
               ShowAssignmentAverage2();
               mFrame.FixAssignmentVComboBox2.SelectedIndex = 24;

               // The average of the coefficient assignment is copied into the helper object, and
               // all later reads in this branch go through mAverageHelpAssignment2.
               mAverageHelpAssignment2.Assign((BWBoInterface)mCoefficientAssignment2.GetAverage());
               // Both branches set the handling combo the same way; only the average combo lookup
               // depends on a non-empty oid.
               if (mAverageHelpAssignment2.GetOidAverage().Length > 0)
               {
                  try
                  {
                     mFrame.AssignmentAverageVComboBox2.SelectedIndex = mAverageStringList.GetIndexByOid(mAverageHelpAssignment2.GetOidAverage());
                  }
                  catch (VException ve)
                  {
                     mDocumentController.ShowException(ve);
                  }
                  // The handling combo is set after the try, so it is filled even when the average
                  // lookup threw.
                  mFrame.AssignmentAverageHandlingVComboBox2.SelectedIndex = mController.GetAverageHandlingEnumStringList().GetIndex(mAverageHelpAssignment2.GetHandlingOfAverage());
               }
               else
               {
                  mFrame.AssignmentAverageHandlingVComboBox2.SelectedIndex = mController.GetAverageHandlingEnumStringList().GetIndex(mAverageHelpAssignment2.GetHandlingOfAverage());
               }
            }
            else if (mCoefficientAssignment2.IsTarif())
            {
               // Pay scale assignment uses fixed index 26 and reads pay scale and group oids from
               // mPayScaleHelpAssignment2, which nothing in this method assigns.
               ShowAssignmentPayScale2();
               mFrame.FixAssignmentVComboBox2.SelectedIndex = 26;

               if (mPayScaleHelpAssignment2.GetOidPayScale().Length > 0)
               {
                  try
                  {
                     // The end of the lookup window is the top panel date, which is why that date
                     // had to be set at the start of the method.
                     VDate aliasEndOfPeriod = null;

                     mFrame.PTopPanel1.GetVDate(ref aliasEndOfPeriod);
                     using (aliasEndOfPeriod)
                     {
                        // The pay scale is fetched for the window from the business object's
                        // effective-from to the panel date and disposed after its key has been
                        // shown.
                        PayScale payScale = new PayScale(PayScale.GetObjectFromObjectId(mPayScaleHelpAssignment2.GetOidPayScale(), mBo.GetEffectiveFrom(), aliasEndOfPeriod));
                        using (payScale)
                        {
                           mFrame.AssignmentPayScaleVEditPanel2.Text = payScale.GetRoot().GetPayScaleKey();
                           // The shown key is also kept in a field of this state; this field is
                           // only updated when the lookup succeeds.
                           mAssignmentPayScaleVEditPanel2Text = mFrame.AssignmentPayScaleVEditPanel2.Text;
                        }
                     }
                  }
                  catch (VException ve)
                  {
                     mDocumentController.ShowException(ve);
                  }
               }
               else
               {
                  mFrame.AssignmentPayScaleVEditPanel2.Text = "";
               }
               // Group and level are handled independently from the pay scale itself, so a group
               // can be shown even if the pay scale oid was empty.
               if (mPayScaleHelpAssignment2.GetOidPayScaleGroup().Length > 0)
               {
                  try
                  {
                     VDate aliasEndOfPeriod = null;

                     mFrame.PTopPanel1.GetVDate(ref aliasEndOfPeriod);
                     using (aliasEndOfPeriod)
                     {
                        // Same window as for the pay scale: effective-from to the panel date.
                        PayScaleGroup payScaleGroup = new PayScaleGroup(PayScaleGroup.GetObjectFromObjectId(mPayScaleHelpAssignment2.GetOidPayScaleGroup(), mBo.GetEffectiveFrom(), aliasEndOfPeriod));
                        using (payScaleGroup)
                        {
                           mFrame.AssignmentPayScaleGroupVEditPanel2.Text = payScaleGroup.GetRoot().GetPayScaleGroupKey();
                           mAssignmentPayScaleGroupVEditPanel2Text = mFrame.AssignmentPayScaleGroupVEditPanel2.Text;
                        }
                     }
                  }
                  catch (VException ve)
                  {
                     mDocumentController.ShowException(ve);
                  }
                  // The level list is rebuilt and the level selected after the catch, so this
                  // happens even when the group lookup failed.
                  FillPayScaleLevel2ZuordnungStringLists();
                  // The level is mapped to a combo position through the level string list that was
                  // just rebuilt.
                  mFrame.PayScaleLevel2ZuordnungVComboBox.SelectedIndex = mPayScaleLevel2ZuordnungStringList.GetIndexFromPayScaleLevel(mPayScaleHelpAssignment2.GetPayScaleLevel());
               }
               else
               {
                  mFrame.AssignmentPayScaleGroupVEditPanel2.Text = "";
                  // Without a group there is no level list, so the combo is switched to the
                  // editable DropDown style and the stored level is shown as typed text.
                  mFrame.PayScaleLevel2ZuordnungVComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                  mFrame.PayScaleLevel2ZuordnungVComboBox.Text = "" + mPayScaleHelpAssignment2.GetPayScaleLevel();
               }
            }
            // These basic assignment fields are written for every assignment kind, including kinds
            // whose panels are not shown.
            mFrame.AssignmentReferencePeriodVNumberField2.SetInt(mAssignmentCoefficientBasicType2.GetReferencePeriod());
            mFrame.AssignmentPeriodVComboBox2.SelectedIndex = mController.GetPeriodEnumStringList().GetIndex(mAssignmentCoefficientBasicType2.GetPeriod());
            mFrame.AssignmentBalanceVCheckBox2.Checked = mAssignmentCoefficientBasicType2.GetBalance();
            mFrame.AssignmentAverageVCheckBox2.Checked = mAssignmentCoefficientBasicType2.GetAverage();
            mFrame.AssignmentRelativePeriodVNumberField2.SetInt(mAssignmentCoefficientBasicType2.GetRelativePeriod());
            mFrame.AssignmentAbsolutePeriodVNumberField2.SetInt(mAssignmentCoefficientBasicType2.GetAbsolutePeriod());
            mFrame.AssignmentEliminationPeriodVComboBox2.SelectedIndex = mController.GetEliminationPeriodEnumStringList().GetIndex(mAssignmentCoefficientBasicType2.GetEliminationPeriod());
            mFrame.AssignmentMarginalValueVNumberField2.SetFixed(mAssignmentCoefficientBasicType2.GetMarginalValue());
            mFrame.AssignmentMinNumberOfPeriodVNumberField2.SetInt(mAssignmentCoefficientBasicType2.GetMinNumberOfPeriod());
            mFrame.AssignmentLimitNumberOfPeriodVNumberField2.SetInt(mAssignmentCoefficientBasicType2.GetLimitNumberOfPeriod());
            mFrame.AssignmentShiftPeriodVCheckBox2.Checked = mAssignmentCoefficientBasicType2.GetShiftPeriod();
            mFrame.AssignmentConstantValueForMultiplyVNumberField2.SetFixed(mAssignmentCoefficientBasicType2.GetConstantValueForMultiply());
            mFrame.AssignmentConstantValueForDivideVNumberField2.SetFixed(mAssignmentCoefficientBasicType2.GetConstantValueForDivide());
            mFrame.AssignmentCutReferenzByEmploymentVCheckBox2.Checked = mAssignmentCoefficientBasicType2.GetCutReferenzByEmployment();
            // The assignment truncation is passed as a whole object to the truncation panel.
            mFrame.AssignmentPTruncationPanel2.SetTruncation(mAssignmentCoefficientTruncation2);

            // The conversion is one of six kinds checked in order: hours, days, hourly wage, daily
            // wage, monthly wage and yearly wage; anything else shows the no-conversion state.
            if (mCoefficientConversion2.IsStunden())
            {
               mFrame.SelectionOfConversionVComboBox2.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.Hours);

               // Within hours, only the fixed and average variants change the detail combo; if
               // neither applies, its items are left as they were.
               if (mCoefficientConversion2.IsFestStunden())
               {
                  // Items are cleared and reloaded from the list matching the conversion kind
                  // before any index is set, because each kind has its own option list and an
                  // index into the previous list would select the wrong entry.
                  mFrame.ConversionVComboBox2.Items.Clear();
                  mFrame.ConversionVComboBox2.Items.AddRange(mController.GetFixHoursInDaysEnumStringList().Strings.ToArray());
                  // The detail index is looked up in the same string list whose strings were just
                  // loaded, so index and items match.
                  mFrame.ConversionVComboBox2.SelectedIndex = mController.GetFixHoursInDaysEnumStringList().GetIndex(mCoefficientConversion2.GetFixHoursInDays());

                  // Only the Constant option shows the constant-value panel; every other option
                  // shows the plain conversion panel.
                  if (mCoefficientConversion2.GetFixHoursInDays() == FixHoursInDaysEnum.Constant)
                     ShowConversionConstant2();
                  else
                     ShowConversion2();
               }
               else if (mCoefficientConversion2.IsDurchschnittStunden())
               {
                  // For the average variant the fixed-hours list is still loaded and entry 0
                  // selected, while the actual choice is the average in the separate average
                  // combo.
                  mFrame.ConversionVComboBox2.Items.Clear();
                  mFrame.ConversionVComboBox2.Items.AddRange(mController.GetFixHoursInDaysEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox2.SelectedIndex = 0;
                  // This average lookup is not inside a try, so a VException from GetIndexByOid
                  // leaves FillData, with only the finally block running.
                  mFrame.ConversionAverageVComboBox2.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion2.GetOidAverageStunden());
                  ShowConversionAverage2();
               }
            }
            else if (mCoefficientConversion2.IsTage())
            {
               // The days branch mirrors the hours branch with the fixed-days list and the days
               // average oid.
               mFrame.SelectionOfConversionVComboBox2.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.Days);

               if (mCoefficientConversion2.IsFestTage())
               {
                  mFrame.ConversionVComboBox2.Items.Clear();
                  mFrame.ConversionVComboBox2.Items.AddRange(mController.GetFixDaysInHoursEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox2.SelectedIndex = mController.GetFixDaysInHoursEnumStringList().GetIndex(mCoefficientConversion2.GetFixDaysInHours());

                  // As for hours, only the Constant option shows the constant panel.
                  if (mCoefficientConversion2.GetFixDaysInHours() == FixDaysInHoursEnum.Constant)
                     ShowConversionConstant2();
                  else
                     ShowConversion2();
               }
               else if (mCoefficientConversion2.IsDurchschnittTage())
               {
                  mFrame.ConversionVComboBox2.Items.Clear();
                  mFrame.ConversionVComboBox2.Items.AddRange(mController.GetFixDaysInHoursEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox2.SelectedIndex = 0;
                  mFrame.ConversionAverageVComboBox2.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion2.GetOidAverageTage());
                  ShowConversionAverage2();
               }
            }
            else if (mCoefficientConversion2.IsStundenlohn())
            {
               // The hourly wage branch has three variants: fixed, per day and per month.
               mFrame.SelectionOfConversionVComboBox2.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.HourlyWage);

               if (mCoefficientConversion2.IsFestStundenlohn())
               {
                  mFrame.ConversionVComboBox2.Items.Clear();
                  mFrame.ConversionVComboBox2.Items.AddRange(mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox2.SelectedIndex = mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().GetIndex(mCoefficientConversion2.GetFixHWIDMOYWE());

                  if (mCoefficientConversion2.GetFixHWIDMOYWE() == FixHourlyWageInDailyMonthlyOrYearlyWageEnum.Constant)
                     ShowConversionConstant2();
                  else
                     ShowConversion2();
               }
               else if (mCoefficientConversion2.IsProTagStundenlohn())
               {
                  mFrame.ConversionVComboBox2.Items.Clear();
                  mFrame.ConversionVComboBox2.Items.AddRange(mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
                  // The per-day and per-month variants select fixed indices 11 and 12 in the
                  // loaded list and take the average from the average combo.
                  mFrame.ConversionVComboBox2.SelectedIndex = 11;
                  mFrame.ConversionAverageVComboBox2.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion2.GetOidAverageDailyHoursStundenlohn());
                  ShowConversionAverage2();
               }
               else if (mCoefficientConversion2.IsProMonatStundenlohn())
               {
                  mFrame.ConversionVComboBox2.Items.Clear();
                  mFrame.ConversionVComboBox2.Items.AddRange(mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox2.SelectedIndex = 12;
                  mFrame.ConversionAverageVComboBox2.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion2.GetOidAverageMonthlyHoursStundenlohn());
                  ShowConversionAverage2();
               }
            }
            else if (mCoefficientConversion2.IsTageslohn())
            {
               // The daily wage branch has the same three variants with its own fixed list and
               // average oids.
               mFrame.SelectionOfConversionVComboBox2.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.DailyWage);

               if (mCoefficientConversion2.IsFestTageslohn())
               {
                  mFrame.ConversionVComboBox2.Items.Clear();
                  mFrame.ConversionVComboBox2.Items.AddRange(mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox2.SelectedIndex = mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().GetIndex(mCoefficientConversion2.GetFixDWIHMOYWE());

                  // Two options show the constant panel here, Constant and Value1.
                  if (mCoefficientConversion2.GetFixDWIHMOYWE() == FixDailyWageInHourlyMonthlyOrYearlyWageEnum.Constant || mCoefficientConversion2.GetFixDWIHMOYWE() == FixDailyWageInHourlyMonthlyOrYearlyWageEnum.Value1)
                     ShowConversionConstant2();
                  else
                     ShowConversion2();
               }
               else if (mCoefficientConversion2.IsProTagTageslohn())
               {
                  mFrame.ConversionVComboBox2.Items.Clear();
                  mFrame.ConversionVComboBox2.Items.AddRange(mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
                  // The per-day and per-month variants select fixed indices 12 and 13.
                  mFrame.ConversionVComboBox2.SelectedIndex = 12;
                  mFrame.ConversionAverageVComboBox2.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion2.GetOidAverageDailyHoursTageslohn());
                  ShowConversionAverage2();
               }
               else if (mCoefficientConversion2.IsProMonatTageslohn())
               {
                  mFrame.ConversionVComboBox2.Items.Clear();
                  mFrame.ConversionVComboBox2.Items.AddRange(mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox2.SelectedIndex = 13;
                  mFrame.ConversionAverageVComboBox2.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion2.GetOidAverageMonthlyDaysTageslohn());
                  ShowConversionAverage2();
               }
            }
            else if (mCoefficientConversion2.IsMonatslohn())
            {
               // The monthly wage branch again has fixed, per-day and per-month variants.
               mFrame.SelectionOfConversionVComboBox2.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.MonthlyWage);

               if (mCoefficientConversion2.IsFestMonatslohn())
               {
                  mFrame.ConversionVComboBox2.Items.Clear();
                  mFrame.ConversionVComboBox2.Items.AddRange(mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox2.SelectedIndex = mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().GetIndex(mCoefficientConversion2.GetFixMWIHDOYWE());

                  // Both DaysInHoursMonth and Constant show the constant panel for monthly wage.
                  if (mCoefficientConversion2.GetFixMWIHDOYWE() == FixMonthlyWageInHourlyDailyOrYearlyWageEnum.DaysInHoursMonth || mCoefficientConversion2.GetFixMWIHDOYWE() == FixMonthlyWageInHourlyDailyOrYearlyWageEnum.Constant)
                     ShowConversionConstant2();
                  else
                     ShowConversion2();

               }
               else if (mCoefficientConversion2.IsProTagMonatslohn())
               {
                  mFrame.ConversionVComboBox2.Items.Clear();
                  mFrame.ConversionVComboBox2.Items.AddRange(mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().Strings.ToArray());
                  // The per-day and per-month variants select fixed indices 12 and 13 and take the
                  // average from the monthly hours and monthly days oids.
                  mFrame.ConversionVComboBox2.SelectedIndex = 12;
                  mFrame.ConversionAverageVComboBox2.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion2.GetOidAverageMonthlyHours());
                  ShowConversionAverage2();
               }
               else if (mCoefficientConversion2.IsProMonatMonatslohn())
               {
                  mFrame.ConversionVComboBox2.Items.Clear();
                  mFrame.ConversionVComboBox2.Items.AddRange(mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox2.SelectedIndex = 13;
                  mFrame.ConversionAverageVComboBox2.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion2.GetOidAverageMonthlyDays());
                  ShowConversionAverage2();
               }
            }
            else if (mCoefficientConversion2.IsJahreslohn())
            {
               // Yearly wage has no average variant: it always loads its list and selects the
               // stored option.
               mFrame.SelectionOfConversionVComboBox2.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.YearlyWage);

               mFrame.ConversionVComboBox2.Items.Clear();
               mFrame.ConversionVComboBox2.Items.AddRange(mController.GetYearlyWageInHourlyDailyOrMonthlyWageEnumStringList().Strings.ToArray());
               mFrame.ConversionVComboBox2.SelectedIndex = mController.GetYearlyWageInHourlyDailyOrMonthlyWageEnumStringList().GetIndex(mCoefficientConversion2.GetYearlyWageInHourlyDailyOrMonthlyWage());

               // Only the Constant option shows the constant panel.
               if (mCoefficientConversion2.GetYearlyWageInHourlyDailyOrMonthlyWage() == YearlyWageInHourlyDailyOrMonthlyWageEnum.Constant)
                  ShowConversionConstant2();
               else
                  ShowConversion2();
            }
            else
            {
               // The no-conversion state selects None and hides the conversion details through its
               // own show method.
               mFrame.SelectionOfConversionVComboBox2.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.None);
               ShowSelectionOfConversionNone2();
            }

            // The conversion basic fields are written whatever conversion kind was chosen above.
            mFrame.ConversionConstantValueVNumberField2.SetFixed(mConversionCoefficientBasicType2.GetConstantValue());
            // The reference period is wrapped in a new VFixed because this field takes a
            // fixed-point value, whereas the assignment reference period uses SetInt.
            mFrame.ConversionReferencePeriodVNumberField2.SetFixed(new VFixed(mConversionCoefficientBasicType2.GetReferencePeriod()));
            mFrame.ConversionPeriodVComboBox2.SelectedIndex = mController.GetPeriodEnumStringList().GetIndex(mConversionCoefficientBasicType2.GetPeriod());
            mFrame.ConversionBalanceVCheckBox2.Checked = mConversionCoefficientBasicType2.GetBalance();
            mFrame.ConversionAverageVCheckBox2.Checked = mConversionCoefficientBasicType2.GetAverage();
            mFrame.ConversionRelativePeriodVNumberField2.SetInt(mConversionCoefficientBasicType2.GetRelativePeriod());
            mFrame.ConversionAbsolutePeriodVNumberField2.SetInt(mConversionCoefficientBasicType2.GetAbsolutePeriod());
            mFrame.ConversionConstantValueForMultiplyVNumberField2.SetFixed(mConversionCoefficientBasicType2.GetConstantValueForMultiply());
            mFrame.ConversionConstantValueForDivideVNumberField2.SetFixed(mConversionCoefficientBasicType2.GetConstantValueForDivide());
            mFrame.ConversionCutReferenzByEmploymentVCheckBox2.Checked = mConversionCoefficientBasicType2.GetCutReferenzByEmployment();
            // The conversion truncation comes from the conversion itself, not from a separate
            // truncation field as for assignment and comparison.
            mFrame.ConversionPTruncationPanel2.SetTruncation(mCoefficientConversion2.GetTruncation());

            // The comparison is checked for fixed, wage factor, average and pay scale kinds, with
            // its own panels and fixed indices 20, 21 and 22.
            if (mCoefficientComparison2.IsFest())
            {
               ShowComparisonFix2();
               if (mCoefficientComparison2.GetFixComparison() == FixComparisonEnum.ConstantValue)
               {
                  ShowComparisonConstant2();

                  mFrame.ComparisonConstantValueVNumberField2.SetFixed(mComparisonCoefficientBasicType2.GetConstantValue());
               }
               // Besides the constant-value case, the None option gets its own panel state; both
               // checks run, and the combo is positioned last.
               if (mCoefficientComparison2.GetFixComparison() == FixComparisonEnum.None)
               {
                  ShowComparisonNone2();
               }
               // For fixed comparisons the combo index is looked up in the fix comparison enum
               // string list.
               mFrame.FixComparisonVComboBox2.SelectedIndex = mController.GetFixComparisonEnumStringList().GetIndex(mCoefficientComparison2.GetFixComparison());
            }
            else if (mCoefficientComparison2.IsLohnfaktor())
            {
               // The wage factor comparison shows its panel and selects fixed index 20.
               ShowComparisonWageFactor2();
               mFrame.FixComparisonVComboBox2.SelectedIndex = 20;

               if (mCoefficientComparison2.GetOidWageFactor().Length > 0)
               {
                  try
                  {
                     WageFactor aliasWageFactor = null;

                     // The same amount wage factor list as for the assignment is used.
                     mWageFactorAmountStringList.GetWageFactorFromOid(ref aliasWageFactor, mCoefficientComparison2.GetOidWageFactor());
                     using (aliasWageFactor)
                        mFrame.ComparisonWageFactorAmountVComboBox2.SelectedIndex = mWageFactorAmountStringList.GetIndexOf(aliasWageFactor);
                  }
                  catch (VException)
                  {
                     // The fallback selects entry 0 and activates tab sheets 5, 8 and 20 before
                     // enabling and focusing the combo; the message joins entries 17, 14 and 9.
                     mFrame.ComparisonWageFactorAmountVComboBox2.SelectedIndex = 0;
                     mFrame.PageControl1.ActivePage = mFrame.TabSheet5;
                     mFrame.PageControl2.ActivePage = mFrame.TabSheet8;
                     mFrame.PageControl6.ActivePage = mFrame.TabSheet20;
                     mFrame.ComparisonWageFactorAmountVComboBox2.Enabled = true;
                     mFrame.ComparisonWageFactorAmountVComboBox2.Focus();
                     this.SetChanged(true);

                     TVMessageDialog.ShowMessage(mStringList.Strings[17] + mStringList.Strings[14] + mStringList.Strings[9]);
                  }
               }
            }
            else if (mCoefficientComparison2.IsDurchschnitt())
            {
               // The average comparison uses fixed index 21 and copies the comparison average into
               // mAverageHelpComparison2 before reading its oid.
               ShowComparisonAverage2();
               mFrame.FixComparisonVComboBox2.SelectedIndex = 21;

               // As for the assignment, the handling combo is filled in both branches and after
               // the try.
               mAverageHelpComparison2.Assign((BWBoInterface)mCoefficientComparison2.GetAverage());
               if (mAverageHelpComparison2.GetOidAverage().Length > 0)
               {
                  try
                  {
                     mFrame.ComparisonAverageVComboBox2.SelectedIndex = mAverageStringList.GetIndexByOid(mAverageHelpComparison2.GetOidAverage());
                  }
                  catch (VException ve)
                  {
                     mDocumentController.ShowException(ve);
                  }
                  mFrame.ComparisonAverageHandlingVComboBox2.SelectedIndex = mController.GetAverageHandlingEnumStringList().GetIndex(mAverageHelpComparison2.GetHandlingOfAverage());
               }
               else
               {
                  mFrame.ComparisonAverageHandlingVComboBox2.SelectedIndex = mController.GetAverageHandlingEnumStringList().GetIndex(mAverageHelpComparison2.GetHandlingOfAverage());
               }
            }
            else if (mCoefficientComparison2.IsTarif())
            {
               // The pay scale comparison uses fixed index 22 and the same effective-from to panel
               // date window as the assignment.
               ShowComparisonPayScale2();
               mFrame.FixComparisonVComboBox2.SelectedIndex = 22;

               if (mPayScaleHelpComparison2.GetOidPayScale().Length > 0)
               {
                  try
                  {
                     VDate aliasEndOfPeriod = null;

                     mFrame.PTopPanel1.GetVDate(ref aliasEndOfPeriod);
                     using (aliasEndOfPeriod)
                     {
                        // The key is displayed and cached in mComparisonPayScaleVEditPanel2Text
                        // only if the lookup succeeds.
                        PayScale payScale = new PayScale(PayScale.GetObjectFromObjectId(mPayScaleHelpComparison2.GetOidPayScale(), mBo.GetEffectiveFrom(), aliasEndOfPeriod));
                        using (payScale)
                        {
                           mFrame.ComparisonPayScaleVEditPanel2.Text = payScale.GetRoot().GetPayScaleKey();
                           mComparisonPayScaleVEditPanel2Text = mFrame.ComparisonPayScaleVEditPanel2.Text;
                        }
                     }
                  }
                  catch (VException ve)
                  {
                     mDocumentController.ShowException(ve);
                  }
               }
               else
               {
                  mFrame.ComparisonPayScaleVEditPanel2.Text = "";
               }
               // The comparison group is handled independently of the comparison pay scale, as for
               // the assignment.
               if (mPayScaleHelpComparison2.GetOidPayScaleGroup().Length > 0)
               {
                  try
                  {
                     VDate aliasEndOfPeriod = null;

                     mFrame.PTopPanel1.GetVDate(ref aliasEndOfPeriod);
                     using (aliasEndOfPeriod)
                     {
                        PayScaleGroup payScaleGroup = new PayScaleGroup(PayScaleGroup.GetObjectFromObjectId(mPayScaleHelpComparison2.GetOidPayScaleGroup(), mBo.GetEffectiveFrom(), aliasEndOfPeriod));
                        using (payScaleGroup)
                        {
                           mFrame.ComparisonPayScaleGroupVEditPanel2.Text = payScaleGroup.GetRoot().GetPayScaleGroupKey();
                           mComparisonPayScaleGroupVEditPanel2Text = mFrame.ComparisonPayScaleGroupVEditPanel2.Text;
                        }
                     }
                  }
                  catch (VException ve)
                  {
                     mDocumentController.ShowException(ve);
                  }
                  // The comparison level list is rebuilt after the catch, so it also runs when the
                  // group lookup failed.
                  FillPayScaleLevel2VergleichStringLists();
                  mFrame.PayScaleLevel2VergleichVComboBox.SelectedIndex = mPayScaleLevel2VergleichStringList.GetIndexFromPayScaleLevel(mPayScaleHelpComparison2.GetPayScaleLevel());
               }
               else
               {
                  mFrame.ComparisonPayScaleGroupVEditPanel2.Text = "";
                  // Without a group the level combo becomes editable and shows the stored level as
                  // text.
                  mFrame.PayScaleLevel2VergleichVComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                  mFrame.PayScaleLevel2VergleichVComboBox.Text = "" + mPayScaleHelpComparison2.GetPayScaleLevel();
               }
            }
            // Handling and the comparison basic fields are written for every comparison kind.
            mFrame.ComparisonHandlingVComboBox2.SelectedIndex = mController.GetComparisonHandlingEnumStringList().GetIndex(mCoefficientComparison2.GetComparisonHandling());
            mFrame.ComparisonReferencePeriodVNumberField2.SetInt(mComparisonCoefficientBasicType2.GetReferencePeriod());
            mFrame.ComparisonPeriodVComboBox2.SelectedIndex = mController.GetPeriodEnumStringList().GetIndex(mComparisonCoefficientBasicType2.GetPeriod());
            mFrame.ComparisonBalanceVCheckBox2.Checked = mComparisonCoefficientBasicType2.GetBalance();
            mFrame.ComparisonAverageVCheckBox2.Checked = mComparisonCoefficientBasicType2.GetAverage();
            mFrame.ComparisonRelativePeriodVNumberField2.SetInt(mComparisonCoefficientBasicType2.GetRelativePeriod());
            mFrame.ComparisonAbsolutePeriodVNumberField2.SetInt(mComparisonCoefficientBasicType2.GetAbsolutePeriod());
            mFrame.ComparisonEliminationPeriodVComboBox2.SelectedIndex = mController.GetEliminationPeriodEnumStringList().GetIndex(mComparisonCoefficientBasicType2.GetEliminationPeriod());
            mFrame.ComparisonMarginalValueVNumberField2.SetFixed(mComparisonCoefficientBasicType2.GetMarginalValue());
            mFrame.ComparisonMinNumberOfPeriodVNumberField2.SetInt(mComparisonCoefficientBasicType2.GetMinNumberOfPeriod());
            mFrame.ComparisonLimitNumberOfPeriodVNumberField2.SetInt(mComparisonCoefficientBasicType2.GetLimitNumberOfPeriod());
            mFrame.ComparisonShiftPeriodVCheckBox2.Checked = mComparisonCoefficientBasicType2.GetShiftPeriod();
            mFrame.ComparisonAverageVCheckBox2.Checked = mComparisonCoefficientBasicType2.GetAverage();
            mFrame.ComparisonConstantValueForMultiplyVNumberField2.SetFixed(mComparisonCoefficientBasicType2.GetConstantValueForMultiply());
            mFrame.ComparisonConstantValueForDivideVNumberField2.SetFixed(mComparisonCoefficientBasicType2.GetConstantValueForDivide());
            mFrame.ComparisonCutReferenzByEmploymentVCheckBox2.Checked = mComparisonCoefficientBasicType2.GetCutReferenzByEmployment();
            // The comparison truncation is a separate field of this state, as for the assignment.
            mFrame.ComparisonPTruncationPanel2.SetTruncation(mComparisonCoefficientTruncation2);

            // The part-time reduction and its truncation do not depend on the reduction kind
            // chosen below.
            mFrame.ReductionCutByPartialTimeWorkVComboBox2.SelectedIndex = mController.GetCutByPartTimeWorkEnumStringList().GetIndex(mCoefficientReduction2.GetCutByPartTimeWork());
            mFrame.ReductionTruncationForCutByPartialTimeWorkPTruncationPanel2.SetTruncation(mCoefficientReduction2.GetTruncationForCutByPartTimeWork());
            mFrame.ReductionTruncationForCutByPartialPayPeriodPTruncationPanel2.SetTruncation(mCoefficientReduction2.GetTruncationForCutByPartialPayPeriod());
            // All six reduction detail combos are first reset to NoCut, so the branch below only
            // has to set the one combo that belongs to the stored reduction kind.
            mFrame.ReductionCutByPartialPayPeriodVComboBox2.SelectedIndex = mController.GetCutByPartialPayPeriodEnumStringList().GetIndex(CutByPartialPayPeriodEnum.NoCut);
            mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox2.SelectedIndex = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetIndex(RestEvaluationForCutByPartialPayPeriodEnum.NoCut);
            mFrame.ReductionCutByZeroPartialPayPeriodVComboBox2.SelectedIndex = mController.GetCutByZeroPartialPayPeriodEnumStringList().GetIndex(CutByZeroPartialPayPeriodEnum.NoCut);
            mFrame.ReductionTruncationForCutByPartialEvaluationPTruncationPanel2.SetTruncation(mCoefficientReduction2.GetTruncationForCutByPartialEvaluation());
            mFrame.ReductionCutByPartialEvaluationVComboBox2.SelectedIndex = mController.GetCutByPartialPayPeriodEnumStringList().GetIndex(CutByPartialPayPeriodEnum.NoCut);
            mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox2.SelectedIndex = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetIndex(RestEvaluationForCutByPartialPayPeriodEnum.NoCut);
            mFrame.ReductionCutByZeroPartialEvaluationVComboBox2.SelectedIndex = mController.GetCutByZeroPartialPayPeriodEnumStringList().GetIndex(CutByZeroPartialPayPeriodEnum.NoCut);

            // The local value records which reduction kind the main reduction combo shows once the
            // branches below are done.
            ReductionEnum reductionEnum = ReductionEnum.NoCut;
            // A new object outside reference mode always starts with no reduction, ignoring the
            // stored reduction.
            if (mBo.IsNew() && !mReferenz)
            {
               reductionEnum = ReductionEnum.NoCut;
               ShowCoefficientReduction2IsKeineKuerzung();
            }
            else if (mCoefficientReduction2.IsKuerzung())
            {
               // A cut by partial pay period overrides only its own combo and maps to
               // CutByPartialPayPeriod.
               mFrame.ReductionCutByPartialPayPeriodVComboBox2.SelectedIndex = mController.GetCutByPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction2.GetCutByPartialPayPeriod());
               reductionEnum = ReductionEnum.CutByPartialPayPeriod;

               ShowCoefficientReduction2IsKuerzung();
            }
            else if (mCoefficientReduction2.IsRestbewertung())
            {
               // A rest evaluation overrides its combo and maps to
               // RestEvaluationForCutByPartialPayPeriod.
               mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox2.SelectedIndex = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction2.GetRestEvaluationForCutByPartialPayPeriod());
               reductionEnum = ReductionEnum.RestEvaluationForCutByPartialPayPeriod;

               ShowCoefficientReduction2IsRestbewertung();
            }
            else if (mCoefficientReduction2.IsKuerzungAufNull())
            {
               // A cut to zero also writes the marginal value and maps to
               // CutByZeroPartialPayPeriod.
               mFrame.ReductionCutByZeroPartialPayPeriodVComboBox2.SelectedIndex = mController.GetCutByZeroPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction2.GetCutByZeroPartialPayPeriod());
               mFrame.ReductionMarginalValueVNumberField2.SetFixed(mCoefficientReduction2.GetMarginalValue());
               reductionEnum = ReductionEnum.CutByZeroPartialPayPeriod;

               ShowCoefficientReduction2IsKuerzungAufNull();
            }
            else
            {
               // Anything else is shown as no reduction.
               reductionEnum = ReductionEnum.NoCut;
               ShowCoefficientReduction2IsKeineKuerzung();
            }
            // The main reduction combo is set last, after the matching show method has arranged
            // the panels.
            mFrame.ReductionVComboBox2.SelectedIndex = mController.GetReductionEnumStringList().GetIndex(reductionEnum);

            // The PE reduction is decided separately with the same mapping onto ReductionEnum, but
            // reads the PE flags and writes the PE combos.
            ReductionEnum reductionEnumPE = ReductionEnum.NoCut;
            // New objects outside reference mode again start without PE reduction.
            if (mBo.IsNew() && !mReferenz)
            {
               reductionEnumPE = ReductionEnum.NoCut;
               ShowCoefficientReduction2IsKeineKuerzungPE();
            }
            else if (mCoefficientReduction2.IsKuerzungPE())
            {
               // The partial evaluation cut uses the same enum string list as the partial pay
               // period cut.
               mFrame.ReductionCutByPartialEvaluationVComboBox2.SelectedIndex = mController.GetCutByPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction2.GetCutByPartialEvaluation());
               reductionEnumPE = ReductionEnum.CutByPartialPayPeriod;

               ShowCoefficientReduction2IsKuerzungPE();
            }
            else if (mCoefficientReduction2.IsRestbewertungPE())
            {
               mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox2.SelectedIndex = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction2.GetRestEvaluationForCutByPartialEvaluation());
               reductionEnumPE = ReductionEnum.RestEvaluationForCutByPartialPayPeriod;

               ShowCoefficientReduction2IsRestbewertungPE();
            }
            else if (mCoefficientReduction2.IsKuerzungAufNullPE())
            {
               mFrame.ReductionCutByZeroPartialEvaluationVComboBox2.SelectedIndex = mController.GetCutByZeroPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction2.GetCutByZeroPartialEvaluation());
               mFrame.ReductionMarginalValueByPartialEvaluationVNumberField2.SetFixed(mCoefficientReduction2.GetMarginalValueByPartialEvaluation());
               reductionEnumPE = ReductionEnum.CutByZeroPartialPayPeriod;

               ShowCoefficientReduction2IsKuerzungAufNullPE();
            }
            else
            {
               reductionEnumPE = ReductionEnum.NoCut;
               ShowCoefficientReduction2IsKeineKuerzungPE();
            }
            // The PE main combo is positioned from the value chosen above, just like the main
            // reduction combo.
            mFrame.ReductionPEVComboBox2.SelectedIndex = mController.GetReductionEnumStringList().GetIndex(reductionEnumPE);

            // The suffix-3 coefficient block below repeats the suffix-2 steps field for field,
            // with its own controls, helper objects, message entries and tab sheets.
            mFrame.UnitVComboBox3.SelectedIndex = mController.GetUnitEnumStringList().GetIndex(mCoefficientSpecification3.GetUnit());

            {
               UnitStringList unitStringList;
               VFixed vFixed;

               vFixed = new VFixed(mCoefficientSpecification3.GetQuantityUnit());
               using (vFixed)
               {
                  unitStringList = mController.GetUnitStringList();
                  mFrame.UnitFactorVComboBox3.SelectedIndex = unitStringList.IndexOfUnit(vFixed);
               }
            }

            mFrame.EvaluationSequenceVComboBox3.SelectedIndex = mController.GetEvaluationSequenceEnumStringList().GetIndex(mCoefficientSpecification3.GetEvaluationSequence());

            mFrame.UnitShortDescriptionVEdit3.Text = mCoefficientSpecification3.GetUnitShortDescription();
            mFrame.ToolTipVEdit3.Text = mCoefficientSpecification3.GetToolTip();
            mFrame.FormulaNameVEditPanel3.Text = mCoefficientSpecification3.GetFormulaName();

            // Same four assignment kinds and fixed indices 25, 24 and 26 as for the suffix-2
            // assignment.
            if (mCoefficientAssignment3.IsFest())
            {
               ShowAssignmentFix3();
               if (mCoefficientAssignment3.GetFixAssignment() == FixAssignmentEnum.ConstantValue)
               {
                  ShowAssignmentConstant3();
                  mFrame.AssignmentConstantValueVNumberField3.SetFixed(mAssignmentCoefficientBasicType3.GetConstantValue());
               }
               mFrame.FixAssignmentVComboBox3.SelectedIndex = mController.GetFixAssignmentEnumStringList().GetIndex(mCoefficientAssignment3.GetFixAssignment());
            }
            else if (mCoefficientAssignment3.IsLohnfaktor())
            {
               ShowAssignmentWageFactor3();
               // Fixed index 25 marks the wage factor assignment, as in the suffix-2 block.
               mFrame.FixAssignmentVComboBox3.SelectedIndex = 25;

               if (mCoefficientAssignment3.GetOidWageFactor().Length > 0)
               {
                  try
                  {
                     WageFactor aliasWageFactor = null;

                     mWageFactorAmountStringList.GetWageFactorFromOid(ref aliasWageFactor, mCoefficientAssignment3.GetOidWageFactor());
                     using (aliasWageFactor)
                         mFrame.AssignmentWageFactorAmountVComboBox3.SelectedIndex = mWageFactorAmountStringList.GetIndexOf(aliasWageFactor);
                  }
                  catch (VException)
                  {
                     // The fallback selects entry 0 and opens tab sheets 5, 9 and 10; the message
                     // joins entries 18, 14 and 9.
                     mFrame.AssignmentWageFactorAmountVComboBox3.SelectedIndex = 0;
                     mFrame.PageControl1.ActivePage = mFrame.TabSheet5;
                     mFrame.PageControl2.ActivePage = mFrame.TabSheet9;
                     mFrame.PageControl3.ActivePage = mFrame.TabSheet10;
                     mFrame.AssignmentWageFactorAmountVComboBox3.Enabled = true;
                     mFrame.AssignmentWageFactorAmountVComboBox3.Focus();
                     this.SetChanged(true);

                     TVMessageDialog.ShowMessage(mStringList.Strings[18] + mStringList.Strings[14] + mStringList.Strings[9]);
                  }
               }
            }
            else if (mCoefficientAssignment3.IsDurchschnitt())
            {
               ShowAssignmentAverage3();
               // Fixed index 24 marks the average assignment, copied into mAverageHelpAssignment3
               // first.
               mFrame.FixAssignmentVComboBox3.SelectedIndex = 24;

               mAverageHelpAssignment3.Assign((BWBoInterface)mCoefficientAssignment3.GetAverage());
               if (mAverageHelpAssignment3.GetOidAverage().Length > 0)
               {
                  try
                  {
                     mFrame.AssignmentAverageVComboBox3.SelectedIndex = mAverageStringList.GetIndexByOid(mAverageHelpAssignment3.GetOidAverage());
                  }
                  catch (VException ve)
                  {
                     mDocumentController.ShowException(ve);
                  }
                  mFrame.AssignmentAverageHandlingVComboBox3.SelectedIndex = mController.GetAverageHandlingEnumStringList().GetIndex(mAverageHelpAssignment3.GetHandlingOfAverage());
               }
               else
               {
                  mFrame.AssignmentAverageHandlingVComboBox3.SelectedIndex = mController.GetAverageHandlingEnumStringList().GetIndex(mAverageHelpAssignment3.GetHandlingOfAverage());
               }
            }
            else if (mCoefficientAssignment3.IsTarif())
            {
               // Fixed index 26 marks the pay scale assignment, read from
               // mPayScaleHelpAssignment3.
               ShowAssignmentPayScale3();
               mFrame.FixAssignmentVComboBox3.SelectedIndex = 26;

               if (mPayScaleHelpAssignment3.GetOidPayScale().Length > 0)
               {
                  try
                  {
                     VDate aliasEndOfPeriod = null;

                     mFrame.PTopPanel1.GetVDate(ref aliasEndOfPeriod);
                     using (aliasEndOfPeriod)
                     {
                        PayScale payScale = new PayScale(PayScale.GetObjectFromObjectId(mPayScaleHelpAssignment3.GetOidPayScale(), mBo.GetEffectiveFrom(), aliasEndOfPeriod));
                        using (payScale)
                        {
                           mFrame.AssignmentPayScaleVEditPanel3.Text = payScale.GetRoot().GetPayScaleKey();
                           mAssignmentPayScaleVEditPanel3Text = mFrame.AssignmentPayScaleVEditPanel3.Text;
                        }
                     }
                  }
                  catch (VException ve)
                  {
                     mDocumentController.ShowException(ve);
                  }
               }
               else
               {
                  mFrame.AssignmentPayScaleVEditPanel3.Text = "";
               }
               if (mPayScaleHelpAssignment3.GetOidPayScaleGroup().Length > 0)
               {
                  try
                  {
                     VDate aliasEndOfPeriod = null;

                     mFrame.PTopPanel1.GetVDate(ref aliasEndOfPeriod);
                     using (aliasEndOfPeriod)
                     {
                        PayScaleGroup payScaleGroup = new PayScaleGroup(PayScaleGroup.GetObjectFromObjectId(mPayScaleHelpAssignment3.GetOidPayScaleGroup(), mBo.GetEffectiveFrom(), aliasEndOfPeriod));
                        using (payScaleGroup)
                        {
                           mFrame.AssignmentPayScaleGroupVEditPanel3.Text = payScaleGroup.GetRoot().GetPayScaleGroupKey();
                           mAssignmentPayScaleGroupVEditPanel3Text = mFrame.AssignmentPayScaleGroupVEditPanel3.Text;
                        }
                     }
                  }
                  catch (VException ve)
                  {
                     mDocumentController.ShowException(ve);
                  }
                  // The level list is rebuilt after the catch, so it also runs when the group
                  // lookup failed.
                  FillPayScaleLevel3ZuordnungStringLists();
                  mFrame.PayScaleLevel3ZuordnungVComboBox.SelectedIndex = mPayScaleLevel3ZuordnungStringList.GetIndexFromPayScaleLevel(mPayScaleHelpAssignment3.GetPayScaleLevel());
               }
               else
               {
                  // Without a group the level combo becomes editable and shows the stored level as
                  // text.
                  mFrame.PayScaleLevel3ZuordnungVComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                  mFrame.AssignmentPayScaleGroupVEditPanel3.Text = "";
                  mFrame.PayScaleLevel3ZuordnungVComboBox.Text = "" + mPayScaleHelpAssignment3.GetPayScaleLevel();
               }
            }
            // These basic assignment fields are written for every assignment kind, as in the
            // suffix-2 block.
            mFrame.AssignmentReferencePeriodVNumberField3.SetInt(mAssignmentCoefficientBasicType3.GetReferencePeriod());
            mFrame.AssignmentPeriodVComboBox3.SelectedIndex = mController.GetPeriodEnumStringList().GetIndex(mAssignmentCoefficientBasicType3.GetPeriod());
            mFrame.AssignmentBalanceVCheckBox3.Checked = mAssignmentCoefficientBasicType3.GetBalance();
            mFrame.AssignmentAverageVCheckBox3.Checked = mAssignmentCoefficientBasicType3.GetAverage();
            mFrame.AssignmentRelativePeriodVNumberField3.SetInt(mAssignmentCoefficientBasicType3.GetRelativePeriod());
            mFrame.AssignmentAbsolutePeriodVNumberField3.SetInt(mAssignmentCoefficientBasicType3.GetAbsolutePeriod());
            mFrame.AssignmentEliminationPeriodVComboBox3.SelectedIndex = mController.GetEliminationPeriodEnumStringList().GetIndex(mAssignmentCoefficientBasicType3.GetEliminationPeriod());
            mFrame.AssignmentMarginalValueVNumberField3.SetFixed(mAssignmentCoefficientBasicType3.GetMarginalValue());
            mFrame.AssignmentMinNumberOfPeriodVNumberField3.SetInt(mAssignmentCoefficientBasicType3.GetMinNumberOfPeriod());
            mFrame.AssignmentLimitNumberOfPeriodVNumberField3.SetInt(mAssignmentCoefficientBasicType3.GetLimitNumberOfPeriod());
            mFrame.AssignmentShiftPeriodVCheckBox3.Checked = mAssignmentCoefficientBasicType3.GetShiftPeriod();
            mFrame.AssignmentConstantValueForMultiplyVNumberField3.SetFixed(mAssignmentCoefficientBasicType3.GetConstantValueForMultiply());
            mFrame.AssignmentConstantValueForDivideVNumberField3.SetFixed(mAssignmentCoefficientBasicType3.GetConstantValueForDivide());
            mFrame.AssignmentCutReferenzByEmploymentVCheckBox3.Checked = mAssignmentCoefficientBasicType3.GetCutReferenzByEmployment();
            mFrame.AssignmentPTruncationPanel3.SetTruncation(mAssignmentCoefficientTruncation3);

            // The six conversion kinds are checked in the same order as for the suffix-2
            // conversion, with the same lists, constant options and fixed indices.
            if (mCoefficientConversion3.IsStunden())
            {
               mFrame.SelectionOfConversionVComboBox3.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.Hours);

               if (mCoefficientConversion3.IsFestStunden())
               {
                  mFrame.ConversionVComboBox3.Items.Clear();
                  mFrame.ConversionVComboBox3.Items.AddRange(mController.GetFixHoursInDaysEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox3.SelectedIndex = mController.GetFixHoursInDaysEnumStringList().GetIndex(mCoefficientConversion3.GetFixHoursInDays());

                  if (mCoefficientConversion3.GetFixHoursInDays() == FixHoursInDaysEnum.Constant)
                     ShowConversionConstant3();
                  else
                     ShowConversion3();
               }
               else if (mCoefficientConversion3.IsDurchschnittStunden())
               {
                  mFrame.ConversionVComboBox3.Items.Clear();
                  mFrame.ConversionVComboBox3.Items.AddRange(mController.GetFixHoursInDaysEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox3.SelectedIndex = 0;
                  mFrame.ConversionAverageVComboBox3.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion3.GetOidAverageStunden());
                  ShowConversionAverage3();
               }
            }
            else if (mCoefficientConversion3.IsTage())
            {
               mFrame.SelectionOfConversionVComboBox3.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.Days);

               if (mCoefficientConversion3.IsFestTage())
               {
                  mFrame.ConversionVComboBox3.Items.Clear();
                  mFrame.ConversionVComboBox3.Items.AddRange(mController.GetFixDaysInHoursEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox3.SelectedIndex = mController.GetFixDaysInHoursEnumStringList().GetIndex(mCoefficientConversion3.GetFixDaysInHours());

                  if (mCoefficientConversion3.GetFixDaysInHours() == FixDaysInHoursEnum.Constant)
                     ShowConversionConstant3();
                  else
                     ShowConversion3();
               }
               else if (mCoefficientConversion3.IsDurchschnittTage())
               {
                  mFrame.ConversionVComboBox3.Items.Clear();
                  mFrame.ConversionVComboBox3.Items.AddRange(mController.GetFixDaysInHoursEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox3.SelectedIndex = 0;
                  mFrame.ConversionAverageVComboBox3.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion3.GetOidAverageTage());
                  ShowConversionAverage3();
               }
            }
            else if (mCoefficientConversion3.IsStundenlohn())
            {
               mFrame.SelectionOfConversionVComboBox3.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.HourlyWage);

               if (mCoefficientConversion3.IsFestStundenlohn())
               {
                  mFrame.ConversionVComboBox3.Items.Clear();
                  mFrame.ConversionVComboBox3.Items.AddRange(mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox3.SelectedIndex = mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().GetIndex(mCoefficientConversion3.GetFixHWIDMOYWE());

                  if (mCoefficientConversion3.GetFixHWIDMOYWE() == FixHourlyWageInDailyMonthlyOrYearlyWageEnum.Constant)
                     ShowConversionConstant3();
                  else
                     ShowConversion3();
               }
               else if (mCoefficientConversion3.IsProTagStundenlohn())
               {
                  mFrame.ConversionVComboBox3.Items.Clear();
                  mFrame.ConversionVComboBox3.Items.AddRange(mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
                  // The per-day and per-month hourly wage variants select fixed indices 11 and 12,
                  // and the average lookup is not inside a try.
                  mFrame.ConversionVComboBox3.SelectedIndex = 11;
                  mFrame.ConversionAverageVComboBox3.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion3.GetOidAverageDailyHoursStundenlohn());
                  ShowConversionAverage3();
               }
               else if (mCoefficientConversion3.IsProMonatStundenlohn())
               {
                  mFrame.ConversionVComboBox3.Items.Clear();
                  mFrame.ConversionVComboBox3.Items.AddRange(mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox3.SelectedIndex = 12;
                  mFrame.ConversionAverageVComboBox3.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion3.GetOidAverageMonthlyHoursStundenlohn());
                  ShowConversionAverage3();
               }
            }
            else if (mCoefficientConversion3.IsTageslohn())
            {
               mFrame.SelectionOfConversionVComboBox3.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.DailyWage);

               if (mCoefficientConversion3.IsFestTageslohn())
               {
                  mFrame.ConversionVComboBox3.Items.Clear();
                  mFrame.ConversionVComboBox3.Items.AddRange(mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox3.SelectedIndex = mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().GetIndex(mCoefficientConversion3.GetFixDWIHMOYWE());

                  // Constant and Value1 show the constant panel for daily wage, as in the suffix-2
                  // block.
                  if (mCoefficientConversion3.GetFixDWIHMOYWE() == FixDailyWageInHourlyMonthlyOrYearlyWageEnum.Constant || mCoefficientConversion3.GetFixDWIHMOYWE() == FixDailyWageInHourlyMonthlyOrYearlyWageEnum.Value1)
                     ShowConversionConstant3();
                  else
                     ShowConversion3();
               }
               else if (mCoefficientConversion3.IsProTagTageslohn())
               {
                  mFrame.ConversionVComboBox3.Items.Clear();
                  mFrame.ConversionVComboBox3.Items.AddRange(mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox3.SelectedIndex = 12;
                  mFrame.ConversionAverageVComboBox3.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion3.GetOidAverageDailyHoursTageslohn());
                  ShowConversionAverage3();
               }
               else if (mCoefficientConversion3.IsProMonatTageslohn())
               {
                  mFrame.ConversionVComboBox3.Items.Clear();
                  mFrame.ConversionVComboBox3.Items.AddRange(mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox3.SelectedIndex = 13;
                  mFrame.ConversionAverageVComboBox3.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion3.GetOidAverageMonthlyDaysTageslohn());
                  ShowConversionAverage3();
               }
            }
            else if (mCoefficientConversion3.IsMonatslohn())
            {
               mFrame.SelectionOfConversionVComboBox3.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.MonthlyWage);

               if (mCoefficientConversion3.IsFestMonatslohn())
               {
                  mFrame.ConversionVComboBox3.Items.Clear();
                  mFrame.ConversionVComboBox3.Items.AddRange(mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox3.SelectedIndex = mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().GetIndex(mCoefficientConversion3.GetFixMWIHDOYWE());

                  // DaysInHoursMonth and Constant show the constant panel for monthly wage.
                  if (mCoefficientConversion3.GetFixMWIHDOYWE() == FixMonthlyWageInHourlyDailyOrYearlyWageEnum.DaysInHoursMonth || mCoefficientConversion3.GetFixMWIHDOYWE() == FixMonthlyWageInHourlyDailyOrYearlyWageEnum.Constant)
                     ShowConversionConstant3();
                  else
                     ShowConversion3();
               }
               else if (mCoefficientConversion3.IsProTagMonatslohn())
               {
                  mFrame.ConversionVComboBox3.Items.Clear();
                  mFrame.ConversionVComboBox3.Items.AddRange(mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox3.SelectedIndex = 12;
                  mFrame.ConversionAverageVComboBox3.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion3.GetOidAverageMonthlyHours());
                  ShowConversionAverage3();
               }
               else if (mCoefficientConversion3.IsProMonatMonatslohn())
               {
                  mFrame.ConversionVComboBox3.Items.Clear();
                  mFrame.ConversionVComboBox3.Items.AddRange(mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().Strings.ToArray());
                  mFrame.ConversionVComboBox3.SelectedIndex = 13;
                  mFrame.ConversionAverageVComboBox3.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion3.GetOidAverageMonthlyDays());
                  ShowConversionAverage3();
               }
            }
            else if (mCoefficientConversion3.IsJahreslohn())
            {
               mFrame.SelectionOfConversionVComboBox3.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.YearlyWage);
               mFrame.ConversionVComboBox3.Items.Clear();
               mFrame.ConversionVComboBox3.Items.AddRange(mController.GetYearlyWageInHourlyDailyOrMonthlyWageEnumStringList().Strings.ToArray());
               mFrame.ConversionVComboBox3.SelectedIndex = mController.GetYearlyWageInHourlyDailyOrMonthlyWageEnumStringList().GetIndex(mCoefficientConversion3.GetYearlyWageInHourlyDailyOrMonthlyWage());

               if (mCoefficientConversion3.GetYearlyWageInHourlyDailyOrMonthlyWage() == YearlyWageInHourlyDailyOrMonthlyWageEnum.Constant)
                  ShowConversionConstant3();
               else
                  ShowConversion3();
            }
            else
            {
               // The no-conversion state selects None and hides the details.
               mFrame.SelectionOfConversionVComboBox3.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.None);
               ShowSelectionOfConversionNone3();
            }

            // Conversion basic fields are written for every conversion kind; the reference period
            // again goes through a new VFixed.
            mFrame.ConversionConstantValueVNumberField3.SetFixed(mConversionCoefficientBasicType3.GetConstantValue());
            mFrame.ConversionReferencePeriodVNumberField3.SetFixed(new VFixed(mConversionCoefficientBasicType3.GetReferencePeriod()));
            mFrame.ConversionPeriodVComboBox3.SelectedIndex = mController.GetPeriodEnumStringList().GetIndex(mConversionCoefficientBasicType3.GetPeriod());
            mFrame.ConversionBalanceVCheckBox3.Checked = mConversionCoefficientBasicType3.GetBalance();
            mFrame.ConversionAverageVCheckBox3.Checked = mConversionCoefficientBasicType3.GetAverage();
            mFrame.ConversionRelativePeriodVNumberField3.SetInt(mConversionCoefficientBasicType3.GetRelativePeriod());
            mFrame.ConversionAbsolutePeriodVNumberField3.SetInt(mConversionCoefficientBasicType3.GetAbsolutePeriod());
            mFrame.ConversionConstantValueForMultiplyVNumberField3.SetFixed(mConversionCoefficientBasicType3.GetConstantValueForMultiply());
            mFrame.ConversionConstantValueForDivideVNumberField3.SetFixed(mConversionCoefficientBasicType3.GetConstantValueForDivide());
            mFrame.ConversionCutReferenzByEmploymentVCheckBox3.Checked = mConversionCoefficientBasicType3.GetCutReferenzByEmployment();
            mFrame.ConversionPTruncationPanel3.SetTruncation(mCoefficientConversion3.GetTruncation());

            // Same comparison kinds and fixed indices 20, 21 and 22 as for the suffix-2
            // comparison.
            if (mCoefficientComparison3.IsFest())
            {
               ShowComparisonFix3();

               if (mCoefficientComparison3.GetFixComparison() == FixComparisonEnum.ConstantValue)
               {
                  ShowComparisonConstant3();

                  mFrame.ComparisonConstantValueVNumberField3.SetFixed(mComparisonCoefficientBasicType3.GetConstantValue());
               }
               if (mCoefficientComparison3.GetFixComparison() == FixComparisonEnum.None)
               {
                  ShowComparisonNone3();
               }
               mFrame.FixComparisonVComboBox3.SelectedIndex = mController.GetFixComparisonEnumStringList().GetIndex(mCoefficientComparison3.GetFixComparison());
            }
            else if (mCoefficientComparison3.IsLohnfaktor())
            {
               ShowComparisonWageFactor3();
               // Fixed index 20 marks the wage factor comparison.
               mFrame.FixComparisonVComboBox3.SelectedIndex = 20;

               if (mCoefficientComparison3.GetOidWageFactor().Length > 0)
               {
                  try
                  {
                     WageFactor aliasWageFactor = null;

                     mWageFactorAmountStringList.GetWageFactorFromOid(ref aliasWageFactor, mCoefficientComparison3.GetOidWageFactor());
                     using (aliasWageFactor)
                        mFrame.ComparisonWageFactorAmountVComboBox3.SelectedIndex = mWageFactorAmountStringList.GetIndexOf(aliasWageFactor);
                  }
                  catch (VException)
                  {
                     mFrame.ComparisonWageFactorAmountVComboBox3.SelectedIndex = 0;
                     // The fallback opens tab sheets 5, 9 and 23; the message joins entries 19, 14
                     // and 9.
                     mFrame.PageControl1.ActivePage = mFrame.TabSheet5;
                     mFrame.PageControl2.ActivePage = mFrame.TabSheet9;
                     mFrame.PageControl3.ActivePage = mFrame.TabSheet23;
                     mFrame.ComparisonWageFactorAmountVComboBox3.Enabled = true;
                     mFrame.ComparisonWageFactorAmountVComboBox3.Focus();
                     this.SetChanged(true);

                     TVMessageDialog.ShowMessage(mStringList.Strings[19] + mStringList.Strings[14] + mStringList.Strings[9]);
                  }
               }
            }
            else if (mCoefficientComparison3.IsDurchschnitt())
            {
               ShowComparisonAverage3();
               // Fixed index 21 marks the average comparison, copied into mAverageHelpComparison3
               // first.
               mFrame.FixComparisonVComboBox3.SelectedIndex = 21;

               mAverageHelpComparison3.Assign((BWBoInterface)mCoefficientComparison3.GetAverage());
               if (mAverageHelpComparison3.GetOidAverage().Length > 0)
               {
                  try
                  {
                     mFrame.ComparisonAverageVComboBox3.SelectedIndex = mAverageStringList.GetIndexByOid(mAverageHelpComparison3.GetOidAverage());
                  }
                  catch (VException ve)
                  {
                     mDocumentController.ShowException(ve);
                  }
                  mFrame.ComparisonAverageHandlingVComboBox3.SelectedIndex = mController.GetAverageHandlingEnumStringList().GetIndex(mAverageHelpComparison3.GetHandlingOfAverage());
               }
               else
               {
                  mFrame.ComparisonAverageHandlingVComboBox3.SelectedIndex = mController.GetAverageHandlingEnumStringList().GetIndex(mAverageHelpComparison3.GetHandlingOfAverage());
               }
            }
            else if (mCoefficientComparison3.IsTarif())
            {
               ShowComparisonPayScale3();
               // Fixed index 22 marks the pay scale comparison, with the same lookup window as the
               // others.
               mFrame.FixComparisonVComboBox3.SelectedIndex = 22;

               if (mPayScaleHelpComparison3.GetOidPayScale().Length > 0)
               {
                  try
                  {
                     VDate aliasEndOfPeriod = null;

                     mFrame.PTopPanel1.GetVDate(ref aliasEndOfPeriod);
                     using (aliasEndOfPeriod)
                     {
                        PayScale payScale = new PayScale(PayScale.GetObjectFromObjectId(mPayScaleHelpComparison3.GetOidPayScale(), mBo.GetEffectiveFrom(), aliasEndOfPeriod));
                        using (payScale)
                        {
                           mFrame.ComparisonPayScaleVEditPanel3.Text = payScale.GetRoot().GetPayScaleKey();
                           mComparisonPayScaleVEditPanel3Text = mFrame.ComparisonPayScaleVEditPanel3.Text;
                        }
                     }
                  }
                  catch (VException ve)
                  {
                     mDocumentController.ShowException(ve);
                  }
               }
               else
               {
                  mFrame.ComparisonPayScaleVEditPanel3.Text = "";
               }
               if (mPayScaleHelpComparison3.GetOidPayScaleGroup().Length > 0)
               {
                  try
                  {
                     VDate aliasEndOfPeriod = null;

                     mFrame.PTopPanel1.GetVDate(ref aliasEndOfPeriod);
                     using (aliasEndOfPeriod)
                     {
                        PayScaleGroup payScaleGroup = new PayScaleGroup(PayScaleGroup.GetObjectFromObjectId(mPayScaleHelpComparison3.GetOidPayScaleGroup(), mBo.GetEffectiveFrom(), aliasEndOfPeriod));
                        using (payScaleGroup)
                        {
                           mFrame.ComparisonPayScaleGroupVEditPanel3.Text = payScaleGroup.GetRoot().GetPayScaleGroupKey();
                           mComparisonPayScaleGroupVEditPanel3Text = mFrame.ComparisonPayScaleGroupVEditPanel3.Text;
                        }
                     }
                  }
                  catch (VException ve)
                  {
                     mDocumentController.ShowException(ve);
                  }
                  FillPayScaleLevel3VergleichStringLists();
                  mFrame.PayScaleLevel3VergleichVComboBox.SelectedIndex = mPayScaleLevel3VergleichStringList.GetIndexFromPayScaleLevel(mPayScaleHelpComparison3.GetPayScaleLevel());
               }
               else
               {
                  mFrame.ComparisonPayScaleGroupVEditPanel3.Text = "";
                  mFrame.PayScaleLevel3VergleichVComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                  mFrame.PayScaleLevel3VergleichVComboBox.Text = "" + mPayScaleHelpComparison3.GetPayScaleLevel();
               }
            }
            // Handling and comparison basic fields are written for every comparison kind.
            mFrame.ComparisonHandlingVComboBox3.SelectedIndex = mController.GetComparisonHandlingEnumStringList().GetIndex(mCoefficientComparison3.GetComparisonHandling());
            mFrame.ComparisonReferencePeriodVNumberField3.SetInt(mComparisonCoefficientBasicType3.GetReferencePeriod());
            mFrame.ComparisonPeriodVComboBox3.SelectedIndex = mController.GetPeriodEnumStringList().GetIndex(mComparisonCoefficientBasicType3.GetPeriod());
            mFrame.ComparisonBalanceVCheckBox3.Checked = mComparisonCoefficientBasicType3.GetBalance();
            mFrame.ComparisonAverageVCheckBox3.Checked = mComparisonCoefficientBasicType3.GetAverage();
            mFrame.ComparisonRelativePeriodVNumberField3.SetInt(mComparisonCoefficientBasicType3.GetRelativePeriod());
            mFrame.ComparisonAbsolutePeriodVNumberField3.SetInt(mComparisonCoefficientBasicType3.GetAbsolutePeriod());
            mFrame.ComparisonEliminationPeriodVComboBox3.SelectedIndex = mController.GetEliminationPeriodEnumStringList().GetIndex(mComparisonCoefficientBasicType3.GetEliminationPeriod());
            mFrame.ComparisonMarginalValueVNumberField3.SetFixed(mComparisonCoefficientBasicType3.GetMarginalValue());
            mFrame.ComparisonMinNumberOfPeriodVNumberField3.SetInt(mComparisonCoefficientBasicType3.GetMinNumberOfPeriod());
            mFrame.ComparisonLimitNumberOfPeriodVNumberField3.SetInt(mComparisonCoefficientBasicType3.GetLimitNumberOfPeriod());
            mFrame.ComparisonShiftPeriodVCheckBox3.Checked = mComparisonCoefficientBasicType3.GetShiftPeriod();
            mFrame.ComparisonAverageVCheckBox3.Checked = mComparisonCoefficientBasicType3.GetAverage();
            mFrame.ComparisonConstantValueForMultiplyVNumberField3.SetFixed(mComparisonCoefficientBasicType3.GetConstantValueForMultiply());
            mFrame.ComparisonConstantValueForDivideVNumberField3.SetFixed(mComparisonCoefficientBasicType3.GetConstantValueForDivide());
            mFrame.ComparisonCutReferenzByEmploymentVCheckBox3.Checked = mComparisonCoefficientBasicType3.GetCutReferenzByEmployment();
            mFrame.ComparisonPTruncationPanel3.SetTruncation(mComparisonCoefficientTruncation3);

            // The reduction block for the suffix-3 coefficient mirrors the suffix-2 block.
            mFrame.ReductionCutByPartialTimeWorkVComboBox3.SelectedIndex = mController.GetCutByPartTimeWorkEnumStringList().GetIndex(mCoefficientReduction3.GetCutByPartTimeWork());
            mFrame.ReductionTruncationForCutByPartialTimeWorkPTruncationPanel3.SetTruncation(mCoefficientReduction3.GetTruncationForCutByPartTimeWork());
            mFrame.ReductionTruncationForCutByPartialPayPeriodPTruncationPanel3.SetTruncation(mCoefficientReduction3.GetTruncationForCutByPartialPayPeriod());
            // All detail combos are reset to NoCut before the branch sets the one that applies.
            mFrame.ReductionCutByPartialPayPeriodVComboBox3.SelectedIndex = mController.GetCutByPartialPayPeriodEnumStringList().GetIndex(CutByPartialPayPeriodEnum.NoCut);
            mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox3.SelectedIndex = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetIndex(RestEvaluationForCutByPartialPayPeriodEnum.NoCut);
            mFrame.ReductionCutByZeroPartialPayPeriodVComboBox3.SelectedIndex = mController.GetCutByZeroPartialPayPeriodEnumStringList().GetIndex(CutByZeroPartialPayPeriodEnum.NoCut);
            mFrame.ReductionTruncationForCutByPartialEvaluationPTruncationPanel3.SetTruncation(mCoefficientReduction3.GetTruncationForCutByPartialEvaluation());
            mFrame.ReductionCutByPartialEvaluationVComboBox3.SelectedIndex = mController.GetCutByPartialPayPeriodEnumStringList().GetIndex(CutByPartialPayPeriodEnum.NoCut);
            mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox3.SelectedIndex = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetIndex(RestEvaluationForCutByPartialPayPeriodEnum.NoCut);
            mFrame.ReductionCutByZeroPartialEvaluationVComboBox3.SelectedIndex = mController.GetCutByZeroPartialPayPeriodEnumStringList().GetIndex(CutByZeroPartialPayPeriodEnum.NoCut);

            // The local from the suffix-2 block is reused and reset so no suffix-2 value leaks
            // into the suffix-3 combo.
            reductionEnum = ReductionEnum.NoCut;
            // New objects outside reference mode start without reduction, as in the suffix-2
            // block.
            if (mBo.IsNew() && !mReferenz)
            {
               reductionEnum = ReductionEnum.NoCut;
               ShowCoefficientReduction3IsKeineKuerzung();
            }
            else if (mCoefficientReduction3.IsKuerzung())
            {
               mFrame.ReductionCutByPartialPayPeriodVComboBox3.SelectedIndex = mController.GetCutByPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction3.GetCutByPartialPayPeriod());
               reductionEnum = ReductionEnum.CutByPartialPayPeriod;

               ShowCoefficientReduction3IsKuerzung();
            }
            else if (mCoefficientReduction3.IsRestbewertung())
            {
               mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox3.SelectedIndex = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction3.GetRestEvaluationForCutByPartialPayPeriod());
               reductionEnum = ReductionEnum.RestEvaluationForCutByPartialPayPeriod;

               ShowCoefficientReduction3IsRestbewertung();
            }
            else if (mCoefficientReduction3.IsKuerzungAufNull())
            {
               mFrame.ReductionCutByZeroPartialPayPeriodVComboBox3.SelectedIndex = mController.GetCutByZeroPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction3.GetCutByZeroPartialPayPeriod());
               mFrame.ReductionMarginalValueVNumberField3.SetFixed(mCoefficientReduction3.GetMarginalValue());
               reductionEnum = ReductionEnum.CutByZeroPartialPayPeriod;

               ShowCoefficientReduction3IsKuerzungAufNull();
            }
            else
            {
               reductionEnum = ReductionEnum.NoCut;
               ShowCoefficientReduction3IsKeineKuerzung();
            }
            // The main reduction combo is set from the mapped kind.
            mFrame.ReductionVComboBox3.SelectedIndex = mController.GetReductionEnumStringList().GetIndex(reductionEnum);

            // Reset before the suffix-3 PE pass for the same reason.
            reductionEnumPE = ReductionEnum.NoCut;
            if (mBo.IsNew() && !mReferenz)
            {
               reductionEnumPE = ReductionEnum.NoCut;
               ShowCoefficientReduction3IsKeineKuerzungPE();
            }
            else if (mCoefficientReduction3.IsKuerzungPE())
            {
               mFrame.ReductionCutByPartialEvaluationVComboBox3.SelectedIndex = mController.GetCutByPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction3.GetCutByPartialEvaluation());
               reductionEnumPE = ReductionEnum.CutByPartialPayPeriod;

               ShowCoefficientReduction3IsKuerzungPE();
            }
            else if (mCoefficientReduction3.IsRestbewertungPE())
            {
               mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox3.SelectedIndex = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction3.GetRestEvaluationForCutByPartialEvaluation());
               reductionEnumPE = ReductionEnum.RestEvaluationForCutByPartialPayPeriod;

               ShowCoefficientReduction3IsRestbewertungPE();
            }
            else if (mCoefficientReduction3.IsKuerzungAufNullPE())
            {
               mFrame.ReductionCutByZeroPartialEvaluationVComboBox3.SelectedIndex = mController.GetCutByZeroPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction3.GetCutByZeroPartialEvaluation());
               mFrame.ReductionMarginalValueByPartialEvaluationVNumberField3.SetFixed(mCoefficientReduction3.GetMarginalValueByPartialEvaluation());
               reductionEnumPE = ReductionEnum.CutByZeroPartialPayPeriod;

               ShowCoefficientReduction3IsKuerzungAufNullPE();
            }
            else
            {
               reductionEnumPE = ReductionEnum.NoCut;
               ShowCoefficientReduction3IsKeineKuerzungPE();
            }
            // The PE main combo is set from the mapped kind.
            mFrame.ReductionPEVComboBox3.SelectedIndex = mController.GetReductionEnumStringList().GetIndex(reductionEnumPE);

            // The unit factor is shown only when fix assignment index 1 and unit index 6 are both
            // selected; this reads combos set earlier in this method or in FillFactor1, so it must
            // stay after all three coefficient blocks.
            if (mFrame.FixAssignmentVComboBox1.SelectedIndex == 1 && mFrame.UnitVComboBox1.SelectedIndex == 6)
               ShowUnitFactor1();
            else
               HideUnitFactor1();

            // Same check for the suffix-2 coefficient, using the combos filled above.
            if (mFrame.FixAssignmentVComboBox2.SelectedIndex == 1 && mFrame.UnitVComboBox2.SelectedIndex == 6)
               ShowUnitFactor2();
            else
               HideUnitFactor2();

            // Same check for the suffix-3 coefficient.
            if (mFrame.FixAssignmentVComboBox3.SelectedIndex == 1 && mFrame.UnitVComboBox3.SelectedIndex == 6)
               ShowUnitFactor3();
            else
               HideUnitFactor3();
            //------ BO
            if(mEvaluationBonusValues.GetOidAverageSFNBonus().Length > 0)
            {
               // A failed average lookup is shown and the combo keeps its previous selection.
               try
               {
                  mFrame.OidAverageSFNBonusVComboBox.SelectedIndex = mAverageStringList.GetIndexByOid(mEvaluationBonusValues.GetOidAverageSFNBonus());
               }
               catch(VException ve)
               {
                  mDocumentController.ShowException(ve);
               }
            }
            else
               mFrame.OidAverageSFNBonusVComboBox.Text = "";

            // The tax-free percentage is read from the bonus values.
            mFrame.TaxfreePercentageVNumberField.SetFixed(mEvaluationBonusValues.GetTaxfreePercentage());

            // The three taxable and contribution value type selections are filled by separate
            // methods of this class.
            FillOidTaxableVT();
            FillOidVTNonContributory();
            FillOidVTContributory();

            //------ P3
            mFrame.PerformanceFactorAsAverageVComboBox.SelectedIndex = mController.GetTypeOfPerformanceFactorAsAverageEnumStringList().GetIndex(mEvaluationPieceWork.GetPerformanceFactorAsAverage());

            // The average combo is reloaded from mAverageStringList before selection, so the index
            // returned by GetIndexByOid on that same list points to the matching item.
            mFrame.AverageVComboBox.Items.Clear();
            mFrame.AverageVComboBox.Items.AddRange(mAverageStringList.Strings.ToArray());
            // An empty average oid clears the combo text instead of selecting an item.
            if(mEvaluationPieceWork.GetOidAverage().Length > 0)
            {
               try
               {
                  // A failed lookup is shown and the combo stays on its reloaded items without a
                  // new selection.
                  mFrame.AverageVComboBox.SelectedIndex = mAverageStringList.GetIndexByOid(mEvaluationPieceWork.GetOidAverage());
               }
               catch(VException ve)
               {
                  mDocumentController.ShowException(ve);
               }
            }
            else
               mFrame.AverageVComboBox.Text = "";
            // Average handling and the period fields copy the piece work values.
            mFrame.AverageHandleVComboBox.SelectedIndex = mController.GetTypeOfPieceAverageHandleEnumStringList().GetIndex(mEvaluationPieceWork.GetAverageHandle());
            
            // Reference, relative and absolute periods are integers; the period kind goes through
            // the period enum string list.
            mFrame.ReferencePeriodVNumberField.SetInt(mEvaluationPieceWork.GetReferencePeriod());
            mFrame.RelativePeriodVNumberField.SetInt(mEvaluationPieceWork.GetRelativePeriod());
            mFrame.AbsolutePeriodVNumberField.SetInt(mEvaluationPieceWork.GetAbsolutePeriod());
            mFrame.PeriodVComboBox.SelectedIndex = mController.GetPeriodEnumStringList().GetIndex(mEvaluationPieceWork.GetPeriod());

            //---- P4
            mOidCreditModel1 = "";
            // The credit model oid field was reset just before this, so it only holds the oid
            // after the model has been found; on a VException it stays empty.
            if (mCoefficientCredit1.GetOidCreditModel().Length > 0)
            {
               try
               {
                  // The end of the lookup window is the top panel date again.
                  VDate aliasEndOfPeriod = null;

                  mFrame.PTopPanel1.GetVDate(ref aliasEndOfPeriod);
                  using (aliasEndOfPeriod)
                  {
                     // The credit model is fetched for the effective-from to panel date window and
                     // wrapped in a CreditModel.
                     CreditModel creditModel = new CreditModel(PersonnelWrapper.CreditModel.GetObjectFromObjectId(mCoefficientCredit1.GetOidCreditModel(), mBo.GetEffectiveFrom(), aliasEndOfPeriod));

                     CreditModel aliasCreditModel0;
                     // The alias refers to the same object; the using block disposes it once key,
                     // oid and long description are taken.
                     using (aliasCreditModel0 = creditModel)
                     {
                         mFrame.CreditModelVEditPanel1.Text = aliasCreditModel0.GetRoot().GetCreditModelKey();
                         // The oid is stored only after the key was read successfully, so a throw
                         // on that read leaves mOidCreditModel1 empty.
                         mOidCreditModel1 = mCoefficientCredit1.GetOidCreditModel();
                         mFrame.CreditModelVEdit1.Text = aliasCreditModel0.GetHistory().GetLongDescription();
                     }
                  }
               }
               catch (VException ve)
               {
                  // A failed credit model lookup is shown and the fill continues with the
                  // remaining credit fields.
                  mDocumentController.ShowException(ve);
               }
            }
            else
            {
               // With no credit model both texts and the oid are cleared.
               mFrame.CreditModelVEditPanel1.Text = "";
               mFrame.CreditModelVEdit1.Text = "";
               mOidCreditModel1 = "";
            }
            // Inclusion, amount, truncation, marginal and remaining values are written whether or
            // not a credit model is set.
            mFrame.InclusionOfCreditVComboBox1.SelectedIndex = mController.GetInclusionOfCreditEnumStringList().GetIndex(mCoefficientCredit1.GetInclusionOfCredit());
            // The two radio buttons are driven by one flag and its negation, so exactly one is
            // checked.
            mFrame.IsAmountVRadioButton1.Checked = mCoefficientCredit1.GetIsAmount();
            mFrame.IsPercentVRadioButton1.Checked = !mCoefficientCredit1.GetIsAmount();
            mFrame.AmountVNumberField1.SetFixed(mCoefficientCredit1.GetAmount());
            mFrame.CreditPTruncationPanel1.SetTruncation(mCoefficientCredit1.GetTruncation());
            mFrame.MarginalValueCreditVNumberField1.SetFixed(mCoefficientCredit1.GetMarginalValue());
            mFrame.RemainingValueVNumberField1.SetFixed(mCoefficientCredit1.GetRemainingValue());

            // Credit 2 repeats the credit 1 steps with its own controls and oid field.
            mOidCreditModel2 = "";
            if (mCoefficientCredit2.GetOidCreditModel().Length > 0)
            {
               try
               {
                  VDate aliasEndOfPeriod = null;

                  mFrame.PTopPanel1.GetVDate(ref aliasEndOfPeriod);
                  using(aliasEndOfPeriod)
                  {
                     // Same effective-from to panel date window as for credit 1.
                     CreditModel creditModel = new CreditModel(PersonnelWrapper.CreditModel.GetObjectFromObjectId(mCoefficientCredit2.GetOidCreditModel(), mBo.GetEffectiveFrom(), aliasEndOfPeriod));
                     
                     CreditModel aliasCreditModel0;
                     using(aliasCreditModel0 = creditModel)
                     {
                        mFrame.CreditModelVEditPanel2.Text = aliasCreditModel0.GetRoot().GetCreditModelKey();
                        mOidCreditModel2 = mCoefficientCredit2.GetOidCreditModel();
                        mFrame.CreditModelVEdit2.Text = aliasCreditModel0.GetHistory().GetLongDescription();                        
                     }
                  }
               }
               catch (VException ve)
               {
                  mDocumentController.ShowException(ve);
               }
            }
            else
            {
               mFrame.CreditModelVEditPanel2.Text = "";
               mFrame.CreditModelVEdit2.Text = "";
               mOidCreditModel2 = "";
            }
            mFrame.InclusionOfCreditVComboBox2.SelectedIndex = mController.GetInclusionOfCreditEnumStringList().GetIndex(mCoefficientCredit2.GetInclusionOfCredit());
            mFrame.IsAmountVRadioButton2.Checked = mCoefficientCredit2.GetIsAmount();
            mFrame.IsPercentVRadioButton2.Checked = !mCoefficientCredit2.GetIsAmount();
            mFrame.AmountVNumberField2.SetFixed(mCoefficientCredit2.GetAmount());
            mFrame.CreditPTruncationPanel2.SetTruncation(mCoefficientCredit2.GetTruncation());
            mFrame.MarginalValueCreditVNumberField2.SetFixed(mCoefficientCredit2.GetMarginalValue());
            mFrame.RemainingValueVNumberField2.SetFixed(mCoefficientCredit2.GetRemainingValue());

            // Credit 3 repeats the same steps again.
            mOidCreditModel3 = "";
            if (mCoefficientCredit3.GetOidCreditModel().Length > 0)
            {
               try
               {
                  VDate aliasEndOfPeriod = null;

                  mFrame.PTopPanel1.GetVDate(ref aliasEndOfPeriod);
                  using (aliasEndOfPeriod)
                  {
                     CreditModel creditModel = new CreditModel(PersonnelWrapper.CreditModel.GetObjectFromObjectId(mCoefficientCredit3.GetOidCreditModel(), mBo.GetEffectiveFrom(), aliasEndOfPeriod));

                     CreditModel aliasCreditModel0;
                     using (aliasCreditModel0 = creditModel)
                     {
                        mFrame.CreditModelVEditPanel3.Text = aliasCreditModel0.GetRoot().GetCreditModelKey();
                        mOidCreditModel3 = mCoefficientCredit3.GetOidCreditModel();
                        mFrame.CreditModelVEdit3.Text = aliasCreditModel0.GetHistory().GetLongDescription();  
                     }
                  }
               }
               catch (VException ve)
               {
                  mDocumentController.ShowException(ve);
               }
            }
            else
            {
               mFrame.CreditModelVEditPanel3.Text = "";
               mFrame.CreditModelVEdit3.Text = "";
               mOidCreditModel3 = "";
            }
            // Credit 3 detail fields are written independently of the model lookup.
            mFrame.InclusionOfCreditVComboBox3.SelectedIndex = mController.GetInclusionOfCreditEnumStringList().GetIndex(mCoefficientCredit3.GetInclusionOfCredit());
            mFrame.IsAmountVRadioButton3.Checked = mCoefficientCredit3.GetIsAmount();
            mFrame.IsPercentVRadioButton3.Checked = !mCoefficientCredit3.GetIsAmount();
            mFrame.AmountVNumberField3.SetFixed(mCoefficientCredit3.GetAmount());
            mFrame.CreditPTruncationPanel3.SetTruncation(mCoefficientCredit3.GetTruncation());
            mFrame.MarginalValueCreditVNumberField3.SetFixed(mCoefficientCredit3.GetMarginalValue());
            mFrame.RemainingValueVNumberField3.SetFixed(mCoefficientCredit3.GetRemainingValue());

            // A new object gets the factor 1 tab enabled; for an existing object this step leaves
            // the tab's enabled state unchanged.
            if (mBo.IsNew())
               mFrame.Factor1TabSheet.Enabled = true;
         }
         finally
         {
            // Disposing here ends the guard scope on every exit path of the fill.
            guard.Dispose();
         }
      }
   }
}
