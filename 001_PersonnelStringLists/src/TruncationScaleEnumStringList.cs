/*
 * Lists all twelve PersonnelWrapper.TruncationScaleEnum values: the six FRONT values counting down
 * from 6 to 1, then the six BACK values counting up from 1 to 6.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TruncationScaleEnumStringList : VEnumStringList<PersonnelWrapper.TruncationScaleEnum>
	{
        public override void Initialize()
		{
			AddVObject("6 VK", PersonnelWrapper.TruncationScaleEnum.FRONT_6);
			AddVObject("5 VK", PersonnelWrapper.TruncationScaleEnum.FRONT_5);
			AddVObject("4 VK", PersonnelWrapper.TruncationScaleEnum.FRONT_4);
			AddVObject("3 VK", PersonnelWrapper.TruncationScaleEnum.FRONT_3);
			AddVObject("2 VK", PersonnelWrapper.TruncationScaleEnum.FRONT_2);
			AddVObject("1 VK", PersonnelWrapper.TruncationScaleEnum.FRONT_1);
			// The BACK values follow straight after FRONT_1, which gives one ordered run from
			// FRONT_6 to BACK_6.
			AddVObject("1 NK", PersonnelWrapper.TruncationScaleEnum.BACK_1);
			AddVObject("2 NK", PersonnelWrapper.TruncationScaleEnum.BACK_2);
			AddVObject("3 NK", PersonnelWrapper.TruncationScaleEnum.BACK_3);
			AddVObject("4 NK", PersonnelWrapper.TruncationScaleEnum.BACK_4);
			AddVObject("5 NK", PersonnelWrapper.TruncationScaleEnum.BACK_5);
			AddVObject("6 NK", PersonnelWrapper.TruncationScaleEnum.BACK_6);
		}
	}
}
