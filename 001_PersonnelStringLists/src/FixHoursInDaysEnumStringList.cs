/*
 * Initialize adds four FixHoursInDaysEnum choices, each prefixed "/": DS hours per day, the
 * employee's or the company's daily target hours, or a constant; the texts match
 * FixDaysInHoursEnumStringList apart from the prefix.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class FixHoursInDaysEnumStringList : VEnumStringList<FixHoursInDaysEnum>
	{
		public override void Initialize()
		{
			AddVObject("/ DS-Stunden pro Tag", FixHoursInDaysEnum.DsHoursOfDay);
			AddVObject("/ tägl. Sollstd. Mitarbeiter", FixHoursInDaysEnum.DsDailyTarget);
			AddVObject("/ tägl. Sollstd. Betrieb", FixHoursInDaysEnum.OsDailyTarget);
			AddVObject("/ konstanter Wert", FixHoursInDaysEnum.FixOut);
		}
	}
}
