using PersonnelWrapper;

namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for BoolVSpaceStringList.
	/// </summary>
	public class BoolVSpaceStringList: VarCom10.TTntStringList
	{
		/// <summary>
		/// Same order as BoolSpaceStringList with "V" added at index 3.
		/// </summary>
		public BoolVSpaceStringList()
		{
			this.Add("");
			this.Add("J");
			this.Add("N");
			this.Add("V");
		}
	}
}
