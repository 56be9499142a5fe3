/*
 * Fills a selection list for KennzMomeEnum with four numbered German labels, one for each member
 * it names.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class KennzMomeEnumStringList : VEnumStringList<KennzMomeEnum>
    {
        public override void Initialize()
        {
            // The labels are numbered "0" to "3" in call order, and they are paired with
            // einsundzwanzig, neunundzwanzig, sechzig and neunundsechzig.
            AddVObject("0 - keine Angabe", KennzMomeEnum.einsundzwanzig);
            AddVObject("1 - GKV-Monatsmeldung", KennzMomeEnum.neunundzwanzig);
            AddVObject("2 - keine GKV-Monatsmeldung", KennzMomeEnum.sechzig);
            AddVObject("3 - GKV-Monatsmeldung keine MFB", KennzMomeEnum.neunundsechzig);
        }
    }
}
