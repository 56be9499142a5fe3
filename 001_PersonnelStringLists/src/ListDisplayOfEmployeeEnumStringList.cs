/*
 * Offers three employee list filters, for active, resigned and all employees, as German texts
 * bound to ListDisplayOfEmployeeEnum.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class ListDisplayOfEmployeeEnumStringList : VEnumStringList<ListDisplayOfEmployeeEnum>
    {
        public override void Initialize()
        {
            // The German texts differ from the English member names; for example, "ausgeschiedene
            // Mitarbeiter" is paired with resignedEmployees.
            AddVObject("aktive Mitarbeiter", ListDisplayOfEmployeeEnum.activeEmployees);
            AddVObject("ausgeschiedene Mitarbeiter", ListDisplayOfEmployeeEnum.resignedEmployees);
            AddVObject("alle Mitarbeiter", ListDisplayOfEmployeeEnum.allEmployees);
        }
    }
}
