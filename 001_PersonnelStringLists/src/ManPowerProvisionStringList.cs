/*
 * The constructor adds an empty first entry, then "nein" and "ja", without the digits of the long
 * variant.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelStringLists;

namespace PersonnelStringLists
{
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
