/*
 * Maps the two BufferSelectionPercentageEnum values to German labels in Initialize, so the only
 * choice is whether the percentage is passed on after ZWSP.
 */
using VarCom10;
using PersonnelWrapper;
namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for BufferSelectionPercentageEnumStringList.
	/// </summary>
	public class BufferSelectionPercentageEnumStringList: VEnumStringList<BufferSelectionPercentageEnum>
	{

		public override void Initialize ()
		{
			AddVObject("keine Weitergabe", BufferSelectionPercentageEnum.DontUse);
			AddVObject("Weitergabe nach ZWSP", BufferSelectionPercentageEnum.Percentage);
		}
	}
}
