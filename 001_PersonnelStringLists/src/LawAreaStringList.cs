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
    /// Plain strings with no stored enum value, so what gets saved is the text itself; renaming an
    /// entry changes what is stored.
    /// </summary>
    public class LawAreaStringList : TTntStringList
    {
        public LawAreaStringList()
            : base()
        {
            Add("W");
            Add("O");
        }
    }
}
