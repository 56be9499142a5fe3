/*
 * Pairs German labels with three CutOfSocialInsuranceDaysEnum values for selection.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists {
    public class CutOfSocialInsuranceDaysEnumStringList : VEnumStringList<CutOfSocialInsuranceDaysEnum> {
        public override void Initialize () {
            AddVObject("keine Kürzung", CutOfSocialInsuranceDaysEnum.Ohnekuerzung);
            AddVObject("Kürzung", CutOfSocialInsuranceDaysEnum.Kuerzung);
            // Beyond the two entries it shares with CutOfTaxacationDaysEnumStringList, this list
            // adds a reduction that applies after a time month has run out.
            AddVObject("Kürzung nach Ablauf Zeitmonat", CutOfSocialInsuranceDaysEnum.KuerzungnachAblaufZeitmonat);
        } // method Initialize
    } // class CutOfSocialInsuranceDaysEnumStringList
} // namespace PersonnelStringLists
