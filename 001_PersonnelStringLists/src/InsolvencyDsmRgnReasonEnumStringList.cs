/*
 * Lists five deregistration reasons for insolvency cases, a no-reason entry followed by four
 * entries carrying GD codes. Each is added in Initialize with its InsolvencyDsmRgnReasonEnum
 * value.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class InsolvencyDsmRgnReasonEnumStringList : VEnumStringList<InsolvencyDsmRgnReasonEnum>
{
	public override void Initialize()
	{
		AddVObject("kein Grund", InsolvencyDsmRgnReasonEnum.IDREn_NoReason);
		// The "alte BNR" entry maps to WithoutPayInterruption and the "neue BNR" entry maps to
		// WithPayInterruption.
		AddVObject("Abmeldung weiterbeschäftigte AN (alte BNR) GD 33", InsolvencyDsmRgnReasonEnum.IDREn_WithoutPayInterruption);
		AddVObject("Abmeldung weiterbeschäftigte AN (neue BNR) GD 30", InsolvencyDsmRgnReasonEnum.IDREn_WithPayInterruption);
		AddVObject("Freistellung bei Insolvenz GD 71", InsolvencyDsmRgnReasonEnum.IDREn_ReleaseCauseByInsolvency);
		AddVObject("Beschäftigungsende nach Freistellung bei Insolvenz GD 72", InsolvencyDsmRgnReasonEnum.IDREn_EndOfEmploymentAfterReleaseCauseByInsolvency);
	}

}
}
