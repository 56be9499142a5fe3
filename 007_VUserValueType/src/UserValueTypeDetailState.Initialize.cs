/*
 * Holds the detail view of one user value type. The constructor creates an empty holder for every
 * part of a value type, a shadow object, message texts and option lists, then fills the frame's
 * combo boxes. Initialize takes the list's selection, copies its parts into the holders through
 * LoadParts, sets up the consequence and formula list states and calls FillData. The view helpers
 * switch groups of controls of coefficient 1, 2 or 3 on and off. The frame's search and change
 * handlers update object IDs, holders and views and call EnableSave once a change is taken;
 * handlers that take n pick their controls with Combo or with arrays indexed by n - 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkStringLists;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using VarCom10;
using ValueType = PersonnelWrapper.ValueType;

namespace VUserValueType
{
	public partial class UserValueTypeDetailState : VDetailState<ValueType, EmptyData>
	{
		/// <summary>
		/// The stored entry whose dates the top panel shows is the shown value type itself.
		/// </summary>
		private ValueType mFoundationBo
		{
			// Returns the field mBo itself, so a read through this property always sees mBo's
			// current state, including the history that ReferenceSearch puts into mBo.
			get { return mBo; }
		}

		/// <summary>
		/// Creates the parts that hold the value type while it is shown, the shadow object, the
		/// option lists of the frame and the texts of the state's messages.
		/// </summary>
		public UserValueTypeDetailState(TVUserValueTypeDetailFrame frame, UserValueTypeController controller, UserValueTypeListState dataSource) : base(controller)
		{
			// The frame, controller and list state are stored first because later steps of the
			// constructor read them; FillComboItems at the end uses both mFrame and mController,
			// so these assignments must stay ahead of that call.
			mFrame = frame;
			mController = controller;
			mDataSource = dataSource;
			// Each part gets its own empty holder here. LoadParts later fills these holders with
			// Assign instead of replacing them, so the instances created here are the ones the
			// state keeps using.
			mRoot = new ValueTypeRoot();
			mHistory = new ValueTypeTP();
			mValueTypeFoundation = new ValueTypeFoundation();
			mValueTypeEvaluation = new ValueTypeEvaluation();
			// One holder per coefficient: LoadParts fills the first from the history's factor 1,
			// the second from factor 2 and the third from the result.
			mValueTypeCoefficient1 = new ValueTypeCoefficient();
			mValueTypeCoefficient2 = new ValueTypeCoefficient();
			mValueTypeCoefficient3 = new ValueTypeCoefficient();
			mFoundationGeneral = new FoundationGeneral();
			mInterval = new Interval();
			mFoundationPrintSettings = new FoundationPrintSettings();
			mEvaluationFixedTargets = new EvaluationFixedTargets();
			mEvaluationMarginalValues = new EvaluationMarginalValues();
			mEvaluationOrientationValues = new EvaluationOrientationValues();
			mEvaluationBonusValues = new EvaluationBonusValues();
			mEvaluationPieceWork = new EvaluationPieceWork();
			// The subparts of coefficient 1: specification, assignment with its average, pay
			// scale, basic type and rounding, then conversion, comparison and reduction with
			// theirs. The blocks ending in 2 and 3 repeat the same set, so a new subpart needs a
			// holder in all three blocks and a matching Assign in each block of LoadParts.
			mCoefficientSpecification1 = new CoefficientSpecification();
			mCoefficientAssignment1 = new CoefficientAssignment();
			mAverageHelpAssignment1 = new AverageHelp();
			mPayScaleHelpAssignment1 = new PayScaleHelp();
			mAssignmentCoefficientBasicType1 = new CoefficientBasicType();
			mAssignmentCoefficientTruncation1 = new Truncation();
			// These two truncations belong to the piece-work evaluation, not to a coefficient;
			// LoadParts fills them from mEvaluationPieceWork.
			mTruncationOfTotalTarget = new Truncation();
			mTruncationOfRoLU = new Truncation();
			mCoefficientConversion1 = new CoefficientConversion();
			mConversionCoefficientBasicType1 = new CoefficientBasicType();
			mConversionCoefficientTruncation1 = new Truncation();
			mCoefficientComparison1 = new CoefficientComparison();
			mAverageHelpComparison1 = new AverageHelp();
			mPayScaleHelpComparison1 = new PayScaleHelp();
			mComparisonCoefficientBasicType1 = new CoefficientBasicType();
			mComparisonCoefficientTruncation1 = new Truncation();
			mCoefficientReduction1 = new CoefficientReduction();
			mTruncationForCutByPartTimeWork1 = new Truncation();
			mTruncationForCutByPartialPayPeriod1 = new Truncation();
			mTruncationForCutByPartialEvaluation1 = new Truncation();
			mCoefficientSpecification2 = new CoefficientSpecification();
			mCoefficientAssignment2 = new CoefficientAssignment();
			mAverageHelpAssignment2 = new AverageHelp();
			mPayScaleHelpAssignment2 = new PayScaleHelp();
			mAssignmentCoefficientBasicType2 = new CoefficientBasicType();
			mAssignmentCoefficientTruncation2 = new Truncation();
			mCoefficientConversion2 = new CoefficientConversion();
			mConversionCoefficientBasicType2 = new CoefficientBasicType();
			mConversionCoefficientTruncation2 = new Truncation();
			mCoefficientComparison2 = new CoefficientComparison();
			mAverageHelpComparison2 = new AverageHelp();
			mPayScaleHelpComparison2 = new PayScaleHelp();
			mComparisonCoefficientBasicType2 = new CoefficientBasicType();
			mComparisonCoefficientTruncation2 = new Truncation();
			mCoefficientReduction2 = new CoefficientReduction();
			mTruncationForCutByPartTimeWork2 = new Truncation();
			mTruncationForCutByPartialPayPeriod2 = new Truncation();
			mTruncationForCutByPartialEvaluation2 = new Truncation();
			mCoefficientSpecification3 = new CoefficientSpecification();
			mCoefficientAssignment3 = new CoefficientAssignment();
			mAverageHelpAssignment3 = new AverageHelp();
			mPayScaleHelpAssignment3 = new PayScaleHelp();
			mAssignmentCoefficientBasicType3 = new CoefficientBasicType();
			mAssignmentCoefficientTruncation3 = new Truncation();
			mCoefficientConversion3 = new CoefficientConversion();
			mConversionCoefficientBasicType3 = new CoefficientBasicType();
			mConversionCoefficientTruncation3 = new Truncation();
			mCoefficientComparison3 = new CoefficientComparison();
			mAverageHelpComparison3 = new AverageHelp();
			mPayScaleHelpComparison3 = new PayScaleHelp();
			mComparisonCoefficientBasicType3 = new CoefficientBasicType();
			mComparisonCoefficientTruncation3 = new Truncation();
			mCoefficientReduction3 = new CoefficientReduction();
			mTruncationForCutByPartTimeWork3 = new Truncation();
			mTruncationForCutByPartialPayPeriod3 = new Truncation();
			mTruncationForCutByPartialEvaluation3 = new Truncation();
			// Created after the three coefficient blocks, but numbered like them: LoadParts fills
			// mCoefficientCredit n from coefficient n and mCreditTruncation n from that credit.
			mCreditTruncation1 = new Truncation();
			mCreditTruncation2 = new Truncation();
			mCreditTruncation3 = new Truncation();
			mCoefficientCredit1 = new CoefficientCredit();
			mCoefficientCredit2 = new CoefficientCredit();
			mCoefficientCredit3 = new CoefficientCredit();
			// An empty value type that Initialize fills by Assign from mBo once the parts are
			// loaded.
			mShadowBo = new ValueType();
			// Starts as an empty list; LoadParts replaces it with the list the history returns
			// instead of assigning into it.
			mClassificationValueTypes = new List<ConsequenceOfValueType>();
			// Twenty-three texts joined by newline characters into one text; each empty string
			// still adds its own newline, so every later text keeps its place in the joined
			// sequence and no entry can be dropped without moving the ones after it.
			mStringList = new TTntStringList();
			mStringList.Text = string.Join("\n", new[]
			{
				"", "", "", "Bitte wählen Sie einen Tarif aus", "", "", "", "",
				"Bitte geben Sie das Datum ein, ab dem die Werte gelten.",
				" ist nicht mehr vorhanden. Bitte wählen Sie einen anderen Lohnfaktor aus.",
				"Festwerte: ", "Der Lohnfaktor für den Prozentsatz", "Der Lohnfaktor für den Leistungsfaktor",
				"Zuordnung Anzahl/Menge: ", "Der gespeicherte Lohnfaktor", "Vergleich Anzahl/Menge: ",
				"Zuordnung Lohnsatz: ", "Vergleich Lohnsatz: ", "Zuordnung Resultat: ", "Vergleich Resultat: ",
				"Bitte wählen Sie einen Durchschnitt aus",
				"Für die Verdichtung über den Durchschnitt zwischen den Extremwerten ist eine Wertartengruppe anzugeben.",
				"Die Wertart der Einordnung ist nicht vorhanden in Zeile "
			});
			// One list per kind string passed to WageFactor.GetWageFactors. They are built before
			// FillComboItems runs, which fills the wage-factor combo boxes from them, so these
			// lines must stay above that call.
			mWageFactorAmountStringList = NewWageFactorStringList("Amount");
			mWageFactorPercentageStringList = NewWageFactorStringList("Percentage");
			mWageFactorPerformanceCoefficientStringList = NewWageFactorStringList("PerformanceFactor");
			// The average list, too, must exist before FillComboItems, which gives it to nine
			// average boxes of the three coefficients and to the two single average boxes.
			mAverageStringList = new AverageStringList();
			FillComboItems();
		}

		/// <summary>
		/// The wage factors of one kind, after an empty entry for "no wage factor".
		/// </summary>
		private static WageFactorStringList NewWageFactorStringList(string kind)
		{
			WageFactorStringList list = new WageFactorStringList();
			// The empty first entry sits at index 0, so each wage factor lands one index after its
			// position in GetWageFactors: the first one returned is at index 1, the second at
			// index 2.
			list.Add("");
			foreach (WageFactor wageFactor in WageFactor.GetWageFactors(kind))
			{
				// Each entry keeps the WageFactor object next to its short description, so the
				// object can be found again from an index of the list.
				list.AddObject(wageFactor.GetShortDescription(), wageFactor);
			}
			return list;
		}

		/// <summary>
		/// Copies only the texts of the list into a plain ComboBox; the attached objects stay in
		/// the list. Clearing first keeps a second fill from adding the items twice, and afterwards
		/// the box's indexes match the list's indexes one to one.
		/// </summary>
		private static void Fill(ComboBox comboBox, TTntStringList list)
		{
			comboBox.Items.Clear();
			comboBox.Items.AddRange(list.Strings.ToArray());
		}

		/// <summary>
		/// Every combo box of the frame gets the list that FillData and RetrieveData map it by.
		/// </summary>
		private void FillComboItems()
		{
			// Each V combo box gets the controller's enum string list itself through VItems. Many
			// boxes share one getter: the three assignment, three comparison and three conversion
			// period boxes and the main period box, ten in all, use GetPeriodEnumStringList.
			mFrame.ActualTimeAndUnitVComboBox.VItems = mController.GetTypeOfUnitEnumStringList();
			mFrame.AssignmentAverageHandlingVComboBox1.VItems = mController.GetAverageHandlingEnumStringList();
			mFrame.AssignmentAverageHandlingVComboBox2.VItems = mController.GetAverageHandlingEnumStringList();
			mFrame.AssignmentAverageHandlingVComboBox3.VItems = mController.GetAverageHandlingEnumStringList();
			mFrame.AssignmentEliminationPeriodVComboBox1.VItems = mController.GetEliminationPeriodEnumStringList();
			mFrame.AssignmentEliminationPeriodVComboBox2.VItems = mController.GetEliminationPeriodEnumStringList();
			mFrame.AssignmentEliminationPeriodVComboBox3.VItems = mController.GetEliminationPeriodEnumStringList();
			mFrame.AssignmentPeriodVComboBox1.VItems = mController.GetPeriodEnumStringList();
			mFrame.AssignmentPeriodVComboBox2.VItems = mController.GetPeriodEnumStringList();
			mFrame.AssignmentPeriodVComboBox3.VItems = mController.GetPeriodEnumStringList();
			mFrame.AverageHandleVComboBox.VItems = mController.GetTypeOfPieceAverageHandleEnumStringList();
			mFrame.BlankLineOnGWJVComboBox.VItems = mController.GetBlankLineEnumStringList();
			mFrame.BlankLineOnSOEsVComboBox.VItems = mController.GetBlankLineEnumStringList();
			mFrame.CategoryVComboBox.VItems = mController.GetCategoryEnumStringList();
			mFrame.ComparisonAverageHandlingVComboBox1.VItems = mController.GetAverageHandlingEnumStringList();
			mFrame.ComparisonAverageHandlingVComboBox2.VItems = mController.GetAverageHandlingEnumStringList();
			mFrame.ComparisonAverageHandlingVComboBox3.VItems = mController.GetAverageHandlingEnumStringList();
			mFrame.ComparisonEliminationPeriodVComboBox1.VItems = mController.GetEliminationPeriodEnumStringList();
			mFrame.ComparisonEliminationPeriodVComboBox2.VItems = mController.GetEliminationPeriodEnumStringList();
			mFrame.ComparisonEliminationPeriodVComboBox3.VItems = mController.GetEliminationPeriodEnumStringList();
			mFrame.ComparisonHandlingVComboBox1.VItems = mController.GetComparisonHandlingEnumStringList();
			mFrame.ComparisonHandlingVComboBox2.VItems = mController.GetComparisonHandlingEnumStringList();
			mFrame.ComparisonHandlingVComboBox3.VItems = mController.GetComparisonHandlingEnumStringList();
			mFrame.ComparisonPeriodVComboBox1.VItems = mController.GetPeriodEnumStringList();
			mFrame.ComparisonPeriodVComboBox2.VItems = mController.GetPeriodEnumStringList();
			mFrame.ComparisonPeriodVComboBox3.VItems = mController.GetPeriodEnumStringList();
			mFrame.CompressionOnAccountOfMovementVComboBox.VItems = mController.GetCompressionOnAccountOfMovementEnumStringList();
			mFrame.CompressionOnCertificateOfEarningsVComboBox.VItems = mController.GetCompressionEnumStringList();
			mFrame.CompressionOnCrossWageJournalVComboBox.VItems = mController.GetCompressionEnumStringList();
			mFrame.ComputationOfBaseValueFactor1VComboBox.VItems = mController.GetComputationOfBaseValueEnumStringList();
			mFrame.ComputationOfBaseValueFactor2VComboBox.VItems = mController.GetComputationOfBaseValueEnumStringList();
			mFrame.ComputationOfBaseValueResultVComboBox.VItems = mController.GetComputationOfBaseValueEnumStringList();
			mFrame.ConversionPeriodVComboBox1.VItems = mController.GetPeriodEnumStringList();
			mFrame.ConversionPeriodVComboBox2.VItems = mController.GetPeriodEnumStringList();
			mFrame.ConversionPeriodVComboBox3.VItems = mController.GetPeriodEnumStringList();
			mFrame.ERAEvaluationVComboBox.VItems = mController.GetERAEvaluationEnumStringList();
			mFrame.ERASystemCostsVComboBox.VItems = mController.GetERASystemCostsEnumStringList();
			mFrame.EvaluationSequenceVComboBox1.VItems = mController.GetEvaluationSequenceEnumStringList();
			mFrame.EvaluationSequenceVComboBox2.VItems = mController.GetEvaluationSequenceEnumStringList();
			mFrame.EvaluationSequenceVComboBox3.VItems = mController.GetEvaluationSequenceEnumStringList();
			mFrame.FixAssignmentVComboBox1.VItems = mController.GetFixAssignmentEnumStringList();
			mFrame.FixAssignmentVComboBox2.VItems = mController.GetFixAssignmentEnumStringList();
			mFrame.FixAssignmentVComboBox3.VItems = mController.GetFixAssignmentEnumStringList();
			mFrame.FixComparisonVComboBox1.VItems = mController.GetFixComparisonEnumStringList();
			mFrame.FixComparisonVComboBox2.VItems = mController.GetFixComparisonEnumStringList();
			mFrame.FixComparisonVComboBox3.VItems = mController.GetFixComparisonEnumStringList();
			mFrame.FontOnGWJVComboBox.VItems = mController.GetFontEnumStringList();
			mFrame.FontOnSOEsVComboBox.VItems = mController.GetFontEnumStringList();
			mFrame.InclusionOfCreditVComboBox1.VItems = mController.GetInclusionOfCreditEnumStringList();
			mFrame.InclusionOfCreditVComboBox2.VItems = mController.GetInclusionOfCreditEnumStringList();
			mFrame.InclusionOfCreditVComboBox3.VItems = mController.GetInclusionOfCreditEnumStringList();
			mFrame.NoPrintByZeroVComboBox.VItems = mController.GetNoPrintByZeroEnumStringList();
			mFrame.PercentageForVComboBox.VItems = mController.GetComponentEnumStringList();
			mFrame.PerformanceFactorAsAverageVComboBox.VItems = mController.GetTypeOfPerformanceFactorAsAverageEnumStringList();
			mFrame.PerformanceFactorForVComboBox.VItems = mController.GetComponentEnumStringList();
			mFrame.PeriodVComboBox.VItems = mController.GetPeriodEnumStringList();
			mFrame.PieceWorkVComboBox.VItems = mController.GetTypeOfPieceWorkEnumStringList();
			mFrame.PrintOnGWJFactor1VComboBox.VItems = mController.GetPrintEnumStringList();
			mFrame.PrintOnGWJFactor2VComboBox.VItems = mController.GetPrintEnumStringList();
			mFrame.PrintOnGWJResultVComboBox.VItems = mController.GetPrintEnumStringList();
			mFrame.PrintOnSOEsFactor1VComboBox.VItems = mController.GetPrintEnumStringList();
			mFrame.PrintOnSOEsFactor2VComboBox.VItems = mController.GetPrintEnumStringList();
			mFrame.PrintOnSOEsResultVComboBox.VItems = mController.GetPrintEnumStringList();
			mFrame.QuantityUnitOfYieldVComboBox.VItems = mController.GetTypeOfQuantityUnitEnumStringList();
			mFrame.RateOfLaborUtilisationVComboBox.VItems = mController.GetTypeOfRateOfLaborUtilisationEnumStringList();
			// The partial-evaluation cut boxes and the partial-pay-period cut boxes get the same
			// partial-pay-period list; the zero cuts and the rest evaluations below are paired the
			// same way.
			mFrame.ReductionCutByPartialEvaluationVComboBox1.VItems = mController.GetCutByPartialPayPeriodEnumStringList();
			mFrame.ReductionCutByPartialEvaluationVComboBox2.VItems = mController.GetCutByPartialPayPeriodEnumStringList();
			mFrame.ReductionCutByPartialEvaluationVComboBox3.VItems = mController.GetCutByPartialPayPeriodEnumStringList();
			mFrame.ReductionCutByPartialPayPeriodVComboBox1.VItems = mController.GetCutByPartialPayPeriodEnumStringList();
			mFrame.ReductionCutByPartialPayPeriodVComboBox2.VItems = mController.GetCutByPartialPayPeriodEnumStringList();
			mFrame.ReductionCutByPartialPayPeriodVComboBox3.VItems = mController.GetCutByPartialPayPeriodEnumStringList();
			mFrame.ReductionCutByPartialTimeWorkVComboBox1.VItems = mController.GetCutByPartTimeWorkEnumStringList();
			mFrame.ReductionCutByPartialTimeWorkVComboBox2.VItems = mController.GetCutByPartTimeWorkEnumStringList();
			mFrame.ReductionCutByPartialTimeWorkVComboBox3.VItems = mController.GetCutByPartTimeWorkEnumStringList();
			mFrame.ReductionCutByZeroPartialEvaluationVComboBox1.VItems = mController.GetCutByZeroPartialPayPeriodEnumStringList();
			mFrame.ReductionCutByZeroPartialEvaluationVComboBox2.VItems = mController.GetCutByZeroPartialPayPeriodEnumStringList();
			mFrame.ReductionCutByZeroPartialEvaluationVComboBox3.VItems = mController.GetCutByZeroPartialPayPeriodEnumStringList();
			mFrame.ReductionCutByZeroPartialPayPeriodVComboBox1.VItems = mController.GetCutByZeroPartialPayPeriodEnumStringList();
			mFrame.ReductionCutByZeroPartialPayPeriodVComboBox2.VItems = mController.GetCutByZeroPartialPayPeriodEnumStringList();
			mFrame.ReductionCutByZeroPartialPayPeriodVComboBox3.VItems = mController.GetCutByZeroPartialPayPeriodEnumStringList();
			mFrame.ReductionPEVComboBox1.VItems = mController.GetReductionEnumStringList();
			mFrame.ReductionPEVComboBox2.VItems = mController.GetReductionEnumStringList();
			mFrame.ReductionPEVComboBox3.VItems = mController.GetReductionEnumStringList();
			mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox1.VItems = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList();
			mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox2.VItems = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList();
			mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox3.VItems = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList();
			mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox1.VItems = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList();
			mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox2.VItems = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList();
			mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox3.VItems = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList();
			mFrame.ReductionVComboBox1.VItems = mController.GetReductionEnumStringList();
			mFrame.ReductionVComboBox2.VItems = mController.GetReductionEnumStringList();
			mFrame.ReductionVComboBox3.VItems = mController.GetReductionEnumStringList();
			mFrame.SelectionOfConversionVComboBox1.VItems = mController.GetConversionEnumStringList();
			mFrame.SelectionOfConversionVComboBox2.VItems = mController.GetConversionEnumStringList();
			mFrame.SelectionOfConversionVComboBox3.VItems = mController.GetConversionEnumStringList();
			mFrame.SetupTimeAndUnitVComboBox.VItems = mController.GetTypeOfUnitEnumStringList();
			mFrame.TargetOfPieceAndTimeVComboBox.VItems = mController.GetTypeOfTargetOfPieceEnumStringList();
			mFrame.TargetOfTimeAndUnitVComboBox.VItems = mController.GetTypeOfUnitEnumStringList();
			mFrame.TypeOfPaymentSalaryHistoryVComboBox.VItems = mController.GetTypeOfPaymentEnumStringList();
			mFrame.TypeOfPaymentVComboBox.VItems = mController.GetTypeOfPaymentEnumStringList();
			mFrame.TypeOfValueTypeVComboBox.VItems = mController.GetTypeOfValueTypeEnumStringList();
			mFrame.UnitVComboBox1.VItems = mController.GetUnitEnumStringList();
			mFrame.UnitVComboBox2.VItems = mController.GetUnitEnumStringList();
			mFrame.UnitVComboBox3.VItems = mController.GetUnitEnumStringList();
			mFrame.YieldVComboBox.VItems = mController.GetTypeOfYieldEnumStringList();
			// From here the boxes are filled coefficient by coefficient, 1, 2, then 3: the
			// conversion elimination period by VItems, the others by Fill. The average list is
			// shared by the assignment, conversion and comparison boxes of every coefficient, the
			// amount wage factors by assignment and comparison.
			mFrame.ConversionEliminationPeriodVComboBox1.VItems = mController.GetEliminationPeriodEnumStringList();
			Fill(mFrame.UnitFactorVComboBox1, mController.GetUnitStringList());
			Fill(mFrame.AssignmentAverageVComboBox1, mAverageStringList);
			Fill(mFrame.ConversionAverageVComboBox1, mAverageStringList);
			Fill(mFrame.ComparisonAverageVComboBox1, mAverageStringList);
			Fill(mFrame.AssignmentWageFactorAmountVComboBox1, mWageFactorAmountStringList);
			Fill(mFrame.ComparisonWageFactorAmountVComboBox1, mWageFactorAmountStringList);
			mFrame.ConversionEliminationPeriodVComboBox2.VItems = mController.GetEliminationPeriodEnumStringList();
			Fill(mFrame.UnitFactorVComboBox2, mController.GetUnitStringList());
			Fill(mFrame.AssignmentAverageVComboBox2, mAverageStringList);
			Fill(mFrame.ConversionAverageVComboBox2, mAverageStringList);
			Fill(mFrame.ComparisonAverageVComboBox2, mAverageStringList);
			Fill(mFrame.AssignmentWageFactorAmountVComboBox2, mWageFactorAmountStringList);
			Fill(mFrame.ComparisonWageFactorAmountVComboBox2, mWageFactorAmountStringList);
			mFrame.ConversionEliminationPeriodVComboBox3.VItems = mController.GetEliminationPeriodEnumStringList();
			Fill(mFrame.UnitFactorVComboBox3, mController.GetUnitStringList());
			Fill(mFrame.AssignmentAverageVComboBox3, mAverageStringList);
			Fill(mFrame.ConversionAverageVComboBox3, mAverageStringList);
			Fill(mFrame.ComparisonAverageVComboBox3, mAverageStringList);
			Fill(mFrame.AssignmentWageFactorAmountVComboBox3, mWageFactorAmountStringList);
			Fill(mFrame.ComparisonWageFactorAmountVComboBox3, mWageFactorAmountStringList);
			// The bonus average box and the main average box take the same average list; the
			// percentage and performance-factor boxes each take the wage factors of their own
			// kind.
			Fill(mFrame.OidAverageSFNBonusVComboBox, mAverageStringList);
			Fill(mFrame.AverageVComboBox, mAverageStringList);
			Fill(mFrame.WageFactorPercentageVComboBox, mWageFactorPercentageStringList);
			Fill(mFrame.WageFactorForPerformanceFactorVComboBox, mWageFactorPerformanceCoefficientStringList);
		}

		/// <summary>
		/// Takes the selected value type of the list, loads its parts, its consequences, formulas
		/// and classification rows, and shows it; only the current value type can be changed.
		/// </summary>
		public override void Initialize()
		{
			// The frame receives its state before anything else, so the frame's handlers can reach
			// this state from then on.
			mFrame.SetState(this);
			mBo = mDataSource.GetSelected();
			// With nothing selected the method returns here, before the guard, the loading and
			// both action updates.
			if (mBo == null)
			{
				return;
			}
			// The loading steps run inside the guard's using block, which disposes the guard when
			// the block ends, also if a step throws; the two action updates run only after that.
			using (Guard guard = new Guard(mController))
			{
				// The parts are loaded before the shadow copy is taken, so the holders and
				// mShadowBo both come from the same mBo.
				LoadParts();
				mShadowBo.Assign(mBo);
				// Editable only while mListType comes before StateType.Locked in the enum's order;
				// for Locked and every later value, the two list grids, the fields and the
				// classification grid are all read-only.
				bool editable = mListType < StateType.Locked;
				// Each child list state gets SetBo, then Initialize, then SetGridEditable, in that
				// order, for the consequences and then for the formulas.
				mConsequenceOfUserValueTypeListState.SetBo(mBo);
				mConsequenceOfUserValueTypeListState.Initialize();
				mConsequenceOfUserValueTypeListState.SetGridEditable(editable);
				mFormulaListState.SetBo(mBo);
				mFormulaListState.Initialize();
				mFormulaListState.SetGridEditable(editable);
				FieldsEnabled(editable);
				mFrame.ClassificationVGrid.ReadOnly = !editable;
				// mChanged is cleared just before FillData writes the loaded holders into the
				// controls.
				mChanged = false;
				FillData();
			}
			UpdateActions();
			mController.UpdateActions();
		}

		/// <summary>
		/// Loads every part of the shown value type into the state's own copies, which FillData
		/// shows and RetrieveData fills again.
		/// </summary>
		private void LoadParts()
		{
			// The parts are copied from the top down. Each holder is assigned from the holder of
			// its parent part, not from mBo, so a parent's line must stay above every line that
			// reads from it: mFoundationGeneral reads mValueTypeFoundation, which must already
			// hold the history's foundation.
			mRoot.Assign(mBo.GetRoot());
			mHistory.Assign(mBo.GetHistory());
			mValueTypeFoundation.Assign(mHistory.GetFoundation());
			mFoundationGeneral.Assign(mValueTypeFoundation.GetFoundationGeneral());
			mInterval.Assign(mFoundationGeneral.GetInterval());
			mFoundationPrintSettings.Assign(mValueTypeFoundation.GetFoundationPrintSettings());
			mValueTypeEvaluation.Assign(mHistory.GetEvaluation());
			mEvaluationFixedTargets.Assign(mValueTypeEvaluation.GetEvaluationFixedTargets());
			mEvaluationMarginalValues.Assign(mValueTypeEvaluation.GetEvaluationMarginalValues());
			mEvaluationOrientationValues.Assign(mValueTypeEvaluation.GetEvaluationOrientationValues());
			mEvaluationBonusValues.Assign(mValueTypeEvaluation.GetEvaluationBonusValues());
			mEvaluationPieceWork.Assign(mValueTypeEvaluation.GetEvaluationPieceWork());
			mTruncationOfTotalTarget.Assign(mEvaluationPieceWork.GetTruncationOfTotalTarget());
			mTruncationOfRoLU.Assign(mEvaluationPieceWork.GetTruncationOfRoLU());
			// The three coefficient blocks differ only in their source in the history, factor 1,
			// factor 2 and the result, and in the number of their holders.
			mValueTypeCoefficient1.Assign(mHistory.GetFactor1());
			mCoefficientSpecification1.Assign(mValueTypeCoefficient1.GetCoefficientSpecification());
			mCoefficientAssignment1.Assign(mValueTypeCoefficient1.GetCoefficientAssignment());
			mAverageHelpAssignment1.Assign(mCoefficientAssignment1.GetAverage());
			mPayScaleHelpAssignment1.Assign(mCoefficientAssignment1.GetPayScale());
			mAssignmentCoefficientBasicType1.Assign(mCoefficientAssignment1.GetCoefficientBasicType());
			mAssignmentCoefficientTruncation1.Assign(mCoefficientAssignment1.GetTruncation());
			mCoefficientConversion1.Assign(mValueTypeCoefficient1.GetCoefficientConversion());
			mConversionCoefficientBasicType1.Assign(mCoefficientConversion1.GetCoefficientBasicType());
			mConversionCoefficientTruncation1.Assign(mCoefficientConversion1.GetTruncation());
			mCoefficientComparison1.Assign(mValueTypeCoefficient1.GetCoefficientComparison());
			mAverageHelpComparison1.Assign(mCoefficientComparison1.GetAverage());
			mPayScaleHelpComparison1.Assign(mCoefficientComparison1.GetPayScale());
			mComparisonCoefficientBasicType1.Assign(mCoefficientComparison1.GetCoefficientBasicType());
			mComparisonCoefficientTruncation1.Assign(mCoefficientComparison1.GetTruncation());
			mCoefficientReduction1.Assign(mValueTypeCoefficient1.GetCoefficientReduction());
			mTruncationForCutByPartTimeWork1.Assign(mCoefficientReduction1.GetTruncationForCutByPartTimeWork());
			mTruncationForCutByPartialPayPeriod1.Assign(mCoefficientReduction1.GetTruncationForCutByPartialPayPeriod());
			mTruncationForCutByPartialEvaluation1.Assign(mCoefficientReduction1.GetTruncationForCutByPartialEvaluation());
			mCoefficientCredit1.Assign(mValueTypeCoefficient1.GetCoefficientCredit());
			mCreditTruncation1.Assign(mCoefficientCredit1.GetTruncation());
			mValueTypeCoefficient2.Assign(mHistory.GetFactor2());
			mCoefficientSpecification2.Assign(mValueTypeCoefficient2.GetCoefficientSpecification());
			mCoefficientAssignment2.Assign(mValueTypeCoefficient2.GetCoefficientAssignment());
			mAverageHelpAssignment2.Assign(mCoefficientAssignment2.GetAverage());
			mPayScaleHelpAssignment2.Assign(mCoefficientAssignment2.GetPayScale());
			mAssignmentCoefficientBasicType2.Assign(mCoefficientAssignment2.GetCoefficientBasicType());
			mAssignmentCoefficientTruncation2.Assign(mCoefficientAssignment2.GetTruncation());
			mCoefficientConversion2.Assign(mValueTypeCoefficient2.GetCoefficientConversion());
			mConversionCoefficientBasicType2.Assign(mCoefficientConversion2.GetCoefficientBasicType());
			mConversionCoefficientTruncation2.Assign(mCoefficientConversion2.GetTruncation());
			mCoefficientComparison2.Assign(mValueTypeCoefficient2.GetCoefficientComparison());
			mAverageHelpComparison2.Assign(mCoefficientComparison2.GetAverage());
			mPayScaleHelpComparison2.Assign(mCoefficientComparison2.GetPayScale());
			mComparisonCoefficientBasicType2.Assign(mCoefficientComparison2.GetCoefficientBasicType());
			mComparisonCoefficientTruncation2.Assign(mCoefficientComparison2.GetTruncation());
			mCoefficientReduction2.Assign(mValueTypeCoefficient2.GetCoefficientReduction());
			mTruncationForCutByPartTimeWork2.Assign(mCoefficientReduction2.GetTruncationForCutByPartTimeWork());
			mTruncationForCutByPartialPayPeriod2.Assign(mCoefficientReduction2.GetTruncationForCutByPartialPayPeriod());
			mTruncationForCutByPartialEvaluation2.Assign(mCoefficientReduction2.GetTruncationForCutByPartialEvaluation());
			mCoefficientCredit2.Assign(mValueTypeCoefficient2.GetCoefficientCredit());
			mCreditTruncation2.Assign(mCoefficientCredit2.GetTruncation());
			mValueTypeCoefficient3.Assign(mHistory.GetResult());
			mCoefficientSpecification3.Assign(mValueTypeCoefficient3.GetCoefficientSpecification());
			mCoefficientAssignment3.Assign(mValueTypeCoefficient3.GetCoefficientAssignment());
			mAverageHelpAssignment3.Assign(mCoefficientAssignment3.GetAverage());
			mPayScaleHelpAssignment3.Assign(mCoefficientAssignment3.GetPayScale());
			mAssignmentCoefficientBasicType3.Assign(mCoefficientAssignment3.GetCoefficientBasicType());
			mAssignmentCoefficientTruncation3.Assign(mCoefficientAssignment3.GetTruncation());
			mCoefficientConversion3.Assign(mValueTypeCoefficient3.GetCoefficientConversion());
			mConversionCoefficientBasicType3.Assign(mCoefficientConversion3.GetCoefficientBasicType());
			mConversionCoefficientTruncation3.Assign(mCoefficientConversion3.GetTruncation());
			mCoefficientComparison3.Assign(mValueTypeCoefficient3.GetCoefficientComparison());
			mAverageHelpComparison3.Assign(mCoefficientComparison3.GetAverage());
			mPayScaleHelpComparison3.Assign(mCoefficientComparison3.GetPayScale());
			mComparisonCoefficientBasicType3.Assign(mCoefficientComparison3.GetCoefficientBasicType());
			mComparisonCoefficientTruncation3.Assign(mCoefficientComparison3.GetTruncation());
			mCoefficientReduction3.Assign(mValueTypeCoefficient3.GetCoefficientReduction());
			mTruncationForCutByPartTimeWork3.Assign(mCoefficientReduction3.GetTruncationForCutByPartTimeWork());
			mTruncationForCutByPartialPayPeriod3.Assign(mCoefficientReduction3.GetTruncationForCutByPartialPayPeriod());
			mTruncationForCutByPartialEvaluation3.Assign(mCoefficientReduction3.GetTruncationForCutByPartialEvaluation());
			mCoefficientCredit3.Assign(mValueTypeCoefficient3.GetCoefficientCredit());
			mCreditTruncation3.Assign(mCoefficientCredit3.GetTruncation());
			// The classification rows are taken as the list the history returns, replacing the
			// empty list from the constructor, instead of being assigned into a holder.
			mClassificationValueTypes = mHistory.GetConsequenceOfValueTypesForOrientation();
			// The three bonus value-type object IDs come from the bonus values of the evaluation;
			// the OidTaxableVTSearch, OidVTNonContributorySearch and OidVTContributorySearch
			// methods below overwrite them when the user picks or clears a value type.
			mOidTaxableVT = mEvaluationBonusValues.GetOidTaxableVT();
			mOidVTNonContributory = mEvaluationBonusValues.GetOidVTNonContributory();
			mOidVTContributory = mEvaluationBonusValues.GetOidVTContributory();
		}

		private void ReleaseResources()
		{
			fk();
		}

		public override TVTranslator GetTranslator()
		{
			// The frame's VTranslator1_1 control serves as this state's translator.
			return mFrame.VTranslator1_1;
		}

		#region View helpers

		/// <summary>
		/// Without conversion every conversion control of the coefficient is hidden; a fixed conversion
		/// shows its kind, the multiply and divide constants, the cut by employment and the rounding; a
		/// conversion by a constant value adds the constant, one by an average the average and its periods.
		/// </summary>
		public void ShowSelectionOfConversionNone1() { ShowConversionControls1(false, false, false); }
		public void ShowConversion1() { ShowConversionControls1(true, false, false); }
		public void ShowConversionConstant1() { ShowConversionControls1(true, true, false); }
		public void ShowConversionAverage1() { ShowConversionControls1(true, false, true); }

		public void ShowSelectionOfConversionNone2() { ShowConversionControls2(false, false, false); }
		public void ShowConversion2() { ShowConversionControls2(true, false, false); }
		public void ShowConversionConstant2() { ShowConversionControls2(true, true, false); }
		public void ShowConversionAverage2() { ShowConversionControls2(true, false, true); }

		public void ShowSelectionOfConversionNone3() { ShowConversionControls3(false, false, false); }
		public void ShowConversion3() { ShowConversionControls3(true, false, false); }
		public void ShowConversionConstant3() { ShowConversionControls3(true, true, false); }
		public void ShowConversionAverage3() { ShowConversionControls3(true, false, true); }

		/// <summary>
		/// The three flags map onto control groups. conversion shows the conversion value box, the
		/// multiply and divide constants, the cut by employment and the rounding panel. constant
		/// shows the constant value, and average shows the average, its period fields and the
		/// balance and average check boxes. ShowConversionConstant1 passes true, true, false, so
		/// the first two groups appear and the average group is hidden.
		/// </summary>
		private void ShowConversionControls1(bool conversion, bool constant, bool average)
		{
			mFrame.ConversionVComboBox1.Visible = conversion;
			mFrame.ConversionVLabel1.Visible = conversion;
			mFrame.ConversionConstantValueVNumberField1.Visible = constant;
			mFrame.ConversionConstantValueVLabel1.Visible = constant;
			mFrame.ConversionAverageVComboBox1.Visible = average;
			mFrame.ConversionAverageVLabel1.Visible = average;
			mFrame.ConversionPeriodVComboBox1.Visible = average;
			mFrame.ConversionPeriodVLabel1.Visible = average;
			mFrame.ConversionReferencePeriodVNumberField1.Visible = average;
			mFrame.ConversionReferencePeriodVLabel1.Visible = average;
			mFrame.ConversionRelativePeriodVNumberField1.Visible = average;
			mFrame.ConversionRelativePeriodVLabel1.Visible = average;
			mFrame.ConversionAbsolutePeriodVNumberField1.Visible = average;
			mFrame.ConversionAbsolutePeriodVLabel1.Visible = average;
			mFrame.ConversionBalanceVCheckBox1.Visible = average;
			mFrame.ConversionBalanceVLabel1.Visible = average;
			mFrame.ConversionAverageVCheckBox1.Visible = average;
			mFrame.ConversionAverageVLabel11.Visible = average;
			mFrame.ConversionConstantValueForMultiplyVNumberField1.Visible = conversion;
			mFrame.ConversionConstantValueForMultiplyVLabel1.Visible = conversion;
			mFrame.ConversionConstantValueForDivideVNumberField1.Visible = conversion;
			mFrame.ConversionConstantValueForDivideVLabel1.Visible = conversion;
			mFrame.ConversionCutReferenzByEmploymentVCheckBox1.Visible = conversion;
			mFrame.ConversionCutReferenzByEmployment1VLabel.Visible = conversion;
			mFrame.ConversionPTruncationPanel1.Visible = conversion;
			// The elimination period, marginal value, minimum and limit numbers of periods and the
			// shift period stay hidden in every call, whatever the flags.
			mFrame.ConversionEliminationPeriodVComboBox1.Visible = false;
			mFrame.ConversionEliminationPeriodVLabel1.Visible = false;
			mFrame.ConversionMarginalValueVNumberField1.Visible = false;
			mFrame.ConversionMarginalValueVLabel1.Visible = false;
			mFrame.ConversionMinNumberOfPeriodVNumberField1.Visible = false;
			mFrame.ConversionMinNumberOfPeriodVLabel1.Visible = false;
			mFrame.ConversionLimitNumberOfPeriodVNumberField1.Visible = false;
			mFrame.ConversionLimitNumberOfPeriodVLabel1.Visible = false;
			mFrame.ConversionShiftPeriodVCheckBox1.Visible = false;
			mFrame.ConversionShiftPeriodVLabel1.Visible = false;
		}

		/// <summary>
		/// The same mapping for the controls numbered 2; its employment-cut label is
		/// CutReferenzByEmployment2VLabel, without the Conversion prefix the labels of 1 and 3
		/// have. A change to one of the three methods needs the same change in the other two.
		/// </summary>
		private void ShowConversionControls2(bool conversion, bool constant, bool average)
		{
			mFrame.ConversionVComboBox2.Visible = conversion;
			mFrame.ConversionVLabel2.Visible = conversion;
			mFrame.ConversionConstantValueVNumberField2.Visible = constant;
			mFrame.ConversionConstantValueVLabel2.Visible = constant;
			mFrame.ConversionAverageVComboBox2.Visible = average;
			mFrame.ConversionAverageVLabel2.Visible = average;
			mFrame.ConversionPeriodVComboBox2.Visible = average;
			mFrame.ConversionPeriodVLabel2.Visible = average;
			mFrame.ConversionReferencePeriodVNumberField2.Visible = average;
			mFrame.ConversionReferencePeriodVLabel2.Visible = average;
			mFrame.ConversionRelativePeriodVNumberField2.Visible = average;
			mFrame.ConversionRelativePeriodVLabel2.Visible = average;
			mFrame.ConversionAbsolutePeriodVNumberField2.Visible = average;
			mFrame.ConversionAbsolutePeriodVLabel2.Visible = average;
			mFrame.ConversionBalanceVCheckBox2.Visible = average;
			mFrame.ConversionBalanceVLabel2.Visible = average;
			mFrame.ConversionAverageVCheckBox2.Visible = average;
			mFrame.ConversionAverageVLabel21.Visible = average;
			mFrame.ConversionConstantValueForMultiplyVNumberField2.Visible = conversion;
			mFrame.ConversionConstantValueForMultiplyVLabel2.Visible = conversion;
			mFrame.ConversionConstantValueForDivideVNumberField2.Visible = conversion;
			mFrame.ConversionConstantValueForDivideVLabel2.Visible = conversion;
			mFrame.ConversionCutReferenzByEmploymentVCheckBox2.Visible = conversion;
			mFrame.CutReferenzByEmployment2VLabel.Visible = conversion;
			mFrame.ConversionPTruncationPanel2.Visible = conversion;
			mFrame.ConversionEliminationPeriodVComboBox2.Visible = false;
			mFrame.ConversionEliminationPeriodVLabel2.Visible = false;
			mFrame.ConversionMarginalValueVNumberField2.Visible = false;
			mFrame.ConversionMarginalValueVLabel2.Visible = false;
			mFrame.ConversionMinNumberOfPeriodVNumberField2.Visible = false;
			mFrame.ConversionMinNumberOfPeriodVLabel2.Visible = false;
			mFrame.ConversionLimitNumberOfPeriodVNumberField2.Visible = false;
			mFrame.ConversionLimitNumberOfPeriodVLabel2.Visible = false;
			mFrame.ConversionShiftPeriodVCheckBox2.Visible = false;
			mFrame.ConversionShiftPeriodVLabel2.Visible = false;
		}

		/// <summary>
		/// The same mapping for the controls numbered 3, with ConversionAverageVLabel31 as the
		/// label of the average check box.
		/// </summary>
		private void ShowConversionControls3(bool conversion, bool constant, bool average)
		{
			mFrame.ConversionVComboBox3.Visible = conversion;
			mFrame.ConversionVLabel3.Visible = conversion;
			mFrame.ConversionConstantValueVNumberField3.Visible = constant;
			mFrame.ConversionConstantValueVLabel3.Visible = constant;
			mFrame.ConversionAverageVComboBox3.Visible = average;
			mFrame.ConversionAverageVLabel3.Visible = average;
			mFrame.ConversionPeriodVComboBox3.Visible = average;
			mFrame.ConversionPeriodVLabel3.Visible = average;
			mFrame.ConversionReferencePeriodVNumberField3.Visible = average;
			mFrame.ConversionReferencePeriodVLabel3.Visible = average;
			mFrame.ConversionRelativePeriodVNumberField3.Visible = average;
			mFrame.ConversionRelativePeriodVLabel3.Visible = average;
			mFrame.ConversionAbsolutePeriodVNumberField3.Visible = average;
			mFrame.ConversionAbsolutePeriodVLabel3.Visible = average;
			mFrame.ConversionBalanceVCheckBox3.Visible = average;
			mFrame.ConversionBalanceVLabel3.Visible = average;
			mFrame.ConversionAverageVCheckBox3.Visible = average;
			mFrame.ConversionAverageVLabel31.Visible = average;
			mFrame.ConversionConstantValueForMultiplyVNumberField3.Visible = conversion;
			mFrame.ConversionConstantValueForMultiplyVLabel3.Visible = conversion;
			mFrame.ConversionConstantValueForDivideVNumberField3.Visible = conversion;
			mFrame.ConversionConstantValueForDivideVLabel3.Visible = conversion;
			mFrame.ConversionCutReferenzByEmploymentVCheckBox3.Visible = conversion;
			mFrame.ConversionCutReferenzByEmployment3VLabel.Visible = conversion;
			mFrame.ConversionPTruncationPanel3.Visible = conversion;
			mFrame.ConversionEliminationPeriodVComboBox3.Visible = false;
			mFrame.ConversionEliminationPeriodVLabel3.Visible = false;
			mFrame.ConversionMarginalValueVNumberField3.Visible = false;
			mFrame.ConversionMarginalValueVLabel3.Visible = false;
			mFrame.ConversionMinNumberOfPeriodVNumberField3.Visible = false;
			mFrame.ConversionMinNumberOfPeriodVLabel3.Visible = false;
			mFrame.ConversionLimitNumberOfPeriodVNumberField3.Visible = false;
			mFrame.ConversionLimitNumberOfPeriodVLabel3.Visible = false;
			mFrame.ConversionShiftPeriodVCheckBox3.Visible = false;
			mFrame.ConversionShiftPeriodVLabel3.Visible = false;
		}

		/// <summary>
		/// Pay-scale mode of assignment 1: the pay scale, group and level appear together, the other
		/// sources are hidden (as ShowComparisonPayScale1 does for the comparison).
		/// </summary>
		public void ShowAssignmentPayScale1()
		{
			// The average, its handling, the constant value and the wage factor are hidden
			// together with their labels, so only the pay-scale source remains of the assignment's
			// sources.
			mFrame.AssignmentAverageVComboBox1.Visible = false;
			mFrame.AssignmentAverageVLabel1.Visible = false;
			mFrame.AssignmentAverageHandlingVComboBox1.Visible = false;
			mFrame.AssignmentAverageHandlingVLabel1.Visible = false;
			mFrame.AssignmentConstantValueVNumberField1.Visible = false;
			mFrame.AssignmentConstantValueVLabel1.Visible = false;
			mFrame.AssignmentWageFactorAmountVComboBox1.Visible = false;
			mFrame.AssignmentWageFactorVLabel1.Visible = false;
			mFrame.AssignmentPayScaleVEditPanel1.Visible = true;
			mFrame.AssignmentPayScaleGroupVEditPanel1.Visible = true;
			// The level combo box is one of the controls shown here; after a group is chosen,
			// PayScaleGroupSearch calls FillPayScaleLevels(1), which calls
			// FillPayScaleLevel1ZuordnungStringLists.
			mFrame.PayScaleLevel1ZuordnungVComboBox.Visible = true;
			mFrame.AssignmentPayScaleVLabel1.Visible = true;
			mFrame.AssignmentPayScaleGroupVLabel1.Visible = true;
			mFrame.AssignmentPayScaleLevelVLabel1.Visible = true;
		}

		/// <summary>
		/// Constant mode of comparison 1: the constant value is shown, the other sources are hidden
		/// (as ShowAssignmentConstant1 does for the assignment).
		/// </summary>
		public void ShowComparisonConstant1()
		{
			// Only the controls of the sources are set here. The comparison handling, the multiply
			// and divide constants, the periods and the rounding panel keep the visibility they
			// had; FixComparisonChange calls ShowComparisonFix1 just before this method.
			mFrame.ComparisonAverageVComboBox1.Visible = false;
			mFrame.ComparisonAverageVLabel1.Visible = false;
			mFrame.ComparisonAverageHandlingVComboBox1.Visible = false;
			mFrame.ComparisonAverageHandlingVLabel1.Visible = false;
			mFrame.ComparisonConstantValueVNumberField1.Visible = true;
			mFrame.ComparisonConstantValueVLabel1.Visible = true;
			mFrame.ComparisonWageFactorAmountVComboBox1.Visible = false;
			mFrame.ComparisonWageFactorAmountVLabel1.Visible = false;
			mFrame.ComparisonPayScaleVEditPanel1.Visible = false;
			mFrame.ComparisonPayScaleGroupVEditPanel1.Visible = false;
			mFrame.PayScaleLevel1VergleichVComboBox.Visible = false;
			mFrame.ComparisonPayScaleVLabel1.Visible = false;
			mFrame.ComparisonPayScaleGroupVLabel1.Visible = false;
			mFrame.ComparisonPayScaleLevelVLabel1.Visible = false;
		}

		/// <summary>
		/// Pay-scale mode of assignment 2: the pay scale, group and level appear together, the other
		/// sources are hidden (as ShowComparisonPayScale2 does for the comparison).
		/// </summary>
		public void ShowAssignmentPayScale2()
		{
			mFrame.AssignmentAverageVComboBox2.Visible = false;
			mFrame.AssignmentAverageVLabel2.Visible = false;
			mFrame.AssignmentAverageHandlingVComboBox2.Visible = false;
			mFrame.AssignmentAverageHandlingVLabel2.Visible = false;
			mFrame.AssignmentConstantValueVNumberField2.Visible = false;
			mFrame.AssignmentConstantValueVLabel2.Visible = false;
			mFrame.AssignmentWageFactorAmountVComboBox2.Visible = false;
			mFrame.AssignmentWageFactorVLabel2.Visible = false;
			mFrame.AssignmentPayScaleVEditPanel2.Visible = true;
			mFrame.AssignmentPayScaleGroupVEditPanel2.Visible = true;
			mFrame.PayScaleLevel2ZuordnungVComboBox.Visible = true;
			mFrame.AssignmentPayScaleVLabel2.Visible = true;
			mFrame.AssignmentPayScaleGroupVLabel2.Visible = true;
			mFrame.AssignmentPayScaleLevelVLabel2.Visible = true;
		}

		/// <summary>
		/// Constant mode of comparison 2: the constant value is shown, the other sources are hidden
		/// (as ShowAssignmentConstant2 does for the assignment).
		/// </summary>
		public void ShowComparisonConstant2()
		{
			// Sets the same controls as ShowComparisonConstant1, numbered 2, and likewise leaves
			// the handling, constants, periods and rounding panel as they were.
			mFrame.ComparisonAverageVComboBox2.Visible = false;
			mFrame.ComparisonAverageVLabel2.Visible = false;
			mFrame.ComparisonAverageHandlingVComboBox2.Visible = false;
			mFrame.ComparisonAverageHandlingVLabel2.Visible = false;
			mFrame.ComparisonConstantValueVNumberField2.Visible = true;
			mFrame.ComparisonConstantValueVLabel2.Visible = true;
			mFrame.ComparisonWageFactorAmountVComboBox2.Visible = false;
			mFrame.ComparisonWageFactorAmountVLabel2.Visible = false;
			mFrame.ComparisonPayScaleVEditPanel2.Visible = false;
			mFrame.ComparisonPayScaleGroupVEditPanel2.Visible = false;
			mFrame.PayScaleLevel2VergleichVComboBox.Visible = false;
			mFrame.ComparisonPayScaleVLabel2.Visible = false;
			mFrame.ComparisonPayScaleGroupVLabel2.Visible = false;
			mFrame.ComparisonPayScaleLevelVLabel2.Visible = false;
		}

		/// <summary>
		/// Pay-scale mode of assignment 3: the pay scale, group and level appear together, the other
		/// sources are hidden (as ShowComparisonPayScale3 does for the comparison).
		/// </summary>
		public void ShowAssignmentPayScale3()
		{
			mFrame.AssignmentAverageVComboBox3.Visible = false;
			mFrame.AssignmentAverageVLabel3.Visible = false;
			mFrame.AssignmentAverageHandlingVComboBox3.Visible = false;
			mFrame.AssignmentAverageHandlingVLabel3.Visible = false;
			mFrame.AssignmentConstantValueVNumberField3.Visible = false;
			mFrame.AssignmentConstantValueVLabel3.Visible = false;
			mFrame.AssignmentWageFactorAmountVComboBox3.Visible = false;
			mFrame.AssignmentWageFactorVLabel3.Visible = false;
			mFrame.AssignmentPayScaleVEditPanel3.Visible = true;
			mFrame.AssignmentPayScaleGroupVEditPanel3.Visible = true;
			mFrame.PayScaleLevel3ZuordnungVComboBox.Visible = true;
			mFrame.AssignmentPayScaleVLabel3.Visible = true;
			mFrame.AssignmentPayScaleGroupVLabel3.Visible = true;
			mFrame.AssignmentPayScaleLevelVLabel3.Visible = true;
		}

		/// <summary>
		/// Constant mode of comparison 3: the constant value is shown, the other sources are hidden
		/// (as ShowAssignmentConstant3 does for the assignment).
		/// </summary>
		public void ShowComparisonConstant3()
		{
			// Sets the same controls as ShowComparisonConstant1, numbered 3, and likewise leaves
			// the handling, constants, periods and rounding panel as they were.
			mFrame.ComparisonAverageVComboBox3.Visible = false;
			mFrame.ComparisonAverageVLabel3.Visible = false;
			mFrame.ComparisonAverageHandlingVComboBox3.Visible = false;
			mFrame.ComparisonAverageHandlingVLabel3.Visible = false;
			mFrame.ComparisonConstantValueVNumberField3.Visible = true;
			mFrame.ComparisonConstantValueVLabel3.Visible = true;
			mFrame.ComparisonWageFactorAmountVComboBox3.Visible = false;
			mFrame.ComparisonWageFactorAmountVLabel3.Visible = false;
			mFrame.ComparisonPayScaleVEditPanel3.Visible = false;
			mFrame.ComparisonPayScaleGroupVEditPanel3.Visible = false;
			mFrame.PayScaleLevel3VergleichVComboBox.Visible = false;
			mFrame.ComparisonPayScaleVLabel3.Visible = false;
			mFrame.ComparisonPayScaleGroupVLabel3.Visible = false;
			mFrame.ComparisonPayScaleLevelVLabel3.Visible = false;
		}

		/// <summary>
		/// Average mode of comparison 1, with the controls that ShowComparisonAverage2 sets for comparison 2.
		/// </summary>
		public void ShowComparisonAverage1()
		{
			// Unlike the constant mode, this also shows the comparison handling, the multiply and
			// divide constants, the period, reference period and absolute period fields and the
			// rounding panel, besides hiding the constant value, the wage factor and the pay-scale
			// controls.
			mFrame.ComparisonHandlingVLabel1.Visible = true;
			mFrame.ComparisonHandlingVComboBox1.Visible = true;
			mFrame.ComparisonConstantValueVNumberField1.Visible = false;
			mFrame.ComparisonConstantValueVLabel1.Visible = false;
			mFrame.ComparisonAverageVLabel1.Visible = true;
			mFrame.ComparisonAverageVComboBox1.Visible = true;
			mFrame.ComparisonWageFactorAmountVLabel1.Visible = false;
			mFrame.ComparisonWageFactorAmountVComboBox1.Visible = false;
			mFrame.ComparisonAverageHandlingVLabel1.Visible = true;
			mFrame.ComparisonAverageHandlingVComboBox1.Visible = true;
			mFrame.ComparisonConstantValueForMultiplyVLabel1.Visible = true;
			mFrame.ComparisonConstantValueForMultiplyVNumberField1.Visible = true;
			mFrame.ComparisonConstantValueForDivideVLabel1.Visible = true;
			mFrame.ComparisonConstantValueForDivideVNumberField1.Visible = true;
			mFrame.ComparisonPeriodVLabel1.Visible = true;
			mFrame.ComparisonPeriodVComboBox1.Visible = true;
			mFrame.ComparisonReferencePeriodVLabel1.Visible = true;
			mFrame.ComparisonReferencePeriodVNumberField1.Visible = true;
			mFrame.ComparisonRelativePeriodVLabel1.Visible = true;
			mFrame.ComparisonAbsolutePeriodVNumberField1.Visible = true;
			mFrame.ComparisonAbsolutePeriodVLabel1.Visible = true;
			mFrame.ComparisonPTruncationPanel1.Visible = true;
			mFrame.ComparisonPayScaleVEditPanel1.Visible = false;
			mFrame.ComparisonPayScaleGroupVEditPanel1.Visible = false;
			mFrame.PayScaleLevel1VergleichVComboBox.Visible = false;
			mFrame.ComparisonPayScaleVLabel1.Visible = false;
			mFrame.ComparisonPayScaleGroupVLabel1.Visible = false;
			mFrame.ComparisonPayScaleLevelVLabel1.Visible = false;
		}

		#endregion

		#region Frame events

		/// <summary>
		/// The number of a new value type was entered: a number above 98999 is refused; otherwise
		/// the ranking and print positions take it, the top panel shows it and the fields open.
		/// </summary>
		public void ValueTypeNumberExit()
		{
			// Only a new value type whose number field is enabled and not empty is checked. For a
			// stored value type, or an empty or disabled field, leaving the field does nothing.
			if (!mBo.IsNew() || !mFrame.ValueTypeVNumberField.Enabled || mFrame.ValueTypeVNumberField.Text.Length == 0)
			{
				return;
			}
			// Refused only when the number is above 98999 and mController.IsPassword() is false.
			// For example, 99000 without it shows ShowSVTError, empties the field and puts the
			// focus back, while 98999 passes on.
			if (mFrame.ValueTypeVNumberField.GetInt() > 98999 && !mController.IsPassword())
			{
				ShowSVTError();
				mFrame.ValueTypeVNumberField.Text = "";
				mFrame.ValueTypeVNumberField.Focus();
				return;
			}
			// A number that passes sets the dependent keys, then the top panel is refreshed, the
			// fields are opened and saving is enabled.
			SetKeySubsequentFields();
			FillTopPanel();
			FieldsEnabled(true);
			EnableSave();
		}

		/// <summary>
		/// A new value type takes the values of a chosen user value type as its reference; its own
		/// number, ranking and print positions stay.
		/// </summary>
		public void ReferenceSearch(bool mustShow)
		{
			// The || stops at !mBo.IsNew(), so for a stored value type the search form is fetched
			// but Search is never called; a cancelled search also returns here.
			PForms.TVValueTypeUserSearchForm form = mController.GetValueTypeUserSearchForm();
			if (!mBo.IsNew() || form.Search(mFrame.ReferenzVEditPanel.Text, mustShow) != DialogResult.OK)
			{
				return;
			}
			// The selection is wrapped in a new ValueType, its root object ID is kept and
			// mReferenz is set to true.
			mReferenzValueType = new ValueType(form.GetSelected());
			mOidReferenzValueType = mReferenzValueType.GetRoot().GetObjectID();
			mReferenz = true;
			// The typed number is read before the history changes and written into mRoot after
			// LoadParts has filled mRoot again, so the reloaded root holds this number.
			int key = mFrame.ValueTypeVNumberField.GetInt();
			// Only mBo's history is replaced by the reference's; mBo's root is left as it was.
			mBo.SetHistory(mReferenzValueType.GetHistory());
			using (Guard guard = new Guard(mController))
			{
				LoadParts();
				mRoot.SetVTypeKey(key);
				// The two child list states are initialized again without a new SetBo, after mBo
				// has taken the reference's history.
				mConsequenceOfUserValueTypeListState.Initialize();
				mFormulaListState.Initialize();
				FillData();
				// The reference panel shows the reference's number, the edit beside it the long
				// description of its general foundation.
				mFrame.ReferenzVEditPanel.Text = "" + mReferenzValueType.GetRoot().GetVTypeKey();
				mFrame.ReferenzVEdit.Text = mReferenzValueType.GetHistory().GetFoundationGeneral().GetLongDescription();
				// With a key of 0 the number field is emptied after FillData has run, so no number
				// is shown for it.
				if (key == 0)
				{
					mFrame.ValueTypeVNumberField.Text = "";
				}
			}
			EnableSave();
		}

		/// <summary>
		/// The value type group is chosen among the designations of that type.
		/// </summary>
		public void ValueTypeGroupSearch(bool mustShow)
		{
			// An empty panel without mustShow clears the group's object ID and enables saving
			// without opening the search; mustShow opens the search even for an empty text.
			if (!mustShow && mFrame.ValueTypeGroupVEditPanel.Text.Length == 0)
			{
				mOidValueTypeGroup = "";
				EnableSave();
				return;
			}
			PForms.TVDesignationsSearchForm form = mController.GetDesignationsSearchForm();
			// The designation search is limited to value-type groups before Search runs. The panel
			// then shows the long description, where the other searches in this region show a key
			// or number.
			form.TypeOfDesignation = TypeOfDesignationEnum.ValueTypeGroup;
			// A cancelled search changes nothing, not even the save state.
			if (form.Search(mFrame.ValueTypeGroupVEditPanel.Text, mustShow) == DialogResult.OK)
			{
				DesignationTP designationTP = form.GetSelected().GetDesignationTP();
				mOidValueTypeGroup = designationTP.GetOidDesignation();
				mFrame.ValueTypeGroupVEditPanel.Text = designationTP.GetLongDescription();
				EnableSave();
			}
		}

		public void OidTaxableVTSearch(bool mustShow)
		{
			ValueTypeSearch(mFrame.OidTaxableVTVEditPanel, mFrame.OidTaxableVTVEdit, ref mOidTaxableVT, mustShow);
		}

		public void OidVTNonContributorySearch(bool mustShow)
		{
			ValueTypeSearch(mFrame.OidVTNonContributoryVEditPanel, mFrame.OidVTNonContributoryVEdit, ref mOidVTNonContributory, mustShow);
		}

		public void OidVTContributorySearch(bool mustShow)
		{
			ValueTypeSearch(mFrame.OidVTContributoryVEditPanel, mFrame.OidVTContributoryVEdit, ref mOidVTContributory, mustShow);
		}

		/// <summary>
		/// A value type the bonus values refer to is chosen among all value types; the panel shows
		/// its number, the field beside it its description.
		/// </summary>
		private void ValueTypeSearch(TVEditPanel panel, TVEdit description, ref string oid, bool mustShow)
		{
			// The object ID is passed by ref so one method serves all three bonus fields;
			// OidTaxableVTSearch, for example, writes straight into mOidTaxableVT. An empty panel
			// without mustShow clears both the ID and the description.
			if (!mustShow && panel.Text.Length == 0)
			{
				oid = "";
				description.Text = "";
			}
			else
			{
				PForms.TVValueTypeAllSearchForm form = mController.GetValueTypeAllSearchForm();
				// A cancelled search returns before SetSFNFieldsRequired and EnableSave; clearing
				// and picking both reach them.
				if (form.Search(panel.Text, mustShow) != DialogResult.OK)
				{
					return;
				}
				ValueType valueType = form.GetSelected();
				oid = valueType.GetRoot().GetObjectID();
				panel.Text = "" + valueType.GetRoot().GetVTypeKey();
				description.Text = valueType.GetHistory().GetFoundationGeneral().GetLongDescription();
			}
			// The required state of the SFN fields is worked out again after every change to one
			// of the three IDs.
			SetSFNFieldsRequired();
			EnableSave();
		}

		/// <summary>
		/// The credit model of coefficient 1, 2 or 3 is chosen among the credit models.
		/// </summary>
		public void CreditModelSearch(int n, bool mustShow)
		{
			// n picks the controls: 1 and 2 their own, any other value those of coefficient 3, as
			// the nested conditionals fall through to the third.
			TVEditPanel panel = n == 1 ? mFrame.CreditModelVEditPanel1 : n == 2 ? mFrame.CreditModelVEditPanel2 : mFrame.CreditModelVEditPanel3;
			TVEdit description = n == 1 ? mFrame.CreditModelVEdit1 : n == 2 ? mFrame.CreditModelVEdit2 : mFrame.CreditModelVEdit3;
			// oid starts empty, so an empty panel without mustShow stores an empty ID for
			// coefficient n and clears the description, while a cancelled search returns before
			// anything is stored.
			string oid = "";
			if (mustShow || panel.Text.Length > 0)
			{
				PForms.TVCreditModelSearchForm form = mController.GetCreditModelSearchForm();
				if (form.Search(panel.Text, mustShow) != DialogResult.OK)
				{
					return;
				}
				oid = form.GetSelected().GetObjectID();
				// The panel shows the key from the credit model's root, while the stored ID is the
				// object ID of the selected entry itself.
				panel.Text = form.GetSelected().GetRoot().GetCreditModelKey();
				description.Text = form.GetSelected().GetHistory().GetLongDescription();
			}
			else
			{
				description.Text = "";
			}
			// The same fall-through as at the top: any n other than 1 or 2 writes
			// mOidCreditModel3.
			if (n == 1) mOidCreditModel1 = oid;
			else if (n == 2) mOidCreditModel2 = oid;
			else mOidCreditModel3 = oid;
			EnableSave();
		}

		private PayScaleHelp PayScaleHelpOf(int sender)
		{
			// Senders 1 to 3 are the assignments of coefficients 1 to 3, 7 and 8 the comparisons
			// of 1 and 2; every other number, 9 included, maps to comparison 3. PayScalePanelOf
			// and FillPayScaleLevels use the same numbering.
			switch (sender)
			{
				case 1: return mPayScaleHelpAssignment1;
				case 2: return mPayScaleHelpAssignment2;
				case 3: return mPayScaleHelpAssignment3;
				case 7: return mPayScaleHelpComparison1;
				case 8: return mPayScaleHelpComparison2;
				default: return mPayScaleHelpComparison3;
			}
		}

		private TVEditPanel PayScalePanelOf(int sender, bool group)
		{
			// group chooses the pay-scale group panel instead of the pay-scale panel of the same
			// sender.
			switch (sender)
			{
				case 1: return group ? mFrame.AssignmentPayScaleGroupVEditPanel1 : mFrame.AssignmentPayScaleVEditPanel1;
				case 2: return group ? mFrame.AssignmentPayScaleGroupVEditPanel2 : mFrame.AssignmentPayScaleVEditPanel2;
				case 3: return group ? mFrame.AssignmentPayScaleGroupVEditPanel3 : mFrame.AssignmentPayScaleVEditPanel3;
				case 7: return group ? mFrame.ComparisonPayScaleGroupVEditPanel1 : mFrame.ComparisonPayScaleVEditPanel1;
				case 8: return group ? mFrame.ComparisonPayScaleGroupVEditPanel2 : mFrame.ComparisonPayScaleVEditPanel2;
				default: return group ? mFrame.ComparisonPayScaleGroupVEditPanel3 : mFrame.ComparisonPayScaleVEditPanel3;
			}
		}

		private void FillPayScaleLevels(int sender)
		{
			switch (sender)
			{
				case 1: FillPayScaleLevel1ZuordnungStringLists(); break;
				case 2: FillPayScaleLevel2ZuordnungStringLists(); break;
				case 3: FillPayScaleLevel3ZuordnungStringLists(); break;
				case 7: FillPayScaleLevel1VergleichStringLists(); break;
				case 8: FillPayScaleLevel2VergleichStringLists(); break;
				default: FillPayScaleLevel3VergleichStringLists(); break;
			}
		}

		/// <summary>
		/// The pay scale of an assignment (sender 1 to 3) or a comparison (7 to 9) is chosen; a new
		/// pay scale drops the group and level chosen for the old one.
		/// </summary>
		public void PayScaleSearch(int sender, bool mustShow)
		{
			TVEditPanel panel = PayScalePanelOf(sender, false);
			// An empty panel without mustShow runs ClearPayScale(sender) and opens no search.
			if (!mustShow && panel.Text.Length == 0)
			{
				ClearPayScale(sender);
			}
			else
			{
				PForms.TVPayScaleSearchForm form = mController.GetPayScaleSearchForm();
				if (form.Search(panel.Text, mustShow) != DialogResult.OK)
				{
					// A cancelled search leaves the help, the panels and the save state as they
					// were.
					return;
				}
				PayScale payScale = form.GetSelected();
				// Only a different pay scale clears the old one, so picking the same pay scale
				// again keeps its group and level; the new object ID is stored after that.
				if (payScale.GetObjectID() != PayScaleHelpOf(sender).GetOidPayScale())
				{
					ClearPayScale(sender);
				}
				PayScaleHelpOf(sender).SetOidPayScale(payScale.GetObjectID());
				panel.Text = payScale.GetRoot().GetPayScaleKey();
			}
			// After either path, a help with no group ends up with an empty group panel and a
			// cleared level, for example after a cleared pay scale or after the first pick of one.
			if (PayScaleHelpOf(sender).GetOidPayScaleGroup().Length == 0)
			{
				PayScalePanelOf(sender, true).Text = "";
				ClearPayScaleLevel(sender);
			}
			EnableSave();
		}

		/// <summary>
		/// The pay-scale group is chosen among the groups of the chosen pay scale; its levels fill
		/// the level combo box.
		/// </summary>
		public void PayScaleGroupSearch(int sender, bool mustShow)
		{
			TVEditPanel panel = PayScalePanelOf(sender, true);
			PayScaleHelp help = PayScaleHelpOf(sender);
			// Clearing the panel resets both the group ID and the level to 0 and clears the level
			// box without a search.
			if (!mustShow && panel.Text.Length == 0)
			{
				help.SetOidPayScaleGroup("");
				help.SetPayScaleLevel(0);
				ClearPayScaleLevel(sender);
				EnableSave();
				return;
			}
			PForms.TVPayScaleGroupSearchForm form = mController.GetPayScaleGroupSearchForm();
			// The group search is limited to the pay scale already stored in the help of this
			// sender.
			form.OidPayScale = help.GetOidPayScale();
			if (form.Search(panel.Text, mustShow) != DialogResult.OK)
			{
				return;
			}
			help.SetOidPayScaleGroup(form.GetSelected().GetObjectID());
			// A new group always resets the level to 0 before the levels of this sender are filled
			// again.
			help.SetPayScaleLevel(0);
			panel.Text = form.GetSelected().GetRoot().GetPayScaleGroupKey();
			FillPayScaleLevels(sender);
			EnableSave();
		}

		private TVComboBox Combo(int n, TVComboBox one, TVComboBox two, TVComboBox three)
		{
			// n of 1 or 2 picks the first or second box; any other value, 3 included, picks the
			// third.
			return n == 1 ? one : n == 2 ? two : three;
		}

		/// <summary>
		/// The kind of assignment n changed: the controls of the new kind are shown.
		/// </summary>
		public void FixAssignmentChange(int n)
		{
			TVComboBox kind = Combo(n, mFrame.FixAssignmentVComboBox1, mFrame.FixAssignmentVComboBox2, mFrame.FixAssignmentVComboBox3);
			// The Action arrays are indexed by n - 1, so n must be 1, 2 or 3; any other n throws
			// IndexOutOfRangeException, where Combo would fall back to the third box.
			Action[] fix = { ShowAssignmentFix1, ShowAssignmentFix2, ShowAssignmentFix3 };
			// Indexes 24, 25 and 26 choose the average, wage-factor and pay-scale views. Any other
			// index goes through the enum list: konstant shows the constant view, anything else
			// the fixed view. For example, index 25 with n = 2 runs ShowAssignmentWageFactor2.
			if (kind.SelectedIndex == 24) (new Action[] { ShowAssignmentAverage1, ShowAssignmentAverage2, ShowAssignmentAverage3 })[n - 1]();
			else if (kind.SelectedIndex == 25) (new Action[] { ShowAssignmentWageFactor1, ShowAssignmentWageFactor2, ShowAssignmentWageFactor3 })[n - 1]();
			else if (kind.SelectedIndex == 26) (new Action[] { ShowAssignmentPayScale1, ShowAssignmentPayScale2, ShowAssignmentPayScale3 })[n - 1]();
			else if (mController.GetFixAssignmentEnumStringList().GetEnum(kind.SelectedIndex) == FixAssignmentEnum.konstant) (new Action[] { ShowAssignmentConstant1, ShowAssignmentConstant2, ShowAssignmentConstant3 })[n - 1]();
			else fix[n - 1]();
			(new Action[] { AssignmentBalanceAndAverageEnabled1, AssignmentBalanceAndAverageEnabled2, AssignmentBalanceAndAverageEnabled3 })[n - 1]();
			(new Action[] { FixAssignmentAverageFieldsEnabled1, FixAssignmentAverageFieldsEnabled2, FixAssignmentAverageFieldsEnabled3 })[n - 1]();
			// The balance, average and field enabling of the same coefficient run for every kind,
			// and UnitChange checks the unit factor again because it reads this kind box too; its
			// EnableSave is the only one this method reaches.
			UnitChange(n);
		}

		/// <summary>
		/// The unit factor of coefficient n is offered only for a quantity (unit index 6) that is
		/// entered (assignment index 1).
		/// </summary>
		public void UnitChange(int n)
		{
			TVComboBox kind = Combo(n, mFrame.FixAssignmentVComboBox1, mFrame.FixAssignmentVComboBox2, mFrame.FixAssignmentVComboBox3);
			TVComboBox unit = Combo(n, mFrame.UnitVComboBox1, mFrame.UnitVComboBox2, mFrame.UnitVComboBox3);
			// Kind index 1 together with unit index 6 shows the unit factor of coefficient n; kind
			// 1 with any other unit, or any other kind, hides it.
			if (kind.SelectedIndex == 1 && unit.SelectedIndex == 6) (new Action[] { ShowUnitFactor1, ShowUnitFactor2, ShowUnitFactor3 })[n - 1]();
			else (new Action[] { HideUnitFactor1, HideUnitFactor2, HideUnitFactor3 })[n - 1]();
			EnableSave();
		}

		/// <summary>
		/// The kind of comparison n changed: the controls of the new kind are shown.
		/// </summary>
		public void FixComparisonChange(int n)
		{
			TVComboBox kind = Combo(n, mFrame.FixComparisonVComboBox1, mFrame.FixComparisonVComboBox2, mFrame.FixComparisonVComboBox3);
			// Indexes 20, 21 and 22 choose the wage-factor, average and pay-scale views directly;
			// these are not the indexes the assignment uses, which are 24 to 26.
			if (kind.SelectedIndex == 20) (new Action[] { ShowComparisonWageFactor1, ShowComparisonWageFactor2, ShowComparisonWageFactor3 })[n - 1]();
			else if (kind.SelectedIndex == 21) (new Action[] { ShowComparisonAverage1, ShowComparisonAverage2, ShowComparisonAverage3 })[n - 1]();
			else if (kind.SelectedIndex == 22) (new Action[] { ShowComparisonPayScale1, ShowComparisonPayScale2, ShowComparisonPayScale3 })[n - 1]();
			else
			{
				(new Action[] { ShowComparisonFix1, ShowComparisonFix2, ShowComparisonFix3 })[n - 1]();
				// Every other index first shows the fixed view; a konstant or keine enum then
				// calls its own view after it, so where both calls set a control, the later one
				// decides.
				FixComparisonEnum fix = mController.GetFixComparisonEnumStringList().GetEnum(kind.SelectedIndex);
				if (fix == FixComparisonEnum.konstant) (new Action[] { ShowComparisonConstant1, ShowComparisonConstant2, ShowComparisonConstant3 })[n - 1]();
				if (fix == FixComparisonEnum.keine) (new Action[] { ShowComparisonNone1, ShowComparisonNone2, ShowComparisonNone3 })[n - 1]();
			}
			(new Action[] { ComparisonBalanceAndAverageEnabled1, ComparisonBalanceAndAverageEnabled2, ComparisonBalanceAndAverageEnabled3 })[n - 1]();
			(new Action[] { FixComparisonAverageFieldsEnabled1, FixComparisonAverageFieldsEnabled2, FixComparisonAverageFieldsEnabled3 })[n - 1]();
			EnableSave();
		}

		/// <summary>
		/// The kind of conversion n changed: the conversion combo box offers the values of that
		/// kind, none chosen yet.
		/// </summary>
		public void SelectionOfConversionChange(int n)
		{
			TVComboBox selection = Combo(n, mFrame.SelectionOfConversionVComboBox1, mFrame.SelectionOfConversionVComboBox2, mFrame.SelectionOfConversionVComboBox3);
			TVComboBox conversion = Combo(n, mFrame.ConversionVComboBox1, mFrame.ConversionVComboBox2, mFrame.ConversionVComboBox3);
			// The conversion box is emptied before it is filled again, so no item of the previous
			// kind stays; a kind without a list hides every conversion control.
			conversion.Items.Clear();
			TTntStringList list = ConversionList(mController.GetConversionEnumStringList().GetEnum(selection.SelectedIndex));
			if (list == null)
			{
				(new Action[] { ShowSelectionOfConversionNone1, ShowSelectionOfConversionNone2, ShowSelectionOfConversionNone3 })[n - 1]();
			}
			else
			{
				// Only the texts are copied into the box; ConversionChange later reads the same
				// list by index to see which entry was picked.
				conversion.Items.AddRange(list.Strings.ToArray());
				(new Action[] { ShowConversion1, ShowConversion2, ShowConversion3 })[n - 1]();
			}
			EnableSave();
		}

		private TTntStringList ConversionList(ConversionEnum kind)
		{
			// Six conversion kinds map to their own lists. Any other kind returns null:
			// SelectionOfConversionChange then hides the conversion controls, and ConversionChange
			// finds neither average nor constant.
			switch (kind)
			{
				case ConversionEnum.stunden: return mController.GetFixHoursInDaysEnumStringList();
				case ConversionEnum.tage: return mController.GetFixDaysInHoursEnumStringList();
				case ConversionEnum.stundenlohn: return mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList();
				case ConversionEnum.tageslohn: return mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList();
				case ConversionEnum.monatslohn: return mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList();
				case ConversionEnum.jahreslohn: return mController.GetYearlyWageInHourlyDailyOrMonthlyWageEnumStringList();
				default: return null;
			}
		}

		/// <summary>
		/// The value of conversion n changed: for hours and days the first entry converts by an
		/// average, for the wages the entries after the fixed values do; a constant value shows
		/// its field.
		/// </summary>
		public void ConversionChange(int n)
		{
			TVComboBox selection = Combo(n, mFrame.SelectionOfConversionVComboBox1, mFrame.SelectionOfConversionVComboBox2, mFrame.SelectionOfConversionVComboBox3);
			int index = Combo(n, mFrame.ConversionVComboBox1, mFrame.ConversionVComboBox2, mFrame.ConversionVComboBox3).SelectedIndex;
			ConversionEnum kind = mController.GetConversionEnumStringList().GetEnum(selection.SelectedIndex);
			TTntStringList list = ConversionList(kind);
			// By default a pick counts as average when the list holds no object at the picked
			// index, for example index 3 of a five-entry list whose object at 3 is null; an index
			// of -1 or one past the list never counts.
			bool average = list != null && index >= 0 && index < list.Count && list.Objects[index] == null, constant = false;
			switch (kind)
			{
				// For hours and days the default is overwritten: only index 0 converts by an
				// average, whatever the objects hold.
				case ConversionEnum.stunden:
					average = index == 0;
					constant = mController.GetFixHoursInDaysEnumStringList().GetEnum(index) == FixHoursInDaysEnum.konstant;
					break;
				case ConversionEnum.tage:
					average = index == 0;
					constant = mController.GetFixDaysInHoursEnumStringList().GetEnum(index) == FixDaysInHoursEnum.konstant;
					break;
				// For the three wages the default test for average stays and only the constant
				// flag is set; daily and monthly wage each have two enum values that count as
				// constant.
				case ConversionEnum.stundenlohn:
					constant = mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().GetEnum(index) == FixHourlyWageInDailyMonthlyOrYearlyWageEnum.konstant;
					break;
				case ConversionEnum.tageslohn:
					FixDailyWageInHourlyMonthlyOrYearlyWageEnum daily = mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().GetEnum(index);
					constant = daily == FixDailyWageInHourlyMonthlyOrYearlyWageEnum.konstant || daily == FixDailyWageInHourlyMonthlyOrYearlyWageEnum.konstantMTag;
					break;
				case ConversionEnum.monatslohn:
					FixMonthlyWageInHourlyDailyOrYearlyWageEnum monthly = mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().GetEnum(index);
					constant = monthly == FixMonthlyWageInHourlyDailyOrYearlyWageEnum.konstant || monthly == FixMonthlyWageInHourlyDailyOrYearlyWageEnum.konstantJahresverdienst;
					break;
				case ConversionEnum.jahreslohn:
					constant = mController.GetYearlyWageInHourlyDailyOrMonthlyWageEnumStringList().GetEnum(index) == YearlyWageInHourlyDailyOrMonthlyWageEnum.konstant;
					break;
			}
			// Average wins when both flags are set; with neither, the plain conversion controls
			// are shown.
			if (average) (new Action[] { ShowConversionAverage1, ShowConversionAverage2, ShowConversionAverage3 })[n - 1]();
			else if (constant) (new Action[] { ShowConversionConstant1, ShowConversionConstant2, ShowConversionConstant3 })[n - 1]();
			else (new Action[] { ShowConversion1, ShowConversion2, ShowConversion3 })[n - 1]();
			EnableSave();
		}

		/// <summary>
		/// The reduction for partial pay periods of coefficient n changed.
		/// </summary>
		public void ReductionChange(int n)
		{
			ReductionEnum reduction = mController.GetReductionEnumStringList().GetEnum(Combo(n, mFrame.ReductionVComboBox1, mFrame.ReductionVComboBox2, mFrame.ReductionVComboBox3).SelectedIndex);
			// The enum at the picked index chooses one of four views of coefficient n; every value
			// other than kuerzung, restbewertung and kuerzungAufNull shows the KeineKuerzung view.
			if (reduction == ReductionEnum.kuerzung) (new Action[] { ShowCoefficientReduction1IsKuerzung, ShowCoefficientReduction2IsKuerzung, ShowCoefficientReduction3IsKuerzung })[n - 1]();
			else if (reduction == ReductionEnum.restbewertung) (new Action[] { ShowCoefficientReduction1IsRestbewertung, ShowCoefficientReduction2IsRestbewertung, ShowCoefficientReduction3IsRestbewertung })[n - 1]();
			else if (reduction == ReductionEnum.kuerzungAufNull) (new Action[] { ShowCoefficientReduction1IsKuerzungAufNull, ShowCoefficientReduction2IsKuerzungAufNull, ShowCoefficientReduction3IsKuerzungAufNull })[n - 1]();
			else (new Action[] { ShowCoefficientReduction1IsKeineKuerzung, ShowCoefficientReduction2IsKeineKuerzung, ShowCoefficientReduction3IsKeineKuerzung })[n - 1]();
			EnableSave();
		}

		/// <summary>
		/// The reduction for partial evaluation of coefficient n changed.
		/// </summary>
		public void ReductionPEChange(int n)
		{
			// The same four-way choice, made on the partial-evaluation box and leading to the PE
			// variants of the views; both methods read the same reduction enum list.
			ReductionEnum reduction = mController.GetReductionEnumStringList().GetEnum(Combo(n, mFrame.ReductionPEVComboBox1, mFrame.ReductionPEVComboBox2, mFrame.ReductionPEVComboBox3).SelectedIndex);
			if (reduction == ReductionEnum.kuerzung) (new Action[] { ShowCoefficientReduction1IsKuerzungPE, ShowCoefficientReduction2IsKuerzungPE, ShowCoefficientReduction3IsKuerzungPE })[n - 1]();
			else if (reduction == ReductionEnum.restbewertung) (new Action[] { ShowCoefficientReduction1IsRestbewertungPE, ShowCoefficientReduction2IsRestbewertungPE, ShowCoefficientReduction3IsRestbewertungPE })[n - 1]();
			else if (reduction == ReductionEnum.kuerzungAufNull) (new Action[] { ShowCoefficientReduction1IsKuerzungAufNullPE, ShowCoefficientReduction2IsKuerzungAufNullPE, ShowCoefficientReduction3IsKuerzungAufNullPE })[n - 1]();
			else (new Action[] { ShowCoefficientReduction1IsKeineKuerzungPE, ShowCoefficientReduction2IsKeineKuerzungPE, ShowCoefficientReduction3IsKeineKuerzungPE })[n - 1]();
			EnableSave();
		}

		/// <summary>
		/// The values a cell of the classification grid offers: the classifications in column 0,
		/// the system value types of the row's classification in column 1.
		/// </summary>
		public IList<string> ClassificationGridItems(int col, int row)
		{
			// Column 0 offers the whole classification list; every other column is treated like
			// column 1.
			if (col == 0)
			{
				return mController.GetClassificationFOEnumStringList().Strings;
			}
			// The text in column 0 of the row is looked up in the classification list; a text not
			// found there gives index -1 and so null instead of a list of items.
			int index = mController.GetClassificationFOEnumStringList().GetIndex(mFrame.ClassificationVGrid.GetCellValueAsString(0, row));
			return index < 0 ? null : GetValueTypeSysStringList(index).Strings;
		}

		#endregion
	}
}
