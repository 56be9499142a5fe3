/*
 * Builds a fixed list of eight education texts; each one after the first starts with a digit and a
 * dash.
 */
using VarCom10;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: ProfessionalEducationLongStringList
    public class ProfessionalEducationLongStringList : TTntStringList
    {
        public ProfessionalEducationLongStringList()
        {
            // For entries 1 to 6 the leading digit equals the index. The bare "0" is at index 0,
            // and "9 - Abschluss unbekannt" is at index 7.
            Add("0");
            Add("1 - Ohne beruflichen Ausbildungsabschluss");
            Add("2 - Abschluss einer anerkannten Berufsausbildung");
            Add("3 - Meister/Techniker oder gleichwertiger Fachschulabschluss");
            Add("4 - Bachelor");
            Add("5 - Diplom/Magister/Master/Staatsexamen");
            Add("6 - Promotion");
            Add("9 - Abschluss unbekannt");
        }
    }
    // Eof Entity: ProfessionalEducationLongStringList
    // End code region Class
}
