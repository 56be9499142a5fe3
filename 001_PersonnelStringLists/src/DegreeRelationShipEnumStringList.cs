/*
 * Lists the two relationship degrees, spouse then child, each added in Initialize with its
 * DegreeRelationShipEnum value.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class DegreeRelationShipEnumStringList : VEnumStringList<DegreeRelationShipEnum>
{
	public override void Initialize()
	{
		AddVObject("Ehegatte", DegreeRelationShipEnum.DRSE_Spouse);
		AddVObject("Kind", DegreeRelationShipEnum.DRSE_Child);
	}

}
}
