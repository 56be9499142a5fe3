/*
 * Holds the detail-view state for a ValueType record as a partial class derived from
 * VDetailState<ValueType, EmptyData>. It keeps the frame, several string lists and a large set of
 * read-only business objects that make up the value type, including three parallel coefficient
 * sets. The methods here all work through mFrame. One copies the value-type number into three
 * dependent number fields, one switches a group of five fields between optional and required
 * together, and fk releases the held lists and objects and then detaches the state from the frame.
 */
using VarCom10;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PersonnelStringLists;
using PersonnelWrapper;
using ValueType = PersonnelWrapper.ValueType;
using PForms;
using FrameworkStringLists;
namespace VUserValueType {
	using PersonnelGui;

	public partial class UserValueTypeDetailState : VDetailState<ValueType, EmptyData> {
		public UserValueTypeController mController ;
		/// <summary>
		/// Every method here reads or writes controls through this frame, so calling any of them
		/// while it is null throws a NullReferenceException.
		/// </summary>
		private TVUserValueTypeDetailFrame mFrame;
		private CurrencyStringList mCurrencyStringList;
		/// <summary>
		/// Schattenobjekt für die Ausschlussprüfung
		/// </summary>
		private ValueType mShadowBo;
		// ====================== BusinessObjects
		private StateType mListType = StateType.Init;
		/// <summary>
		/// These readonly references can be assigned only in a field initializer or constructor of
		/// this class, so each stays bound to one object for the state's lifetime, although that
		/// object's own data can still change.
		/// </summary>
		private readonly ValueTypeRoot mRoot;
		private readonly ValueTypeTP mHistory;
		private readonly ValueTypeFoundation mValueTypeFoundation;
		private readonly ValueTypeEvaluation mValueTypeEvaluation;
		private readonly ValueTypeCoefficient mValueTypeCoefficient1;
		private readonly ValueTypeCoefficient mValueTypeCoefficient2;
		private readonly ValueTypeCoefficient mValueTypeCoefficient3;
		private readonly FoundationGeneral mFoundationGeneral;
		private readonly Interval mInterval;
		private readonly FoundationPrintSettings mFoundationPrintSettings;
		private readonly EvaluationFixedTargets mEvaluationFixedTargets;
		private readonly EvaluationMarginalValues mEvaluationMarginalValues;
		private readonly EvaluationOrientationValues mEvaluationOrientationValues;
		private readonly EvaluationBonusValues mEvaluationBonusValues;
		private readonly EvaluationPieceWork mEvaluationPieceWork;
		/// <summary>
		/// Specification, assignment, conversion, comparison and reduction objects, each with their
		/// help, basic-type and truncation objects, repeat in the same layout for three coefficient
		/// sets; the sets differ only by the suffix 1, 2 or 3, matching the three
		/// mValueTypeCoefficient fields.
		/// </summary>
		private readonly CoefficientSpecification mCoefficientSpecification1;
		private readonly CoefficientAssignment mCoefficientAssignment1;
		private readonly AverageHelp mAverageHelpAssignment1;
		private readonly PayScaleHelp mPayScaleHelpAssignment1;
		private readonly CoefficientBasicType mAssignmentCoefficientBasicType1;
		private readonly Truncation mAssignmentCoefficientTruncation1;
		/// <summary>
		/// Unlike the numbered truncations around them, these two carry no set suffix and exist
		/// once per state.
		/// </summary>
		private readonly Truncation mTruncationOfTotalTarget;
		private readonly Truncation mTruncationOfRoLU;
		private readonly CoefficientConversion mCoefficientConversion1;
		private readonly CoefficientBasicType mConversionCoefficientBasicType1;
		private readonly Truncation mConversionCoefficientTruncation1;
		private readonly CoefficientComparison mCoefficientComparison1;
		private readonly AverageHelp mAverageHelpComparison1;
		private readonly PayScaleHelp mPayScaleHelpComparison1;
		private readonly CoefficientBasicType mComparisonCoefficientBasicType1;
		private readonly Truncation mComparisonCoefficientTruncation1;
		private readonly CoefficientReduction mCoefficientReduction1;
		private readonly Truncation mTruncationForCutByPartTimeWork1;
		private readonly Truncation mTruncationForCutByPartialPayPeriod1;
		private readonly Truncation mTruncationForCutByPartialEvaluation1;
		private readonly CoefficientSpecification mCoefficientSpecification2;
		private readonly CoefficientAssignment mCoefficientAssignment2;
		private readonly AverageHelp mAverageHelpAssignment2;
		private readonly PayScaleHelp mPayScaleHelpAssignment2;
		private readonly CoefficientBasicType mAssignmentCoefficientBasicType2;
		private readonly Truncation mAssignmentCoefficientTruncation2;
		private readonly CoefficientConversion mCoefficientConversion2;
		private readonly CoefficientBasicType mConversionCoefficientBasicType2;
		private readonly Truncation mConversionCoefficientTruncation2;
		private readonly CoefficientComparison mCoefficientComparison2;
		private readonly AverageHelp mAverageHelpComparison2;
		private readonly PayScaleHelp mPayScaleHelpComparison2;
		private readonly CoefficientBasicType mComparisonCoefficientBasicType2;
		private readonly Truncation mComparisonCoefficientTruncation2;
		private readonly CoefficientReduction mCoefficientReduction2;
		private readonly Truncation mTruncationForCutByPartTimeWork2;
		private readonly Truncation mTruncationForCutByPartialPayPeriod2;
		private readonly Truncation mTruncationForCutByPartialEvaluation2;
		private readonly CoefficientSpecification mCoefficientSpecification3;
		private readonly CoefficientAssignment mCoefficientAssignment3;
		private readonly AverageHelp mAverageHelpAssignment3;
		private readonly PayScaleHelp mPayScaleHelpAssignment3;
		private readonly CoefficientBasicType mAssignmentCoefficientBasicType3;
		private readonly Truncation mAssignmentCoefficientTruncation3;
		private readonly CoefficientConversion mCoefficientConversion3;
		private readonly CoefficientBasicType mConversionCoefficientBasicType3;
		private readonly Truncation mConversionCoefficientTruncation3;
		private readonly CoefficientComparison mCoefficientComparison3;
		private readonly AverageHelp mAverageHelpComparison3;
		private readonly PayScaleHelp mPayScaleHelpComparison3;
		private readonly CoefficientBasicType mComparisonCoefficientBasicType3;
		private readonly Truncation mComparisonCoefficientTruncation3;
		private readonly CoefficientReduction mCoefficientReduction3;
		private readonly Truncation mTruncationForCutByPartTimeWork3;
		private readonly Truncation mTruncationForCutByPartialPayPeriod3;
		private readonly Truncation mTruncationForCutByPartialEvaluation3;
		private ConsequenceOfValueType mConsequenceOfValueType;
		private List<ConsequenceOfValueType> mConsequenceOfValueTypes;
		private ConsequenceOfValueType mClassificationValueType;
		private List<ConsequenceOfValueType> mClassificationValueTypes;
		private TTntStringList mStringList;
		private int mPos = 0;
		private int mVTypeKey;
		private WageFactorStringList mWageFactorAmountStringList;
		private WageFactorStringList mWageFactorPercentageStringList;
		private WageFactorStringList mWageFactorPerformanceCoefficientStringList;
		private AverageStringList mAverageStringList;
		private ValueTypeSysStringList mValueTypeSysStringList;
		/// <summary>
		/// Panel texts for pay scale, one per coefficient set, for assignment and for comparison;
		/// with no access modifier these fields are private.
		/// </summary>
		string mAssignmentPayScaleVEditPanel1Text;
		string mAssignmentPayScaleVEditPanel2Text;
		string mAssignmentPayScaleVEditPanel3Text;
		string mComparisonPayScaleVEditPanel1Text;
		string mComparisonPayScaleVEditPanel2Text;
		string mComparisonPayScaleVEditPanel3Text;
		
		/// <summary>
		/// Same pattern as the pay-scale texts above, here for the pay-scale group panels, again
		/// one per set for assignment and comparison.
		/// </summary>
		string mAssignmentPayScaleGroupVEditPanel1Text;
		string mAssignmentPayScaleGroupVEditPanel2Text;
		string mAssignmentPayScaleGroupVEditPanel3Text;
		string mComparisonPayScaleGroupVEditPanel1Text;
		string mComparisonPayScaleGroupVEditPanel2Text;
		string mComparisonPayScaleGroupVEditPanel3Text;
		
		private bool mReferenz;
		private ValueType mReferenzValueType;
		private string mOidReferenzValueType;
		private string mOidTaxableVT;
		private string mOidVTNonContributory;
		private string mOidVTContributory;
		private string mValueTypeGroupVEditPanelText;
		private string mOidValueTypeGroup;

		private ConsequenceOfUserValueTypeListState mConsequenceOfUserValueTypeListState;
		private FormulaListState mFormulaListState;
		/// <summary>
		/// Pay-scale level lists come in pairs per coefficient set, one for assignment and one for
		/// comparison, six in all.
		/// </summary>
		private PayScaleLevelStringList mPayScaleLevel1ZuordnungStringList;
		private PayScaleLevelStringList mPayScaleLevel1VergleichStringList;
		private PayScaleLevelStringList mPayScaleLevel2ZuordnungStringList;
		private PayScaleLevelStringList mPayScaleLevel2VergleichStringList;
		private PayScaleLevelStringList mPayScaleLevel3ZuordnungStringList;
		private PayScaleLevelStringList mPayScaleLevel3VergleichStringList;

		private string mOidCreditModel1 = null;
		private string mOidCreditModel2 = null;
		private string mOidCreditModel3 = null;

		/// <summary>
		/// Credit truncation and coefficient objects follow the same three-set numbering as the
		/// coefficient fields further up.
		/// </summary>
		private readonly Truncation mCreditTruncation1;
		private readonly Truncation mCreditTruncation2;
		private readonly Truncation mCreditTruncation3;
		private readonly CoefficientCredit mCoefficientCredit1;
		private readonly CoefficientCredit mCoefficientCredit2;
		private readonly CoefficientCredit mCoefficientCredit3;

		/// <summary>
		/// Freegeben des allokierten Speichers (-> IDispose)
		/// </summary>
		private void fk() {
			((IDisposable)mStringList)?.Dispose();
			((IDisposable)mShadowBo)?.Dispose();
			((IDisposable)mWageFactorAmountStringList)?.Dispose();
			((IDisposable)mWageFactorPercentageStringList)?.Dispose();
			((IDisposable)mWageFactorPerformanceCoefficientStringList)?.Dispose();
			((IDisposable)mAverageStringList)?.Dispose();
			((IDisposable)mValueTypeSysStringList)?.Dispose();
			((IDisposable)mReferenzValueType)?.Dispose();
			// The casts above use ?. so a null field is skipped instead of throwing, while the
			// lists here are passed by ref so the helper can change the fields themselves, not
			// only the lists they point to.
			NetHelpers.delVec(ref mConsequenceOfValueTypes);
			NetHelpers.delVec(ref mClassificationValueTypes);
			// und der Rahmen
			mFrame.SetState(null);
		}

		/// <summary>
		/// Key-Felder auf den urnsprünglichen Key-Wert setzen
		/// </summary>
		public void SetKeySubsequentFields() {
			// GetInt is read afresh for each target, and whatever the user had typed there is
			// overwritten: with value type 120, ranking number and both position fields all become
			// 120.
			mFrame.RankingNumberVNumberField.SetInt(mFrame.ValueTypeVNumberField.GetInt());
			mFrame.PositionOnSOEsVNumberField.SetInt(mFrame.ValueTypeVNumberField.GetInt());
			mFrame.PositionOnGWJVNumberField.SetInt(mFrame.ValueTypeVNumberField.GetInt());
		}
		/// <summary>
		/// Feld "Freibetragshöhe" und Feld "Art des Zeitabschnitts" sind nur mit Feld "Sachbezug FN" gemeinsam Pflichtfeld.
		/// Feld "Steuerpfl.VeRe" und Feld "OidVTNonContributoryVeRe" und Feld "OidVTContributoryVeRe"sind mit dem Feld "Sachbezug FN" Ausschlussfelder!
		/// </summary>
		public void SetSFNFieldsRequired() {
			//Steuerreferenzwert (FN)

			//Wenn keines von den unten genannnten Feldern gefüllt ist, wird der SFN-Wert nicht benötigt
			bool SFNReferenzBenoetigt;
			// The reference counts as needed as soon as any one of the five controls has text;
			// only the combo box text is trimmed, so a blank-only entry in one of the other four
			// still counts as filled.
			if(string.IsNullOrEmpty(mFrame.OidAverageSFNBonusVComboBox.Text.Trim())
				&& string.IsNullOrEmpty(mFrame.TaxfreePercentageVNumberField.Text)
				&& string.IsNullOrEmpty(mFrame.OidTaxableVTVEditPanel.Text)
				&& string.IsNullOrEmpty(mFrame.OidVTNonContributoryVEditPanel.Text)
				&& string.IsNullOrEmpty(mFrame.OidVTContributoryVEditPanel.Text)){

				SFNReferenzBenoetigt = false;
			}
			else{
				SFNReferenzBenoetigt = true;
			}

			//Anhand der Erkenntnis wird ein Pflichtfeldstatus definiert
			//Ein Pflichtfeldstatus würde den voher evtl. gesetzten Wert entfernen, darum die Prüfung
			if(string.IsNullOrEmpty(mFrame.OidAverageSFNBonusVComboBox.Text.Trim())){
				// A combo box whose text is empty or only blanks has its selection cleared, so no
				// hidden selection remains behind blank text when the required flag is applied
				// below.
				mFrame.OidAverageSFNBonusVComboBox.SelectedIndex = -1;
			}
			// All five controls receive the same flag, so they are required or optional together:
			// if only the tax-free percentage holds 10, SFNReferenzBenoetigt is true and all five
			// become required; clearing that last value makes all five optional again.
			mFrame.OidAverageSFNBonusVComboBox.Required 			= SFNReferenzBenoetigt;
			mFrame.TaxfreePercentageVNumberField.Required 			= SFNReferenzBenoetigt;
			mFrame.OidTaxableVTVEditPanel.Required 					= SFNReferenzBenoetigt;
			mFrame.OidVTNonContributoryVEditPanel.Required 			= SFNReferenzBenoetigt;
			mFrame.OidVTContributoryVEditPanel.Required 			= SFNReferenzBenoetigt;
		}

	}// class
}// namespace
