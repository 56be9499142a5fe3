/*
 * Pairs labels with SexEnum values in the order female, male, undefined, diverse, so Undefined
 * comes before Diverse and there is no blank entry.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
    public class SexStringList : VEnumStringList<SexEnum>
    {
        public override void Initialize()
        {//nicht änder, Reihanfolge und Location
            AddVObject("weiblich", SexEnum.Female);
            AddVObject("männlich", SexEnum.Male);
            AddVObject("unbestimmt", SexEnum.Undefined);
            AddVObject("divers", SexEnum.Diverse);
        }
    }
}
