/*
 * Fills the list of choices for DsmRgnOnPartOfEnum when Initialize is called. Each entry pairs a
 * German display label with one enum value.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class DsmRgnOnPartOfEnumStringList : VEnumStringList<DsmRgnOnPartOfEnum>
	{
		public override void Initialize()
		{
			// The calls run in the order listed, so moving one changes that label's position among
			// the nine entries.
			AddVObject("ohne Angabe", DsmRgnOnPartOfEnum.DsmRgnOnPartOfEnumNotSpecified);
			AddVObject("Kündigung Arbeitnehmer", DsmRgnOnPartOfEnum.DsmRgnOnPartOfEnumTermination);
			AddVObject("Kündigung Arbeitgeber", DsmRgnOnPartOfEnum.DsmRgnOnPartOfEnumDismissal);
			AddVObject("einvernehmlich", DsmRgnOnPartOfEnum.DsmRgnOnPartOfEnumAgreement);
			AddVObject("Fristablauf", DsmRgnOnPartOfEnum.DsmRgnOnPartOfEnumRunOutOfTime);
			AddVObject("Aufhebungsvertrag", DsmRgnOnPartOfEnum.DsmRgnOnPartOfEnumContractOfTermination);
			AddVObject("zulässige Auflösung", DsmRgnOnPartOfEnum.DsmRgnOnPartOfEnumLegalTermination);
			AddVObject("Sonstiges", DsmRgnOnPartOfEnum.DsmRgnOnPartOfEnumOther);
			AddVObject("kraft Gesetz / Tarifvertrag", DsmRgnOnPartOfEnum.DsmRgnOnPartOfEnumLawAgreementCollectiveBargaining);
		}
	}
}
