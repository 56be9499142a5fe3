/*
 * Pairs German labels with three ComputationOfBaseValueEnum values for selection.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists {
    public class ComputationOfBaseValueEnumStringList : VEnumStringList<ComputationOfBaseValueEnum> {
        public override void Initialize () {
            AddVObject("keine", ComputationOfBaseValueEnum.Keine);
            // ZumBeginn and ZumEnde are shown as the start and the end of the valuation period.
            AddVObject("am Bewertungsanfang", ComputationOfBaseValueEnum.ZumBeginn);
            AddVObject("am Bewertungsende", ComputationOfBaseValueEnum.ZumEnde);
        } // method Initialize
    } // class ComputationOfBaseValueEnumStringList
} // namespace PersonnelStringLists
