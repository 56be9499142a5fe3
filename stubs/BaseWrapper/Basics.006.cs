// Stand-in for the BaseWrapper library of the business-object layer: date arithmetic and
// comparisons, the framework's object structure, and the backend's callback (a query that hands
// its hits over in packets, so that a running search can be stopped).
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
		public bool op_LessThanOrEqual(VDate other) { return this <= other; }
		public bool op_GreaterThanOrEqual(VDate other) { return this >= other; }

		/// <summary>The date that many days later (an empty date stays empty).</summary>
		public VDate AddDay(int days) { return mValue.HasValue && mValue.Value != DateTime.MaxValue.Date ? new VDate(mValue.Value.AddDays(days)) : new VDate(this); }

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

	/// <summary>The framework's view of a stored object: its object id.</summary>
	public class BWObjectStruct
	{
		public string ObjectID { get; set; }

		public static explicit operator BWObjectStruct(Company company)
		{
			return company == null ? null : new BWObjectStruct { ObjectID = company.ObjectID };
		}
	}

	/// <summary>A query run by the backend that hands over its hits in packets of at most the
	/// given size; the caller asks for the next packet until none is left or it stops.</summary>
	public class VCallback<TBo> : IDisposable
	{
		private readonly List<TBo> mHits;
		private readonly int mPacketSize;
		private int mNext;

		public VCallback(List<TBo> hits, int packetSize)
		{
			mHits = hits;
			mPacketSize = packetSize > 0 ? packetSize : int.MaxValue;
		}

		public bool IsFinished() { return mNext >= mHits.Count; }

		public List<TBo> GetNextPacket()
		{
			List<TBo> packet = mHits.Skip(mNext).Take(mPacketSize).ToList();
			mNext += packet.Count;
			return packet;
		}

		public void Dispose() { }
	}
}
