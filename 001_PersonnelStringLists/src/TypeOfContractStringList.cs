/*
 * Holds the contract texts of TypeOfContractLongStringList without number prefixes, with an empty
 * text where that list has 0.
 */
namespace PersonnelStringLists
{
	using VarCom10;

    public class TypeOfContractStringList : TTntStringList
	{
		public TypeOfContractStringList()
		{
			Add("");
			Add("Vollzeit - unbefristet");
			Add("Teilzeit - unbefristet");
			Add("Vollzeit - befristet");
			Add("Teilzeit - befristet");
		}
	}
}
