/*
 * Lists the four ChoiseOfDuesHIEnum contribution choices, each label starting with its digit from
 * 0 to 3. The last label itself marks EIndividually as no longer to be used after a cutoff date.
 */
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class ChoiseOfDuesHIEnumStringList : VEnumStringList<ChoiseOfDuesHIEnum>
	{
		public override void Initialize()
		{
			AddVObject("0-kein Beitrag", ChoiseOfDuesHIEnum.ENoContribution);
			AddVObject("1-Beitrag mit Untergrenze", ChoiseOfDuesHIEnum.EGrossToBAGWithLowerLimit);
			AddVObject("2-Beitrag ohne Untergrenze", ChoiseOfDuesHIEnum.EGrossToBAGWithoutLowerLimit);
			AddVObject("3-individueller Beitrag - ab 01.01.2011 nicht mehr verwenden.", ChoiseOfDuesHIEnum.EIndividually);
		}
	}
}
