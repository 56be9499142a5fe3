/*
 * Maps PersonnelBosEEWrapper.TypeOfActionEnum to yes, no and unknown texts; here the unknown value
 * comes last rather than first.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TypeOfActionEnumStringList : VEnumStringList<PersonnelBosEEWrapper.TypeOfActionEnum>
	{
        public override void Initialize()
		{
			AddVObject("ja", PersonnelBosEEWrapper.TypeOfActionEnum.TOA_YES);
			AddVObject("nein", PersonnelBosEEWrapper.TypeOfActionEnum.TOA_NO);
			AddVObject("unbekannt", PersonnelBosEEWrapper.TypeOfActionEnum.TOA_UNKNOWN);
		}
    }
}
