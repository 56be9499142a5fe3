/*
 * Fills a string list with every business case group returned by AuditConfiguration, each entry
 * made of the id, a space and the name. The constructor loads the list at once, and a null result
 * leaves the list empty.
 */
using System;
using PersonnelGlobalWrapper;

namespace PersonnelStringLists
{
	/// <summary>
	/// Zusammenfassung für BusinessCaseGroupStringList.
	/// </summary>
	public class BusinessCaseGroupStringList:VarCom10.TTntStringList
	{
		public BusinessCaseGroupStringList()
		{
		  Initialize();
		}
		private void Initialize()
		{
			System.Collections.Generic.List<BusinessCaseGroup> groups = null;
			groups = AuditConfiguration.GetBusinessCaseGroups();
			if (groups != null)
			{
				int i = 0;
				for (; i < groups.Count; ++i)
				{
					this.Add(groups[i].GetId()+" "+groups[i].GetName());
				}
				System.IDisposable disposable = groups as System.IDisposable; if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}
	}
}
