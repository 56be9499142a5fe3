/*
 * Maps German labels for quantity units to TypeOfQuantityUnitEnum values: none, then powers of ten
 * from 1 to 10000, then fractions from 0.1 to 0.0001.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfQuantityUnitEnumStringList : VEnumStringList<TypeOfQuantityUnitEnum>
    {
        public override void Initialize()
        {
            AddVObject("keine", TypeOfQuantityUnitEnum.QU_none);
            AddVObject("1", TypeOfQuantityUnitEnum.QU_one);
            AddVObject("10", TypeOfQuantityUnitEnum.QU_ten);
            AddVObject("100", TypeOfQuantityUnitEnum.QU_hun);
            AddVObject("1000", TypeOfQuantityUnitEnum.QU_tho);
            AddVObject("10000", TypeOfQuantityUnitEnum.QU_tth);
            // The fraction labels use a decimal comma, so 0,1 stands for one tenth and 0,0001 for
            // one ten-thousandth.
            AddVObject("0,1", TypeOfQuantityUnitEnum.QU_zeronumerone);
            AddVObject("0,01", TypeOfQuantityUnitEnum.QU_zeronumeronezero);
            AddVObject("0,001", TypeOfQuantityUnitEnum.QU_zeronumeronezeroone);
            AddVObject("0,0001", TypeOfQuantityUnitEnum.QU_zeronumeronezeroonezero);
        }
    }
}
