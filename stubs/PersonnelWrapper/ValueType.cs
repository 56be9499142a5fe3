// Stand-in for the PersonnelWrapper library (the personnel business objects): the value type
// (Wertart) and its parts. A value type is stored as one record per history entry: the entries of
// one value type share the RootOid; ValidFrom/ValidUntil give the period a value holds for, and
// EffectiveFrom/EffectiveUntil the time an entry was in force (an entry replaced by a later save
// keeps its values but ends being in force). The parts are views on the record's fields: the root,
// the history entry, its foundation and the general foundation data share the plain field names,
// the other parts sit under a prefix ("Factor1.Assignment.Basic.ConstantValue").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
	/// <summary>A value type: one history entry of it, with its root.</summary>
	public partial class ValueType : BusinessObject
	{
		internal static readonly string[] EntryFields = { "Oid", "RootOid", "EffectiveFrom", "EffectiveUntil", "ValidFrom", "ValidUntil" };

		/// <summary>Set by the backend when a save was refused, so that the screen starts its next
		/// attempt from the values of its last accepted state.</summary>
		public bool Exc;

		public ValueType() : base("ValueType") { }
		public ValueType(Record r) : base(r) { if (r.S("RootOid").Length == 0 && r.Oid.Length > 0) r.Set("RootOid", r.Oid); }
		public ValueType(ValueType other) : base(other) { }

		public ValueTypeRoot GetRoot() { return new ValueTypeRoot(R, ""); }
		public ValueTypeTP GetHistory() { return new ValueTypeTP(R, ""); }
		public void SetRoot(ValueTypeRoot root) { new ValueTypeRoot(R, "").CopyFrom(root); }
		public void SetHistory(ValueTypeTP history) { new ValueTypeTP(R, "").CopyFrom(history); }

		public bool IsNew() { return R.Oid.Length == 0; }
		public string GetRootOid() { return R.S("RootOid").Length > 0 ? R.S("RootOid") : R.Oid; }

		public VDate GetEffectiveFrom() { return R.D("EffectiveFrom"); }
		public VDate GetEffectiveUntil() { return Until("EffectiveUntil"); }
		public void GetEffectiveUntil(ref VDate date) { date = GetEffectiveUntil(); }
		public VDate GetValidFrom() { return R.D("ValidFrom"); }
		public VDate GetInternalValidFrom() { return R.D("ValidFrom"); }
		public VDate GetValidUntil() { return Until("ValidUntil"); }
		public void SetEffectiveFrom(VDate date) { R.Set("EffectiveFrom", date); }
		public void SetEffectiveUntil(VDate date) { R.Set("EffectiveUntil", date); }
		public void SetValidFrom(VDate date) { R.Set("ValidFrom", date); }
		public void SetValidUntil(VDate date) { R.Set("ValidUntil", date); }

		/// <summary>An open end is stored empty or as the maximum date.</summary>
		private VDate Until(string name)
		{
			VDate d = R.D(name);
			return d.IsEmpty() ? new VDate(VDate.MAXDATE) : d;
		}

		public void Assign(ValueType other)
		{
			if (other != null && !ReferenceEquals(other, this)) R = other.R.Clone();
		}

		/// <summary>The value type that a root (or a short value type's root) belongs to.</summary>
		public static explicit operator ValueType(ValueTypeRoot root)
		{
			var vt = new ValueType();
			vt.R.Oid = root.GetObjectID();
			vt.SetRoot(root);
			return vt;
		}
	}

	/// <summary>The root of a value type: its number, shared by all its history entries.</summary>
	public class ValueTypeRoot : BoPart
	{
		public ValueTypeRoot() { }
		public ValueTypeRoot(ValueTypeRoot other) : base(other) { }
		internal ValueTypeRoot(Record r, string prefix) : base(r, prefix) { }
		protected override bool Owns(string name) { return name == "VTypeKey" || name == "System" || name == "RootOid"; }

		public int GetVTypeKey() { return I("VTypeKey"); }
		public void SetVTypeKey(int key) { Set("VTypeKey", key); }
		public string GetObjectID() { return S("RootOid").Length > 0 ? S("RootOid") : R.S(P + "Oid"); }
	}

	/// <summary>A history entry of a value type: everything but the root and the entry's dates.</summary>
	public class ValueTypeTP : BoPart
	{
		internal static readonly string[] Children = { "Evaluation.", "Factor1.", "Factor2.", "Result.", "Consequence.", "OrientationVT.", "Formula." };

		public ValueTypeTP() { }
		public ValueTypeTP(ValueTypeTP other) : base(other) { }
		internal ValueTypeTP(Record r, string prefix) : base(r, prefix) { }
		protected override bool Owns(string name) { return Own(name); }
		internal static bool Own(string name) { return !ValueType.EntryFields.Contains(name) && name != "VTypeKey" && name != "System"; }

		public ValueTypeFoundation GetFoundation() { return new ValueTypeFoundation(R, P); }
		public void SetFoundation(ValueTypeFoundation foundation) { new ValueTypeFoundation(R, P).CopyFrom(foundation); }
		public FoundationGeneral GetFoundationGeneral() { return new FoundationGeneral(R, P); }
		public ValueTypeEvaluation GetEvaluation() { return new ValueTypeEvaluation(R, P + "Evaluation."); }
		public void SetEvaluation(ValueTypeEvaluation evaluation) { SetPart("Evaluation.", evaluation); }
		public ValueTypeCoefficient GetFactor1() { return new ValueTypeCoefficient(R, P + "Factor1."); }
		public ValueTypeCoefficient GetFactor2() { return new ValueTypeCoefficient(R, P + "Factor2."); }
		public ValueTypeCoefficient GetResult() { return new ValueTypeCoefficient(R, P + "Result."); }
		public void SetFactor1(ValueTypeCoefficient coefficient) { SetPart("Factor1.", coefficient); }
		public void SetFactor2(ValueTypeCoefficient coefficient) { SetPart("Factor2.", coefficient); }
		public void SetResult(ValueTypeCoefficient coefficient) { SetPart("Result.", coefficient); }

		public List<ConsequenceOfValueType> GetConsequenceOfValueTypes() { return GetList("Consequence", () => new ConsequenceOfValueType()); }
		public void SetConsequenceOfValueTypes(List<ConsequenceOfValueType> list) { SetList("Consequence", WithOids(list)); }
		public List<ConsequenceOfValueType> GetConsequenceOfValueTypesForOrientation() { return GetList("OrientationVT", () => new ConsequenceOfValueType()); }
		public void SetConsequenceOfValueTypesForOrientation(List<ConsequenceOfValueType> list) { SetList("OrientationVT", WithOids(list)); }
		public List<Formula> GetFormulas() { return GetList("Formula", () => new Formula()); }
		public void SetFormulas(List<Formula> list) { SetList("Formula", list); }

		/// <summary>The backend gives every stored consequence its own oid.</summary>
		private static List<ConsequenceOfValueType> WithOids(List<ConsequenceOfValueType> list)
		{
			foreach (ConsequenceOfValueType c in list ?? new List<ConsequenceOfValueType>())
				if (c.GetObjectID().Length == 0) c.SetObjectID(DataStore.NewOid("ConsequenceOfValueType"));
			return list;
		}
	}

	/// <summary>The foundation of a history entry: the general data, the print settings, the
	/// notes and the key in the previous system.</summary>
	public class ValueTypeFoundation : BoPart
	{
		public ValueTypeFoundation() { }
		public ValueTypeFoundation(ValueTypeFoundation other) : base(other) { }
		internal ValueTypeFoundation(Record r, string prefix) : base(r, prefix) { }
		protected override bool Owns(string name) { return Own(name); }
		internal static bool Own(string name) { return ValueTypeTP.Own(name) && !ValueTypeTP.Children.Any(c => name.StartsWith(c, StringComparison.Ordinal)); }

		public FoundationGeneral GetFoundationGeneral() { return new FoundationGeneral(R, P); }
		public void SetFoundationGeneral(FoundationGeneral general) { new FoundationGeneral(R, P).CopyFrom(general); }
		public FoundationPrintSettings GetFoundationPrintSettings() { return new FoundationPrintSettings(R, P + "Print."); }
		public void SetFoundationPrintSettings(FoundationPrintSettings settings) { SetPart("Print.", settings); }

		public string GetMemo() { return S("Memo"); }
		public void SetMemo(string value) { Set("Memo", value); }
		public string GetValueTypeKeyOfPreSystem() { return S("ValueTypeKeyOfPreSystem"); }
		public void SetValueTypeKeyOfPreSystem(string value) { Set("ValueTypeKeyOfPreSystem", value); }
	}

	/// <summary>The general data of a value type: texts, category, payment kinds, flags.</summary>
	public class FoundationGeneral : BoPart
	{
		public FoundationGeneral() { }
		public FoundationGeneral(FoundationGeneral other) : base(other) { }
		internal FoundationGeneral(Record r, string prefix) : base(r, prefix) { }
		protected override bool Owns(string name)
		{
			return ValueTypeFoundation.Own(name) && name != "Memo" && name != "ValueTypeKeyOfPreSystem" && !name.StartsWith("Print.", StringComparison.Ordinal);
		}

		public Interval GetInterval() { return new Interval(R, P + "Interval."); }
		public void SetInterval(Interval interval) { SetPart("Interval.", interval); }

		public CategoryEnum GetCategory() { return E<CategoryEnum>("Category"); }
		public void SetCategory(CategoryEnum value) { Set("Category", value); }
		public TypeOfPaymentEnum GetTypeOfPayment() { return E<TypeOfPaymentEnum>("TypeOfPayment"); }
		public void SetTypeOfPayment(TypeOfPaymentEnum value) { Set("TypeOfPayment", value); }
		public TypeOfPaymentEnum GetTypeOfPaymentSalaryHistory() { return E<TypeOfPaymentEnum>("TypeOfPaymentSalaryHistory"); }
		public void SetTypeOfPaymentSalaryHistory(TypeOfPaymentEnum value) { Set("TypeOfPaymentSalaryHistory", value); }
		public PersonnelBosEEWrapper.ERASystemCostsEnum GetERASystemCosts() { return E<PersonnelBosEEWrapper.ERASystemCostsEnum>("ERASystemCosts"); }
		public void SetERASystemCosts(PersonnelBosEEWrapper.ERASystemCostsEnum value) { Set("ERASystemCosts", value); }
		public ERAEvaluationEnum GetERAEvaluation() { return E<ERAEvaluationEnum>("ERAEvaluation"); }
		public void SetERAEvaluation(ERAEvaluationEnum value) { Set("ERAEvaluation", value); }
		public TypeOfValueTypeEnum GetTypeOfValueType() { return E<TypeOfValueTypeEnum>("TypeOfValueType"); }
		public void SetTypeOfValueType(TypeOfValueTypeEnum value) { Set("TypeOfValueType", value); }
		public ClassificationEnum GetClassification() { return E<ClassificationEnum>("Classification"); }
		public void SetClassification(ClassificationEnum value) { Set("Classification", value); }
		public int GetRankingNumber() { return I("RankingNumber"); }
		public void SetRankingNumber(int value) { Set("RankingNumber", value); }
		public string GetShortDescription() { return S("ShortDescription"); }
		public void SetShortDescription(string value) { Set("ShortDescription", value); }
		public string GetLongDescription() { return S("LongDescription"); }
		public void SetLongDescription(string value) { Set("LongDescription", value); }
		public string GetDescription() { return S("Description"); }
		public void SetDescription(string value) { Set("Description", value); }
		public string GetSpecification() { return S("Specification"); }
		public void SetSpecification(string value) { Set("Specification", value); }
		public string GetOidValueTypeGroup() { return S("OidValueTypeGroup"); }
		public void SetOidValueTypeGroup(string value) { Set("OidValueTypeGroup", value); }
		public bool GetCalculationAssistant() { return B("CalculationAssistant"); }
		public void SetCalculationAssistant(bool value) { Set("CalculationAssistant", value); }
		public bool GetResultAssistant() { return B("ResultAssistant"); }
		public void SetResultAssistant(bool value) { Set("ResultAssistant", value); }
		public bool GetPaidOvertimeHour() { return B("PaidOvertimeHour"); }
		public void SetPaidOvertimeHour(bool value) { Set("PaidOvertimeHour", value); }
		public bool GetCreateSingle() { return B("CreateSingle"); }
		public void SetCreateSingle(bool value) { Set("CreateSingle", value); }
		public bool GetUseIntervalInCalculation() { return B("UseIntervalInCalculation"); }
		public void SetUseIntervalInCalculation(bool value) { Set("UseIntervalInCalculation", value); }
		public bool GetCreateOnlyAutomatically() { return B("CreateOnlyAutomatically"); }
		public void SetCreateOnlyAutomatically(bool value) { Set("CreateOnlyAutomatically", value); }
	}

	/// <summary>How often a value type is calculated.</summary>
	public class Interval : BoPart
	{
		public Interval() { }
		public Interval(Interval other) : base(other) { }
		internal Interval(Record r, string prefix) : base(r, prefix) { }

		public int GetIntervalInMonths() { return I("IntervalInMonths"); }
		public void SetIntervalInMonths(int value) { Set("IntervalInMonths", value); }
		public int GetFirstMonth() { return I("FirstMonth"); }
		public void SetFirstMonth(int value) { Set("FirstMonth", value); }
	}

	public class FoundationPrintSettings : BoPart
	{
		public FoundationPrintSettings() { }
		public FoundationPrintSettings(FoundationPrintSettings other) : base(other) { }
		internal FoundationPrintSettings(Record r, string prefix) : base(r, prefix) { }

		public CompressionEnum GetCompressionOnStatementOfEarnings() { return E<CompressionEnum>("CompressionOnStatementOfEarnings"); }
		public void SetCompressionOnStatementOfEarnings(CompressionEnum value) { Set("CompressionOnStatementOfEarnings", value); }
		public CompressionEnum GetCompressionOnCrossWageJournal() { return E<CompressionEnum>("CompressionOnCrossWageJournal"); }
		public void SetCompressionOnCrossWageJournal(CompressionEnum value) { Set("CompressionOnCrossWageJournal", value); }
		public CompressionOnAccountOfMovementEnum GetCompressionOnAccountOFMovement() { return E<CompressionOnAccountOfMovementEnum>("CompressionOnAccountOFMovement"); }
		public void SetCompressionOnAccountOFMovement(CompressionOnAccountOfMovementEnum value) { Set("CompressionOnAccountOFMovement", value); }
		public PrintEnum GetPrintOnStatementOfEarningsFactor1() { return E<PrintEnum>("PrintOnStatementOfEarningsFactor1"); }
		public void SetPrintOnStatementOfEarningsFactor1(PrintEnum value) { Set("PrintOnStatementOfEarningsFactor1", value); }
		public PrintEnum GetPrintOnStatementOfEarningsFactor2() { return E<PrintEnum>("PrintOnStatementOfEarningsFactor2"); }
		public void SetPrintOnStatementOfEarningsFactor2(PrintEnum value) { Set("PrintOnStatementOfEarningsFactor2", value); }
		public PrintEnum GetPrintOnStatementOfEarningsResult() { return E<PrintEnum>("PrintOnStatementOfEarningsResult"); }
		public void SetPrintOnStatementOfEarningsResult(PrintEnum value) { Set("PrintOnStatementOfEarningsResult", value); }
		public PrintEnum GetPrintOnGrossWageJournalFactor1() { return E<PrintEnum>("PrintOnGrossWageJournalFactor1"); }
		public void SetPrintOnGrossWageJournalFactor1(PrintEnum value) { Set("PrintOnGrossWageJournalFactor1", value); }
		public PrintEnum GetPrintOnGrossWageJournalFactor2() { return E<PrintEnum>("PrintOnGrossWageJournalFactor2"); }
		public void SetPrintOnGrossWageJournalFactor2(PrintEnum value) { Set("PrintOnGrossWageJournalFactor2", value); }
		public PrintEnum GetPrintOnGrossWageJournalResult() { return E<PrintEnum>("PrintOnGrossWageJournalResult"); }
		public void SetPrintOnGrossWageJournalResult(PrintEnum value) { Set("PrintOnGrossWageJournalResult", value); }
		public int GetPositionOnStatementOfEarnings() { return I("PositionOnStatementOfEarnings"); }
		public void SetPositionOnStatementOfEarnings(int value) { Set("PositionOnStatementOfEarnings", value); }
		public int GetPositionOnGrossWageJournal() { return I("PositionOnGrossWageJournal"); }
		public void SetPositionOnGrossWageJournal(int value) { Set("PositionOnGrossWageJournal", value); }
		public FontEnum GetFontOnStatementOfEarnings() { return E<FontEnum>("FontOnStatementOfEarnings"); }
		public void SetFontOnStatementOfEarnings(FontEnum value) { Set("FontOnStatementOfEarnings", value); }
		public FontEnum GetFontOnGrossWageJournal() { return E<FontEnum>("FontOnGrossWageJournal"); }
		public void SetFontOnGrossWageJournal(FontEnum value) { Set("FontOnGrossWageJournal", value); }
		public BlankLineEnum GetBlankLineOnStatementOfEarnings() { return E<BlankLineEnum>("BlankLineOnStatementOfEarnings"); }
		public void SetBlankLineOnStatementOfEarnings(BlankLineEnum value) { Set("BlankLineOnStatementOfEarnings", value); }
		public BlankLineEnum GetBlankLineOnGrossWageJournal() { return E<BlankLineEnum>("BlankLineOnGrossWageJournal"); }
		public void SetBlankLineOnGrossWageJournal(BlankLineEnum value) { Set("BlankLineOnGrossWageJournal", value); }
		public PersonnelGlobalWrapper.NoPrintByZeroEnum GetNoPrintByZeroOnSoE() { return E<PersonnelGlobalWrapper.NoPrintByZeroEnum>("NoPrintByZeroOnSoE"); }
		public void SetNoPrintByZeroOnSoE(PersonnelGlobalWrapper.NoPrintByZeroEnum value) { Set("NoPrintByZeroOnSoE", value); }
		public bool GetCostJournalFactor1() { return B("CostJournalFactor1"); }
		public void SetCostJournalFactor1(bool value) { Set("CostJournalFactor1", value); }
		public bool GetCostJournalResult() { return B("CostJournalResult"); }
		public void SetCostJournalResult(bool value) { Set("CostJournalResult", value); }
		public bool GetMonthlyPayrollResult() { return B("MonthlyPayrollResult"); }
		public void SetMonthlyPayrollResult(bool value) { Set("MonthlyPayrollResult", value); }
		public bool GetYearlyTotalPayrollResult() { return B("YearlyTotalPayrollResult"); }
		public void SetYearlyTotalPayrollResult(bool value) { Set("YearlyTotalPayrollResult", value); }
		public bool GetTargethoursControl() { return B("TargethoursControl"); }
		public void SetTargethoursControl(bool value) { Set("TargethoursControl", value); }
		public bool GetGrossControl() { return B("GrossControl"); }
		public void SetGrossControl(bool value) { Set("GrossControl", value); }
		public bool GetAnnualValueEveryMonth() { return B("AnnualValueEveryMonth"); }
		public void SetAnnualValueEveryMonth(bool value) { Set("AnnualValueEveryMonth", value); }
	}

	/// <summary>The evaluation of a history entry: fixed targets, marginal and orientation values,
	/// bonus values and piece work.</summary>
	public class ValueTypeEvaluation : BoPart
	{
		public ValueTypeEvaluation() { }
		public ValueTypeEvaluation(ValueTypeEvaluation other) : base(other) { }
		internal ValueTypeEvaluation(Record r, string prefix) : base(r, prefix) { }

		public EvaluationFixedTargets GetEvaluationFixedTargets() { return new EvaluationFixedTargets(R, P + "FixedTargets."); }
		public EvaluationMarginalValues GetEvaluationMarginalValues() { return new EvaluationMarginalValues(R, P + "Marginal."); }
		public EvaluationOrientationValues GetEvaluationOrientationValues() { return new EvaluationOrientationValues(R, P + "OrientationValues."); }
		public EvaluationBonusValues GetEvaluationBonusValues() { return new EvaluationBonusValues(R, P + "Bonus."); }
		public EvaluationPieceWork GetEvaluationPieceWork() { return new EvaluationPieceWork(R, P + "PieceWork."); }
		public void SetEvaluationFixedTargets(EvaluationFixedTargets part) { SetPart("FixedTargets.", part); }
		public void SetEvaluationMarginalValues(EvaluationMarginalValues part) { SetPart("Marginal.", part); }
		public void SetEvaluationOrientationValues(EvaluationOrientationValues part) { SetPart("OrientationValues.", part); }
		public void SetEvaluationBonusValues(EvaluationBonusValues part) { SetPart("Bonus.", part); }
		public void SetEvaluationPieceWork(EvaluationPieceWork part) { SetPart("PieceWork.", part); }
	}

	public class EvaluationFixedTargets : BoPart
	{
		public EvaluationFixedTargets() { }
		public EvaluationFixedTargets(EvaluationFixedTargets other) : base(other) { }
		internal EvaluationFixedTargets(Record r, string prefix) : base(r, prefix) { }

		public Truncation GetTruncationForPercentage() { return new Truncation(R, P + "TruncationForPercentage."); }
		public void SetTruncationForPercentage(Truncation t) { SetPart("TruncationForPercentage.", t); }
		public Truncation GetTruncationForPerformanceFactor() { return new Truncation(R, P + "TruncationForPerformanceFactor."); }
		public void SetTruncationForPerformanceFactor(Truncation t) { SetPart("TruncationForPerformanceFactor.", t); }

		public VFixed GetBaseValueFactor1() { return F("BaseValueFactor1"); }
		public void SetBaseValueFactor1(VFixed value) { Set("BaseValueFactor1", value); }
		public VFixed GetBaseValueFactor2() { return F("BaseValueFactor2"); }
		public void SetBaseValueFactor2(VFixed value) { Set("BaseValueFactor2", value); }
		public VFixed GetBaseValueResult() { return F("BaseValueResult"); }
		public void SetBaseValueResult(VFixed value) { Set("BaseValueResult", value); }
		public VFixed GetBaseValuePercentage() { return F("BaseValuePercentage"); }
		public void SetBaseValuePercentage(VFixed value) { Set("BaseValuePercentage", value); }
		public VFixed GetBaseValuePerformanceFactor() { return F("BaseValuePerformanceFactor"); }
		public void SetBaseValuePerformanceFactor(VFixed value) { Set("BaseValuePerformanceFactor", value); }
		public ComputationOfBaseValueEnum GetComputationOfBaseValueFactor1() { return E<ComputationOfBaseValueEnum>("ComputationOfBaseValueFactor1"); }
		public void SetComputationOfBaseValueFactor1(ComputationOfBaseValueEnum value) { Set("ComputationOfBaseValueFactor1", value); }
		public ComputationOfBaseValueEnum GetComputationOfBaseValueFactor2() { return E<ComputationOfBaseValueEnum>("ComputationOfBaseValueFactor2"); }
		public void SetComputationOfBaseValueFactor2(ComputationOfBaseValueEnum value) { Set("ComputationOfBaseValueFactor2", value); }
		public ComputationOfBaseValueEnum GetComputationOfBaseValueResult() { return E<ComputationOfBaseValueEnum>("ComputationOfBaseValueResult"); }
		public void SetComputationOfBaseValueResult(ComputationOfBaseValueEnum value) { Set("ComputationOfBaseValueResult", value); }
		public bool GetEvaluationOfFormulaConditionBeforeResult() { return B("EvaluationOfFormulaConditionBeforeResult"); }
		public void SetEvaluationOfFormulaConditionBeforeResult(bool value) { Set("EvaluationOfFormulaConditionBeforeResult", value); }
		public string GetOidWageFactorForPercentage() { return S("OidWageFactorForPercentage"); }
		public void SetOidWageFactorForPercentage(string value) { Set("OidWageFactorForPercentage", value); }
		public string GetOidWageFactorForPerformanceFactor() { return S("OidWageFactorForPerformanceFactor"); }
		public void SetOidWageFactorForPerformanceFactor(string value) { Set("OidWageFactorForPerformanceFactor", value); }
		public ComponentEnum GetPercentageFor() { return E<ComponentEnum>("PercentageFor"); }
		public void SetPercentageFor(ComponentEnum value) { Set("PercentageFor", value); }
		public ComponentEnum GetPerformanceFactorFor() { return E<ComponentEnum>("PerformanceFactorFor"); }
		public void SetPerformanceFactorFor(ComponentEnum value) { Set("PerformanceFactorFor", value); }
	}

	public class EvaluationMarginalValues : BoPart
	{
		public EvaluationMarginalValues() { }
		public EvaluationMarginalValues(EvaluationMarginalValues other) : base(other) { }
		internal EvaluationMarginalValues(Record r, string prefix) : base(r, prefix) { }

		public VFixed GetMinValueFactor1() { return F("MinValueFactor1"); }
		public void SetMinValueFactor1(VFixed value) { Set("MinValueFactor1", value); }
		public VFixed GetMaxValueFactor1() { return F("MaxValueFactor1"); }
		public void SetMaxValueFactor1(VFixed value) { Set("MaxValueFactor1", value); }
		public VFixed GetMinValueFactor2() { return F("MinValueFactor2"); }
		public void SetMinValueFactor2(VFixed value) { Set("MinValueFactor2", value); }
		public VFixed GetMaxValueFactor2() { return F("MaxValueFactor2"); }
		public void SetMaxValueFactor2(VFixed value) { Set("MaxValueFactor2", value); }
		public VFixed GetMinValueResult() { return F("MinValueResult"); }
		public void SetMinValueResult(VFixed value) { Set("MinValueResult", value); }
		public VFixed GetMaxValueResult() { return F("MaxValueResult"); }
		public void SetMaxValueResult(VFixed value) { Set("MaxValueResult", value); }
		public VFixed GetMinValuePercentage() { return F("MinValuePercentage"); }
		public void SetMinValuePercentage(VFixed value) { Set("MinValuePercentage", value); }
		public VFixed GetMaxValuePercentage() { return F("MaxValuePercentage"); }
		public void SetMaxValuePercentage(VFixed value) { Set("MaxValuePercentage", value); }
		public VFixed GetMinValuePerformanceFactor() { return F("MinValuePerformanceFactor"); }
		public void SetMinValuePerformanceFactor(VFixed value) { Set("MinValuePerformanceFactor", value); }
		public VFixed GetMaxValuePerformanceFactor() { return F("MaxValuePerformanceFactor"); }
		public void SetMaxValuePerformanceFactor(VFixed value) { Set("MaxValuePerformanceFactor", value); }
	}

	public class EvaluationOrientationValues : BoPart
	{
		public EvaluationOrientationValues() { }
		public EvaluationOrientationValues(EvaluationOrientationValues other) : base(other) { }
		internal EvaluationOrientationValues(Record r, string prefix) : base(r, prefix) { }

		public VFixed GetItTaxFreeAmount() { return F("ItTaxFreeAmount"); }
		public void SetItTaxFreeAmount(VFixed value) { Set("ItTaxFreeAmount", value); }
		public VFixed GetItTaxFreePercentage() { return F("ItTaxFreePercentage"); }
		public void SetItTaxFreePercentage(VFixed value) { Set("ItTaxFreePercentage", value); }
		public VFixed GetItLumpSumIncomeTaxPercentage() { return F("ItLumpSumIncomeTaxPercentage"); }
		public void SetItLumpSumIncomeTaxPercentage(VFixed value) { Set("ItLumpSumIncomeTaxPercentage", value); }
		public VFixed GetSiNonContributoryAmount() { return F("SiNonContributoryAmount"); }
		public void SetSiNonContributoryAmount(VFixed value) { Set("SiNonContributoryAmount", value); }
		public VFixed GetSiNonContributoryPercentage() { return F("SiNonContributoryPercentage"); }
		public void SetSiNonContributoryPercentage(VFixed value) { Set("SiNonContributoryPercentage", value); }
		public int GetItMonth() { return I("ItMonth"); }
		public void SetItMonth(int value) { Set("ItMonth", value); }
		public int GetItYear() { return I("ItYear"); }
		public void SetItYear(int value) { Set("ItYear", value); }
		public int GetSiMonth() { return I("SiMonth"); }
		public void SetSiMonth(int value) { Set("SiMonth", value); }
		public int GetSiYear() { return I("SiYear"); }
		public void SetSiYear(int value) { Set("SiYear", value); }
	}

	public class EvaluationBonusValues : BoPart
	{
		public EvaluationBonusValues() { }
		public EvaluationBonusValues(EvaluationBonusValues other) : base(other) { }
		internal EvaluationBonusValues(Record r, string prefix) : base(r, prefix) { }

		public string GetOidAverageSFNBonus() { return S("OidAverageSFNBonus"); }
		public void SetOidAverageSFNBonus(string value) { Set("OidAverageSFNBonus", value); }
		public string GetOidTaxableVT() { return S("OidTaxableVT"); }
		public void SetOidTaxableVT(string value) { Set("OidTaxableVT", value); }
		public string GetOidVTNonContributory() { return S("OidVTNonContributory"); }
		public void SetOidVTNonContributory(string value) { Set("OidVTNonContributory", value); }
		public string GetOidVTContributory() { return S("OidVTContributory"); }
		public void SetOidVTContributory(string value) { Set("OidVTContributory", value); }
		public VFixed GetTaxfreePercentage() { return F("TaxfreePercentage"); }
		public void SetTaxfreePercentage(VFixed value) { Set("TaxfreePercentage", value); }
	}

	public class EvaluationPieceWork : BoPart
	{
		public EvaluationPieceWork() { }
		public EvaluationPieceWork(EvaluationPieceWork other) : base(other) { }
		internal EvaluationPieceWork(Record r, string prefix) : base(r, prefix) { }

		public Truncation GetTruncationOfTotalTarget() { return new Truncation(R, P + "TruncationOfTotalTarget."); }
		public void SetTruncationOfTotalTarget(Truncation t) { SetPart("TruncationOfTotalTarget.", t); }
		public Truncation GetTruncationOfRoLU() { return new Truncation(R, P + "TruncationOfRoLU."); }
		public void SetTruncationOfRoLU(Truncation t) { SetPart("TruncationOfRoLU.", t); }

		public TypeOfPieceWorkEnum GetPieceWork() { return E<TypeOfPieceWorkEnum>("PieceWork"); }
		public void SetPieceWork(TypeOfPieceWorkEnum value) { Set("PieceWork", value); }
		public TypeOfUnitEnum GetSetupTimeAndUnit() { return E<TypeOfUnitEnum>("SetupTimeAndUnit"); }
		public void SetSetupTimeAndUnit(TypeOfUnitEnum value) { Set("SetupTimeAndUnit", value); }
		public TypeOfYieldEnum GetYield() { return E<TypeOfYieldEnum>("Yield"); }
		public void SetYield(TypeOfYieldEnum value) { Set("Yield", value); }
		public TypeOfQuantityUnitEnum GetQuantityUnitOfYield() { return E<TypeOfQuantityUnitEnum>("QuantityUnitOfYield"); }
		public void SetQuantityUnitOfYield(TypeOfQuantityUnitEnum value) { Set("QuantityUnitOfYield", value); }
		public TypeOfTargetOfPieceEnum GetTargetOfPieceAndTime() { return E<TypeOfTargetOfPieceEnum>("TargetOfPieceAndTime"); }
		public void SetTargetOfPieceAndTime(TypeOfTargetOfPieceEnum value) { Set("TargetOfPieceAndTime", value); }
		public TypeOfUnitEnum GetTargetOfTimeAndUnit() { return E<TypeOfUnitEnum>("TargetOfTimeAndUnit"); }
		public void SetTargetOfTimeAndUnit(TypeOfUnitEnum value) { Set("TargetOfTimeAndUnit", value); }
		public TypeOfUnitEnum GetActualTimeAndUnit() { return E<TypeOfUnitEnum>("ActualTimeAndUnit"); }
		public void SetActualTimeAndUnit(TypeOfUnitEnum value) { Set("ActualTimeAndUnit", value); }
		public TypeOfRateOfLaborUtilisationEnum GetRateOfLaborUtilisation() { return E<TypeOfRateOfLaborUtilisationEnum>("RateOfLaborUtilisation"); }
		public void SetRateOfLaborUtilisation(TypeOfRateOfLaborUtilisationEnum value) { Set("RateOfLaborUtilisation", value); }
		public TypeOfPerformanceFactorAsAverageEnum GetPerformanceFactorAsAverage() { return E<TypeOfPerformanceFactorAsAverageEnum>("PerformanceFactorAsAverage"); }
		public void SetPerformanceFactorAsAverage(TypeOfPerformanceFactorAsAverageEnum value) { Set("PerformanceFactorAsAverage", value); }
		public TypeOfPieceAverageHandleEnum GetAverageHandle() { return E<TypeOfPieceAverageHandleEnum>("AverageHandle"); }
		public void SetAverageHandle(TypeOfPieceAverageHandleEnum value) { Set("AverageHandle", value); }
		public PeriodEnum GetPeriod() { return E<PeriodEnum>("Period"); }
		public void SetPeriod(PeriodEnum value) { Set("Period", value); }
		public string GetDescriptionOfSetupTimeAndUnit() { return S("DescriptionOfSetupTimeAndUnit"); }
		public void SetDescriptionOfSetupTimeAndUnit(string value) { Set("DescriptionOfSetupTimeAndUnit", value); }
		public string GetDescriptionOfYield() { return S("DescriptionOfYield"); }
		public void SetDescriptionOfYield(string value) { Set("DescriptionOfYield", value); }
		public string GetDescriptionOfTargetOfPieceAndTime() { return S("DescriptionOfTargetOfPieceAndTime"); }
		public void SetDescriptionOfTargetOfPieceAndTime(string value) { Set("DescriptionOfTargetOfPieceAndTime", value); }
		public string GetDescriptionOfTargetOfTimeAndUnit() { return S("DescriptionOfTargetOfTimeAndUnit"); }
		public void SetDescriptionOfTargetOfTimeAndUnit(string value) { Set("DescriptionOfTargetOfTimeAndUnit", value); }
		public string GetDescriptionOfTotalTarget() { return S("DescriptionOfTotalTarget"); }
		public void SetDescriptionOfTotalTarget(string value) { Set("DescriptionOfTotalTarget", value); }
		public string GetDescriptionOfActualTimeAndUnit() { return S("DescriptionOfActualTimeAndUnit"); }
		public void SetDescriptionOfActualTimeAndUnit(string value) { Set("DescriptionOfActualTimeAndUnit", value); }
		public string GetOidAverage() { return S("OidAverage"); }
		public void SetOidAverage(string value) { Set("OidAverage", value); }
		public int GetReferencePeriod() { return I("ReferencePeriod"); }
		public void SetReferencePeriod(int value) { Set("ReferencePeriod", value); }
		public int GetRelativePeriod() { return I("RelativePeriod"); }
		public void SetRelativePeriod(int value) { Set("RelativePeriod", value); }
		public int GetAbsolutePeriod() { return I("AbsolutePeriod"); }
		public void SetAbsolutePeriod(int value) { Set("AbsolutePeriod", value); }
	}

	/// <summary>One of a value type's three coefficients (factor 1, factor 2, result).</summary>
	public class ValueTypeCoefficient : BoPart
	{
		public ValueTypeCoefficient() { }
		public ValueTypeCoefficient(ValueTypeCoefficient other) : base(other) { }
		internal ValueTypeCoefficient(Record r, string prefix) : base(r, prefix) { }

		public CoefficientSpecification GetCoefficientSpecification() { return new CoefficientSpecification(R, P + "Specification."); }
		public CoefficientAssignment GetCoefficientAssignment() { return new CoefficientAssignment(R, P + "Assignment."); }
		public CoefficientConversion GetCoefficientConversion() { return new CoefficientConversion(R, P + "Conversion."); }
		public CoefficientComparison GetCoefficientComparison() { return new CoefficientComparison(R, P + "Comparison."); }
		public CoefficientReduction GetCoefficientReduction() { return new CoefficientReduction(R, P + "Reduction."); }
		public CoefficientCredit GetCoefficientCredit() { return new CoefficientCredit(R, P + "Credit."); }
		public void SetCoefficientSpecification(CoefficientSpecification part) { SetPart("Specification.", part); }
		public void SetCoefficientAssignment(CoefficientAssignment part) { SetPart("Assignment.", part); }
		public void SetCoefficientConversion(CoefficientConversion part) { SetPart("Conversion.", part); }
		public void SetCoefficientComparison(CoefficientComparison part) { SetPart("Comparison.", part); }
		public void SetCoefficientReduction(CoefficientReduction part) { SetPart("Reduction.", part); }
		public void SetCoefficientCredit(CoefficientCredit part) { SetPart("Credit.", part); }
	}

	public class CoefficientSpecification : BoPart
	{
		public CoefficientSpecification() { }
		public CoefficientSpecification(CoefficientSpecification other) : base(other) { }
		internal CoefficientSpecification(Record r, string prefix) : base(r, prefix) { }

		public UnitEnum GetUnit() { return E<UnitEnum>("Unit"); }
		public void SetUnit(UnitEnum value) { Set("Unit", value); }
		public EvaluationSequenceEnum GetEvaluationSequence() { return E<EvaluationSequenceEnum>("EvaluationSequence"); }
		public void SetEvaluationSequence(EvaluationSequenceEnum value) { Set("EvaluationSequence", value); }
		public string GetUnitShortDescription() { return S("UnitShortDescription"); }
		public void SetUnitShortDescription(string value) { Set("UnitShortDescription", value); }
		public string GetToolTip() { return S("ToolTip"); }
		public void SetToolTip(string value) { Set("ToolTip", value); }
		public string GetFormulaName() { return S("FormulaName"); }
		public void SetFormulaName(string value) { Set("FormulaName", value); }
		public VFixed GetQuantityUnit() { return F("QuantityUnit"); }
		public void SetQuantityUnit(VFixed value) { Set("QuantityUnit", value); }
	}

	/// <summary>The period values shared by assignment, conversion and comparison.</summary>
	public class CoefficientBasicType : BoPart
	{
		public CoefficientBasicType() { }
		public CoefficientBasicType(CoefficientBasicType other) : base(other) { }
		internal CoefficientBasicType(Record r, string prefix) : base(r, prefix) { }

		public VFixed GetConstantValue() { return F("ConstantValue"); }
		public void SetConstantValue(VFixed value) { Set("ConstantValue", value); }
		public VFixed GetConstantValueForMultiply() { return F("ConstantValueForMultiply"); }
		public void SetConstantValueForMultiply(VFixed value) { Set("ConstantValueForMultiply", value); }
		public VFixed GetConstantValueForDivide() { return F("ConstantValueForDivide"); }
		public void SetConstantValueForDivide(VFixed value) { Set("ConstantValueForDivide", value); }
		public VFixed GetMarginalValue() { return F("MarginalValue"); }
		public void SetMarginalValue(VFixed value) { Set("MarginalValue", value); }
		public int GetReferencePeriod() { return I("ReferencePeriod"); }
		public void SetReferencePeriod(int value) { Set("ReferencePeriod", value); }
		public int GetRelativePeriod() { return I("RelativePeriod"); }
		public void SetRelativePeriod(int value) { Set("RelativePeriod", value); }
		public int GetAbsolutePeriod() { return I("AbsolutePeriod"); }
		public void SetAbsolutePeriod(int value) { Set("AbsolutePeriod", value); }
		public int GetMinNumberOfPeriod() { return I("MinNumberOfPeriod"); }
		public void SetMinNumberOfPeriod(int value) { Set("MinNumberOfPeriod", value); }
		public int GetLimitNumberOfPeriod() { return I("LimitNumberOfPeriod"); }
		public void SetLimitNumberOfPeriod(int value) { Set("LimitNumberOfPeriod", value); }
		public PeriodEnum GetPeriod() { return E<PeriodEnum>("Period"); }
		public void SetPeriod(PeriodEnum value) { Set("Period", value); }
		public EliminationPeriodEnum GetEliminationPeriod() { return E<EliminationPeriodEnum>("EliminationPeriod"); }
		public void SetEliminationPeriod(EliminationPeriodEnum value) { Set("EliminationPeriod", value); }
		public bool GetBalance() { return B("Balance"); }
		public void SetBalance(bool value) { Set("Balance", value); }
		public bool GetAverage() { return B("Average"); }
		public void SetAverage(bool value) { Set("Average", value); }
		public bool GetShiftPeriod() { return B("ShiftPeriod"); }
		public void SetShiftPeriod(bool value) { Set("ShiftPeriod", value); }
		public bool GetCutReferenzByEmployment() { return B("CutReferenzByEmployment"); }
		public void SetCutReferenzByEmployment(bool value) { Set("CutReferenzByEmployment", value); }
	}

	/// <summary>Where a coefficient takes its value from: a fixed kind, a wage factor, an average or
	/// a pay scale; the setter used last decides the kind.</summary>
	public class CoefficientAssignment : BoPart
	{
		public CoefficientAssignment() { }
		public CoefficientAssignment(CoefficientAssignment other) : base(other) { }
		internal CoefficientAssignment(Record r, string prefix) : base(r, prefix) { }

		public bool IsFest() { return S("Kind").Length == 0 || S("Kind") == "Fest"; }
		public bool IsLohnfaktor() { return S("Kind") == "Lohnfaktor"; }
		public bool IsDurchschnitt() { return S("Kind") == "Durchschnitt"; }
		public bool IsTarif() { return S("Kind") == "Tarif"; }
		public FixAssignmentEnum GetFixAssignment() { return E<FixAssignmentEnum>("FixAssignment"); }
		public void SetFixAssignment(FixAssignmentEnum value) { Set("FixAssignment", value); Set("Kind", "Fest"); }
		public string GetOidWageFactor() { return S("OidWageFactor"); }
		public void SetOidWageFactor(string oid) { Set("OidWageFactor", oid); Set("Kind", "Lohnfaktor"); }
		public AverageHelp GetAverage() { return new AverageHelp(R, P + "Average."); }
		public void SetAverage(AverageHelp average) { SetPart("Average.", average); Set("Kind", "Durchschnitt"); }
		public PayScaleHelp GetPayScale() { return new PayScaleHelp(R, P + "PayScale."); }
		public void SetPayScale(PayScaleHelp payScale) { SetPart("PayScale.", payScale); Set("Kind", "Tarif"); }
		public CoefficientBasicType GetCoefficientBasicType() { return new CoefficientBasicType(R, P + "Basic."); }
		public void SetCoefficientBasicType(CoefficientBasicType basic) { SetPart("Basic.", basic); }
		public Truncation GetTruncation() { return new Truncation(R, P + "Truncation."); }
		public void SetTruncation(Truncation truncation) { SetPart("Truncation.", truncation); }
	}

	/// <summary>What a coefficient is compared with; the kinds are those of the assignment.</summary>
	public class CoefficientComparison : CoefficientAssignment
	{
		public CoefficientComparison() { }
		public CoefficientComparison(CoefficientComparison other) : base(other) { }
		internal CoefficientComparison(Record r, string prefix) : base(r, prefix) { }

		public FixComparisonEnum GetFixComparison() { return E<FixComparisonEnum>("FixComparison"); }
		public void SetFixComparison(FixComparisonEnum value) { Set("FixComparison", value); Set("Kind", "Fest"); }
		public ComparisonHandlingEnum GetComparisonHandling() { return E<ComparisonHandlingEnum>("ComparisonHandling"); }
		public void SetComparisonHandling(ComparisonHandlingEnum value) { Set("ComparisonHandling", value); }
	}

	/// <summary>How a coefficient is converted: the kind (hours, days, hourly, daily, monthly or
	/// yearly wage) and whether by a fixed value or by an average; the setter used last decides.</summary>
	public class CoefficientConversion : BoPart
	{
		public CoefficientConversion() { }
		public CoefficientConversion(CoefficientConversion other) : base(other) { }
		internal CoefficientConversion(Record r, string prefix) : base(r, prefix) { }

		private bool Is(string kind) { return S("Kind") == kind; }
		private bool Is(string kind, string by) { return S("Kind") == kind && S("By") == by; }
		private void Kind(string kind, string by) { Set("Kind", kind); Set("By", by); }

		public void ClearConversionUnion() { Kind("", ""); }
		public bool IsStunden() { return Is("Stunden"); }
		public bool IsFestStunden() { return Is("Stunden", "Fest"); }
		public bool IsDurchschnittStunden() { return Is("Stunden", "Durchschnitt"); }
		public bool IsTage() { return Is("Tage"); }
		public bool IsFestTage() { return Is("Tage", "Fest"); }
		public bool IsDurchschnittTage() { return Is("Tage", "Durchschnitt"); }
		public bool IsStundenlohn() { return Is("Stundenlohn"); }
		public bool IsFestStundenlohn() { return Is("Stundenlohn", "Fest"); }
		public bool IsProTagStundenlohn() { return Is("Stundenlohn", "ProTag"); }
		public bool IsProMonatStundenlohn() { return Is("Stundenlohn", "ProMonat"); }
		public bool IsTageslohn() { return Is("Tageslohn"); }
		public bool IsFestTageslohn() { return Is("Tageslohn", "Fest"); }
		public bool IsProTagTageslohn() { return Is("Tageslohn", "ProTag"); }
		public bool IsProMonatTageslohn() { return Is("Tageslohn", "ProMonat"); }
		public bool IsMonatslohn() { return Is("Monatslohn"); }
		public bool IsFestMonatslohn() { return Is("Monatslohn", "Fest"); }
		public bool IsProTagMonatslohn() { return Is("Monatslohn", "ProTag"); }
		public bool IsProMonatMonatslohn() { return Is("Monatslohn", "ProMonat"); }
		public bool IsJahreslohn() { return Is("Jahreslohn"); }

		public FixHoursInDaysEnum GetFixHoursInDays() { return E<FixHoursInDaysEnum>("FixHoursInDays"); }
		public void SetFixHoursInDays(FixHoursInDaysEnum v) { Set("FixHoursInDays", v); Kind("Stunden", "Fest"); }
		public FixDaysInHoursEnum GetFixDaysInHours() { return E<FixDaysInHoursEnum>("FixDaysInHours"); }
		public void SetFixDaysInHours(FixDaysInHoursEnum v) { Set("FixDaysInHours", v); Kind("Tage", "Fest"); }
		public FixHourlyWageInDailyMonthlyOrYearlyWageEnum GetFixHWIDMOYWE() { return E<FixHourlyWageInDailyMonthlyOrYearlyWageEnum>("FixHWIDMOYWE"); }
		public void SetFixHWIDMOYWE(FixHourlyWageInDailyMonthlyOrYearlyWageEnum v) { Set("FixHWIDMOYWE", v); Kind("Stundenlohn", "Fest"); }
		public FixDailyWageInHourlyMonthlyOrYearlyWageEnum GetFixDWIHMOYWE() { return E<FixDailyWageInHourlyMonthlyOrYearlyWageEnum>("FixDWIHMOYWE"); }
		public void SetFixDWIHMOYWE(FixDailyWageInHourlyMonthlyOrYearlyWageEnum v) { Set("FixDWIHMOYWE", v); Kind("Tageslohn", "Fest"); }
		public FixMonthlyWageInHourlyDailyOrYearlyWageEnum GetFixMWIHDOYWE() { return E<FixMonthlyWageInHourlyDailyOrYearlyWageEnum>("FixMWIHDOYWE"); }
		public void SetFixMWIHDOYWE(FixMonthlyWageInHourlyDailyOrYearlyWageEnum v) { Set("FixMWIHDOYWE", v); Kind("Monatslohn", "Fest"); }
		public YearlyWageInHourlyDailyOrMonthlyWageEnum GetYearlyWageInHourlyDailyOrMonthlyWage() { return E<YearlyWageInHourlyDailyOrMonthlyWageEnum>("YearlyWage"); }
		public void SetYearlyWageInHourlyDailyOrMonthlyWage(YearlyWageInHourlyDailyOrMonthlyWageEnum v) { Set("YearlyWage", v); Kind("Jahreslohn", "Fest"); }

		public string GetOidAverageStunden() { return S("OidAverage"); }
		public void SetOidAverageStunden(string oid) { Set("OidAverage", oid); Kind("Stunden", "Durchschnitt"); }
		public string GetOidAverageTage() { return S("OidAverage"); }
		public void SetOidAverageTage(string oid) { Set("OidAverage", oid); Kind("Tage", "Durchschnitt"); }
		public string GetOidAverageDailyHoursStundenlohn() { return S("OidAverage"); }
		public void SetOidAverageDailyHoursStundenlohn(string oid) { Set("OidAverage", oid); Kind("Stundenlohn", "ProTag"); }
		public string GetOidAverageMonthlyHoursStundenlohn() { return S("OidAverage"); }
		public void SetOidAverageMonthlyHoursStundenlohn(string oid) { Set("OidAverage", oid); Kind("Stundenlohn", "ProMonat"); }
		public string GetOidAverageDailyHoursTageslohn() { return S("OidAverage"); }
		public void SetOidAverageDailyHoursTageslohn(string oid) { Set("OidAverage", oid); Kind("Tageslohn", "ProTag"); }
		public string GetOidAverageMonthlyDaysTageslohn() { return S("OidAverage"); }
		public void SetOidAverageMonthlyDaysTageslohn(string oid) { Set("OidAverage", oid); Kind("Tageslohn", "ProMonat"); }
		public string GetOidAverageMonthlyHours() { return S("OidAverage"); }
		public void SetOidAverageMonthlyHours(string oid) { Set("OidAverage", oid); Kind("Monatslohn", "ProTag"); }
		public string GetOidAverageMonthlyDays() { return S("OidAverage"); }
		public void SetOidAverageMonthlyDays(string oid) { Set("OidAverage", oid); Kind("Monatslohn", "ProMonat"); }

		public CoefficientBasicType GetCoefficientBasicType() { return new CoefficientBasicType(R, P + "Basic."); }
		public void SetCoefficientBasicType(CoefficientBasicType basic) { SetPart("Basic.", basic); }
		public Truncation GetTruncation() { return new Truncation(R, P + "Truncation."); }
		public void SetTruncation(Truncation truncation) { SetPart("Truncation.", truncation); }
	}

	/// <summary>The reductions of a coefficient for part-time work, for partial pay periods and for
	/// partial evaluation; for the last two the setter used last decides the kind.</summary>
	public class CoefficientReduction : BoPart
	{
		public CoefficientReduction() { }
		public CoefficientReduction(CoefficientReduction other) : base(other) { }
		internal CoefficientReduction(Record r, string prefix) : base(r, prefix) { }

		public bool IsKuerzung() { return S("Kind") == "Kuerzung"; }
		public bool IsRestbewertung() { return S("Kind") == "Restbewertung"; }
		public bool IsKuerzungAufNull() { return S("Kind") == "KuerzungAufNull"; }
		public bool IsKuerzungPE() { return S("KindPE") == "Kuerzung"; }
		public bool IsRestbewertungPE() { return S("KindPE") == "Restbewertung"; }
		public bool IsKuerzungAufNullPE() { return S("KindPE") == "KuerzungAufNull"; }
		public void ClearReductionUnion() { Set("Kind", ""); }
		public void ClearReductionUnionPE() { Set("KindPE", ""); }

		public CutByPartTimeWorkEnum GetCutByPartTimeWork() { return E<CutByPartTimeWorkEnum>("CutByPartTimeWork"); }
		public void SetCutByPartTimeWork(CutByPartTimeWorkEnum v) { Set("CutByPartTimeWork", v); }
		public CutByPartialPayPeriodEnum GetCutByPartialPayPeriod() { return E<CutByPartialPayPeriodEnum>("CutByPartialPayPeriod"); }
		public void SetCutByPartialPayPeriod(CutByPartialPayPeriodEnum v) { Set("CutByPartialPayPeriod", v); Set("Kind", "Kuerzung"); }
		public RestEvaluationForCutByPartialPayPeriodEnum GetRestEvaluationForCutByPartialPayPeriod() { return E<RestEvaluationForCutByPartialPayPeriodEnum>("RestEvaluationForCutByPartialPayPeriod"); }
		public void SetRestEvaluationForCutByPartialPayPeriod(RestEvaluationForCutByPartialPayPeriodEnum v) { Set("RestEvaluationForCutByPartialPayPeriod", v); Set("Kind", "Restbewertung"); }
		public CutByZeroPartialPayPeriodEnum GetCutByZeroPartialPayPeriod() { return E<CutByZeroPartialPayPeriodEnum>("CutByZeroPartialPayPeriod"); }
		public void SetCutByZeroPartialPayPeriod(CutByZeroPartialPayPeriodEnum v) { Set("CutByZeroPartialPayPeriod", v); Set("Kind", "KuerzungAufNull"); }
		public CutByPartialPayPeriodEnum GetCutByPartialEvaluation() { return E<CutByPartialPayPeriodEnum>("CutByPartialEvaluation"); }
		public void SetCutByPartialEvaluation(CutByPartialPayPeriodEnum v) { Set("CutByPartialEvaluation", v); Set("KindPE", "Kuerzung"); }
		public RestEvaluationForCutByPartialPayPeriodEnum GetRestEvaluationForCutByPartialEvaluation() { return E<RestEvaluationForCutByPartialPayPeriodEnum>("RestEvaluationForCutByPartialEvaluation"); }
		public void SetRestEvaluationForCutByPartialEvaluation(RestEvaluationForCutByPartialPayPeriodEnum v) { Set("RestEvaluationForCutByPartialEvaluation", v); Set("KindPE", "Restbewertung"); }
		public CutByZeroPartialPayPeriodEnum GetCutByZeroPartialEvaluation() { return E<CutByZeroPartialPayPeriodEnum>("CutByZeroPartialEvaluation"); }
		public void SetCutByZeroPartialEvaluation(CutByZeroPartialPayPeriodEnum v) { Set("CutByZeroPartialEvaluation", v); Set("KindPE", "KuerzungAufNull"); }
		public VFixed GetMarginalValue() { return F("MarginalValue"); }
		public void SetMarginalValue(VFixed v) { Set("MarginalValue", v); }
		public VFixed GetMarginalValueByPartialEvaluation() { return F("MarginalValueByPartialEvaluation"); }
		public void SetMarginalValueByPartialEvaluation(VFixed v) { Set("MarginalValueByPartialEvaluation", v); }

		public Truncation GetTruncationForCutByPartTimeWork() { return new Truncation(R, P + "TruncationForCutByPartTimeWork."); }
		public void SetTruncationForCutByPartTimeWork(Truncation t) { SetPart("TruncationForCutByPartTimeWork.", t); }
		public Truncation GetTruncationForCutByPartialPayPeriod() { return new Truncation(R, P + "TruncationForCutByPartialPayPeriod."); }
		public void SetTruncationForCutByPartialPayPeriod(Truncation t) { SetPart("TruncationForCutByPartialPayPeriod.", t); }
		public Truncation GetTruncationForCutByPartialEvaluation() { return new Truncation(R, P + "TruncationForCutByPartialEvaluation."); }
		public void SetTruncationForCutByPartialEvaluation(Truncation t) { SetPart("TruncationForCutByPartialEvaluation.", t); }
	}

	/// <summary>The credit (Anrechnung) of a coefficient against a credit model.</summary>
	public class CoefficientCredit : BoPart
	{
		public CoefficientCredit() { }
		public CoefficientCredit(CoefficientCredit other) : base(other) { }
		internal CoefficientCredit(Record r, string prefix) : base(r, prefix) { }

		public bool GetIsAmount() { return B("IsAmount"); }
		public void SetIsAmount(bool isAmount) { Set("IsAmount", isAmount); }
		public void SetIsPercent(bool isPercent) { Set("IsAmount", !isPercent); }
		public Truncation GetTruncation() { return new Truncation(R, P + "Truncation."); }
		public void SetTruncation(Truncation truncation) { SetPart("Truncation.", truncation); }

		public string GetOidCreditModel() { return S("OidCreditModel"); }
		public void SetOidCreditModel(string value) { Set("OidCreditModel", value); }
		public InclusionOfCreditEnum GetInclusionOfCredit() { return E<InclusionOfCreditEnum>("InclusionOfCredit"); }
		public void SetInclusionOfCredit(InclusionOfCreditEnum value) { Set("InclusionOfCredit", value); }
		public VFixed GetAmount() { return F("Amount"); }
		public void SetAmount(VFixed value) { Set("Amount", value); }
		public VFixed GetMarginalValue() { return F("MarginalValue"); }
		public void SetMarginalValue(VFixed value) { Set("MarginalValue", value); }
		public VFixed GetRemainingValue() { return F("RemainingValue"); }
		public void SetRemainingValue(VFixed value) { Set("RemainingValue", value); }
	}

	/// <summary>The average an assignment or comparison takes its value from.</summary>
	public class AverageHelp : BoPart
	{
		public AverageHelp() { }
		public AverageHelp(AverageHelp other) : base(other) { }
		internal AverageHelp(Record r, string prefix) : base(r, prefix) { }

		public string GetOidAverage() { return S("OidAverage"); }
		public void SetOidAverage(string value) { Set("OidAverage", value); }
		public AverageHandlingEnum GetHandlingOfAverage() { return E<AverageHandlingEnum>("HandlingOfAverage"); }
		public void SetHandlingOfAverage(AverageHandlingEnum value) { Set("HandlingOfAverage", value); }
	}

	/// <summary>The pay scale, group and level an assignment or comparison takes its value from.</summary>
	public class PayScaleHelp : BoPart
	{
		public PayScaleHelp() { }
		public PayScaleHelp(PayScaleHelp other) : base(other) { }
		internal PayScaleHelp(Record r, string prefix) : base(r, prefix) { }

		public string GetOidPayScale() { return S("OidPayScale"); }
		public void SetOidPayScale(string value) { Set("OidPayScale", value); }
		public string GetOidPayScaleGroup() { return S("OidPayScaleGroup"); }
		public void SetOidPayScaleGroup(string value) { Set("OidPayScaleGroup", value); }
		public int GetPayScaleLevel() { return I("PayScaleLevel"); }
		public void SetPayScaleLevel(int value) { Set("PayScaleLevel", value); }
	}

	/// <summary>How a value is rounded: the kind and the place.</summary>
	public class Truncation : BoPart
	{
		public Truncation() { }
		public Truncation(Truncation other) : base(other) { }
		internal Truncation(Record r, string prefix) : base(r, prefix) { }

		public TruncationEnum GetTruncation() { return E<TruncationEnum>("Truncation"); }
		public void SetTruncation(TruncationEnum value) { Set("Truncation", value); }
		public TruncationScaleEnum GetTruncationScale() { return E<TruncationScaleEnum>("TruncationScale"); }
		public void SetTruncationScale(TruncationScaleEnum value) { Set("TruncationScale", value); }
	}

	/// <summary>A value type that follows from another one (Folgewertart), or for the
	/// classification (Einordnung) a system value type of a classification.</summary>
	public class ConsequenceOfValueType : BoPart
	{
		public ConsequenceOfValueType() { }
		public ConsequenceOfValueType(ConsequenceOfValueType other) : base(other) { }

		public string GetObjectID() { return S("Oid"); }
		internal void SetObjectID(string oid) { Set("Oid", oid); }
		public void Assign(ConsequenceOfValueType other) { CopyFrom(other); }
		public bool GetForOrientation() { return B("ForOrientation"); }
		public void SetForOrientation(bool value) { Set("ForOrientation", value); }

		public string GetOidConsequenceOfValueType() { return S("OidConsequenceOfValueType"); }
		public void SetOidConsequenceOfValueType(string value) { Set("OidConsequenceOfValueType", value); }
		public ClassificationEnum GetForClassification() { return E<ClassificationEnum>("ForClassification"); }
		public void SetForClassification(ClassificationEnum value) { Set("ForClassification", value); }
		public PersonnelGlobalWrapper.DelivieredValueTypeSelectionFactor1Enum GetDelivieredFactor1() { return E<PersonnelGlobalWrapper.DelivieredValueTypeSelectionFactor1Enum>("DelivieredFactor1"); }
		public void SetDelivieredFactor1(PersonnelGlobalWrapper.DelivieredValueTypeSelectionFactor1Enum value) { Set("DelivieredFactor1", value); }
		public PersonnelGlobalWrapper.DelivieredValueTypeSelectionFactor2Enum GetDelivieredFactor2() { return E<PersonnelGlobalWrapper.DelivieredValueTypeSelectionFactor2Enum>("DelivieredFactor2"); }
		public void SetDelivieredFactor2(PersonnelGlobalWrapper.DelivieredValueTypeSelectionFactor2Enum value) { Set("DelivieredFactor2", value); }
		public PersonnelGlobalWrapper.DelivieredValueTypeSelectionResultEnum GetDelivieredResult() { return E<PersonnelGlobalWrapper.DelivieredValueTypeSelectionResultEnum>("DelivieredResult"); }
		public void SetDelivieredResult(PersonnelGlobalWrapper.DelivieredValueTypeSelectionResultEnum value) { Set("DelivieredResult", value); }
		public PersonnelGlobalWrapper.DelivieredValueTypeSelectionPercentageEnum GetDelivieredPercentage() { return E<PersonnelGlobalWrapper.DelivieredValueTypeSelectionPercentageEnum>("DelivieredPercentage"); }
		public void SetDelivieredPercentage(PersonnelGlobalWrapper.DelivieredValueTypeSelectionPercentageEnum value) { Set("DelivieredPercentage", value); }
		public PersonnelGlobalWrapper.DelivieredValueTypeSelectionPerformanceFactorEnum GetDelivieredPerformanceFactor() { return E<PersonnelGlobalWrapper.DelivieredValueTypeSelectionPerformanceFactorEnum>("DelivieredPerformanceFactor"); }
		public void SetDelivieredPerformanceFactor(PersonnelGlobalWrapper.DelivieredValueTypeSelectionPerformanceFactorEnum value) { Set("DelivieredPerformanceFactor", value); }
		public PersonnelGlobalWrapper.DelivieredValueTypeSelectionCostCenterEnum GetDelivieredCostCenter() { return E<PersonnelGlobalWrapper.DelivieredValueTypeSelectionCostCenterEnum>("DelivieredCostCenter"); }
		public void SetDelivieredCostCenter(PersonnelGlobalWrapper.DelivieredValueTypeSelectionCostCenterEnum value) { Set("DelivieredCostCenter", value); }
		public PersonnelGlobalWrapper.DelivieredValueTypeSelectionCostUnitEnum GetDelivieredCostUnit() { return E<PersonnelGlobalWrapper.DelivieredValueTypeSelectionCostUnitEnum>("DelivieredCostUnit"); }
		public void SetDelivieredCostUnit(PersonnelGlobalWrapper.DelivieredValueTypeSelectionCostUnitEnum value) { Set("DelivieredCostUnit", value); }
		public BufferSelectionFactor1Enum GetBufferFactor1() { return E<BufferSelectionFactor1Enum>("BufferFactor1"); }
		public void SetBufferFactor1(BufferSelectionFactor1Enum value) { Set("BufferFactor1", value); }
		public BufferSelectionFactor2Enum GetBufferFactor2() { return E<BufferSelectionFactor2Enum>("BufferFactor2"); }
		public void SetBufferFactor2(BufferSelectionFactor2Enum value) { Set("BufferFactor2", value); }
		public BufferSelectionResultEnum GetBufferResult() { return E<BufferSelectionResultEnum>("BufferResult"); }
		public void SetBufferResult(BufferSelectionResultEnum value) { Set("BufferResult", value); }
		public BufferSelectionPercentageEnum GetBufferPercentage() { return E<BufferSelectionPercentageEnum>("BufferPercentage"); }
		public void SetBufferPercentage(BufferSelectionPercentageEnum value) { Set("BufferPercentage", value); }
		public BufferSelectionPerformanceFactorEnum GetBufferPerformanceFactor() { return E<BufferSelectionPerformanceFactorEnum>("BufferPerformanceFactor"); }
		public void SetBufferPerformanceFactor(BufferSelectionPerformanceFactorEnum value) { Set("BufferPerformanceFactor", value); }
		public BufferSelectionCostCenterEnum GetBufferCostCenter() { return E<BufferSelectionCostCenterEnum>("BufferCostCenter"); }
		public void SetBufferCostCenter(BufferSelectionCostCenterEnum value) { Set("BufferCostCenter", value); }
		public BufferSelectionCostUnitEnum GetBufferCostUnit() { return E<BufferSelectionCostUnitEnum>("BufferCostUnit"); }
		public void SetBufferCostUnit(BufferSelectionCostUnitEnum value) { Set("BufferCostUnit", value); }
	}

	/// <summary>A condition of a value type: a reference field compared with a value, and the
	/// percentage or amount that applies when it holds.</summary>
	public class Formula : BoPart
	{
		public Formula() { }
		public Formula(Formula other) : base(other) { }

		public TypeOfReferenceFieldEnum GetReferenceField() { return E<TypeOfReferenceFieldEnum>("ReferenceField"); }
		public void SetReferenceField(TypeOfReferenceFieldEnum value) { Set("ReferenceField", value); }
		public int GetProcessingSequence() { return I("ProcessingSequence"); }
		public void SetProcessingSequence(int value) { Set("ProcessingSequence", value); }
		public TypeOfRelationalOperatorEnum GetRelationalOperator() { return E<TypeOfRelationalOperatorEnum>("RelationalOperator"); }
		public void SetRelationalOperator(TypeOfRelationalOperatorEnum value) { Set("RelationalOperator", value); }
		public string GetReferenceValue() { return S("ReferenceValue"); }
		public void SetReferenceValue(string value) { Set("ReferenceValue", value); }
		public VFixed GetPercentage() { return F("Percentage"); }
		public void SetPercentage(VFixed value) { Set("Percentage", value); }
		public VFixed GetAmount() { return F("Amount"); }
		public void SetAmount(VFixed value) { Set("Amount", value); }
		public TypeOfApplicationToEnum GetApplicationTo() { return E<TypeOfApplicationToEnum>("ApplicationTo"); }
		public void SetApplicationTo(TypeOfApplicationToEnum value) { Set("ApplicationTo", value); }
	}
}
