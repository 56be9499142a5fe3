/*
 * Fills a string list with business case codes from AuditConfiguration, each entry made of the
 * numeric id, a space and the name. The constructor loads the codes for one group when groupId is
 * positive and all codes otherwise. GetIndexFromId finds an entry by parsing the leading id back
 * out of each string.
 */
using System;
using PersonnelGlobalWrapper;


namespace PersonnelStringLists
{
	/// <summary>
	/// Zusammenfassung für BusinessCaseCodeStringList.
	/// </summary>
	public class BusinessCaseCodeStringList: VarCom10.TTntStringList
	{
		private int mGroupId;
		public BusinessCaseCodeStringList(int groupId)
		{
			Initialize(groupId);		
		}
		public int GetIndexFromId(int id)
		{
			int result = 0;
			int i;
			for (i = 0; i < this.Count; ++i)
			{
				if (this.GetIdFromString(this.Strings[i]) == id)
				{
					result = i;
					return result;
				}
				
			}
			// When no entry matches, 0 is returned, which is the same value as a match at the
			// first position.
			return result;
		}
		public void Initialize(int groupId)
		{
			System.Collections.Generic.List<BusinessCaseCode> codes = null;
			codes = null;
			if (groupId > 0)
			{
				codes = AuditConfiguration.GetBusinessCaseCodesByBcGroupId(groupId);
			}
			else
			{
				codes = AuditConfiguration.GetBusinessCaseCodes();
			}
			if (codes != null)
			{
				int i = 0;
				for (; i < codes.Count; ++i)
				{
					this.Add(codes[i].GetId()+" "+codes[i].GetName());
				}
				System.IDisposable disposable = codes as System.IDisposable; if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		public int GetIdFromString(string idName) 
		{
			char[] delim = {' '};
			string[] parts = idName.Split(delim, System.StringSplitOptions.RemoveEmptyEntries);
			// For example, "12 Name" splits into "12" and "Name" and yields 12, while a
			// non-numeric first token makes Convert.ToInt32 throw.
			int result = System.Convert.ToInt32(parts[0]);
			return result;
		}

	


	}
}
