/*
 * Lists six choices that may override the tax class group. Initialize adds a no-override entry
 * first, then letters A to E, each tied to a DevRedHHBenfGrpEnum tax class value.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class DevRedHHBenfGrpEnumStringList : VEnumStringList<DevRedHHBenfGrpEnum>
{
	public override void Initialize()
	{
		AddVObject("keine Abweichung von Steuerklasse", DevRedHHBenfGrpEnum.DRHHBG_None);
		// This is the only entry that covers two tax classes, mapping to DRHHBG_Tax1OrTax4.
		AddVObject("A-Eins oder Vier", DevRedHHBenfGrpEnum.DRHHBG_Tax1OrTax4);
		AddVObject("B-Zwei", DevRedHHBenfGrpEnum.DRHHBG_Tax2);
		AddVObject("C-Drei", DevRedHHBenfGrpEnum.DRHHBG_Tax3);
		AddVObject("D-Fünf", DevRedHHBenfGrpEnum.DRHHBG_Tax5);
		AddVObject("E-Sechs", DevRedHHBenfGrpEnum.DRHHBG_Tax6);
	}

}
}
