/*
 * Maps the three AttachmentTableEnum values to German labels in Initialize: the legal ZPO table, a
 * monthly rate and a fixed amount without ZPO.
 */
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for AttachmentTableEnumStringList.
	/// </summary>
	public class AttachmentTableEnumStringList:VEnumStringList<AttachmentTableEnum>
	{
		public override void Initialize()
		{	
			AddVObject("gesetzlich ZPO",AttachmentTableEnum.Legal);
			AddVObject("monatliche Pfändungsrate",AttachmentTableEnum.MonthlyPayoffRate);
			AddVObject("fester Betrag (ohne ZPO)",AttachmentTableEnum.FixedRate);
			
		}
	}
}
