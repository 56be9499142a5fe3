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
    /// The empty first entry lets the field stay unset; values are stored as these texts.
    /// </summary>
    public class PartTimeStringList : TTntStringList
    {
        public PartTimeStringList()
            : base()
        {
            Add("");
            Add("Vollzeit");
            Add("Teilzeit");
        }
    }
}
