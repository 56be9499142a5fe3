/*
 * Pairs German labels with three CutByPartTimeWorkEnum values for selection.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists {
    public class CutByPartTimeWorkEnumStringList : VEnumStringList<CutByPartTimeWorkEnum> {
        public override void Initialize () {
            AddVObject("keine Kürzung", CutByPartTimeWorkEnum.Ohnekuerzung);
            AddVObject("Kürzung", CutByPartTimeWorkEnum.Kuerzung);
            // Restbewertung is the label for Kuerzungmitrestbewertung, so it names only part of
            // its member.
            AddVObject("Restbewertung", CutByPartTimeWorkEnum.Kuerzungmitrestbewertung);
        } // method Initialize
    } // class CutByPartTimeWorkEnumStringList
} // namespace PersonnelStringLists
