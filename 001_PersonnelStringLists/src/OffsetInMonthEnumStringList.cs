/*
 * Three month offsets for OffsetInMonthEnum: Vormonat is paired with monthBefore, aktueller Monat
 * with currentMonth and Folgemonat with monthAfter, in that order.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelCompassignmentWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class OffsetInMonthEnumStringList : VEnumStringList<OffsetInMonthEnum>
    {
        public override void Initialize()
        {
			AddVObject("Vormonat", OffsetInMonthEnum.monthBefore);
			AddVObject("aktueller Monat", OffsetInMonthEnum.currentMonth);
			AddVObject("Folgemonat", OffsetInMonthEnum.monthAfter);
        }
    }
}
