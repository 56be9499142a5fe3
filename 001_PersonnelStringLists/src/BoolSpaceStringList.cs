namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for BoolSpaceStringList.
	/// </summary>
	public class BoolSpaceStringList:VarCom10.TTntStringList
	{
		/// <summary>
		/// Index 0 is the empty choice, so "J" sits at 1 and "N" at 2; callers that use the index
		/// depend on this order.
		/// </summary>
		public BoolSpaceStringList()
		{
			this.Add("");
			this.Add("J");
			this.Add("N");
		}
	}
}
