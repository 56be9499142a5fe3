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
    /// Three choices; "zweckbefristet" is a separate stored value, not a variant of "ja".
    /// </summary>
    public class LimitedWorkPermitEnumStringList : VEnumStringList<LimitedWorkPermitEnum>
    {
        public override void Initialize()
        {
            AddVObject("ja", LimitedWorkPermitEnum.ja);
            AddVObject("nein", LimitedWorkPermitEnum.nein);
            AddVObject("zweckbefristet", LimitedWorkPermitEnum.zweckbefristet);
        }
    }
}
