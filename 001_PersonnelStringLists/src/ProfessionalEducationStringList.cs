/*
 * Fills a plain text list with levels of professional education, from no vocational qualification
 * up to a doctorate, with unknown placed last.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;

namespace PersonnelStringLists
{
    public class ProfessionalEducationStringList : TTntStringList
    {
        public ProfessionalEducationStringList()
        {
            // The blank entry takes index 0, so the first real level sits at index 1 and the list
            // holds eight entries.
            Add(" ");
            Add("Ohne beruflichen Ausbildungsabschluss");
            Add("Abschluss einer anerkannten Berufsausbildung");
            Add("Meister/Techniker oder gleichwertiger Fachschulabschluss");
            Add("Bachelor");
            Add("Diplom/Magister/Master/Staatsexamen");
            Add("Promotion");
            Add("Abschluss unbekannt");
        }
    }
}
