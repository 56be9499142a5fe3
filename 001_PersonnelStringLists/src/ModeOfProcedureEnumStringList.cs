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
    /// Two choices only; the stored value is the paired enum member.
    /// </summary>
    public class ModeOfProcedureEnumStringList : VEnumStringList<ModeOfProcedureEnum>
    {
        public override void Initialize()
        {
            AddVObject("Nachweisverfahren", ModeOfProcedureEnum.einsundzwanzig);
            AddVObject("vereinfachtes Verfahren", ModeOfProcedureEnum.neunundzwanzig);
        }
    }
}
