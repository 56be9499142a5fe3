/*
 * Fills a plain string list with two financing types when it is constructed, with no enum values
 * attached.
 */
using System.Windows.Forms;
using BaseWrapper;
using NorraTix10;



namespace PersonnelStringLists
{
	public class TypeOfFinancingStringList : TTntStringList
	{
		public TypeOfFinancingStringList() : base()
		{
			this.Add("Entgeltumwandlung");
			this.Add("AG-Leistung");
		}
	}
}
