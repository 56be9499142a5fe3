using System;
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelStringLists;

namespace PersonnelStringLists
{
    /// <summary>
    /// Loads its entries in the constructor; an empty entry, when asked for, is added before Load
    /// so it stays first.
    /// </summary>
    public class NameAffixStringList : TTntStringList, IDisposable
    {
        public NameAffixStringList(bool withEmptyEntry)
            : base()
        {
            // The empty entry goes in before Load so it is the top choice and a blank value can be
            // picked.
            if (withEmptyEntry)
                Add("");

        	Load();
        }
        public NameAffixStringList()
            : base()
        {
        	Load();
		}
		
		/// <summary>
		/// Dispose the object.
		/// </summary>
		protected virtual new void Dispose(bool A_0)
		{
		    if (A_0)
		    {
		       DisposeGenerated();
		    }
		}
		
		private void DisposeGenerated()
		{
	    }

		/// <summary>
		/// Adds the entries of the backend's key table.
		/// </summary>
		private void Load()
		{
			foreach (string entry in KeyTables.GetEntries("NameAffix"))
				Add(entry);
		}
		
		/// <summary>
		/// Dispose the object.
		/// </summary>
		public sealed override void Dispose()
		{
            Dispose(true);
    		GC.SuppressFinalize(this);
        }
    }
}
