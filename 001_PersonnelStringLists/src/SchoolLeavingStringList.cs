/*
 * Holds the same school-leaving levels as SchoolLeavingLongStringList, without codes and with a
 * blank first entry; both lists hold six entries in matching positions.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;

namespace PersonnelStringLists
{
    public class SchoolLeavingStringList : TTntStringList
    {
        public SchoolLeavingStringList()
        {
            Add(" ");
            Add("Ohne Schulabschluss");
            Add("Haupt-/Volksschulabschluss");
            Add("Mittlere Reife oder gleichwertiger Abschluss");
            Add("Abitur/Fachabitur");
            Add("Abschluss unbekannt");
        }
    }
}
