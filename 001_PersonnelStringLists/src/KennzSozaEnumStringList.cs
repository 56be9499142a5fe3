/*
 * Provides four labelled choices for KennzSozaEnum, binding each German text to one named member
 * through AddVObject.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class KennzSozaEnumStringList : VEnumStringList<KennzSozaEnum>
    {
        public override void Initialize()
        {
            // Each leading number is literal text, so "3 - 2% Zuschlag KV-ANA" is paired with the
            // member neunundsechzig.
            AddVObject("0 - keine Angabe", KennzSozaEnum.einsundzwanzig);
            AddVObject("1 - Sozialausgleich", KennzSozaEnum.neunundzwanzig);
            AddVObject("2 - kein Sozialausgleich", KennzSozaEnum.sechzig);
            AddVObject("3 - 2% Zuschlag KV-ANA", KennzSozaEnum.neunundsechzig);
        }
    }
}
