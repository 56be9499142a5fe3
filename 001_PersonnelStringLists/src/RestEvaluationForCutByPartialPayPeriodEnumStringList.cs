/*
 * Pairs labels with RestEvaluationForCutByPartialPayPeriodEnum values, which choose the basis for
 * the residual evaluation of a reduction: none, SV days, tax days, calendar days, scheduled days
 * or scheduled hours.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;


namespace PersonnelStringLists
{
    public class RestEvaluationForCutByPartialPayPeriodEnumStringList : VEnumStringList<RestEvaluationForCutByPartialPayPeriodEnum>
    {
        public override void Initialize()
        {//nicht änder, Reihanfolge und Location
            AddVObject("keine Restbewertung", RestEvaluationForCutByPartialPayPeriodEnum.None);
            AddVObject("nach SV-Tagen", RestEvaluationForCutByPartialPayPeriodEnum.NumberOfSvDays);
            AddVObject("nach Steuertagen", RestEvaluationForCutByPartialPayPeriodEnum.NumberOfTaxDays);
            // From here on the entries come in pairs: a fixed count first, then the concrete
            // count, which maps to the enum member named PartialPayPeriod.
            AddVObject("nach festen Kalendertagen", RestEvaluationForCutByPartialPayPeriodEnum.NumberOfFixedCalendarDays);
            AddVObject("nach konkreten Kalendertagen", RestEvaluationForCutByPartialPayPeriodEnum.NumberOfPartialPayPeriodCalendarDays);
            AddVObject("nach festen Solltagen", RestEvaluationForCutByPartialPayPeriodEnum.NumberOfFixedWorkScheduleDays);
            AddVObject("nach konkreten Solltagen", RestEvaluationForCutByPartialPayPeriodEnum.NumberOfPartialPayPeriodWorkScheduleDays);
            AddVObject("nach festen Sollstunden", RestEvaluationForCutByPartialPayPeriodEnum.NumberOfFixedWorkScheduleHours);
            // The last pair is fixed and then concrete scheduled hours, which makes nine entries
            // in all.
            AddVObject("nach konkreten Sollstunden", RestEvaluationForCutByPartialPayPeriodEnum.NumberOfPartialPayPeriodWorkScheduleHours);
        }
    }
}
