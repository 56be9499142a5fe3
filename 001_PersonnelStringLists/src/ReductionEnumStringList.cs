/*
 * Pairs labels with ReductionEnum values: no reduction, reduction, residual evaluation, and
 * reduction to zero.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;


namespace PersonnelStringLists
{
    public class ReductionEnumStringList : VEnumStringList<ReductionEnum>
    {
        public override void Initialize()
        {//nicht änder, Reihanfolge und Location
            AddVObject("keine Kürzung", ReductionEnum.None);
            // The labels differ from the enum names here: plain reduction maps to CutEveryMonth
            // and residual evaluation maps to CutAtTheEnd.
            AddVObject("Kürzung", ReductionEnum.CutEveryMonth);
            AddVObject("Restbewertung", ReductionEnum.CutAtTheEnd);
            AddVObject("Kürzung auf Null", ReductionEnum.CutToNull);
        }
    }
}
