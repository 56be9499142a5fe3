/*
 * Two choices for NumberOfUEnum: kind0 is labelled as not considered, and kind1 as making the
 * count of 'U' relevant.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class NumberOfUEnumStringList : VEnumStringList<NumberOfUEnum>
    {
        public override void Initialize()
        {
            AddVObject("keine Berücksichtigung", NumberOfUEnum.kind0);
            AddVObject("Anzahl 'U' relevant", NumberOfUEnum.kind1);
        }
    }
}
