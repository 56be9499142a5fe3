/*
 * Maps child-allowance status labels to ChildAllowStatusEnum values. The first entry has an empty
 * label and stands for ENull, followed by Status 1 to Status 3.
 */
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class ChildAllowStatusEnumStringList : VEnumStringList<ChildAllowStatusEnum>
	{
		public override void Initialize()
		{
			AddVObject("", ChildAllowStatusEnum.ENull);
			AddVObject("Status 1", ChildAllowStatusEnum.EStatus1);
			AddVObject("Status 2", ChildAllowStatusEnum.EStatus2);
			AddVObject("Status 3", ChildAllowStatusEnum.EStatus3);
		}
	}
}
