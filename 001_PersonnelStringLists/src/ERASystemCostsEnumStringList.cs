/*
 * Fills the list of system-cost choices: Initialize pairs four German display texts with the four
 * ERASystemCostsEnum members, from none through old, ERA and both.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class ERASystemCostsEnumStringList : VEnumStringList<ERASystemCostsEnum>
	{
		public override void Initialize()
		{
			AddVObject("keine", ERASystemCostsEnum.No);
			AddVObject("Systemkosten alt", ERASystemCostsEnum.Old);
			AddVObject("Systemkosten ERA", ERASystemCostsEnum.Era);
			AddVObject("Systemkosten beides", ERASystemCostsEnum.Both);
		}
	}
}
