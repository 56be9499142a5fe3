/*
 * Pairs German labels with four ControlOvertimeHourEnum values for selection.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists {
    public class ControlOvertimeHourEnumStringList : VEnumStringList<ControlOvertimeHourEnum> {
        public override void Initialize () {
            AddVObject("Keine", ControlOvertimeHourEnum.Keine);
            // The choices run from none, through the current month, to six and twelve months; the
            // labels use digits, while the members spell the numbers out.
            AddVObject("Aktueller Monat", ControlOvertimeHourEnum.AktuellenMonat);
            AddVObject("6 Monate", ControlOvertimeHourEnum.SechsMonate);
            AddVObject("12 Monate", ControlOvertimeHourEnum.ZwoelfMonate);
        } // method Initialize
    } // class ControlOvertimeHourEnumStringList
} // namespace PersonnelStringLists
