/*
 * Lists the factors offered for a monthly wage: "*" entries for 12 and a constant, "/" entries for
 * the employee's and the company's monthly target days and hours and a constant, one entry for a
 * deviating weekly working time, and two text-only DS entries at the end.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class FixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList : VEnumStringList<FixMonthlyWageInHourlyDailyOrYearlyWageEnum>
	{
		public override void Initialize()
		{
			// TwelveOut and FixOut are the only "*" entries; every later enum-backed entry except
			// the weekly-working-time one uses "/".
			AddVObject("* 12", FixMonthlyWageInHourlyDailyOrYearlyWageEnum.TwelveOut);
			AddVObject("* konstanter Wert", FixMonthlyWageInHourlyDailyOrYearlyWageEnum.FixOut);
			AddVObject("/ monatl. konkrete Solltage Mitarbeiter", FixMonthlyWageInHourlyDailyOrYearlyWageEnum.DsDailyAblTarget);
			AddVObject("/ monatl. feste Solltage Mitarbeiter", FixMonthlyWageInHourlyDailyOrYearlyWageEnum.DsConstantTargetDays);
			AddVObject("/ monatl. konkrete Solltage Betrieb", FixMonthlyWageInHourlyDailyOrYearlyWageEnum.OsDailyAblTarget);
			AddVObject("/ monatl. feste Solltage Betrieb", FixMonthlyWageInHourlyDailyOrYearlyWageEnum.OsConstantTargetDays);
			AddVObject("/ monatl. konkrete Sollstd. Mitarbeiter", FixMonthlyWageInHourlyDailyOrYearlyWageEnum.DsConcreteTarget);
			AddVObject("/ monatl. feste Sollstd. Mitarbeiter", FixMonthlyWageInHourlyDailyOrYearlyWageEnum.DsConstantTarget);
			AddVObject("/ monatl. konkrete Sollstd. Betrieb", FixMonthlyWageInHourlyDailyOrYearlyWageEnum.OsConcreteTarget);
			AddVObject("/ monatl. feste Sollstd. Betrieb", FixMonthlyWageInHourlyDailyOrYearlyWageEnum.OsConstantTarget);
			AddVObject("/ konstanter Wert", FixMonthlyWageInHourlyDailyOrYearlyWageEnum.FixIn);
			// The only entry without a "/" or "*" prefix; it is paired with
			// DsDailyTargetYearlyFixed.
			AddVObject("abweichende Wochenarbeitszeit", FixMonthlyWageInHourlyDailyOrYearlyWageEnum.DsDailyTargetYearlyFixed);
			// Added as text only after all twelve AddVObject calls, so no enum member is attached
			// here.
			this.Add("/ DS-Stunden pro Tag");
			this.Add("/ DS-Tage pro Monat");
		}
	}
}
