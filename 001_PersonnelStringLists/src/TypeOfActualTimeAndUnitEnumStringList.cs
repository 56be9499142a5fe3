/*
 * Lists ten PersonnelWrapper.TypeOfActualTimeAndUnitEnum values with texts: NO first, then four
 * time entries, then five piece entries.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TypeOfActualTimeAndUnitEnumStringList : VEnumStringList<PersonnelWrapper.TypeOfActualTimeAndUnitEnum>
	{
        public override void Initialize()
		{
			AddVObject("keine Zeit/Menge", PersonnelWrapper.TypeOfActualTimeAndUnitEnum.NO);
			// Hours and minutes each appear twice, and only the number in parentheses in the text
			// and the enum value tell the two apart.
			AddVObject("Stunden(100)", PersonnelWrapper.TypeOfActualTimeAndUnitEnum.HOURS_100);
			AddVObject("Stunden(60)", PersonnelWrapper.TypeOfActualTimeAndUnitEnum.HOURS_60);
			AddVObject("Minuten(100)", PersonnelWrapper.TypeOfActualTimeAndUnitEnum.MINUTES_100);
			AddVObject("Minuten(60)", PersonnelWrapper.TypeOfActualTimeAndUnitEnum.MINUTES_60);
			// The piece entries run from PIECE to PIECE_4; the digit in each text matches the enum
			// suffix, and PIECE's text says it has none.
			AddVObject("Stück ohne Nk", PersonnelWrapper.TypeOfActualTimeAndUnitEnum.PIECE);
			AddVObject("Stück 1 Nk", PersonnelWrapper.TypeOfActualTimeAndUnitEnum.PIECE_1);
			AddVObject("Stück 2 Nk", PersonnelWrapper.TypeOfActualTimeAndUnitEnum.PIECE_2);
			AddVObject("Stück 3 Nk", PersonnelWrapper.TypeOfActualTimeAndUnitEnum.PIECE_3);
			AddVObject("Stück 4 Nk", PersonnelWrapper.TypeOfActualTimeAndUnitEnum.PIECE_4);
		}
	}
}
