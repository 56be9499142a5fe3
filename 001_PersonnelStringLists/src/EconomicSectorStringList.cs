/*
 * Holds the economic sectors as 23 plain strings added in the constructor, not in Initialize. No
 * enum value is attached, so a selected sector's code has to be read from the first two characters
 * of its text.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists {
public class EconomicSectorStringList : TTntStringList
{
	public EconomicSectorStringList()
	{
		// Codes run from 00 to 22 without gaps in the order added, so the nth string added carries
		// code n. Any insertion must keep that numbering.
		Add("00 keine Auswahl");
		Add("01 Land- und Forstwirtschaft, Fischerei");
		Add("02 Bergbau und Gewinnung von Steinen und Erden");
		Add("03 Verarbeitendes Gewerbe");
		Add("04 Energieversorgung");
		Add("05 Wasserversorgung, Abwasser- und Abfallentsorgung, Beseitigung von Umweltverschmutzungen");
		Add("06 Baugewerbe");
		Add("07 Groß- und Einzelhandel");
		Add("08 Verkehr (außer Sektor 09) und Lagerei");
		Add("09 Verkehr (Güterbeförderung im Straßenverkehr)");
		Add("10 Gastgewerbe / Beherbergung und Gastronomie");
		Add("11 Information und Kommunikation");
		Add("12 Erbringung von Finanz- und Versicherungsdienstleistungen");
		Add("13 Grundstücks- und Wohnungswesen");
		Add("14 Erbringung von freiberufl., wissenschaftl. oder techn. Dienstleistungen");
		Add("15 Erbringung von sonstigen wirtschaftl. Dienstleistungen (außer Sektor 16)");
		Add("16 Vermittlung und Überlassung von Arbeitskräften");
		Add("17 Öffentliche Verwaltung, Verteidigung, Sozialversicherung");
		Add("18 Erziehung und Unterricht");
		Add("19 Gesundheits- und Sozialwesen");
		Add("20 Kunst, Unterhaltung und Erholung");
		Add("21 Erbringung von sonstigen Dienstleistungen");
		Add("22 Private Haushalte");
	}

}
}
