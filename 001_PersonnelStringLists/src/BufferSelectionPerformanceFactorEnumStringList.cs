/*
 * Maps the two BufferSelectionPerformanceFactorEnum values to German labels in Initialize, so the
 * only choice is whether the performance factor is passed on after ZWSP.
 */
using VarCom10;
using PersonnelWrapper;
namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for BufferSelectionPerformanceFactorEnumStringList.
	/// </summary>
	public class BufferSelectionPerformanceFactorEnumStringList: VEnumStringList<BufferSelectionPerformanceFactorEnum>
	{

		public override void Initialize ()
		{
			AddVObject("keine Weitergabe", BufferSelectionPerformanceFactorEnum.DontUse);
			AddVObject("Weitergabe nach ZWSP", BufferSelectionPerformanceFactorEnum.PerformanceFactor);
		}
	}
}
