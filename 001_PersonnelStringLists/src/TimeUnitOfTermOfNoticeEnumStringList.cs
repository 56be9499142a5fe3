/*
 * Pairs the five PersonnelBosEEWrapper.TimeUnitOfTermOfNoticeEnum values with texts, with UNK
 * getting an empty text so that a notice period without a unit has a blank entry.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TimeUnitOfTermOfNoticeEnumStringList : VEnumStringList<PersonnelBosEEWrapper.TimeUnitOfTermOfNoticeEnum>
	{
        public override void Initialize()
		{
			AddVObject("", PersonnelBosEEWrapper.TimeUnitOfTermOfNoticeEnum.UNK);
			AddVObject("Kalendertage", PersonnelBosEEWrapper.TimeUnitOfTermOfNoticeEnum.DAY);
			AddVObject("Werktage", PersonnelBosEEWrapper.TimeUnitOfTermOfNoticeEnum.WORK_DAY);
			AddVObject("Wochen", PersonnelBosEEWrapper.TimeUnitOfTermOfNoticeEnum.WEEK);
			AddVObject("Monate", PersonnelBosEEWrapper.TimeUnitOfTermOfNoticeEnum.MONTH);
		}
    }
}
