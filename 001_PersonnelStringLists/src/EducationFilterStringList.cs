/*
 * The constructor fills the education labels behind an extra empty entry at position 0. Every
 * other label therefore sits one place later than in EducationStringList: 'mit abgeschlossener
 * Berufsausbildung' is at 2 here and at 1 there.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class EducationFilterStringList : TTntStringList
	{
		public EducationFilterStringList()
		{
			this.Add("");
			this.Add("ohne abgeschlossene Berufsausbildung");
			this.Add("mit abgeschlossener Berufsausbildung");
			this.Add("Abitur ohne abgeschlossene Berufsausbildung");
			this.Add("Abitur mit abgeschlossener Berufsausbildung");
			this.Add("Abschluß einer Fachhochschule");
			this.Add("Hochschul-/ Universitätsabschluß");
			this.Add("Ausbildung unbekannt, Angabe nicht möglich");
		}
	}
}
