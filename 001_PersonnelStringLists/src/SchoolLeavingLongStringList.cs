/*
 * Fills a plain text list with school-leaving levels, each label carrying a code prefix.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;

namespace PersonnelStringLists
{
    public class SchoolLeavingLongStringList : TTntStringList
    {
        public SchoolLeavingLongStringList()
        {
            Add("0");
            Add("1 - Ohne Schulabschluss");
            Add("2 - Haupt-/Volksschulabschluss");
            Add("3 - Mittlere Reife oder gleichwertiger Abschluss");
            Add("4 - Abitur/Fachabitur");
            // Code 9 sits at index 5, so the index is not the code.
            Add("9 - Abschluss unbekannt");
        }
    }
}
