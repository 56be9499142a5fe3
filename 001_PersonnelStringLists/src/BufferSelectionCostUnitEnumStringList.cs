/*
 * Maps the three BufferSelectionCostUnitEnum values to German labels, with Initialize registering
 * DontUse first, then passing the cost unit on, then the storage origin cost unit, each after
 * ZWSP.
 */
using VarCom10;
using PersonnelWrapper;
namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for BufferSelectionCostUnitEnumStringList.
	/// </summary>
	public class BufferSelectionCostUnitEnumStringList: VEnumStringList<BufferSelectionCostUnitEnum>
	{

		public override void Initialize()
		{
			AddVObject("keine Weitergabe", BufferSelectionCostUnitEnum.DontUse);
			AddVObject("Weitergabe nach ZWSP", BufferSelectionCostUnitEnum.CostUnit);
			AddVObject("Stammkostenträger nach ZWSP", BufferSelectionCostUnitEnum.StorageOrigin);
		}
	}
}
