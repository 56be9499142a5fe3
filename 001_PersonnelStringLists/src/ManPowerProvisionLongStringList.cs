/*
 * The constructor adds three fixed entries: "0", "1 - nein" and "2 - ja".
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class ManPowerProvisionLongStringList : TTntStringList
    {
        public ManPowerProvisionLongStringList()
            : base()
        {
            Add("0");
            Add("1 - nein");
            Add("2 - ja");
        }
    }
}
