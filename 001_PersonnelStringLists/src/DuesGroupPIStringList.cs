/*
 * The constructor fills seven labels for DuesGroupPI. Entries whose text marks them as no longer
 * to be used still occupy their places, so the entries after them keep their positions.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class DuesGroupPIStringList : TTntStringList
	{
		public DuesGroupPIStringList()
		{
			this.Add("kein Pflichtbeitrag");
			this.Add("voller Beitrag");
			this.Add("voller Beitrag zur AnV - ab 01.01.2005 nicht mehr verwenden.");
			this.Add("halber Beitrag (AG)");
			this.Add("halber Beitrag zur AnV (AG) - ab 01.01.2005 nicht mehr verwenden.");
			this.Add("Pauschalbeitrag GfB (AG)");
			this.Add("Pauschalbeitrag zur AnV GfB (AG) - ab 01.01.2005 nicht mehr verwenden.");
		}
	}
}
