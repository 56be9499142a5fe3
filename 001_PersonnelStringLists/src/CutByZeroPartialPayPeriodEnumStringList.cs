/*
 * Pairs German labels with nine CutByZeroPartialPayPeriodEnum values for selection. Its eight
 * reduction bases match CutByPartialPayPeriodEnumStringList label for label, and only the first
 * entry differs.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists {
    public class CutByZeroPartialPayPeriodEnumStringList : VEnumStringList<CutByZeroPartialPayPeriodEnum> {
        public override void Initialize () {
            // The first label speaks of no reduction to 0,00, where the sibling list just says no
            // reduction. Its member is KeineKuerzungAufNull.
            AddVObject("keine Kürzung auf 0,00", CutByZeroPartialPayPeriodEnum.KeineKuerzungAufNull);
            AddVObject("nach SV-Tagen", CutByZeroPartialPayPeriodEnum.NachSvTagen);
            AddVObject("nach Steuertagen", CutByZeroPartialPayPeriodEnum.NachStTagen);
            // As in the sibling list, each fixed variant comes before its concrete one.
            AddVObject("nach festen Kalendertagen", CutByZeroPartialPayPeriodEnum.NachFestenKATagen);
            AddVObject("nach konkreten Kalendertagen", CutByZeroPartialPayPeriodEnum.NachKonkretenKATagen);
            AddVObject("nach festen Solltagen", CutByZeroPartialPayPeriodEnum.NachFestenSollTagen);
            AddVObject("nach konkreten Solltagen", CutByZeroPartialPayPeriodEnum.NachKonkretenSollTagen);
            AddVObject("nach festen Sollstunden", CutByZeroPartialPayPeriodEnum.NachFestenSollStunden);
            AddVObject("nach konkreten Sollstunden", CutByZeroPartialPayPeriodEnum.NachKonkretenSollStunden);
        } // method Initialize
    } // class CutByZeroPartialPayPeriodEnumStringList
} // namespace PersonnelStringLists
