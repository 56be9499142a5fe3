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
    /// The order here is the order users see; the default filter depends on how the base list picks
    /// its first entry.
    /// </summary>
    public class ListDisplayOfEmployeeEnumStringList : VEnumStringList<ListDisplayOfEmployeeEnum>
    {
        public override void Initialize()
        {
            AddVObject("aktive Mitarbeiter", ListDisplayOfEmployeeEnum.activeEmployees);
            AddVObject("ausgeschiedene Mitarbeiter", ListDisplayOfEmployeeEnum.resignedEmployees);
            AddVObject("alle Mitarbeiter", ListDisplayOfEmployeeEnum.allEmployees);
        }
    }
}
