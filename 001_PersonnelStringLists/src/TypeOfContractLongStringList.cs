/*
 * Holds five plain texts whose leading number equals their position, starting with 0, in the same
 * order as TypeOfContractStringList.
 */
namespace PersonnelStringLists
{
	using VarCom10;

	public class TypeOfContractLongStringList : TTntStringList
	{
		public TypeOfContractLongStringList()
		{
			Add("0");
			Add("1 - Vollzeit - unbefristet");
			Add("2 - Teilzeit - unbefristet");
			Add("3 - Vollzeit - befristet");
			Add("4 - Teilzeit - befristet");
		}
	}
}
