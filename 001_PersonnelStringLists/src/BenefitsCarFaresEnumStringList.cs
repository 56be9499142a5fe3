/*
 * Maps the five BenefitsCarFaresEnum values to German labels, with Initialize putting the
 * no-calculation entry first and then the methods, each labelled with its percentage rate.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for BenefitsCarFaresEnumStringList.
	/// </summary>
	public class BenefitsCarFaresEnumStringList: VEnumStringList<BenefitsCarFaresEnum>
	{

		public override void Initialize()
		{
			AddVObject("keine Berechnung",BenefitsCarFaresEnum.None);
			AddVObject("individuelle Versteuerung (0,03%-Methode)",BenefitsCarFaresEnum.Individual);
			AddVObject("mit Pauschalierung(0,03%-Methode)",BenefitsCarFaresEnum.Lumpsum);
			// The method with the 0,002% rate is labelled for daily use, while MonthMethod is
			// labelled for occasional use at 0,001%.
			AddVObject("tageweise Nutzung (0,002%-Methode)",BenefitsCarFaresEnum.DayMethod);
			AddVObject("gelegentliche Nutzung (0,001%-Methode)",BenefitsCarFaresEnum.MonthMethod);
		}
	}
}
