/*
 * Lists three choices for overriding the ZKF setting: no override, with, or without. Initialize
 * binds each to its DevRedHHBenfRateEnum value.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class DevRedHHBenfRateEnumStringList : VEnumStringList<DevRedHHBenfRateEnum>
{
	public override void Initialize()
	{
		AddVObject("keine Abweichung von ZKF", DevRedHHBenfRateEnum.DRHHBR_None);
		AddVObject("1-mit ZKF", DevRedHHBenfRateEnum.DRHHBR_WithChildAllowance);
		AddVObject("2-ohne ZKF", DevRedHHBenfRateEnum.DRHHBR_WithoutChildAllowance);
	}

}
}
