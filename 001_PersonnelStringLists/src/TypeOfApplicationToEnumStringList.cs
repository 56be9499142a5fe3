/*
 * Holds a single entry that pairs the text Resultat with
 * PersonnelWrapper.TypeOfApplicationToEnum.ValueOnly.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TypeOfApplicationToEnumStringList : VEnumStringList<PersonnelWrapper.TypeOfApplicationToEnum>
	{
        public override void Initialize()
		{
			AddVObject("Resultat", PersonnelWrapper.TypeOfApplicationToEnum.ValueOnly);
		}
    }
}
