/*
 * Maps two PersonnelCompassignmentWrapper.TaxRateAccountingEnum values to texts that differ only
 * by a trailing 2.
 */
namespace PersonnelStringLists
{
	using VarCom10;

	public class TaxRateAccountingEnumStringList : VEnumStringList<PersonnelCompassignmentWrapper.TaxRateAccountingEnum>
	{
    public override void Initialize()
    {
      AddVObject("noch keine Anbindung an FiBu", PersonnelCompassignmentWrapper.TaxRateAccountingEnum.TRA_NO_ADDITIONAL_ACCOUNTING);
      AddVObject("noch keine Anbindung an FiBu2", PersonnelCompassignmentWrapper.TaxRateAccountingEnum.TRA_NO_ADDITIONAL_ACCOUNTING_2);
    }
  }
}
