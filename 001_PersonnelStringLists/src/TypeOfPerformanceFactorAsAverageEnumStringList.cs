/*
 * Offers a two-way choice for the performance factor, no average or average, as German labels for
 * the nomeanfaktor and meanfaktor values.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfPerformanceFactorAsAverageEnumStringList : VEnumStringList<TypeOfPerformanceFactorAsAverageEnum>
    {
        public override void Initialize()
        {
            AddVObject("kein Durchschnitt", TypeOfPerformanceFactorAsAverageEnum.nomeanfaktor);
            AddVObject("Durchschnitt", TypeOfPerformanceFactorAsAverageEnum.meanfaktor);
        }
    }
}
