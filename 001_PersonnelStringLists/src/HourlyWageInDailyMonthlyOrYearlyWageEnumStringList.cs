/*
 * Lists the three HourlyWageInDailyMonthlyOrYearlyWageEnum options: Fixed as "Fest", then two
 * whose labels begin with "* DS-Stunden", one per day and one per month; no per-year option is
 * added.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists
{
   public class HourlyWageInDailyMonthlyOrYearlyWageEnumStringList : VEnumStringList<HourlyWageInDailyMonthlyOrYearlyWageEnum>
   {
      public override void Initialize()
      {
         AddVObject("Fest",HourlyWageInDailyMonthlyOrYearlyWageEnum.Fixed);
         AddVObject("* DS-Stunden pro Tag",HourlyWageInDailyMonthlyOrYearlyWageEnum.HoursPerDay);
         AddVObject("* DS-Stunden pro Monat",HourlyWageInDailyMonthlyOrYearlyWageEnum.HoursPerMonth);
      }
   }
}
