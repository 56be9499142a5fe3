/*
 * Pairs German labels with two CostingProgramEnum values for selection. Keine is shown as keine,
 * and the second label spells its member name with a space.
 */
using VarCom10;
using PersonnelCompassignmentWrapper;

namespace PersonnelStringLists {
    public class CostingProgramEnumStringList : VEnumStringList<CostingProgramEnum> {
        public override void Initialize () {
            AddVObject("keine", CostingProgramEnum.Keine);
            AddVObject("Priravio WE", CostingProgramEnum.PriravioWE);
        } // method Initialize
    } // class CostingProgramEnumStringList
} // namespace PersonnelStringLists
