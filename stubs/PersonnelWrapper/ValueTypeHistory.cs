// Stand-in for the PersonnelWrapper library (the personnel business objects): the backend's
// queries, saving and deleting of value types with their history, and the short value type.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
	public partial class ValueType
	{
		private static string RootOf(Record r) { return r.S("RootOid").Length > 0 ? r.S("RootOid") : r.Oid; }

		private static VDate From(Record r, string name) { return r.D(name); }

		private static VDate Until(Record r, string name)
		{
			VDate d = r.D(name);
			return d.IsEmpty() ? new VDate(VDate.MAXDATE) : d;
		}

		/// <summary>An entry is in force until it is replaced by a later save.</summary>
		private static bool InForce(Record r) { return Until(r, "EffectiveUntil").IsMaxDate(); }

		private static bool EffectiveAt(Record r, VDate date)
		{
			return From(r, "EffectiveFrom").CompareTo(date) <= 0 && Until(r, "EffectiveUntil").CompareTo(date) >= 0;
		}

		private static bool ValidAt(Record r, VDate date)
		{
			return From(r, "ValidFrom").CompareTo(date) <= 0 && Until(r, "ValidUntil").CompareTo(date) >= 0;
		}

		/// <summary>The root oid of a value type, given its root oid or the oid of an entry.</summary>
		private static string RootOidOf(string oid)
		{
			Record r = DataStore.Find("ValueType", oid);
			return r != null ? RootOf(r) : oid;
		}

		private static IEnumerable<Record> Entries(string oid)
		{
			string root = RootOidOf(oid);
			return DataStore.All("ValueType").Where(r => RootOf(r) == root);
		}

		private static List<ValueType> Make(IEnumerable<Record> records) { return records.Select(r => new ValueType(r.Clone())).ToList(); }

		/// <summary>The user value types that match one of the filters, each with the entry in force
		/// that is valid today (or else its latest one), by number unless a sort order is given.</summary>
		public static List<ValueType> GetActiveUserValueTypes(List<ValueTypeFilter> filters, Sortierung sort)
		{
			VDate today = VDate.Today();
			var current = DataStore.All("ValueType").Where(r => !r.B("System") && InForce(r)).GroupBy(RootOf)
				.Select(g => g.FirstOrDefault(r => ValidAt(r, today)) ?? g.OrderBy(r => From(r, "ValidFrom").GetDateTime()).Last())
				.Where(r => filters == null || filters.Count == 0 || filters.Any(f => f.MatchesUser(r)));
			if (sort != null && sort.GetSortierungElements().Count > 0) return Make(DataStore.Sort(current, SortByKey(sort)));
			return Make(current.OrderBy(r => r.I("VTypeKey")));
		}

		/// <summary>The entries of the value type that are in force ("aktuell wirksame Werte").</summary>
		public static List<ValueType> GetActiveEffectiveValueTypeHistory(string oid)
		{
			return Make(Entries(oid).Where(InForce).OrderBy(r => From(r, "ValidFrom").GetDateTime()));
		}

		/// <summary>Every entry the value type ever had ("komplette Historie").</summary>
		public static List<ValueType> GetAllValueTypeHistory(string oid)
		{
			return Make(Entries(oid).OrderBy(r => From(r, "EffectiveFrom").GetDateTime()).ThenBy(r => From(r, "ValidFrom").GetDateTime()));
		}

		/// <summary>The entries of the value type that were in force at the date.</summary>
		public static List<ValueType> GetEffectiveValueTypeHistory(string oid, VDate date)
		{
			return Make(Entries(oid).Where(r => EffectiveAt(r, date)).OrderBy(r => From(r, "ValidFrom").GetDateTime()));
		}

		/// <summary>The entry of the value type in force at the effective date (else the one in
		/// force now) that is valid at the valid date; an empty or maximum date asks for the latest.</summary>
		public static ValueType GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
		{
			List<Record> entries = Entries(oid).ToList();
			List<Record> inForce = entries.Where(r => effectiveFrom != null && !effectiveFrom.IsEmpty() && !effectiveFrom.IsMaxDate() ? EffectiveAt(r, effectiveFrom) : InForce(r)).ToList();
			if (inForce.Count == 0) inForce = entries.Where(InForce).ToList();
			Record found = validFrom == null || validFrom.IsEmpty() || validFrom.IsMaxDate()
				? inForce.OrderBy(r => From(r, "ValidFrom").GetDateTime()).LastOrDefault()
				: inForce.FirstOrDefault(r => ValidAt(r, validFrom));
			if (found == null) throw new VException("ValueType", "Die Wertart ist zu diesem Datum nicht vorhanden", 0);
			return new ValueType(found.Clone());
		}

		/// <summary>Stores the entry. A new value type gets its oids and is in force from today. A
		/// changed entry replaces, from today on, every entry in force whose period overlaps its
		/// own; what lies outside its period stays in force as entries of their own.</summary>
		public override void Save()
		{
			VDate today = VDate.Today();
			if (IsNew())
			{
				int key = GetRoot().GetVTypeKey();
				if (DataStore.All("ValueType").Any(r => InForce(r) && r.I("VTypeKey") == key))
				{
					Exc = true;
					throw new VException("UserValueType", "Die Wertarten-Nr. " + key.ToString(CultureInfo.InvariantCulture) + " ist bereits vergeben", key);
				}
				R.Oid = DataStore.NewOid("ValueType");
				R.Set("RootOid", R.Oid);
			}
			else
			{
				VDate from = GetValidFrom(), until = GetValidUntil();
				foreach (Record old in Entries(GetRootOid()).Where(r => InForce(r) && From(r, "ValidFrom").CompareTo(until) <= 0 && Until(r, "ValidUntil").CompareTo(from) >= 0).ToList())
				{
					if (From(old, "ValidFrom").CompareTo(from) < 0) StoreNew(old, "ValidUntil", from.AddDays(-1), today);
					if (Until(old, "ValidUntil").CompareTo(until) > 0) StoreNew(old, "ValidFrom", until.AddDays(1), today);
					// An entry made today is corrected in place; an older one ends being in force.
					if (From(old, "EffectiveFrom").Equals(today)) DataStore.Delete("ValueType", old.Oid);
					else
					{
						Record ended = old.Clone();
						ended.Set("EffectiveUntil", today.AddDays(-1));
						DataStore.Save(ended);
					}
				}
				R.Oid = DataStore.NewOid("ValueType");
			}
			SetValidUntil(GetValidUntil());
			SetEffectiveFrom(today);
			SetEffectiveUntil(VDate.MAXDATE);
			DataStore.Save(R);
			Exc = false;
		}

		private static void StoreNew(Record old, string name, VDate value, VDate today)
		{
			Record rest = old.Clone();
			rest.Oid = DataStore.NewOid("ValueType");
			rest.Set(name, value);
			rest.Set("EffectiveFrom", today);
			rest.Set("EffectiveUntil", VDate.MAXDATE);
			DataStore.Save(rest);
		}

		/// <summary>Deletes the value type with all its entries.</summary>
		public override void Delete()
		{
			foreach (Record r in Entries(GetRootOid()).ToList()) DataStore.Delete("ValueType", r.Oid);
		}
	}

	/// <summary>A value type as other objects refer to it: its number and general data.</summary>
	public class ValueTypeShort : BusinessObject
	{
		public ValueTypeShort() : base("ValueType") { }
		public ValueTypeShort(Record r) : base(r) { }
		public ValueTypeShort(ValueTypeShort other) : base(other) { }
		public ValueTypeShort(ValueType valueType) : base(valueType.R.Clone()) { }

		public void Assign(ValueType valueType) { R = valueType.R.Clone(); }
		public ValueTypeRoot GetRoot() { return new ValueTypeRoot(R, ""); }
		public ValueTypeTP GetHistory() { return new ValueTypeTP(R, ""); }
	}

	public partial class ValueTypeFilter
	{
		private TypeOfValueTypeEnum? mTypeOfValueType;
		private TypeOfPaymentEnum? mTypeOfPayment, mTypeOfPaymentSalaryHistory;
		private string mOidSystemValueType = "", mShortDescription = "", mLongDescription = "";

		public void SetValueTypeKey(int key) { ValueTypeKey = key.ToString(CultureInfo.InvariantCulture); }
		public void SetRankingNumber(int number) { RankingNumber = number.ToString(CultureInfo.InvariantCulture); }
		public void SetTypeOfValueType(TypeOfValueTypeEnum type) { mTypeOfValueType = type; TypeOfValueType = type.ToString(); }
		public void SetTypeOfPayment(TypeOfPaymentEnum type) { mTypeOfPayment = type; }
		public void SetTypeOfPaymentSalaryHistory(TypeOfPaymentEnum type) { mTypeOfPaymentSalaryHistory = type; }
		public void SetOidSystemValueType(string oid) { mOidSystemValueType = oid ?? ""; }
		public void SetShortDescription(string text) { mShortDescription = text ?? ""; }
		public void SetLongDescription(string text) { mLongDescription = text ?? ""; }

		/// <summary>A user value type matches when it has every value set in the filter; the
		/// classification and the system value type are those of its classification rows, the
		/// texts match at their start regardless of case.</summary>
		public bool MatchesUser(Record r)
		{
			List<ConsequenceOfValueType> rows = new ValueType(r.Clone()).GetHistory().GetConsequenceOfValueTypesForOrientation();
			return (Classification == null || rows.Any(c => c.GetForClassification() == Classification.Value))
				&& (ValueTypeKey == null || r.I("VTypeKey").ToString(CultureInfo.InvariantCulture) == ValueTypeKey)
				&& (RankingNumber == null || r.I("RankingNumber").ToString(CultureInfo.InvariantCulture) == RankingNumber)
				&& (mTypeOfValueType == null || r.E<TypeOfValueTypeEnum>("TypeOfValueType") == mTypeOfValueType.Value)
				&& (mTypeOfPayment == null || r.E<TypeOfPaymentEnum>("TypeOfPayment") == mTypeOfPayment.Value)
				&& (mTypeOfPaymentSalaryHistory == null || r.E<TypeOfPaymentEnum>("TypeOfPaymentSalaryHistory") == mTypeOfPaymentSalaryHistory.Value)
				&& (mOidSystemValueType.Length == 0 || rows.Any(c => c.GetOidConsequenceOfValueType() == mOidSystemValueType))
				&& r.S("ShortDescription").StartsWith(mShortDescription, StringComparison.CurrentCultureIgnoreCase)
				&& r.S("LongDescription").StartsWith(mLongDescription, StringComparison.CurrentCultureIgnoreCase);
		}
	}
}
