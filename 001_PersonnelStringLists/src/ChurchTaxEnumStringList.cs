/*
 * Maps church-tax denominations to ChurchTaxEnum values, and each label starts with a two-letter
 * code and a dash. The first entry, "-- kein Eintrag", stands for ECNone, so having no
 * denomination is still a selectable choice.
 */
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class ChurchTaxEnumStringList : VEnumStringList<ChurchTaxEnum>
	{
		public override void Initialize()
		{
			AddVObject("-- kein Eintrag", ChurchTaxEnum.ECNone);
			AddVObject("ev-evangelisch", ChurchTaxEnum.ECEV);
			AddVObject("rk-römisch-katholisch", ChurchTaxEnum.ECRK);
			AddVObject("ak-altkatholisch", ChurchTaxEnum.ECAK);
			AddVObject("lt-evangelisch-lutherisch", ChurchTaxEnum.ECLT);
			AddVObject("rf-evangelisch-reformiert", ChurchTaxEnum.ECRF);
			AddVObject("fr-französisch-reformiert", ChurchTaxEnum.ECFR);
			AddVObject("fa-freie Religionsgem. Alzey", ChurchTaxEnum.ECFA);
			AddVObject("fb-freireligiöse Landesgemeinde Baden", ChurchTaxEnum.ECFB);
			AddVObject("fg-freireligiöse Landesgemeinde Pfalz", ChurchTaxEnum.ECFG);
			AddVObject("fm-freireligiöse Gemeinde Mainz", ChurchTaxEnum.ECFM);
			AddVObject("fs-freireligiöse Gemeinde Offenbach", ChurchTaxEnum.ECFS);
			AddVObject("ib-israelitische Religionsgem. Baden", ChurchTaxEnum.ECIB);
			AddVObject("il-israelitische Kultussteuer", ChurchTaxEnum.ECIL);
			// The code prefix does not make a label unique: "is" appears for both ECIS1 and ECIS2,
			// and jd, jh and ih share the same description. Only the full label or the enum value
			// tells these entries apart.
			AddVObject("is-israelitische/jüdische Kultussteuer", ChurchTaxEnum.ECIS1);
			AddVObject("iw-israelitische Religionsgem. Württemberg", ChurchTaxEnum.ECIW);
			AddVObject("jd-jüdische Kultussteuer", ChurchTaxEnum.ECJD);
			AddVObject("is-israelitische Bekenntnissteuer", ChurchTaxEnum.ECIS2);
			AddVObject("jh-jüdische Kultussteuer", ChurchTaxEnum.ECJH);
			AddVObject("ih-jüdische Kultussteuer", ChurchTaxEnum.ECIH);
		}
	}
}
