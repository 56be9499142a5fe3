/*
 * Maps the seven PersonnelWrapper.TypeOfCreditEnum values to texts, SV_TAXABLE first and
 * THIRD_PARTY last.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TypeOfCreditEnumStringList : VEnumStringList<PersonnelWrapper.TypeOfCreditEnum>
	{
        public override void Initialize()
		{
			AddVObject("sv-pflichtig", PersonnelWrapper.TypeOfCreditEnum.SV_TAXABLE);
			AddVObject("steuer- und sv-frei", PersonnelWrapper.TypeOfCreditEnum.TAX_AND_SV_FREE);
			// The hour limit in this text and the date in the next one are only label text;
			// nothing in this list enforces them.
			AddVObject("Gleitzeit bis 250h", PersonnelWrapper.TypeOfCreditEnum.VARIABLE_TIME);
			AddVObject("bis 31.12.2000", PersonnelWrapper.TypeOfCreditEnum.TILL_31_DEC_2000);
			AddVObject("BAV", PersonnelWrapper.TypeOfCreditEnum.BAV);
			AddVObject("Wertsteigerung steuer- und sv-plichtig", PersonnelWrapper.TypeOfCreditEnum.INCREASE_IN_VALUE_AND_SV_TAXABLE);
			AddVObject("von Dritten", PersonnelWrapper.TypeOfCreditEnum.THIRD_PARTY);
		}
	}
}
