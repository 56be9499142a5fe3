/*
 * Offers the same recipient labels and TypeOfRecipientEnum values as
 * TypeOfRecipientEnumStringList, in the same order, but without the HealthFund entry, which leaves
 * nine entries.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class TypeOfRecipientEnumWithoutOwnDialogStringList : VEnumStringList<TypeOfRecipientEnum>
	{
		public override void Initialize()
		{
			AddVObject("Sonstige", TypeOfRecipientEnum.Others);
			AddVObject("Bausparkasse", TypeOfRecipientEnum.BausparKasse);
			AddVObject("Lebensversicherung", TypeOfRecipientEnum.LifeInsurance);
			// In the full list, HealthFund sits between this entry and Statistics. A change to a
			// shared entry has to be made in both classes to keep them aligned.
			AddVObject("Versorgungswerk der Presse", TypeOfRecipientEnum.PublishingHousseHealthFund);
			AddVObject("Statistiken", TypeOfRecipientEnum.Statistics);
			AddVObject("Zusatzversorgungskasse", TypeOfRecipientEnum.EmployerSupplementaryPensionScheme);
			AddVObject("VBLU", TypeOfRecipientEnum.VBLU);
			AddVObject("Bundeskasse", TypeOfRecipientEnum.BK);
			AddVObject("PKK", TypeOfRecipientEnum.PKK);
		}
	}
}
