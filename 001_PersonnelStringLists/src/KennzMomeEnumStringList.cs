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
    /// The number leading each text is display only; the stored value is the enum member paired
    /// with it, not that digit.
    /// </summary>
    public class KennzMomeEnumStringList : VEnumStringList<KennzMomeEnum>
    {
        public override void Initialize()
        {
            AddVObject("0 - keine Angabe", KennzMomeEnum.einsundzwanzig);
            AddVObject("1 - GKV-Monatsmeldung", KennzMomeEnum.neunundzwanzig);
            AddVObject("2 - keine GKV-Monatsmeldung", KennzMomeEnum.sechzig);
            AddVObject("3 - GKV-Monatsmeldung keine MFB", KennzMomeEnum.neunundsechzig);
        }
    }
}
