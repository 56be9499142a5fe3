/*
 * Pairs the two PersonnelWrapper.TruncationByCalculationOfPartTimeWorkEnum values with texts,
 * whole units before half units, so WHOLE_DAYS_OR_HOURS is the first entry.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TruncationByCalculationOfPartTimeWorkEnumStringList : VEnumStringList<PersonnelWrapper.TruncationByCalculationOfPartTimeWorkEnum>
	{
        public override void Initialize()
		{
			AddVObject("volle Tage oder Stunden", PersonnelWrapper.TruncationByCalculationOfPartTimeWorkEnum.WHOLE_DAYS_OR_HOURS);
			AddVObject("halbe Tage oder Stunden", PersonnelWrapper.TruncationByCalculationOfPartTimeWorkEnum.HALF_DAYS_OR_HOURS);
		}
    }
}
