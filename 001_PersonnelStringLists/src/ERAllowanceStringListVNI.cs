/*
 * Holds four fixed German texts for the employer allowance choice and converts between their list
 * positions and the numeric codes 1, 2, 3 and 9; GetIndex maps code to position and GetInt maps
 * text back to code.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class ERAllowanceStringListVNI : TTntStringList
	{
		public ERAllowanceStringListVNI() : base()
		{
			this.Add("halber Gesamtbeitrag");
			this.Add("Bemessungsgrenze");
			this.Add("tatsächliches Entgelt");
			this.Add("kein AG-Zuschuss");
		}
		public int GetIndex(int index)
		{
			switch (index)
			{
				case 1: return 0;
				case 2: return 1;
				case 3: return 2;
				case 9: return 3;
			}
			// Any code other than 1, 2, 3 or 9, for example 4, yields -1.
			return -1;
		}
		public int GetInt(string str)
		{
			if (str == Strings[0])
				return 1;
			if (str == Strings[1])
				return 2;
			if (str == Strings[2])
				return 3;
			if (str == Strings[3])
				return 9;
			// Text that matches none of the four entries ends here with an exception instead of a
			// code.
			throw new VException("ERAllowanceVNIStringList", "Kein Wert für die Ausprägung vorhanden" + str, 0);
		}
	}
}
