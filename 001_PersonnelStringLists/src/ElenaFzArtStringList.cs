/*
 * The constructor fills seventeen labels for ElenaFzArt. A label's position carries meaning, and
 * positions without a meaning hold 'unbesetzt'.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class ElenaFzArtStringList : TTntStringList
	{
		public ElenaFzArtStringList()
		{
			// 'unbesetzt' sits at positions 0, 5, 12, 14 and 15. Removing one would shift every
			// later label; 'Elternzeit', for example, would move from 7 to 6 if this first entry
			// went.
			this.Add("unbesetzt");
			this.Add("Krankengeld / Krankentagegeld / Kug-Krankengeld / Übergangsgeld / Verletztengeld");
			this.Add("Kranken-, Verletztengeld bei Pflege eines kranken Kindes");
			this.Add("Mutterschutzfrist (Mutterschaft nach §§ 3 Abs. 2, 6 Abs. 1 MuschG)");
			this.Add("Versorgungskrankengeld");
			this.Add("unbesetzt");
			this.Add("Pflegezeit nach § 2 oder § 3 Abs.1 PflegeZG");
			this.Add("Elternzeit");
			this.Add("Einstellung Entgeltersatzleistung wegen voller Erwerbsminderungsrente");
			this.Add("Wehrdienst / Eignungsübung / Zivildienst / Wehrübung");
			this.Add("unbezahlter Urlaub");
			this.Add("sonstige unbezahlte Fehlzeit");
			this.Add("unbesetzt");
			this.Add("Aussteuerung");
			this.Add("unbesetzt");
			this.Add("unbesetzt");
			this.Add("unwiderrufl. Freistellung ohne Weiterzahlung des Arbeitsentgeltes");
		}
	}
}
