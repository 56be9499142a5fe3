/*
 * The constructor fills the list with an empty first entry, followed by "Vollzeit" and "Teilzeit".
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelStringLists;

namespace PersonnelStringLists
{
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
