// Stand-in for the VarCom10 framework library: the backend's fixed key tables (name affixes,
// name prefixes, ...), read from the store's KeyEntry records in their stored order.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace VarCom10
{
	public static class KeyTables
	{
		public static List<string> GetEntries(string table)
		{
			return DataStore.All("KeyEntry").Where(r => r.S("Table") == table).Select(r => r.S("Text")).ToList();
		}
	}
}
