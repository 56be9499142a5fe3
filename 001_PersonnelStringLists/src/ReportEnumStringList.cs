/*
 * Pairs labels with ReportEnum values for how a report is sent: data transmission, fax or form,
 * with no None entry.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelCompassignmentWrapper;

namespace PersonnelStringLists
{
    public class ReportEnumStringList : VEnumStringList<ReportEnum>
    {
        public override void Initialize()
        {//nicht änder, Reihanfolge und Location
            AddVObject("Datenübermittlung", ReportEnum.DataTransfer);
            AddVObject("Telefax", ReportEnum.Fax);
            AddVObject("Formular", ReportEnum.Form);
        }
    }
}
