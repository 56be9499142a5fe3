/*
 * Provides four numbered texts for MultipleIncomeEnum.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class MultipleIncomeEnumStringList : VEnumStringList<MultipleIncomeEnum>
    {
        public override void Initialize()
        {
            // The first text is the bare digit "0", paired with einsundzwanzig_keine. The others
            // put a word after the digit, such as "2 ja" for sechzig_ja.
            AddVObject("0", MultipleIncomeEnum.einsundzwanzig_keine);
            AddVObject("1 nein", MultipleIncomeEnum.neunundzwanzig_nein);
            AddVObject("2 ja", MultipleIncomeEnum.sechzig_ja);
            AddVObject("3 Geringbezieher", MultipleIncomeEnum.neunundsechzig_geringbezieher);
        }
    }
}
