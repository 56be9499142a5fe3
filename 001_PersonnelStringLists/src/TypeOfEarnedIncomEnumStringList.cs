/*
 * Offers three pay bases for earnings statements, hourly wage, monthly gross pay and piece rate,
 * each added with AddVObject as a German label tied to a TypeOfEarnedIncomEnum value.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfEarnedIncomEnumStringList : VEnumStringList<TypeOfEarnedIncomEnum>
    {
        public override void Initialize()
        {
            AddVObject("Stundenlohn", TypeOfEarnedIncomEnum.hourlywage);
            AddVObject("monatliches Bruttoarbeitsentgelt", TypeOfEarnedIncomEnum.monthlywage);
            AddVObject("Akkordlohn", TypeOfEarnedIncomEnum.PieceRate);
        }
    }
}
