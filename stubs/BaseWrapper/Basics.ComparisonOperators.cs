// Stand-in for the BaseWrapper library of the business-object layer: date arithmetic and
// comparisons,.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BaseWrapper
{
	public partial class VDate
	{
		public static readonly VDate EMPTYDATE = new VDate();

		public static bool operator ==(VDate a, VDate b) { return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b)); }
		public static bool operator !=(VDate a, VDate b) { return !(a == b); }
		public static bool operator <(VDate a, VDate b) { return a.CompareTo(b) < 0; }
		public static bool operator >(VDate a, VDate b) { return a.CompareTo(b) > 0; }
		public static bool operator <=(VDate a, VDate b) { return a.CompareTo(b) <= 0; }
		public static bool operator >=(VDate a, VDate b) { return a.CompareTo(b) >= 0; }

		public bool op_Equality(VDate other) { return this == other; }
		public bool op_Inequality(VDate other) { return this != other; }
		public bool op_LessThan(VDate other) { return this < other; }
		public bool op_GreaterThan(VDate other) { return this > other; }

		/// <summary>The same day and month in another year (29 February becomes the 28th).</summary>
		public VDate SetYear(int year)
		{
			if (!mValue.HasValue) return new VDate();
			DateTime d = mValue.Value;
			return new VDate(new DateTime(year, d.Month, Math.Min(d.Day, DateTime.DaysInMonth(year, d.Month))));
		}

		/// <summary>The date as the backend's interface text (yyyy-MM-dd).</summary>
		public string ToIdl() { return mValue.HasValue ? mValue.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : ""; }
	}

	public partial class VFixed
	{
		public static bool operator >(VFixed a, int b) { return a != null && a.mValue > b; }
		public static bool operator <(VFixed a, int b) { return a != null && a.mValue < b; }
	}
}
