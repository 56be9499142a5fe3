/*
 * Fills a plain text list with reasons for a change of working time, such as partial retirement,
 * flexible hours, parental leave, care leave and switches between full and part time.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;

namespace PersonnelStringLists
{
    public class ReasonChangeWorkingTimeStringList : TTntStringList
    {
        public ReasonChangeWorkingTimeStringList()
        {
            // The blank entry comes first, so the list holds thirteen entries at indices 0 to 12.
            Add(" ");
            Add("Altersteilzeitvereinbarung");
            Add("Vereinbarung über flexible Arbeitszeiten (§ 7 Abs. 1a SGB IV)");
            Add("Elternzeit");
            Add("Pflegezeit gem. § 3 Abs. 1  S.1 PflegeZG");
            Add("Vollzeit auf Teilzeit");
            Add("Änderung innerhalb der Teilzeit");
            Add("Änderung Teilzeit auf Vollzeit");
            Add("Beschäftigungssicherungsvereinbarung (§ 419 Abs. 7  SGB III)");
            Add("Familienpflegezeit und Nachpflegephase - Familienpflegezeitgesetz");
            Add("Änderung innerhalb der Vollzeit");
            // Other sits at index 11, not last, because the care and accompaniment entry after it
            // takes index 12.
            Add("Sonstiges");
            Add("Betreuungs-/Begleitzeit gem. §3 Abs. 5 S.1, Abs. 6 S.1 PflegeZG");
        }
    }
}
