// Stand-in for the PersonnelWrapper library (the personnel business objects): the objects that the
// business-object string lists load, each a view on one record of the backend store.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
	public partial class CostCenter : BusinessObject
	{
		public CostCenter(Record r) : base(r) { }
		public CostCenter(CostCenter other) : base(other) { }
		public string GetDesignation() { return R.S("Designation"); }
		public string GetDesignation2() { return R.S("Designation2"); }
	}

	public static class CCostCenter
	{
		/// <summary>The cost centres of one company.</summary>
		public static List<CostCenter> GetCcForPc(string oidPCompany)
		{
			return DataStore.All("CostCenter").Where(r => r.S("OidPCompany") == oidPCompany).Select(r => new CostCenter(r.Clone())).ToList();
		}
	}

	public class PayScaleLevel : BusinessObject
	{
		public PayScaleLevel(Record r) : base(r) { }
		public PayScaleLevel(PayScaleLevel other) : base(other) { }
		public int GetPayScaleLevel() { return R.I("Level"); }
		public string GetShortDescription() { return R.S("ShortDescription"); }
		public VFixed GetPayScaleValue() { return R.F("Value"); }

		/// <summary>The levels of one pay-scale group that are valid on the effective date.</summary>
		public static List<PayScaleLevel> GetPayScaleLevels(string oidPayScaleGroup, VDate effectiveFrom, VDate validFrom)
		{
			return Query("PayScaleLevel", r => r.S("OidPayScaleGroup") == oidPayScaleGroup && r.IsEffectiveAt(effectiveFrom), null, r => new PayScaleLevel(r))
				.OrderBy(p => p.GetPayScaleLevel()).ToList();
		}
	}

	public partial class ValueTypeFilter
	{
		public string ValueTypeKey, TypeOfValueType, Category, RankingNumber;
		public ClassificationEnum? Classification;

		public void ClearValueTypeKey() { ValueTypeKey = null; }
		public void ClearTypeOfValueType() { TypeOfValueType = null; }
		public void ClearCategory() { Category = null; }
		public void ClearRankingNumber() { RankingNumber = null; }
		public void SetClassification(ClassificationEnum classification) { Classification = classification; }
		public void ClearClassification() { Classification = null; }

		public bool Matches(Record r)
		{
			return (Classification == null || r.E<ClassificationEnum>("Classification") == Classification.Value)
				&& (ValueTypeKey == null || r.S("VTypeKey") == ValueTypeKey)
				&& (TypeOfValueType == null || r.S("TypeOfValueType") == TypeOfValueType)
				&& (Category == null || r.S("Category") == Category)
				&& (RankingNumber == null || r.S("RankingNumber") == RankingNumber);
		}
	}

	/// <summary>A value type (Wertart): system types are stored with System="true".</summary>
	public partial class ValueType : BusinessObject
	{
		internal static IEnumerable<Record> Filtered(List<ValueTypeFilter> filters, bool system)
		{
			return DataStore.All("ValueType").Where(r => r.B("System") == system && (filters == null || filters.Count == 0 || filters.Any(f => f.Matches(r))));
		}

		public static List<ValueType> GetActiveSystemValueTypes(List<ValueTypeFilter> filters, Sortierung sort)
		{
			return DataStore.Sort(Filtered(filters, true), SortByKey(sort)).Select(r => new ValueType(r.Clone())).ToList();
		}

		public static List<ValueTypeShort> GetWithoutCBSystemValueTypes(List<ValueTypeFilter> filters, Sortierung sort, VDate effectiveFrom, VDate validFrom)
		{
			return DataStore.Sort(Filtered(filters, true).Where(r => r.IsEffectiveAt(effectiveFrom)), SortByKey(sort)).Select(r => new ValueTypeShort(r.Clone())).ToList();
		}

		/// <summary>The backend's VALUETYPENUMBER is the stored VTypeKey.</summary>
		internal static Sortierung SortByKey(Sortierung sort)
		{
			var result = new Sortierung();
			var elements = new List<SortierungElement>();
			foreach (SortierungElement e in sort == null ? new List<SortierungElement>() : sort.GetSortierungElements())
			{
				var copy = new SortierungElement();
				copy.SetAttributeName(e.GetAttributeName() == "VALUETYPENUMBER" ? "VTypeKey" : e.GetAttributeName());
				copy.SetOrder(e.GetOrder());
				elements.Add(copy);
			}
			result.SetSortierungElements(elements);
			return result;
		}
	}

	public partial class WageFactor : BusinessObject
	{
		public WageFactor(Record r) : base(r) { }
		public WageFactor(WageFactor other) : base(other) { }
		public WageFactor GetWageFactorTP() { return this; }
		public WageFactor GetWageFactorRoot() { return this; }
		public string GetOidWageFactor() { return R.Oid; }
		public string GetShortDescription() { return R.S("ShortDescription"); }
		public string GetWageFactor() { return R.S("WageFactor"); }
	}

	public class Assessment : BusinessObject
	{
		public Assessment(Record r) : base(r) { }
		public int GetSerialNumber() { return R.I("SerialNumber"); }
	}

	public partial class AverageShort : BusinessObject { public AverageShort(Record r) : base(r) { } }

	public partial class Designation : BusinessObject { public Designation(Record r) : base(r) { } }

	public partial class PCostUnit : BusinessObject { public PCostUnit(Record r) : base(r) { } }

	public partial class PersonInCharge : BusinessObject { public PersonInCharge(Record r) : base(r) { } }
}
