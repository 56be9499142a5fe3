// Stand-in for the BaseWrapper library: date comparisons and steps, and the callback through which
// the backend hands over the hits of a long search packet by packet.
using System;
using System.Collections.Generic;

namespace BaseWrapper
{
	public partial class VDate
	{
		public bool op_GreaterThanOrEqual(VDate other) { return CompareTo(other) >= 0; }
		public bool op_LessThanOrEqual(VDate other) { return CompareTo(other) <= 0; }

	}

	/// <summary>A search running on the backend: it hands its hits over in packets of at most the
	/// given size, one packet per request, until all are handed over or it is stopped.</summary>
	public class BoCallback<TBo> : IDisposable
	{
		private readonly List<TBo> mHits;
		private readonly int mPacketSize;
		private int mNext;
		private bool mStopped;

		public BoCallback(List<TBo> hits, int packetSize)
		{
			mHits = hits ?? new List<TBo>();
			mPacketSize = packetSize > 0 ? packetSize : 1;
		}

		public bool IsFinished() { return mStopped || mNext >= mHits.Count; }

		public List<TBo> GetNextPacket()
		{
			if (IsFinished()) return new List<TBo>();
			List<TBo> packet = mHits.GetRange(mNext, Math.Min(mPacketSize, mHits.Count - mNext));
			mNext += packet.Count;
			return packet;
		}

		public void Stop() { mStopped = true; }

		public void Dispose() { Stop(); }
	}
}
