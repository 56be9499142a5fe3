/*
 * Maps the two kinds of performance, services and purchase of goods, to TypeOfPerformanceEnum
 * values with German labels.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelCompassignmentWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfPerformanceEnumStringList : VEnumStringList<TypeOfPerformanceEnum>
    {
        public override void Initialize()
        {
            AddVObject("Dienstleistungen", TypeOfPerformanceEnum.Serv_perform);
            AddVObject("Kauf von Gegenständen", TypeOfPerformanceEnum.Item_purch);
        }
    }
}
