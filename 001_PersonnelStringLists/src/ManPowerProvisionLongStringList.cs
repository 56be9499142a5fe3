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

using PersonnelStringLists;

namespace PersonnelStringLists
{
    /// <summary>
    /// The entries differ only in their text, so a saved value must match one of these strings
    /// exactly.
    /// </summary>
    public class ManPowerProvisionLongStringList : TTntStringList
    {
        public ManPowerProvisionLongStringList()
            : base()
        {
            // "0" has no label and acts as the entry for "no value given".
            Add("0");
            Add("1 - nein");
            Add("2 - ja");
        }
    }
}
