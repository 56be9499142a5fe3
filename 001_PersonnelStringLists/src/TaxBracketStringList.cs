/*
 * Holds the seven tax-class texts in a fixed order and maps between a text and its position. GetTb
 * turns a text into its position, and IndexOfTb passes an in-range position through unchanged.
 */
namespace PersonnelStringLists
{
	using VarCom10;

	public class TaxBracketStringList : TTntStringList
	{
		#region Constructor
		public TaxBracketStringList()
		{
			Add("");
			Add("I-Eins");
			Add("II-Zwei");
			Add("III-Drei");
			Add("IV-Vier");
			Add("V-Fünf");
			Add("VI-Sechs");
		}
		#endregion

		#region public IndexOfTb(Index)
		/// <summary>
		/// Returns index as it is for 0 to 6 and -1 for anything else, so 4 gives 4 and 7 gives -1.
		/// </summary>
		public int IndexOfTb(int index)
		{
			switch (index) 
			{	case 0:
					return 0;
				case 1:
					return 1;
				case 2:
					return 2;
				case 3:
					return 3;
				case 4:
					return 4;
				case 5:
					return 5;
				case 6:
					return 6;
			default:
				return -1;
			}
		}
		#endregion

		#region public GetTb()
		/// <summary>
		/// Compares zkl with entries 0 to 6 in turn and returns the first matching position, so
		/// "III-Drei" gives 3. A text that matches none of them throws System.Exception.
		/// </summary>
		public int GetTb(string zkl)
		{
			if (zkl == Strings[0])
				return 0;
			else if (zkl == Strings[1])
				return 1;
			else if (zkl == Strings[2])
				return 2;
			else if (zkl == Strings[3])
				return 3;
			else if (zkl == Strings[4])
				return 4;
			else if (zkl == Strings[5])
				return 5;
			else if (zkl == Strings[6])
				return 6;
			else
				throw new System.Exception("Unbekannte Steuerklasse");
		}
		#endregion
	}
}
