/*
 * Keeps federal states as a string list whose Objects slots hold FederalState instances, and looks
 * them up by display text, position, oid or numeric key. Each successful lookup writes a new
 * FederalState, built from the stored one, into the caller's ref parameter; a failed lookup throws
 * a VException with domain "FederalStateStringList". IsFederalState turns the oid lookup's
 * not-found exception into false, and Dispose empties the list.
 */
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using System;
using VarCom10;
using System.Runtime.InteropServices;

namespace PersonnelStringLists
{
	public class FederalStateStringList : TTntStringList, IDisposable
	{
		void ClearList()
		{
			this.Clear();
		}
		/// <summary>
		/// Finds the position of the description with IndexOf and hands it to the index overload,
		/// so it fails the same way that overload does.
		/// </summary>
		public void GetFederalState(ref FederalState federalState, String description)
		{
			GetFederalState(ref federalState, this.IndexOf(description));
		}
		public void GetFederalState(ref FederalState FS, int index)
		{
			// The slot is cast straight to FederalState; a null slot leads to the exception below
			// instead of a new instance.
			FederalState federalState = (FederalState)Objects[index];
			if (federalState != null)
				FS = new FederalState(federalState);
			else
				throw new VException("FederalStateStringList", "FederalStateStringList no FederalState", 0);

		}
		public void GetFederalStateFromOid(ref FederalState FS, string oid)
		{
			FederalState federalState;
			// Scans in list order, skips null slots, and the first entry whose oid matches wins.
			for (int index = 0; index < this.Count; index++)
			{
				federalState = (FederalState)Objects[index];
				if ((federalState != null) && (federalState.GetFederalStateTP().GetOidFederalState() == oid))
				{
					FS = new FederalState(federalState);
					return;
				}
			}
			// IsFederalState matches this exact reason text, so changing it turns the not-found
			// case there into a thrown exception.
			throw new VException("FederalStateStringList", "FederalStateStringList no FederalState for Oid", 0);
		}
		/// <summary>
		/// Matches on the key from GetFederalStateRoot, not on an oid, and returns the matching
		/// FederalState in FS.
		/// </summary>
		public void GetOidFromFederalState(ref FederalState FS, int federalStateKey)
		{
			FederalState federalState;
			for (int index = 0; index < this.Count; index++)
			{
				federalState = (FederalState)Objects[index];
				if ((federalState != null) && (federalState.GetFederalStateRoot().GetFederalStateKey() == federalStateKey))
				{
					FS = new FederalState(federalState);
					return;
				}
			}
			throw new VException("FederalStateStringList", "FederalStateStringList no Oid for FederalState", 0);
		}
		/// <summary>
		/// Marshals the bool as a single byte for unmanaged callers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsFederalState(string oidFStateRegion)
		{
			FederalState federalState = null;
			try
			{
				// Only whether a match exists matters, so the new instance is disposed right away.
				GetFederalStateFromOid(ref federalState, oidFStateRegion);
				((IDisposable)federalState).Dispose();
			}
			catch (VException exception)
			{
				// Only the oid lookup's not-found exception means false; any other VException
				// propagates.
				if (exception.Domain() == "FederalStateStringList" && exception.Reason() == "FederalStateStringList no FederalState for Oid")
				{
					return false;
				}
				throw exception;
			}
			return true;
		}
		public int GetIndexOf(FederalState federalState)
		{
			// Searches the list's texts for the long description, so it finds the state only if it
			// was added under that text.
			return this.IndexOf(federalState.GetFederalStateTP().GetLongDescription());
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposeFlag)
		{
			// Clearing happens only on explicit disposal; with false nothing is done.
			if (disposeFlag)
			{
				ClearList();
			}
		}
		public sealed override void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
