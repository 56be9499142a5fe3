/*
 * Pairs the eight PersonnelCompassignmentWrapper.TypeOfContactEnum values with texts, NORMAL first
 * under a lower-case text.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TypeOfContactEnumStringList : VEnumStringList<PersonnelCompassignmentWrapper.TypeOfContactEnum>
	{
        public override void Initialize()
		{
			AddVObject("normal", PersonnelCompassignmentWrapper.TypeOfContactEnum.NORMAL);
			// From here on, each text spells its enum member name, except RVBEA, whose text is
			// rvBEA.
			AddVObject("ELENA", PersonnelCompassignmentWrapper.TypeOfContactEnum.ELENA);
			AddVObject("DSBD", PersonnelCompassignmentWrapper.TypeOfContactEnum.DSBD);
			AddVObject("ELSTER", PersonnelCompassignmentWrapper.TypeOfContactEnum.ELSTER);
			AddVObject("A1", PersonnelCompassignmentWrapper.TypeOfContactEnum.A1);
			AddVObject("rvBEA", PersonnelCompassignmentWrapper.TypeOfContactEnum.RVBEA);
			AddVObject("DSAK", PersonnelCompassignmentWrapper.TypeOfContactEnum.DSAK);
			AddVObject("PUEG", PersonnelCompassignmentWrapper.TypeOfContactEnum.PUEG);
		}
    }
}
