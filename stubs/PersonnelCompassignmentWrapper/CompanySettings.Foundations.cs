// Stand-in for the PersonnelCompassignmentWrapper library (company business objects): the company
// settings (whether a company takes part in the assessment, Umlagepflicht) and the company
// foundations that the age-part-time replacer names, each a view on one record of the backend store.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelCompassignmentWrapper
{
	public partial class CompanySettings
	{
		public CompanySettings GetSetting() { return this; }
		public int GetAssessmentDuty() { return R.I("AssessmentDuty"); }
	}

	public partial class CCompanySettings
	{

		public static CCompanySettings GetObjectFromObjectId(string oidPCompany, VDate effectiveFrom, VDate validFrom)
		{
			Record r = DataStore.All("CompanySettings").FirstOrDefault(s => s.S("OidPCompany") == oidPCompany);
			if (r == null) throw new VException("CCompanySettings", "Zur Firma sind keine Einstellungen erfasst.", 0);
			return new CCompanySettings(r.Clone());
		}
	}

	public partial class CCompanyFoundation
	{
		public string GetCompanyKey() { return R.S("Key"); }
		public string GetShortName() { return R.S("ShortName"); }

		public static List<CCompanyFoundation> GetCompanyFoundations()
		{
			return DataStore.All("CompanyFoundation").Select(r => new CCompanyFoundation(r.Clone())).OrderBy(c => c.GetCompanyKey()).ToList();
		}
	}
}
