/*
 * Maps the three PersonnelCompassignmentWrapper.TypeOfBusinessEnum values to texts prefixed A, B
 * and C in the order they are added, with ACTIVE first.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TypeOfBusinessEnumStringList : VEnumStringList<PersonnelCompassignmentWrapper.TypeOfBusinessEnum>
	{
        public override void Initialize()
		{
			AddVObject("A - aktiver Betrieb", PersonnelCompassignmentWrapper.TypeOfBusinessEnum.ACTIVE);
			AddVObject("B - Betriebsaufgabe", PersonnelCompassignmentWrapper.TypeOfBusinessEnum.DISCONTINUATION);
			AddVObject("C - Systemwechsel", PersonnelCompassignmentWrapper.TypeOfBusinessEnum.CHANGE_OF_PLATFORM);
		}
	}
}
