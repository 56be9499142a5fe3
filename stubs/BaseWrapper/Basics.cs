// Stand-in for the BaseWrapper library of the business-object layer: date and fixed-point values,
// sort orders and the backend's exceptions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace BaseWrapper
{
	/// <summary>A date that may be empty; months count from 0 as in the backend.</summary>
	public partial class VDate : IDisposable, IComparable<VDate>
	{
		public static readonly VDate MAXDATE = new VDate(new DateTime(9999, 12, 31));
		private DateTime? mValue;

		public VDate() { }
		public VDate(VDate other) { mValue = other == null ? null : other.mValue; }
		public VDate(DateTime value) { mValue = value.Date; }
		public VDate(int day, int month, int year) { mValue = new DateTime(year, month + 1, day); }

		public static VDate Today() { return new VDate(DateTime.Today); }

		public static VDate Parse(string text)
		{
			DateTime d;
			if (!string.IsNullOrEmpty(text) && DateTime.TryParseExact(text.Trim(), new[] { "dd.MM.yyyy", "d.M.yyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
				return new VDate(d);
			return new VDate();
		}

		public void op_Assign(VDate other) { mValue = other == null ? null : other.mValue; }
		public VDate GetFirstDayOfMonth() { return mValue.HasValue ? new VDate(new DateTime(mValue.Value.Year, mValue.Value.Month, 1)) : new VDate(); }
		public bool IsEmpty() { return !mValue.HasValue; }
		public void SetEmpty() { mValue = null; }
		public DateTime GetDateTime() { return mValue ?? DateTime.MinValue; }
		public int GetYear() { return mValue.HasValue ? mValue.Value.Year : 0; }
		public int GetMonth() { return mValue.HasValue ? mValue.Value.Month - 1 : 0; }
		public int GetDay() { return mValue.HasValue ? mValue.Value.Day : 0; }
		public void Dispose() { }

		public int CompareTo(VDate other)
		{
			DateTime a = mValue ?? DateTime.MinValue, b = other == null ? DateTime.MinValue : other.mValue ?? DateTime.MinValue;
			return a.CompareTo(b);
		}

		public override string ToString() { return mValue.HasValue ? mValue.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture) : ""; }
		public override bool Equals(object obj) { var d = obj as VDate; return d != null && d.mValue == mValue; }
		public override int GetHashCode() { return mValue.GetHashCode(); }
	}

	/// <summary>A point in time.</summary>
	public class VDateTime : IDisposable
	{
		private readonly DateTime? mValue;

		public VDateTime() { }
		public VDateTime(DateTime value) { mValue = value; }
		public VDateTime(VDateTime other) { mValue = other == null ? null : other.mValue; }

		public static VDateTime Parse(string text)
		{
			DateTime d;
			if (!string.IsNullOrEmpty(text) && DateTime.TryParseExact(text.Trim(), new[] { "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy HH:mm", "dd.MM.yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
				return new VDateTime(d);
			return new VDateTime();
		}

		public bool IsEmpty() { return !mValue.HasValue; }
		public void Dispose() { }
		public DateTime GetDateTime() { return mValue ?? DateTime.MinValue; }
		public override string ToString() { return mValue.HasValue ? mValue.Value.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) : ""; }
	}

	/// <summary>A fixed-point number.</summary>
	public partial class VFixed : IDisposable
	{
		private decimal mValue;

		public VFixed() { }
		public VFixed(VFixed other) { mValue = other == null ? 0 : other.mValue; }
		public VFixed(int value) { mValue = value; }
		public VFixed(decimal value) { mValue = value; }
		public VFixed(double value) { mValue = (decimal)value; }
		/// <summary>Reads a German number ("1.250,5"); a text without a comma whose points do not
		/// group thousands ("0.01") has a decimal point.</summary>
		public VFixed(string text)
		{
			string t = (text ?? "").Trim();
			bool point = t.IndexOf(',') < 0 && !Regex.IsMatch(t, @"^[-+]?[1-9]\d{0,2}(\.\d{3})+$");
			decimal.TryParse(point ? t : t.Replace(".", "").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out mValue);
		}

		public decimal GetValue() { return mValue; }
		public double GetDouble() { return (double)mValue; }
		public void Dispose() { }

		public static bool operator ==(VFixed a, VFixed b) { return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && !ReferenceEquals(b, null) && a.mValue == b.mValue); }
		public static bool operator !=(VFixed a, VFixed b) { return !(a == b); }
		public static bool operator ==(VFixed a, int b) { return !ReferenceEquals(a, null) && a.mValue == b; }
		public static bool operator !=(VFixed a, int b) { return !(a == b); }
		public override bool Equals(object obj) { var f = obj as VFixed; return f != null && f.mValue == mValue; }
		public override int GetHashCode() { return mValue.GetHashCode(); }
		public override string ToString() { return mValue.ToString(CultureInfo.InvariantCulture); }
	}

	public static class FixedHelper
	{
		public static VFixed Format(VFixed value, int decimals) { return new VFixed(Math.Round(value == null ? 0 : value.GetValue(), decimals)); }

		public static string GetViewFixed(VFixed value)
		{
			return value == null ? "" : value.GetValue().ToString("#,##0.##########", CultureInfo.GetCultureInfo("de-DE"));
		}
	}

	public class SortierungElement
	{
		private string mAttributeName = "";
		private bool mAscending = true;

		public void SetAttributeName(string name) { mAttributeName = name; }
		public string GetAttributeName() { return mAttributeName; }
		public void SetOrder(bool aSort) { mAscending = aSort; }
		public bool GetOrder() { return mAscending; }
	}

	/// <summary>A sort order: the elements are applied one after the other.</summary>
	public class Sortierung : IDisposable
	{
		private List<SortierungElement> mElements = new List<SortierungElement>();

		public Sortierung() { }
		public Sortierung(Sortierung other) { if (other != null) mElements = new List<SortierungElement>(other.mElements); }
		public void Dispose() { }

		public void SetSortierungElements(List<SortierungElement> elements) { mElements = elements ?? new List<SortierungElement>(); }
		public List<SortierungElement> GetSortierungElements() { return mElements; }
	}

	public class VException : Exception
	{
		private readonly string mDomain, mReason;
		private readonly int mNumber;

		public VException(string domain, string reason, int number) : base(reason)
		{
			mDomain = domain;
			mReason = reason;
			mNumber = number;
		}

		public string Domain() { return mDomain; }
		public string Reason() { return mReason; }
		public int Number() { return mNumber; }
	}

	public class AccessDeniedException : Exception
	{
		public AccessDeniedException(string message) : base(message) { }
	}

	/// <summary>What a business object exposes to the framework's lists.</summary>
	public interface IObjectId
	{
		string GetObjectID();
	}
}
