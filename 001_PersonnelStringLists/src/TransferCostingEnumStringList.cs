/*
 * Pairs the four PersonnelCompassignmentWrapper.TransferCostingEnum values with texts, from TC_NO
 * to TC_AMOUNT_AND_QUANTITY, and the last one has its own entry instead of combining the amount
 * and quantity entries.
 */
namespace PersonnelStringLists
{
	using VarCom10;

	public class TransferCostingEnumStringList : VEnumStringList<PersonnelCompassignmentWrapper.TransferCostingEnum>
	{
        public override void Initialize()
		{
			AddVObject("keine", PersonnelCompassignmentWrapper.TransferCostingEnum.TC_NO);
			AddVObject("Betrag", PersonnelCompassignmentWrapper.TransferCostingEnum.TC_AMOUNT);
			AddVObject("Menge", PersonnelCompassignmentWrapper.TransferCostingEnum.TC_QUANTITY);
			AddVObject("Betrag und Menge", PersonnelCompassignmentWrapper.TransferCostingEnum.TC_AMOUNT_AND_QUANTITY);
		}
    }
}
