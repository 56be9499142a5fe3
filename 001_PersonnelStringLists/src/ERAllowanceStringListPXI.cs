/*
 * Uses the same scheme as ERAllowanceStringList, but with three labels. Codes 1, 2 and 9 map to
 * positions 0, 1 and 2, and GetIndex and GetInt convert in each direction.
 */
using BaseWrapper;
using System.Windows.Forms;
using NorraTix10;

namespace PersonnelStringLists
{
	public class ERAllowanceStringListPXI : TTntStringList
	{
		public ERAllowanceStringListPXI()
		{
			this.Add("tatsächliches Entgelt");
			this.Add("Bemessungsgrenze");
			this.Add("kein Beitrag");
		}
		
		
		/// <summary>
		/// Unlisted codes, such as 3, return -1.
		/// </summary>
		public int GetIndex(int pkyz)
		{
			int ret;
			
			switch (pkyz)
			{
				case 1:
					ret = 0;
					break;
				case 2:
					ret = 1;
					break;
				case 9:
					ret = 2;
					break;
				default:
					ret = - 1;
					break;
			}
			return ret;
		}
		
		/// <summary>
		/// Here 'tatsächliches Entgelt' is code 1, whereas ERAllowanceStringList gives it code 3. A
		/// label that matches none of the three throws VException.
		/// </summary>
		public int GetInt(string aPs)
		{
			int ret;
			
			if (aPs == this.Strings[0])
			{
				ret = 1;
			}
			else if (aPs == this.Strings[1])
			{
				ret = 2;
			}
			else if (aPs == this.Strings[2])
			{
				ret = 9;
			}
			else
			{
				throw new BaseWrapper.VException("ERAllowanceStringListPXI", "Kein Wert für die Ausprägung vorhanden" + aPs, 0);
			}
			return ret;
		}
	}
}
