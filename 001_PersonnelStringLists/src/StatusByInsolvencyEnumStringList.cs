/*
 * Pairs labels with StatusByInsolvencyEnum values: none, insolvent, and three cases set by how
 * employees are treated.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelCompassignmentWrapper;

namespace PersonnelStringLists
{
    public class StatusByInsolvencyEnumStringList : VEnumStringList<StatusByInsolvencyEnum>
    {
        public override void Initialize()
        {//nicht änder, Reihanfolge und Location
            AddVObject("keinen", StatusByInsolvencyEnum.None);
            AddVObject("insolvent", StatusByInsolvencyEnum.Insolvent);
            // The last three entries split employees into those kept on, those released at once,
            // and those released later.
            AddVObject("für Weiterbeschaeftigte AN", StatusByInsolvencyEnum.ForContinuedEmployees);
            AddVObject("für sofort freigestellte AN", StatusByInsolvencyEnum.ForReleasedEmployees);
            AddVObject("für später freigestellte AN", StatusByInsolvencyEnum.ForEmployeesReleasedLater);
        }
    }
}
