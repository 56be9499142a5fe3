/*
 * Maps the three BufferSelectionResultEnum values to German labels, with Initialize registering
 * DontUse, then the result input value and then the result output value, each passed on after
 * ZWSP.
 */
using VarCom10;
using PersonnelWrapper;
namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for BufferSelectionResultEnumStringList.
	/// </summary>
	public class BufferSelectionResultEnumStringList: VEnumStringList<BufferSelectionResultEnum>
	{

		public override void Initialize ()
		{
			AddVObject("keine Weitergabe", BufferSelectionResultEnum.DontUse);
			AddVObject("Eingangswert nach ZWSP", BufferSelectionResultEnum.ResultEntry);
			AddVObject("Ausgangswert nach ZWSP", BufferSelectionResultEnum.ResultResult);
		}
	}
}
