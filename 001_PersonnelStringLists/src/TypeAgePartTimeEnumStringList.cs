/*
 * Pairs the two PersonnelBosEEWrapper.TypeAgePartTimeEnum values with texts, PTA_PART_TIME first
 * and PTA_BLOCK_TIME second.
 */
namespace PersonnelStringLists
{
	using VarCom10;

	public class TypeAgePartTimeEnumStringList : VEnumStringList<PersonnelBosEEWrapper.TypeAgePartTimeEnum>
	{
        public override void Initialize()
		{
			AddVObject("Teilzeit", PersonnelBosEEWrapper.TypeAgePartTimeEnum.PTA_PART_TIME);
			AddVObject("Blockzeit", PersonnelBosEEWrapper.TypeAgePartTimeEnum.PTA_BLOCK_TIME);
		}
    }
}
