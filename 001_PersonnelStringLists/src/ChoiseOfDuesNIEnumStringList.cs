/*
 * Offers six ChoiseOfDuesNIEnum contribution choices, labelled with leading digits 0 to 5: none, a
 * full contribution with or without a lower limit, and a half contribution with or without one.
 */
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class ChoiseOfDuesNIEnumStringList : VEnumStringList<ChoiseOfDuesNIEnum>
	{
		public override void Initialize()
		{
			AddVObject("0-kein Beitrag", ChoiseOfDuesNIEnum.ENoContribution);
			AddVObject("1-Beitrag mit Untergrenze", ChoiseOfDuesNIEnum.EGrossToBAGWithLowerLimit);
			AddVObject("2-Beitrag ohne Untergrenze", ChoiseOfDuesNIEnum.EGrossToBAGWithoutLowerLimit);
			AddVObject("3-halber Beitrag mit Untergrenze", ChoiseOfDuesNIEnum.EHalfGrossToBAGWithLowerLimit);
			AddVObject("4-halber Beitrag ohne Untergrenze", ChoiseOfDuesNIEnum.EHalfGrossToBAGWithoutLowerLimit);
			// The label for EIndividually itself warns that this choice is no longer to be used
			// after a cutoff date.
			AddVObject("5-individueller Beitrag  - ab 01.01.2011 nicht mehr verwenden.", ChoiseOfDuesNIEnum.EIndividually);
		}
	}
}
