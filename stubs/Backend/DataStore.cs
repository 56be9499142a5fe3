// Stand-in for the payroll backend's database: every business object of the stand-in wrappers is a
// record of named fields, kept in memory and read at start from an XML data file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace BaseWrapper
{
	/// <summary>One stored object: its type, its oid and its fields.</summary>
	public partial class Record
	{
		public readonly string Type;
		public readonly Dictionary<string, string> Fields = new Dictionary<string, string>();

		public Record(string type) { Type = type; }

		public Record Clone()
		{
			var copy = new Record(Type);
			foreach (var f in Fields) copy.Fields[f.Key] = f.Value;
			return copy;
		}

		public string Oid { get { return S("Oid"); } set { Set("Oid", value); } }

		public string S(string name) { string v; return Fields.TryGetValue(name, out v) ? v : ""; }
		public int I(string name) { int v; int.TryParse(S(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out v); return v; }
		public bool B(string name) { string v = S(name); return v == "true" || v == "1"; }
		public VDate D(string name) { return VDate.Parse(S(name)); }
		public VFixed F(string name) { return new VFixed(S(name).Replace('.', ',')); }

		/// <summary>Whether the object is in effect at the date (an empty date takes every one).</summary>
		public bool IsEffectiveAt(VDate date)
		{
			return date == null || date.IsEmpty() || D("EffectiveFrom").CompareTo(date) <= 0;
		}

		public T E<T>(string name) where T : struct
		{
			T v;
			return Enum.TryParse(S(name), out v) ? v : default(T);
		}

		public void Set(string name, object value)
		{
			string text;
			if (value == null) text = "";
			else if (value is bool) text = (bool)value ? "true" : "false";
			else if (value is VFixed) text = ((VFixed)value).GetValue().ToString(CultureInfo.InvariantCulture);
			else text = Convert.ToString(value, CultureInfo.InvariantCulture);
			Fields[name] = text;
		}
	}

	/// <summary>The one store of all records. The file is named by the environment variable
	/// PERSONNEL_DATA, else data/Personnel.xml beside the program.</summary>
	public static partial class DataStore
	{
		private static List<Record> sRecords;
		private static int sNextOid = 1;

		public static string DefaultPath()
		{
			string env = Environment.GetEnvironmentVariable("PERSONNEL_DATA");
			if (!string.IsNullOrEmpty(env)) return env;
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "Personnel.xml");
		}

		public static void Load(string path)
		{
			var records = new List<Record>();
			foreach (XElement e in XDocument.Load(path).Root.Elements())
			{
				var r = new Record(e.Name.LocalName);
				foreach (XAttribute a in e.Attributes()) r.Fields[a.Name.LocalName] = a.Value;
				records.Add(r);
			}
			sRecords = records;
		}

		private static List<Record> Records
		{
			get
			{
				if (sRecords == null) Load(DefaultPath());
				return sRecords;
			}
		}

		public static IEnumerable<Record> All(string type) { return Records.Where(r => r.Type == type); }

		public static Record Find(string type, string oid)
		{
			return string.IsNullOrEmpty(oid) ? null : Records.FirstOrDefault(r => r.Type == type && r.Oid == oid);
		}

		/// <summary>Stores the record, replacing the stored one of the same oid; a record without an
		/// oid gets a new one.</summary>
		public static void Save(Record record)
		{
			if (string.IsNullOrEmpty(record.Oid)) record.Oid = NewOid(record.Type);
			int i = Records.FindIndex(r => r.Type == record.Type && r.Oid == record.Oid);
			if (i >= 0) Records[i] = record.Clone();
			else Records.Add(record.Clone());
		}

		public static void Delete(string type, string oid) { Records.RemoveAll(r => r.Type == type && r.Oid == oid); }

		public static string NewOid(string type)
		{
			string oid;
			do oid = type + "-" + (sNextOid++).ToString(CultureInfo.InvariantCulture); while (Find(type, oid) != null);
			return oid;
		}

		/// <summary>Sorts records by the sort order's attribute names, read as record fields.</summary>
		public static List<Record> Sort(IEnumerable<Record> records, Sortierung sort)
		{
			var list = records.ToList();
			if (sort == null) return list;
			IOrderedEnumerable<Record> ordered = null;
			foreach (SortierungElement el in sort.GetSortierungElements())
			{
				string name = FieldName(list, el.GetAttributeName());
				Func<Record, IComparable> key = r => SortKey(r.S(name));
				if (ordered == null) ordered = el.GetOrder() ? list.OrderBy(key) : list.OrderByDescending(key);
				else ordered = el.GetOrder() ? ordered.ThenBy(key) : ordered.ThenByDescending(key);
			}
			return ordered == null ? list : ordered.ToList();
		}

		private static string FieldName(List<Record> list, string attribute)
		{
			foreach (Record r in list)
				foreach (string k in r.Fields.Keys)
					if (string.Equals(k, attribute, StringComparison.OrdinalIgnoreCase)) return k;
			return attribute;
		}

		private static IComparable SortKey(string value)
		{
			decimal d;
			if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return d;
			VDate date = VDate.Parse(value);
			if (!date.IsEmpty()) return date.GetDateTime();
			return value;
		}
	}

	/// <summary>The base of the stand-in business objects: a view on one record.</summary>
	public partial class BusinessObject : IObjectId, IDisposable
	{
		public Record R;

		protected BusinessObject(string type) { R = new Record(type); }
		protected BusinessObject(Record record) { R = record; }
		protected BusinessObject(BusinessObject other) { R = other.R.Clone(); }

		public string GetObjectID() { return R.Oid; }
		public virtual void Dispose() { }

		/// <summary>Writes the object into the store.</summary>
		public virtual void Save() { DataStore.Save(R); }

		/// <summary>Reads the stored state of the object again.</summary>
		public virtual void Reload()
		{
			Record r = DataStore.Find(R.Type, R.Oid);
			if (r != null) R = r.Clone();
		}

		protected static List<T> Query<T>(string type, Func<Record, bool> where, Sortierung sort, Func<Record, T> make)
		{
			return DataStore.Sort(DataStore.All(type).Where(where), sort).Select(r => make(r.Clone())).ToList();
		}

		public override string ToString() { return R.Oid; }
	}
}
