/*
 * Lists the six timings of a notice period for PersonnelBosEEWrapper.TimingOfTermOfNoticeEnum,
 * with UNK and an empty text first.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TimingOfTermOfNoticeEnumStringList : VEnumStringList<PersonnelBosEEWrapper.TimingOfTermOfNoticeEnum>
	{
        public override void Initialize()
		{
			AddVObject("", PersonnelBosEEWrapper.TimingOfTermOfNoticeEnum.UNK);
			AddVObject("zum Ende der Woche", PersonnelBosEEWrapper.TimingOfTermOfNoticeEnum.END_OF_WEEK);
			AddVObject("zum 15. des Monats", PersonnelBosEEWrapper.TimingOfTermOfNoticeEnum.FIFTEENTH_OF_MONTH);
			AddVObject("zum Monatsende", PersonnelBosEEWrapper.TimingOfTermOfNoticeEnum.END_OF_MONTH);
			AddVObject("zum Ende des Vierteljahres", PersonnelBosEEWrapper.TimingOfTermOfNoticeEnum.END_OF_QUARTER);
			// NONE is added last, after the fixed end points, while UNK already covers the empty
			// choice at the top.
			AddVObject("ohne festes Ende", PersonnelBosEEWrapper.TimingOfTermOfNoticeEnum.NONE);
		}
    }
}
