/*
 * The constructor fills three labels for DuesGroupUI: 'kein Pflichtbeitrag', 'voller Beitrag' and
 * 'halber Beitrag (AG o. AN)' last.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class DuesGroupUIStringList : TTntStringList
	{
		public DuesGroupUIStringList()
		{
			this.Add("kein Pflichtbeitrag");
			this.Add("voller Beitrag");
			this.Add("halber Beitrag (AG o. AN)");
		}
	}
}
