/*
 * Maps the three BufferSelectionFactor2Enum values to German labels, with Initialize registering
 * DontUse, then the input value and then the output value, each passed on after ZWSP.
 */
using VarCom10;
using PersonnelWrapper;
namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for BufferselectionFactor2EnumStringList.
	/// </summary>
	public class BufferSelectionFactor2EnumStringList: VEnumStringList<BufferSelectionFactor2Enum>
	{

		public override void Initialize ()
		{
			AddVObject("keine Weitergabe", BufferSelectionFactor2Enum.DontUse);
			AddVObject("Eingangswert nach ZWSP", BufferSelectionFactor2Enum.Factor2Entry);
			AddVObject("Ausgangswert nach ZWSP", BufferSelectionFactor2Enum.Factor2Result);
		}
	}
}
