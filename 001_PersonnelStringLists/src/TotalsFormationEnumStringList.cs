/*
 * Maps the four PersonnelWrapper.TotalsFormationEnum values to texts; MONTH_AND_YEAR is its own
 * entry and not a combination of the MONTH and YEAR entries.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TotalsFormationEnumStringList : VEnumStringList<PersonnelWrapper.TotalsFormationEnum>
	{
        public override void Initialize()
		{
			AddVObject("keine Summe", PersonnelWrapper.TotalsFormationEnum.NONE);
			AddVObject("Monatssumme", PersonnelWrapper.TotalsFormationEnum.MONTH);
			AddVObject("Jahressumme", PersonnelWrapper.TotalsFormationEnum.YEAR);
			AddVObject("Monats- und Jahressumme", PersonnelWrapper.TotalsFormationEnum.MONTH_AND_YEAR);
		}
    }
}
