// Stand-in for the BaseWrapper library: the date comparisons that screen 007 uses.
using System;

namespace BaseWrapper
{
	public partial class VDate
	{
		public bool GreaterThan(VDate other) { return CompareTo(other) > 0; }
		public bool IsMaxDate() { return Equals(MAXDATE); }
		public void Assign(VDate other) { op_Assign(other); }

		/// <summary>The date that many days later (earlier for a negative count); empty stays empty.</summary>
		public VDate AddDays(int days) { return IsEmpty() ? new VDate() : new VDate(GetDateTime().AddDays(days)); }
	}
}
