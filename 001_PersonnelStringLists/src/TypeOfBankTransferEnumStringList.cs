/*
 * Pairs the DTAUS and SEPA texts with PersonnelWrapper.TypeOfBankTransferEnum values;
 * TransferTypeEnumStringList maps the same texts to a different enum.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TypeOfBankTransferEnumStringList : VEnumStringList<PersonnelWrapper.TypeOfBankTransferEnum>
	{
        public override void Initialize()
        {
            AddVObject("DTAUS", PersonnelWrapper.TypeOfBankTransferEnum.DTAUS);
            AddVObject("SEPA", PersonnelWrapper.TypeOfBankTransferEnum.SEPA);
        }
    }
}
