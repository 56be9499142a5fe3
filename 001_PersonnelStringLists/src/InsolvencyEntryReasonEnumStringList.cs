/*
 * Lists four entry reasons for insolvency cases, a no-reason entry followed by three start
 * reasons. Each is added in Initialize with its InsolvencyEntryReasonEnum value.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class InsolvencyEntryReasonEnumStringList : VEnumStringList<InsolvencyEntryReasonEnum>
{
	public override void Initialize()
	{
		AddVObject("kein Grund", InsolvencyEntryReasonEnum.IERB_NoReason);
		// As in the deregistration list, "alte BNR" maps to WithoutPayInterruption and
		// "neue BNR" to WithPayInterruption.
		AddVObject("Weiterbeschäftigung ab Insolvenz (alte BNR) GD 13", InsolvencyEntryReasonEnum.IERB_WithoutPayInterruption);
		AddVObject("Weiterbeschäftigung ab Insolvenz (neue BNR) GD 10", InsolvencyEntryReasonEnum.IERB_WithPayInterruption);
		// Unlike the two entries above, this label carries no GD code.
		AddVObject("Beginn Freistellung bei Insolvenz", InsolvencyEntryReasonEnum.IERB_BeginningReleaseRequiredByInsolvency);
	}

}
}
