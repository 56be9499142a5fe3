// Stand-in for the FrameworkStringLists library: the framework's own business-object lists that
// screen 007 shows in its combo boxes.
using System.Collections.Generic;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace FrameworkStringLists
{
	/// <summary>The stored averages, "key short description", after an empty first entry.</summary>
	public class AverageStringList : VObjectStringList<AverageShort>
	{
		public AverageStringList() : base(true) { Reload(); }

		public override List<AverageShort> GetBos() { return AverageShort.GetAverages(); }

		public override bool GetViewString(AverageShort average, ref string viewString)
		{
			viewString = average.GetAverageKey() + " " + average.GetShortDescription();
			return true;
		}

		/// <summary>The index of the average of that oid; an unknown oid is refused.</summary>
		public new int GetIndexByOid(string oid)
		{
			int index = base.GetIndexByOid(oid);
			if (index < 0) throw new VException("AverageStringList", "Kein Durchschnitt zur Objekt-ID " + oid + " vorhanden", 0);
			return index;
		}
	}

	/// <summary>The currencies.</summary>
	public class CurrencyStringList : VStringList { }
}
