// Stand-in for the PersonnelWrapper library (the personnel business objects): the objects that
// value types refer to (pay scales and their groups, credit models, designations, wage factors,
// averages) and the personnel basics, each a view on one stored record.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
	internal static partial class Lookup
	{
		/// <summary>The stored object of that oid whose EffectiveFrom (if it has one) is not after
		/// the date; an unknown oid is refused as the backend does.</summary>
		internal static Record Find(string type, string oid, VDate date)
		{
			Record r = DataStore.Find(type, oid);
			if (r == null || (date != null && !date.IsEmpty() && !r.D("EffectiveFrom").IsEmpty() && r.D("EffectiveFrom").CompareTo(date) > 0))
				throw new VException(type, "Kein Objekt zur Objekt-ID " + oid + " vorhanden", 0);
			return r.Clone();
		}
	}

	public class PayScale : BusinessObject
	{
		public PayScale(Record r) : base(r) { }
		public PayScale(PayScale other) : base(other) { }
		public PayScale GetRoot() { return this; }
		public string GetPayScaleKey() { return R.S("PayScaleKey"); }
		public string GetLongDescription() { return R.S("LongDescription"); }

		public static PayScale GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom) { return new PayScale(Lookup.Find("PayScale", oid, validFrom)); }
		public static List<PayScale> GetPayScales() { return DataStore.All("PayScale").Select(r => new PayScale(r.Clone())).ToList(); }
	}

	public class PayScaleGroup : BusinessObject
	{
		public PayScaleGroup(Record r) : base(r) { }
		public PayScaleGroup(PayScaleGroup other) : base(other) { }
		public PayScaleGroup GetRoot() { return this; }
		public string GetPayScaleGroupKey() { return R.S("PayScaleGroupKey"); }
		public string GetOidPayScale() { return R.S("OidPayScale"); }
		public string GetLongDescription() { return R.S("LongDescription"); }

		public static PayScaleGroup GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom) { return new PayScaleGroup(Lookup.Find("PayScaleGroup", oid, validFrom)); }

		/// <summary>The groups of a pay scale; every group for an empty oid.</summary>
		public static List<PayScaleGroup> GetPayScaleGroups(string oidPayScale)
		{
			return DataStore.All("PayScaleGroup").Where(r => string.IsNullOrEmpty(oidPayScale) || r.S("OidPayScale") == oidPayScale).Select(r => new PayScaleGroup(r.Clone())).ToList();
		}
	}

	/// <summary>A credit model (Anrechnungsmodell) that coefficients are credited against.</summary>
	public class CreditModel : BusinessObject
	{
		public CreditModel(Record r) : base(r) { }
		public CreditModel(CreditModel other) : base(other) { }
		public CreditModel GetRoot() { return this; }
		public CreditModel GetHistory() { return this; }
		public string GetCreditModelKey() { return R.S("CreditModelKey"); }
		public string GetLongDescription() { return R.S("LongDescription"); }

		public static CreditModel GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom) { return new CreditModel(Lookup.Find("CreditModel", oid, validFrom)); }
		public static List<CreditModel> GetCreditModels() { return DataStore.All("CreditModel").Select(r => new CreditModel(r.Clone())).ToList(); }
	}

	public partial class Designation
	{
		public Designation(Designation other) : base(other) { }
		public DesignationTP GetDesignationTP() { return new DesignationTP(R.Clone()); }
		public TypeOfDesignationEnum GetTypeOfDesignation() { return R.E<TypeOfDesignationEnum>("Type"); }

		public static List<Designation> GetDesignations(TypeOfDesignationEnum type)
		{
			return DataStore.All("Designation").Where(r => r.E<TypeOfDesignationEnum>("Type") == type).Select(r => new Designation(r.Clone())).ToList();
		}
	}

	public class DesignationTP : BusinessObject
	{
		public DesignationTP(Record r) : base(r) { }
		public DesignationTP(DesignationTP other) : base(other) { }
		public string GetShortDescription() { return R.S("ShortDescription"); }
		public string GetLongDescription() { return R.S("LongDescription"); }
		public string GetOidDesignation() { return R.Oid; }
	}

	public partial class WageFactor
	{
		public string GetObjectid() { return R.Oid; }

		/// <summary>The wage factors of one kind (Amount, Percentage, PerformanceFactor).</summary>
		public static List<WageFactor> GetWageFactors(string kind)
		{
			return DataStore.All("WageFactor").Where(r => r.S("Kind") == kind).Select(r => new WageFactor(r.Clone())).ToList();
		}
	}

	public partial class AverageShort
	{
		public AverageShort(AverageShort other) : base(other) { }
		public AverageShort GetRoot() { return this; }
		public string GetObjectId() { return R.Oid; }
		public string GetAverageKey() { return R.S("AverageKey"); }
		public string GetShortDescription() { return R.S("ShortDescription"); }

		public static List<AverageShort> GetAverages() { return DataStore.All("Average").Select(r => new AverageShort(r.Clone())).ToList(); }
	}

	/// <summary>The basic settings of the personnel system, stored as one PersonnelBasic record.</summary>
	public class PersonnelBasic : BusinessObject
	{
		public PersonnelBasic(Record r) : base(r) { }

		public static PersonnelBasic GetPersonnelBasic()
		{
			Record r = DataStore.All("PersonnelBasic").FirstOrDefault();
			if (r == null) throw new VException("PersonnelBasic", "Keine Grunddaten vorhanden", 0);
			return new PersonnelBasic(r.Clone());
		}

		public VDate GetSystemStart() { return R.D("SystemStart"); }
	}
}
