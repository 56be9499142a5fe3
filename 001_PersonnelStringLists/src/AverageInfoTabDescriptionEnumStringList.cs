/*
 * Maps the seven AverageInfoTabDescriptionEnum values to German tab labels, with Initialize adding
 * them as origin and compare pairs for quantity, pay rate and result.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for AverageInfoTabDescriptionEnumStringList.
	/// </summary>
	public class AverageInfoTabDescriptionEnumStringList:VEnumStringList<AverageInfoTabDescriptionEnum>
	{

		public override void Initialize()
		{	
			AddVObject("Anzahl/Menge - Zuordnung",AverageInfoTabDescriptionEnum.QuantityOrigin);
			AddVObject("Anzahl/Menge - Vergleich mit",AverageInfoTabDescriptionEnum.QuantityCompare);
			AddVObject("Lohnsatz - Zuordnung",AverageInfoTabDescriptionEnum.PayrateOrigin);
			AddVObject("Lohnsatz - Vergleich mit",AverageInfoTabDescriptionEnum.PayrateCompare);
			AddVObject("Resultat - Zuordnung",AverageInfoTabDescriptionEnum.ResultOrigin);
			AddVObject("Resultat - Vergleich mit",AverageInfoTabDescriptionEnum.ResultCompare);
			// This entry stands alone, with no compare counterpart, and its label refers to
			// section 3b of the German income tax act.
			AddVObject("Vorgaben - S/F/N-Zuschlag §3b EStG",AverageInfoTabDescriptionEnum.SpecialIncome);
		}
	}
}
