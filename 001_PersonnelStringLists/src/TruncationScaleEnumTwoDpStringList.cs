/*
 * Offers the first eight PersonnelWrapper.TruncationScaleEnum entries of
 * TruncationScaleEnumStringList with the same texts, but stops after BACK_2.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TruncationScaleEnumTwoDpStringList : VEnumStringList<PersonnelWrapper.TruncationScaleEnum>
	{
        public override void Initialize()
		{
			AddVObject("6 VK", PersonnelWrapper.TruncationScaleEnum.FRONT_6);
			AddVObject("5 VK", PersonnelWrapper.TruncationScaleEnum.FRONT_5);
			AddVObject("4 VK", PersonnelWrapper.TruncationScaleEnum.FRONT_4);
			AddVObject("3 VK", PersonnelWrapper.TruncationScaleEnum.FRONT_3);
			AddVObject("2 VK", PersonnelWrapper.TruncationScaleEnum.FRONT_2);
			AddVObject("1 VK", PersonnelWrapper.TruncationScaleEnum.FRONT_1);
			AddVObject("1 NK", PersonnelWrapper.TruncationScaleEnum.BACK_1);
			// BACK_2 is the last entry, so BACK_3 to BACK_6 cannot be picked from this list.
			AddVObject("2 NK", PersonnelWrapper.TruncationScaleEnum.BACK_2);
		}
	}
}
