/*
 * The constructor fills seven education labels, from no completed vocational training through a
 * university degree to 'unknown'. It holds the same texts as EducationFilterStringList, minus that
 * list's leading empty entry.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class EducationStringList : TTntStringList
	{
		public EducationStringList()
		{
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
