/*
 * Offers two choices for PersonnelCompassignmentWrapper.TreatmentNegativeEnum, TNE_NORMAL first
 * and TNE_CHANGE_DIRECTION second, each with a lower-case German text.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TreatmentNegativeEnumStringList : VEnumStringList<PersonnelCompassignmentWrapper.TreatmentNegativeEnum>
	{
        public override void Initialize()
		{
			AddVObject("vorzeichengerecht", PersonnelCompassignmentWrapper.TreatmentNegativeEnum.TNE_NORMAL);
			AddVObject("vorzeichenumkehr", PersonnelCompassignmentWrapper.TreatmentNegativeEnum.TNE_CHANGE_DIRECTION);
		}
    }
}
