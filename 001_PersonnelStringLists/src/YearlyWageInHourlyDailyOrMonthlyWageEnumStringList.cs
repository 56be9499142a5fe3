/*
 * Labels each way of dividing a yearly wage into an hourly, daily or monthly amount, and each
 * label starts with '/' followed by the divisor. The choices are 12, yearly target days or yearly
 * target hours, or a constant value. The day and hour divisors each come in a concrete or a fixed
 * form, and are taken either from the employee ('Mitarbeiter') or from the company ('Betrieb').
 */
using BaseWrapper;
using PersonnelWrapper;
using System.Runtime;
using System.Windows.Forms;
using VarCom10;
namespace PersonnelStringLists
{
	public class YearlyWageInHourlyDailyOrMonthlyWageEnumStringList : VEnumStringList<YearlyWageInHourlyDailyOrMonthlyWageEnum>
	{
		public override void Initialize()
		{
			AddVObject("/ 12", YearlyWageInHourlyDailyOrMonthlyWageEnum.IncBy12);
			// In the enum names, EMN goes with the 'Mitarbeiter' labels and BN with the 'Betrieb'
			// ones, and 'Fixed' marks the 'feste' variants.
			AddVObject("/ jährl. konkrete Solltage Mitarbeiter", YearlyWageInHourlyDailyOrMonthlyWageEnum.IncByNumberOfYearlyTimeUnitsEMN);
			AddVObject("/ jährl. feste Solltage Mitarbeiter", YearlyWageInHourlyDailyOrMonthlyWageEnum.IncByFixedNumberOfYearlyTimeUnitsEMN);
			AddVObject("/ jährl. konkrete Solltage Betrieb", YearlyWageInHourlyDailyOrMonthlyWageEnum.IncByNumberOfYearlyTimeUnitsBN);
			AddVObject("/ jährl. feste Solltage Betrieb", YearlyWageInHourlyDailyOrMonthlyWageEnum.IncByFixedNumberOfYearlyTimeUnitsBN);
			AddVObject("/ jährl. konkrete Sollstd. Mitarbeiter", YearlyWageInHourlyDailyOrMonthlyWageEnum.IncByNumberOfYearlyHoursEMN);
			AddVObject("/ jährl. feste Sollstd. Mitarbeiter", YearlyWageInHourlyDailyOrMonthlyWageEnum.IncByFixedNumberOfYearlyHoursEMN);
			AddVObject("/ jährl. konkrete Sollstd. Betrieb", YearlyWageInHourlyDailyOrMonthlyWageEnum.IncByNumberOfYearlyHoursBN);
			AddVObject("/ jährl. feste Sollstd. Betrieb", YearlyWageInHourlyDailyOrMonthlyWageEnum.IncByFixedNumberOfYearlyHoursBN);
			AddVObject("/ konstanter Wert", YearlyWageInHourlyDailyOrMonthlyWageEnum.IncFix);
		}
	}
}
