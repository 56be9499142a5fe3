/*
 * Holds three fixed code strings, filled in by the constructor, with no enum values paired to
 * them.
 */
using VarCom10;

namespace PersonnelStringLists
{
    public class KennungStringList : TTntStringList
    {
        public KennungStringList()
        {
            this.Add("DBMM");
            this.Add("DBGZ");
            this.Add("DBBG");
        }
    }
}
