/*
 * Keeps WageFactor objects in a string list whose entries are found by short description, and
 * hands callers new WageFactor objects built from a stored entry, chosen by key, index, oid or
 * name. Lookups by key and GetIndexOf go through IndexOf. Oid and name lookups scan the slots in
 * list order. A failed lookup throws VException, and Dispose empties the list.
 */
using BaseWrapper;
using PersonnelWrapper;
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VarCom10;
namespace PersonnelStringLists
{
	public class WageFactorStringList : TTntStringList, IDisposable
	{
		private void ClearEntries()
		{
			base.Clear();
		}

		public void GetWageFactor(ref WageFactor wageFactor, string shortDescription)
		{
			GetWageFactor(ref wageFactor, IndexOf(shortDescription));
		}

		/// <summary>
		/// A negative index throws before Objects is read, and so does a null slot; any other index
		/// is passed straight to Objects.
		/// </summary>
		public void GetWageFactor(ref WageFactor wageFactor, int index)
		{
			if (index < 0)
			{
				throw new VException("WageFactorStringList", "no WageFactor", 0);
			}
			WageFactor found = (WageFactor)Objects[index];
			if (found == null)
			{
				throw new VException("WageFactorStringList", "WageFactorStringList no WageFactor", 0);
			}
			// The ref argument is replaced by a new WageFactor constructed from the stored entry.
			wageFactor = new WageFactor(found);
		}

		/// <summary>
		/// The first matching entry in list order wins and null slots are skipped; an empty list or
		/// no match ends in the throw below.
		/// </summary>
		public void GetWageFactorFromOid(ref WageFactor wageFactor, string oid)
		{
			for (int num = 0; num < Count; num++)
			{
				WageFactor found = (WageFactor)Objects[num];
				if (found != null && found.GetWageFactorTP().GetOidWageFactor() == oid)
				{
					wageFactor = new WageFactor(found);
					return;
				}
			}
			throw new VException("WageFactorStringList", "WageFactorStringList no WageFactor for Oid", 0);
		}

		/// <summary>
		/// This compares the root's wage factor name and returns the whole WageFactor of the first
		/// match; no match throws.
		/// </summary>
		public void GetOidFromWageFactor(ref WageFactor wageFactor, string wageFactorName)
		{
			for (int num = 0; num < Count; num++)
			{
				WageFactor found = (WageFactor)Objects[num];
				if (found != null && found.GetWageFactorRoot().GetWageFactor() == wageFactorName)
				{
					wageFactor = new WageFactor(found);
					return;
				}
			}
			throw new VException("WageFactorStringList", "WageFactorStringList no Oid for WageFactor", 0);
		}

		/// <summary>
		/// This finds the entry only when its list string is the entry's short description.
		/// </summary>
		public int GetIndexOf(WageFactor wageFactor)
		{
			string shortDescription = wageFactor.GetWageFactorTP().GetShortDescription();
			return IndexOf(shortDescription);
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ClearEntries();
			}
		}

		/// <summary>
		/// This is sealed, so subclasses add cleanup by overriding Dispose(bool); finalization is
		/// suppressed because disposal has already run.
		/// </summary>
		public sealed override void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
