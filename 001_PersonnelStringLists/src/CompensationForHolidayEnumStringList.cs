/*
 * Offers three CompensationForHolidayEnum values under German labels (yes, no and uncertain) for
 * selection.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists {
    public class CompensationForHolidayEnumStringList : VEnumStringList<CompensationForHolidayEnum> {
        public override void Initialize () {
            AddVObject("ja", CompensationForHolidayEnum.Ja);
            AddVObject("nein", CompensationForHolidayEnum.Nein);
            // Ungewiss is the one entry that is neither yes nor no.
            AddVObject("ungewiss", CompensationForHolidayEnum.Ungewiss);
        } // method Initialize
    } // class CompensationForHolidayEnumStringList
} // namespace PersonnelStringLists
