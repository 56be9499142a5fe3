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

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    /// <summary>
    /// Stored values are the enum members, whose names do not describe the owner shown; keep each
    /// pairing when editing.
    /// </summary>
    public class MEOwnerEnumStringList : VEnumStringList<MEOwnerEnum>
    {
        public override void Initialize()
        {
            AddVObject("Firma", MEOwnerEnum.einsundzwanzig);
            AddVObject("Leasing", MEOwnerEnum.neunundzwanzig);
            AddVObject("Privat", MEOwnerEnum.sechzig);
        }
    }
}
