/*
 * Fills a plain string list with eleven pension states in its constructor, each text starting with
 * its own number.
 */
using System.Windows.Forms;
using BaseWrapper;
using NorraTix10;


namespace PersonnelStringLists
{
	public class TypeOfPensionStringList : TTntStringList
	{
		public TypeOfPensionStringList() : base()
		{
			// The number prefixes run from 0 to 10 in the order of the Add calls, so a new entry
			// belongs at the end with the next number.
			this.Add("0-kein Rentenantrag, kein Rentenbezug");
			this.Add("1-Rentenantrag");
			this.Add("2-Rente wegen teilweiser Erwerbsminderung");
			this.Add("3-Rente wegen voller Erwerbsminderung");
			this.Add("4-Altersvollrente");
			this.Add("5-Altersteilrente");
			this.Add("6-Hinterbliebenenrente");
			this.Add("7-Erziehungsrente");
			this.Add("8-Rente für Bergleute/Knappschaftsausgleichsleistung");
			this.Add("9-Altersrente, vorzeitige Altersrente, Landabgaberente");
			this.Add("10-Versorgung Beamte/BV (Vollrente) w. Erreichen Altersgrenze");
			
		}
	}
}
