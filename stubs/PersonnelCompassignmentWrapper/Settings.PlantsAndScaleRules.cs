// Stand-in for the PersonnelCompassignmentWrapper library (company business objects): the company
// settings with their history (which organisation fields the company uses), the plants with their
// places (Betriebsstätten) and the company's scale rules (Tarifregelungen).
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelCompassignmentWrapper
{
	internal static class Stored
	{
		public static Record Find(string type, string oid)
		{
			Record r = DataStore.Find(type, oid);
			if (r == null) throw new VException(type, "no " + type + " for Oid " + oid, 0);
			return r.Clone();
		}

		/// <summary>The date, or MAXDATE for an open end.</summary>
		public static VDate End(Record r, string field)
		{
			VDate d = r.D(field);
			return d.IsEmpty() ? new VDate(VDate.MAXDATE) : d;
		}
	}

	/// <summary>What a company uses: each "use" switch makes its employment field required.</summary>
	public partial class CompanySettings : BusinessObject
	{
		public CompanySettings(Record r) : base(r) { }
		public CompanySettings(CompanySettings other) : base(other) { }
		public bool GetUsePlants() { return R.B("UsePlants"); }
		public bool GetUseEmployeeCircle() { return R.B("UseEmployeeCircle"); }
		public bool GetUseEmployeeGroup() { return R.B("UseEmployeeGroup"); }
		public bool GetUseEmployeeFunction() { return R.B("UseEmployeeFunction"); }
		public bool GetUseCostCenter() { return R.B("UseCostCenter"); }
		public bool GetUseCostUnit() { return R.B("UseCostUnit"); }
		public bool GetUseDepartment() { return R.B("UseDepartment"); }
		public bool GetUseOrgUnit() { return R.B("UseOrgUnit"); }
		public bool GetUsePersonInCharge1() { return R.B("UsePersonInCharge1"); }
		public bool GetUsePersonInCharge2() { return R.B("UsePersonInCharge2"); }
	}

	/// <summary>One version of a company's settings (stored as CompanySettings records).</summary>
	public partial class CCompanySettings : BusinessObject
	{
		public CCompanySettings(Record r) : base(r) { }
		public VDate GetEffectiveFrom() { return R.D("EffectiveFrom"); }
		public VDate GetValidFrom() { return R.D("ValidFrom"); }
		public VDate GetValidUntil() { return Stored.End(R, "ValidUntil"); }
		public void GetEffectiveUntil(ref VDate e) { e = Stored.End(R, "EffectiveUntil"); }
		public CompanySettings GetCompanySettings() { return new CompanySettings(R.Clone()); }

		/// <summary>The company's currently effective versions, by valid-from date.</summary>
		public static List<CCompanySettings> GetActiveEffectiveCompanySettingsHistory(string oidPCompany)
		{
			return DataStore.All("CompanySettings").Where(r => r.S("OidPCompany") == oidPCompany && r.S("EffectiveUntil").Length == 0)
				.OrderBy(r => r.D("ValidFrom").GetDateTime()).Select(r => new CCompanySettings(r.Clone())).ToList();
		}
	}

	public partial class Plant
	{
		public string GetPlantKey() { return GetPlantNumber(); }
		public string GetName() { return GetDescription(); }
	}

	/// <summary>A plant (Betrieb) of a company.</summary>
	public partial class PPlantFoundation
	{
		public Plant GetPlant() { return new Plant(R); }

		public static PPlantFoundation GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom) { return new PPlantFoundation(Stored.Find("Plant", oid)); }

		public static List<PPlantFoundation> GetPlants(string oidPCompany)
		{
			return DataStore.All("Plant").Where(r => string.IsNullOrEmpty(oidPCompany) || r.S("OidPCompany") == oidPCompany).Select(r => new PPlantFoundation(r.Clone())).ToList();
		}
	}

	public class Address
	{
		private readonly Record R;
		public Address(Record r) { R = r; }
		public string GetStreet() { return R.S("Street"); }
		public string GetCity() { return R.S("City"); }
	}

	/// <summary>A place of business (Betriebsstätte) of a plant.</summary>
	public class PlantPlace : BusinessObject
	{
		public PlantPlace(Record r) : base(r) { }
		public PlantPlace(PlantPlace other) : base(other) { }
		public PlantPlace GetHistory() { return this; }
		public Address GetAddress() { return new Address(R); }
		public string GetKey() { return R.S("Key"); }
		public string GetOidPlant() { return R.S("OidPlant"); }

		public static PlantPlace GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom) { return new PlantPlace(Stored.Find("PlantPlace", oid)); }

		/// <summary>The places of the plant, or of all plants of the company for an empty plant.</summary>
		public static List<PlantPlace> GetPlantPlaces(string oidPCompany, string oidPlant)
		{
			return DataStore.All("PlantPlace").Where(r => r.S("OidPCompany") == oidPCompany && (string.IsNullOrEmpty(oidPlant) || r.S("OidPlant") == oidPlant))
				.Select(r => new PlantPlace(r.Clone())).ToList();
		}
	}

	/// <summary>A scale rule (Tarifregelung) of a company, valid from its ValidFrom date.</summary>
	public class ScaleRule : BusinessObject
	{
		public ScaleRule(Record r) : base(r) { }
		public string GetDescription() { return R.S("Description"); }

		public static List<ScaleRule> GetScaleRules(string oidPCompany, VDate validAt)
		{
			return DataStore.All("ScaleRule").Where(r => r.S("OidPCompany") == oidPCompany && (validAt == null || validAt.IsEmpty() || r.D("ValidFrom").op_LessThanOrEqual(validAt)))
				.Select(r => new ScaleRule(r.Clone())).ToList();
		}
	}
}
