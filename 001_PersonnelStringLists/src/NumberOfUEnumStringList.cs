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

using PersonnelWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    /// <summary>
    /// Two choices: kind0 leaves the count out of account, kind1 makes the 'U' count count.
    /// </summary>
    public class NumberOfUEnumStringList : VEnumStringList<NumberOfUEnum>
    {
        public override void Initialize()
        {
            AddVObject("keine Berücksichtigung", NumberOfUEnum.kind0);
            AddVObject("Anzahl 'U' relevant", NumberOfUEnum.kind1);
        }
    }
}
