/*
 * The constructor fills three labels for DuesGroupNI: 'kein Pflichtbeitrag' first, then full and
 * half contribution.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class DuesGroupNIStringList : TTntStringList
	{
		public DuesGroupNIStringList()
		{
			this.Add("kein Pflichtbeitrag");
			this.Add("voller Beitrag");
			this.Add("halber Beitrag");
		}
	}
}
