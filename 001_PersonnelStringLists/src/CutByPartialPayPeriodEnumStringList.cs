/*
 * Pairs German labels with nine CutByPartialPayPeriodEnum values for selection: no reduction, or a
 * reduction by social-insurance days, tax days, calendar days, target days or target hours.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists {
    public class CutByPartialPayPeriodEnumStringList : VEnumStringList<CutByPartialPayPeriodEnum> {
        public override void Initialize () {
            // The same eight reduction bases follow in CutByZeroPartialPayPeriodEnumStringList.
            AddVObject("keine Kürzung", CutByPartialPayPeriodEnum.KeineKuerzung);
            AddVObject("nach SV-Tagen", CutByPartialPayPeriodEnum.NachSvTagen);
            AddVObject("nach Steuertagen", CutByPartialPayPeriodEnum.NachStTagen);
            // Calendar days, target days and target hours each come as a fixed and a concrete
            // variant, with the fixed one always first.
            AddVObject("nach festen Kalendertagen", CutByPartialPayPeriodEnum.NachFestenKATagen);
            AddVObject("nach konkreten Kalendertagen", CutByPartialPayPeriodEnum.NachKonkretenKATagen);
            AddVObject("nach festen Solltagen", CutByPartialPayPeriodEnum.NachFestenSollTagen);
            AddVObject("nach konkreten Solltagen", CutByPartialPayPeriodEnum.NachKonkretenSollTagen);
            AddVObject("nach festen Sollstunden", CutByPartialPayPeriodEnum.NachFestenSollStunden);
            AddVObject("nach konkreten Sollstunden", CutByPartialPayPeriodEnum.NachKonkretenSollStunden);
        } // method Initialize
    } // class CutByPartialPayPeriodEnumStringList
} // namespace PersonnelStringLists
