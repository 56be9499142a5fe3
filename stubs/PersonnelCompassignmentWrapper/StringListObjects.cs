// Stand-in for the PersonnelCompassignmentWrapper library (company business objects): the objects
// that the string lists load, each a view on one record of the backend store.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelCompassignmentWrapper
{
	public partial class CompanyAccount : BusinessObject
	{
		public CompanyAccount() : base("CompanyAccount") { }
		public CompanyAccount(Record r) : base(r) { }
		public CompanyAccount(CompanyAccount other) : base(other) { }
		public CompanyAccount GetRoot() { return this; }
		public CompanyAccount GetHistory() { return this; }
		public string GetOidBank() { return R.S("OidBank"); }
		public string GetIban() { return R.S("Iban"); }

		public static List<CompanyAccount> GetCompanyAccounts(string oidPCompany, VDate effectiveFrom, VDate validFrom)
		{
			return Query("CompanyAccount", r => r.S("OidPCompany") == oidPCompany && r.IsEffectiveAt(effectiveFrom), null, r => new CompanyAccount(r));
		}

		public static List<CompanyAccount> GetCompanyAccountsWithPlant(string oidPCompany, string oidPlant, VDate effectiveFrom, VDate validFrom)
		{
			return GetCompanyAccounts(oidPCompany, effectiveFrom, validFrom).Where(a => a.R.S("OidPlant") == oidPlant).ToList();
		}
	}

	public class CompanyFoundationsShort : BusinessObject
	{
		public CompanyFoundationsShort(Record r) : base(r) { }
		public string GetShortName() { return R.S("ShortName"); }
	}

	public partial class CCompanyFoundation : BusinessObject
	{
		public CCompanyFoundation(Record r) : base(r) { }

		/// <summary>The company foundations that report through the given DEUV sender.</summary>
		public static List<CompanyFoundationsShort> GetCompanyFoundationsForDEUVSender(string oidDEUVSender)
		{
			return DataStore.All("CompanyFoundation").Where(r => r.S("OidDEUVSender") == oidDEUVSender).Select(r => new CompanyFoundationsShort(r.Clone())).ToList();
		}
	}

	public partial class PPlantFoundation : BusinessObject { public PPlantFoundation(Record r) : base(r) { } }
}
