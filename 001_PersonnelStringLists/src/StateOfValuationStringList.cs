/*
 * Fills a plain text list with valuation states: all, successfully settled, and settled with a
 * message.
 */
using System.Windows.Forms;
using VarCom10;

namespace PersonnelStringLists
{
    public class StateOfValuationStringList : TTntStringList
    {
        public StateOfValuationStringList()
        {
            Add("alle");
            Add("erfolgreich abgerechnet");
            Add("abgerechnet mit Meldung");
        }
    }
}
