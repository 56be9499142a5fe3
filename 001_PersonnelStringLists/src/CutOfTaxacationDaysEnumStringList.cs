/*
 * Offers two CutOfTaxacationDaysEnum values, keine Kürzung and Kürzung, which are the same labels
 * that CutOfSocialInsuranceDaysEnumStringList starts with.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists {
    public class CutOfTaxacationDaysEnumStringList : VEnumStringList<CutOfTaxacationDaysEnum> {
        public override void Initialize () {
            AddVObject("keine Kürzung", CutOfTaxacationDaysEnum.Ohnekuerzung);
            AddVObject("Kürzung", CutOfTaxacationDaysEnum.Kuerzung);
        } // method Initialize
    } // class CutOfTaxacationDaysEnumStringList
} // namespace PersonnelStringLists
