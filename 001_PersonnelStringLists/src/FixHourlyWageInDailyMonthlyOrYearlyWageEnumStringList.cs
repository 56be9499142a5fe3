/*
 * Lists the factors offered for an hourly wage: eleven "*" entries for daily, monthly and yearly
 * target hours of employee or company and a constant, two text-only DS entries, and a final "/ 60"
 * entry.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class FixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList : VEnumStringList<FixHourlyWageInDailyMonthlyOrYearlyWageEnum>
	{
		public override void Initialize()
		{
			AddVObject("* tägl. Sollstd. Mitarbeiter", FixHourlyWageInDailyMonthlyOrYearlyWageEnum.DsDailyTarget);
			AddVObject("* tägl. Sollstd. Betrieb", FixHourlyWageInDailyMonthlyOrYearlyWageEnum.OsDailyTarget);
			AddVObject("* monatl. konkrete Sollstd. Mitarbeiter", FixHourlyWageInDailyMonthlyOrYearlyWageEnum.DsConcreteTarget);
			AddVObject("* monatl. feste Sollstd. Mitarbeiter", FixHourlyWageInDailyMonthlyOrYearlyWageEnum.DsConstantTarget);
			AddVObject("* monatl. konkrete Sollstd. Betrieb", FixHourlyWageInDailyMonthlyOrYearlyWageEnum.OsConcreteTarget);
			AddVObject("* monatl. feste Sollstd. Betrieb", FixHourlyWageInDailyMonthlyOrYearlyWageEnum.OsConstantTarget);
			// The employee's yearly concrete and fixed target hours are paired with
			// DsDailyTargetYearly and DsConstantTargetYearly.
			AddVObject("* jährl. konkrete Sollstd. Mitarbeiter", FixHourlyWageInDailyMonthlyOrYearlyWageEnum.DsDailyTargetYearly);
			AddVObject("* jährl. feste Sollstd. Mitarbeiter", FixHourlyWageInDailyMonthlyOrYearlyWageEnum.DsConstantTargetYearly);
			AddVObject("* jährl. konkrete Sollstd. Betrieb", FixHourlyWageInDailyMonthlyOrYearlyWageEnum.OsDailyTargetYearly);
			AddVObject("* jährl. feste Sollstd. Betrieb", FixHourlyWageInDailyMonthlyOrYearlyWageEnum.OsConstantTargetYearly);
			AddVObject("* konstanter Wert", FixHourlyWageInDailyMonthlyOrYearlyWageEnum.FixIn);
			// These two are added with plain Add and carry no enum member; the "/ 60" entry for
			// SixtyOut is added after them.
			this.Add("* DS-Stunden pro Tag");
			this.Add("* DS-Stunden pro Monat");
			AddVObject("/ 60", FixHourlyWageInDailyMonthlyOrYearlyWageEnum.SixtyOut);
		}
	}
}
