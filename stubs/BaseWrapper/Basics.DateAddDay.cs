// Stand-in for the BaseWrapper library: date arithmetic used by screen 004.
namespace BaseWrapper
{
	public partial class VDate
	{
		/// <summary>The date that many days later; an empty date stays empty.</summary>
		public VDate AddDay(int days) { return mValue.HasValue ? new VDate(mValue.Value.AddDays(days)) : new VDate(); }
	}
}
