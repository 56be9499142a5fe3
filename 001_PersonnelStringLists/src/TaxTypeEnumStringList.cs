/*
 * Pairs the three PersonnelCompassignmentWrapper.TaxTypeEnum values with texts, TAT_NO first, then
 * TAT_INPUT_TAX and TAT_SALE_TAX.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TaxTypeEnumStringList : VEnumStringList<PersonnelCompassignmentWrapper.TaxTypeEnum>
	{
        public override void Initialize()
		{
			AddVObject("keine Steuer", PersonnelCompassignmentWrapper.TaxTypeEnum.TAT_NO);
			AddVObject("Vorsteuer", PersonnelCompassignmentWrapper.TaxTypeEnum.TAT_INPUT_TAX);
			AddVObject("Umsatzsteuer", PersonnelCompassignmentWrapper.TaxTypeEnum.TAT_SALE_TAX);
		}
    }
}
