/*
 * Lists 17 identifiers: the federal statistics office followed by the sixteen federal states.
 * Initialize pairs each label with its IdentifierEnum value.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;
namespace PersonnelStringLists {
public class IdentifierEnumStringList : VEnumStringList<IdentifierEnum>
{
	public override void Initialize()
	{
		// Each label starts with its two-digit code, 00 for the federal office and 01 to 16 for
		// the states, in the order added. The code lives only in the label text, so label and enum
		// value must move together.
		AddVObject("00 Statistisches Bundesamt", IdentifierEnum.SB_StatistischesBundesampt);
		AddVObject("01 Schleswig-Holstein", IdentifierEnum.SB_SchleswigHolstein);
		AddVObject("02 Hamburg", IdentifierEnum.SB_Hamburg);
		AddVObject("03 Niedersachsen", IdentifierEnum.SB_Niedersachsen);
		AddVObject("04 Bremen", IdentifierEnum.SB_Bremen);
		AddVObject("05 Nordrhein-Westfalen", IdentifierEnum.SB_NordrheinWestfalen);
		AddVObject("06 Hessen", IdentifierEnum.SB_Hessen);
		AddVObject("07 Rheinland-Pfalz", IdentifierEnum.SB_RheinlandPfalz);
		AddVObject("08 Baden-Württemberg", IdentifierEnum.SB_BadenWürttemberg);
		AddVObject("09 Bayern", IdentifierEnum.SB_Bayern);
		AddVObject("10 Saarland", IdentifierEnum.SB_Saarland);
		AddVObject("11 Berlin", IdentifierEnum.SB_Berlin);
		AddVObject("12 Brandenburg", IdentifierEnum.SB_Brandenburg);
		AddVObject("13 Mecklenburg-Vorpommern", IdentifierEnum.SB_MecklenburgVorpommern);
		AddVObject("14 Sachsen", IdentifierEnum.SB_Sachsen);
		AddVObject("15 Sachsen-Anhalt", IdentifierEnum.SB_SachsenAnhalt);
		AddVObject("16 Thüringen", IdentifierEnum.SB_Thüringen);
	}

}
}
