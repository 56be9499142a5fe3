/*
 * Initialize adds four FixDaysInHoursEnum choices, each prefixed "*": DS hours per day, the
 * employee's or the company's daily target hours, or a constant value.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class FixDaysInHoursEnumStringList : VEnumStringList<FixDaysInHoursEnum>
	{
		public override void Initialize()
		{
			AddVObject("* DS-Stunden pro Tag", FixDaysInHoursEnum.DsHoursOfDay);
			AddVObject("* tägl. Sollstd. Mitarbeiter", FixDaysInHoursEnum.DsDailyTarget);
			AddVObject("* tägl. Sollstd. Betrieb", FixDaysInHoursEnum.OsDailyTarget);
			AddVObject("* konstanter Wert", FixDaysInHoursEnum.FixOut);
		}
	}
}
