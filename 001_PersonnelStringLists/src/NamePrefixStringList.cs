using System;
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelStringLists;

namespace PersonnelStringLists
{
    /// <summary>
    /// Loads its entries in the constructor; the empty entry, when wanted, must be added before
    /// Load so it stays first.
    /// </summary>
    public class NamePrefixStringList : TTntStringList, IDisposable
    {
        public NamePrefixStringList(bool withEmptyEntry)
            : base()
        {
            // Adding the empty entry before Load puts it at the top, letting the field be left
            // blank.
            if (withEmptyEntry)
                Add("");

        	Load();
        }
        public NamePrefixStringList()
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
			foreach (string entry in KeyTables.GetEntries("NamePrefix"))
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
