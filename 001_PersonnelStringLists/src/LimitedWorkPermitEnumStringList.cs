/*
 * Lists three work-permit choices, "ja", "nein" and "zweckbefristet", each spelled exactly like
 * the LimitedWorkPermitEnum member it is paired with.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class LimitedWorkPermitEnumStringList : VEnumStringList<LimitedWorkPermitEnum>
    {
        public override void Initialize()
        {
            AddVObject("ja", LimitedWorkPermitEnum.ja);
            AddVObject("nein", LimitedWorkPermitEnum.nein);
            AddVObject("zweckbefristet", LimitedWorkPermitEnum.zweckbefristet);
        }
    }
}
