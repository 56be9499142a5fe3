/*
 * Pairs the two PersonnelWrapper.ContractEnum values with texts, NEW first, and each text names
 * the date boundary of its contract kind.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TypeOfContractEnumStringList : VEnumStringList<PersonnelWrapper.ContractEnum>
	{
        public override void Initialize()
		{
			AddVObject("Neuvertrag ab 01.07.2004", PersonnelWrapper.ContractEnum.NEW);
			AddVObject("Altvertrag bis 30.06.2004", PersonnelWrapper.ContractEnum.OLD);
		}
    }
}
