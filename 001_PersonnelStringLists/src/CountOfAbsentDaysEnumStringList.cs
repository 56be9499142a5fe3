/*
 * Pairs German labels with three CountOfAbsentDaysEnum values for selection.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists {
    public class CountOfAbsentDaysEnumStringList : VEnumStringList<CountOfAbsentDaysEnum> {
        public override void Initialize () {
            // The choices run from all absent days, through all workdays, down to working days
            // only.
            AddVObject("alle Fehltage", CountOfAbsentDaysEnum.AlleFehltage);
            AddVObject("alle Werktage", CountOfAbsentDaysEnum.AlleWerktage);
            AddVObject("nur Arbeitstage", CountOfAbsentDaysEnum.NurArbeitstage);
        } // method Initialize
    } // class CountOfAbsentDaysEnumStringList
} // namespace PersonnelStringLists
