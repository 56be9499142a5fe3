/*
 * Pairs the three PersonnelWrapper.TypeOfAddressRecordEnum values with texts, NO first, followed
 * by the two variants that include a deregistration.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TypeOfAddressRecordEnumStringList : VEnumStringList<PersonnelWrapper.TypeOfAddressRecordEnum>
	{
        public override void Initialize()
		{
			AddVObject("keine", PersonnelWrapper.TypeOfAddressRecordEnum.NO);
			AddVObject("mit Jahresmeldungen und Abmeldungen", PersonnelWrapper.TypeOfAddressRecordEnum.WITH_YEARS_AND_NOISE_SIGNAL);
			AddVObject("mit Abmeldung bei Austritt", PersonnelWrapper.TypeOfAddressRecordEnum.WITH_NOISE_SIGNAL_ON_EXIT);
		}
    }
}
