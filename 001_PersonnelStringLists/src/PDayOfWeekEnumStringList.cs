/*
 * Lists the weekdays in German, starting with Monday and ending with Sunday. Initialize pairs each
 * day with its DayOfWeekEnum value in that order.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class PDayOfWeekEnumStringList : VEnumStringList<DayOfWeekEnum>
{
	public override void Initialize()
	{
		AddVObject("Montag", DayOfWeekEnum.DOW_Monday);
		AddVObject("Dienstag", DayOfWeekEnum.DOW_Tuesday);
		AddVObject("Mittwoch", DayOfWeekEnum.DOW_Wednesday);
		AddVObject("Donnerstag", DayOfWeekEnum.DOW_Thursday);
		AddVObject("Freitag", DayOfWeekEnum.DOW_Friday);
		AddVObject("Samstag", DayOfWeekEnum.DOW_Saturday);
		AddVObject("Sonntag", DayOfWeekEnum.DOW_Sunday);
	}

}
}
