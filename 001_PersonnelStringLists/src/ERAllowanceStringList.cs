/*
 * Holds four labels whose positions 0 to 3 stand for the codes 1, 2, 3 and 9. GetIndex turns a
 * code into a position, and GetInt turns a label back into its code. Both methods must change
 * together with the constructor's order.
 */
using BaseWrapper;
using System.Windows.Forms;
using NorraTix10;

namespace PersonnelStringLists
{
	public class ERAllowanceStringList : TTntStringList
	{
		public ERAllowanceStringList()
		{
			this.Add("halber Gesamtbeitrag");
			this.Add("Bemessungsgrenze");
			this.Add("tatsächliches Entgelt");
			this.Add("kein AG-Zuschuss");
		}
		
		
		/// <summary>
		/// Any other code, including 0, returns -1.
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
				case 3:
					ret = 2;
					break;
				case 9:
					ret = 3;
					break;
				default:
					ret = - 1;
					break;
			}
			return ret;
		}
		
		/// <summary>
		/// For example, 'kein AG-Zuschuss' returns 9; a label that matches none of the four throws
		/// VException.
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
				ret = 3;
			}
			else if (aPs == this.Strings[3])
			{
				ret = 9;
			}
			else
			{
				throw new BaseWrapper.VException("ERAllowanceStringList", "Kein Wert für die Ausprägung vorhanden" + aPs, 0);
			}
			return ret;
		}
	}
}
