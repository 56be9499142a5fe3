/*
 * Offers two choices for converting days into hours, each added in Initialize as a label paired
 * with its DaysInHoursEnum value.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
/// <summary>
/// "Fest" stores ConstantWeeklyHours and "Durchschnitt" stores VariableDailySchedule.
/// </summary>
public class DaysInHoursEnumStringList : VEnumStringList<DaysInHoursEnum>
{
	public override void Initialize()
	{
		AddVObject("Fest", DaysInHoursEnum.DIH_ConstantWeeklyHours);
		AddVObject("Durchschnitt", DaysInHoursEnum.DIH_VariableDailySchedule);
	}

}
}
