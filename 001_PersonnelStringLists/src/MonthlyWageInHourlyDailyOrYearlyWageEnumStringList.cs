/*
 * Labels the three MonthlyWageInHourlyDailyOrYearlyWageEnum choices: "Fest" and two texts that
 * begin with a slash.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class MonthlyWageInHourlyDailyOrYearlyWageEnumStringList : VEnumStringList<MonthlyWageInHourlyDailyOrYearlyWageEnum>
    {
        public override void Initialize()
        {
            // The leading "/ " in the last two texts belongs to the label; those texts are paired
            // with DSStundenProMonat and DSTageProMonat.
            AddVObject("Fest", MonthlyWageInHourlyDailyOrYearlyWageEnum.Fest);
            AddVObject("/ DS-Stunden pro Monat", MonthlyWageInHourlyDailyOrYearlyWageEnum.DSStundenProMonat);
            AddVObject("/ DS-Tage pro Monat", MonthlyWageInHourlyDailyOrYearlyWageEnum.DSTageProMonat);
        }
    }
}
