/*
 * Supplies the three German choices for how a daily wage is derived, fixed or by a division or
 * multiplication step, each added in Initialize together with its
 * DailyWageInHourlyMonthlyOrYearlyWageEnum value.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class DailyWageInHourlyMonthlyOrYearlyWageEnumStringList : VEnumStringList<DailyWageInHourlyMonthlyOrYearlyWageEnum>
{
	public override void Initialize()
	{
		AddVObject("Fest", DailyWageInHourlyMonthlyOrYearlyWageEnum.DWT_Fixed);
		AddVObject("/ DS-Stunden pro Tag", DailyWageInHourlyMonthlyOrYearlyWageEnum.DWT_DivWorkingHoursPerDay);
		AddVObject("* DS-Tage pro Monat", DailyWageInHourlyMonthlyOrYearlyWageEnum.DWT_MultiplyWorkDaysPerMonth);
	}

}
}
