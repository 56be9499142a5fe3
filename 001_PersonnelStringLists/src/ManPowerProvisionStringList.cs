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
    /// The leading empty string lets the field stay unset; saved values must match these texts
    /// exactly.
    /// </summary>
    public class ManPowerProvisionStringList : TTntStringList
    {
        public ManPowerProvisionStringList()
            : base()
        {
            Add("");
            Add("nein");
            Add("ja");
        }
    }
}
