using System.Resources;
using System.Windows.Forms;

using bravatia.utils;
using bravatia.api;
using bravatia.tt.gui;
using bravatia.tt.global;
using bravatia.applicationinterface;
using bravatia.tt.api;
using bravatia.tt.@base.messages;
using bravatia.tt.@base.service;
using bravatia.tt.@base.utils;
using bravatia.tt.servicewrapper;

using VarCom10;

using PersonnelCompassignmentWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    /// <summary>
    /// The offset is relative to the month being processed; the three entries run from the earlier
    /// month to the later one.
    /// </summary>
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
