/*
 * Maps the three BufferSelectionFactor1Enum values to German labels, with Initialize registering
 * DontUse, then the input value and then the output value, each passed on after ZWSP.
 */
using VarCom10;
using PersonnelWrapper;
namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for BufferSelectionFactor1EnumListFiller.
	/// </summary>
	public class BufferSelectionFactor1EnumStringList: VEnumStringList<BufferSelectionFactor1Enum>
	{

		public override void Initialize()
		{
			AddVObject("keine Weitergabe", BufferSelectionFactor1Enum.DontUse);
			AddVObject("Eingangswert nach ZWSP", BufferSelectionFactor1Enum.Factor1Entry);
			AddVObject("Ausgangswert nach ZWSP", BufferSelectionFactor1Enum.Factor1Result);
		}
	}
}
