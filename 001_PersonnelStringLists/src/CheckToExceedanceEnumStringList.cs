/*
 * Lists four CheckToExceedanceEnum choices for checking absence time: no check, or a check against
 * total, monthly or annual absence time, in that order.
 */
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class CheckToExceedanceEnumStringList : VEnumStringList<CheckToExceedanceEnum>
	{
		public override void Initialize()
		{
			AddVObject("keine Prüfung", CheckToExceedanceEnum.ENoCheck);
			AddVObject("gesamte Fehlzeit", CheckToExceedanceEnum.ETotalTime);
			AddVObject("monatliche Fehlzeit", CheckToExceedanceEnum.EMonthlyTime);
			AddVObject("jährliche Fehlzeit", CheckToExceedanceEnum.EAnnualTime);
		}
	}
}
