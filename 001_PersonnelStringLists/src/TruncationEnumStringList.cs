/*
 * Maps the six PersonnelWrapper.TruncationEnum rounding modes to texts, starting with NO.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TruncationEnumStringList : VEnumStringList<PersonnelWrapper.TruncationEnum>
	{
        public override void Initialize()
		{
			AddVObject("keine Rundung", PersonnelWrapper.TruncationEnum.NO);
			AddVObject("kaufm. Rundung", PersonnelWrapper.TruncationEnum.COMMERCIAL);
			AddVObject("Aufrundung", PersonnelWrapper.TruncationEnum.UP);
			AddVObject("Abrundung", PersonnelWrapper.TruncationEnum.DOWN);
			// SWISS and UP_ON_FIVER get separate entries with different texts; this list only
			// labels them and rounds nothing itself.
			AddVObject("auf 5er (Schweiz)", PersonnelWrapper.TruncationEnum.SWISS);
			AddVObject("Aufrundung auf 5er", PersonnelWrapper.TruncationEnum.UP_ON_FIVER);
		}
    }
}
