/*
 * Maps five WorkingTimeEnum values to German labels about weekly hours: one for 18 hours or more,
 * and four for under 18 hours, told apart by whether approval exists, was requested or is missing,
 * or whether the hours stem from partial retirement or part-time training.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using System.Security;
using System.Runtime;
using System.Windows.Forms;
using VarCom10;
namespace PersonnelStringLists
{
	public class WorkingTimeEnumStringList : VEnumStringList<WorkingTimeEnum>
	{
		public override void Initialize()
		{
			AddVObject("18h pro Woche und mehr", WorkingTimeEnum.Plus18h);
			AddVObject("unter 18h mit Zulassung durch Arbeitsagentur (AA)", WorkingTimeEnum.Under18hWithApproval);
			AddVObject("unter 18h infolge Altersteilzeit oder Teilzeitberufsausbildung", WorkingTimeEnum.Under18hDueToPartialRetirementOrPartTimeTraining);
			AddVObject("unter 18h ohne Zulassung / Sonstige", WorkingTimeEnum.Under18hWithoutApproval);
			AddVObject("unter 18h - Antrag auf Zulassung", WorkingTimeEnum.Under18hApprovalRequested);
		}
	}
}
