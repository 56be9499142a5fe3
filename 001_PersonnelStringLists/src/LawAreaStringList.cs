/*
 * A plain string list that its constructor fills with "W" and then "O", with no empty entry.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelStringLists;

namespace PersonnelStringLists
{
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
