/*
 * Fills a plain TTntStringList with three fixed text lines when it is constructed, with no enum
 * values attached.
 */
using VarCom10;

namespace PersonnelStringLists
{
	public class ChequeXMLFileStringList : TTntStringList
	{
		public ChequeXMLFileStringList()
		{
			Add("hier fehlen Infos von Tobias");
			Add("Infos von Tobias fehlen hier");
			Add("Tobias' Infos fehlen hier");
		}
	}
}
