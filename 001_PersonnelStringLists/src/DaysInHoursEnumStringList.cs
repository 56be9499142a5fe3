using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
/// <summary>
/// The texts do not follow the member names: "Fest" stores VariableDailySchedule and "Durchschnitt"
/// stores ConstantWeeklyHours.
/// </summary>
public class DaysInHoursEnumStringList : VEnumStringList<DaysInHoursEnum>
{
	public override void Initialize()
	{
		AddVObject("Fest", DaysInHoursEnum.DIH_VariableDailySchedule);
		AddVObject("Durchschnitt", DaysInHoursEnum.DIH_ConstantWeeklyHours);
	}

}
}
