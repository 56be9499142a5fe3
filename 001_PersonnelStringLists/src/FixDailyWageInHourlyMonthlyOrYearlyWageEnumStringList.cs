/*
 * Lists the conversion factors offered for a daily wage: texts prefixed "/" name the employee's or
 * company's daily target hours or a constant, texts prefixed "*" name monthly or yearly target
 * days of employee or company or a constant. Twelve entries carry a
 * FixDailyWageInHourlyMonthlyOrYearlyWageEnum member; two DS texts are added without one.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class FixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList : VEnumStringList<FixDailyWageInHourlyMonthlyOrYearlyWageEnum>
	{
		public override void Initialize()
		{
			// The three "/" entries come first, then the nine "*" entries.
			AddVObject("/ tägl. Sollstd. Mitarbeiter", FixDailyWageInHourlyMonthlyOrYearlyWageEnum.dsDailyTarget);
			AddVObject("/ tägl. Sollstd. Betrieb", FixDailyWageInHourlyMonthlyOrYearlyWageEnum.osDailyTarget);
			// FixIn and Fixout both read "konstanter Wert"; only the "/" or "*" prefix tells the
			// two constants apart in the list.
			AddVObject("/ konstanter Wert", FixDailyWageInHourlyMonthlyOrYearlyWageEnum.FixIn);
			AddVObject("* monatl. konkrete Solltage Mitarbeiter", FixDailyWageInHourlyMonthlyOrYearlyWageEnum.dsDailyAblTarget);
			AddVObject("* monatl. feste Solltage Mitarbeiter", FixDailyWageInHourlyMonthlyOrYearlyWageEnum.dsConstantTargetDays);
			AddVObject("* monatl. konkrete Solltage Betrieb", FixDailyWageInHourlyMonthlyOrYearlyWageEnum.osDailyAblTarget);
			AddVObject("* monatl. feste Solltage Betrieb", FixDailyWageInHourlyMonthlyOrYearlyWageEnum.osConstantTargetDays);
			AddVObject("* jährl. konkrete Solltage Mitarbeiter", FixDailyWageInHourlyMonthlyOrYearlyWageEnum.dsDailyAblYearly);
			AddVObject("* jährl. feste Solltage Mitarbeiter", FixDailyWageInHourlyMonthlyOrYearlyWageEnum.dsConstantTargetDaysYearly);
			AddVObject("* jährl. konkrete Solltage Betrieb", FixDailyWageInHourlyMonthlyOrYearlyWageEnum.osDailyAblYearly);
			AddVObject("* jährl. feste Solltage Betrieb", FixDailyWageInHourlyMonthlyOrYearlyWageEnum.osConstantTargetDaysYearly);
			AddVObject("* konstanter Wert", FixDailyWageInHourlyMonthlyOrYearlyWageEnum.Fixout);
			// Both DS texts are added with plain Add after all twelve AddVObject calls, so no enum
			// member is attached here.
			this.Add("/ DS-Stunden pro Tag");
			this.Add("* DS-Tage pro Monat");
		}
	}
}
