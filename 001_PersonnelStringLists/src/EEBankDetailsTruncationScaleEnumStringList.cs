/*
 * Initialize lists twelve TruncationScaleEnum values with short labels. They run from '6 VK' down
 * to '1 VK' and then up from '1 NK' to '6 NK'.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class EEBankDetailsTruncationScaleEnumStringList : VEnumStringList<TruncationScaleEnum>
	{
		public override void Initialize()
		{
			// The number in each label matches the digit in its enum name, so '3 NK' goes with
			// TruncationScaleEnum_eNK3. The VK block is added in descending order ahead of the NK
			// block, which gives the list one continuous scale.
			this.AddVObject("6 VK", TruncationScaleEnum.TruncationScaleEnum_eVK6);
			this.AddVObject("5 VK", TruncationScaleEnum.TruncationScaleEnum_eVK5);
			this.AddVObject("4 VK", TruncationScaleEnum.TruncationScaleEnum_eVK4);
			this.AddVObject("3 VK", TruncationScaleEnum.TruncationScaleEnum_eVK3);
			this.AddVObject("2 VK", TruncationScaleEnum.TruncationScaleEnum_eVK2);
			this.AddVObject("1 VK", TruncationScaleEnum.TruncationScaleEnum_eVK1);
			this.AddVObject("1 NK", TruncationScaleEnum.TruncationScaleEnum_eNK1);
			this.AddVObject("2 NK", TruncationScaleEnum.TruncationScaleEnum_eNK2);
			this.AddVObject("3 NK", TruncationScaleEnum.TruncationScaleEnum_eNK3);
			this.AddVObject("4 NK", TruncationScaleEnum.TruncationScaleEnum_eNK4);
			this.AddVObject("5 NK", TruncationScaleEnum.TruncationScaleEnum_eNK5);
			this.AddVObject("6 NK", TruncationScaleEnum.TruncationScaleEnum_eNK6);
		}
	}
}
