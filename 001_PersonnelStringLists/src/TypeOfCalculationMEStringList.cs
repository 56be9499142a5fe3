/*
 * Holds three plain texts without enum values, so its entries are known only by text or position.
 */
namespace PersonnelStringLists
{
	using VarCom10;

    public class TypeOfCalculationMEStringList : TTntStringList
	{
		public TypeOfCalculationMEStringList()
		{
			Add("keine");
			Add("Firmen-Kfz/Pedelec");
			Add("E-Bike");
		}
	}
}
