/*
 * Pairs the three PersonnelCompassignmentWrapper.TransferTypeEnum values with texts;
 * TypeOfBankTransferEnumStringList uses the same first two texts for a different enum.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TransferTypeEnumStringList : VEnumStringList<PersonnelCompassignmentWrapper.TransferTypeEnum>
	{
        public override void Initialize()
		{
			AddVObject("DTAUS", PersonnelCompassignmentWrapper.TransferTypeEnum.TT_DTA);
			AddVObject("SEPA", PersonnelCompassignmentWrapper.TransferTypeEnum.TT_SEPA);
			AddVObject("individuell", PersonnelCompassignmentWrapper.TransferTypeEnum.TT_INDIVIDUAL);
		}
	}
}
