/*
 * The constructor fills eight fixed labels for DuesGroupHI, starting with 'kein Pflichtbeitrag'. A
 * label's position follows the order of its Add call, so reordering shifts the labels after it.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class DuesGroupHIStringList : TTntStringList
	{
		public DuesGroupHIStringList()
		{
			this.Add("kein Pflichtbeitrag");
			this.Add("allgemeiner Beitrag");
			this.Add("erhöhter Beitrag - ab 01.01.2009 nicht mehr verwenden.");
			this.Add("ermäßigter Beitrag");
			this.Add("LKK-versichert");
			this.Add("Beitrag zur LKK (AG)");
			this.Add("Pauschalbeitrag GfB (AG)");
			this.Add("Firmenzahler freiw. KV");
		}
	}
}
