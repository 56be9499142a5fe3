/*
 * Maps the three BufferSelectionCostCenterEnum values to German labels, with Initialize
 * registering DontUse first, then passing the cost center on, then the storage origin cost center,
 * each after ZWSP.
 */
using VarCom10;
using PersonnelWrapper;
namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for BufferSelectionCostcenterEnumStringList.
	/// </summary>
	public class BufferSelectionCostCenterEnumStringList: VEnumStringList<BufferSelectionCostCenterEnum>
	{

		public override void Initialize()
		{
			AddVObject("keine Weitergabe", BufferSelectionCostCenterEnum.DontUse);
			AddVObject("Weitergabe nach ZWSP", BufferSelectionCostCenterEnum.CostCenter);
			AddVObject("Stammkostenstelle nach ZWSP", BufferSelectionCostCenterEnum.StorageOrigin);
		}
	}
}
