/*
 * Maps the nine AverageHandlingEnum values to German labels, with Initialize registering them
 * through AddVObject in three groups of three: ratios, balancing and averages.
 */
using VarCom10;
using PersonnelWrapper;
namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for AverageHandlingEnumListFiller.
	/// </summary>
	public class AverageHandlingEnumStringList : VEnumStringList<AverageHandlingEnum>
	{

		public override void Initialize()
		{
			AddVObject("Betrag / Stunden", AverageHandlingEnum.AmountPerHours);
			AddVObject("Betrag / Tage", AverageHandlingEnum.AmountPerDays);
			AddVObject("Stunden / Tage", AverageHandlingEnum.HoursPerDays);
			// The balancing group and the average group below each cover amount, hours and days in
			// that order.
			AddVObject("Saldierung Betrag", AverageHandlingEnum.CalcDiffAmount);
			AddVObject("Saldierung Stunden", AverageHandlingEnum.CalcDiffHours);
			AddVObject("Saldierung Tage", AverageHandlingEnum.CalcDiffDays);
			AddVObject("Durchschnitt Betrag", AverageHandlingEnum.CalcAverageAmount);
			AddVObject("Durchschnitt Stunden", AverageHandlingEnum.CalcAverageHours);
			AddVObject("Durchschnitt Tage", AverageHandlingEnum.CalcAverageDays);
		}
	}
}
