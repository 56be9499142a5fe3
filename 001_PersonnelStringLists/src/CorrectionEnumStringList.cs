/*
 * Pairs German labels with four CorrectionEnum values for selection.
 */
using VarCom10;
using PersonnelCompassignmentWrapper;

namespace PersonnelStringLists {
    public class CorrectionEnumStringList : VEnumStringList<CorrectionEnum> {
        public override void Initialize () {
            // The labels read as correction summary, differences, earnings statement and
            // single-line earnings statement, while every member carries the PeM2 prefix.
            AddVObject("Korrektur-Zusammenfassung", CorrectionEnum.PeM2NormalZusammenfassend);
            AddVObject("Korrektur-Differenzen", CorrectionEnum.PeM2DifferenzZusammenfassend);
            AddVObject("Korrektur-Verdienstnachweis", CorrectionEnum.PeM2Verdienstnachweis);
            AddVObject("Korrektur-Verdienstnachweis einzeilig", CorrectionEnum.PeM2VerdienstnachweisEinzeilig);
        } // method Initialize
    } // class CorrectionEnumStringList
} // namespace PersonnelStringLists
