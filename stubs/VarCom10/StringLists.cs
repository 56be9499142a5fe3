// Stand-in for the VarCom10 framework library: the string-list bases that hold labels with their
// values and map label, value and index both ways.
using System;
using System.Collections.Generic;

namespace VarCom10
{
	/// <summary>A list of labels, each with an optional object behind it.</summary>
	public class TTntStringList : IDisposable
	{
		public readonly List<string> Strings = new List<string>();
		public readonly List<object> Objects = new List<object>();

		public int Count { get { return Strings.Count; } }

		public int Add(string s) { return AddObject(s, null); }

		public int AddObject(string s, object o)
		{
			Strings.Add(s);
			Objects.Add(o);
			return Strings.Count - 1;
		}

		public void Insert(int index, string s)
		{
			Strings.Insert(index, s);
			Objects.Insert(index, null);
		}

		public int IndexOf(string s) { return Strings.IndexOf(s); }

		public virtual void Clear()
		{
			Strings.Clear();
			Objects.Clear();
		}

		public string get_Strings(int index) { return Strings[index]; }

		public string Text
		{
			get { return string.Join(Environment.NewLine, Strings); }
			set
			{
				Clear();
				if (value == null) return;
				foreach (string line in value.Replace("\r\n", "\n").Split('\n')) Add(line);
			}
		}

		public virtual void Dispose() { Dispose(true); }

		protected virtual void Dispose(bool disposing) { }
	}

	/// <summary>The list type that combo boxes show.</summary>
	public class VStringList : TTntStringList
	{
	}

	/// <summary>Labels paired with the values of an enum, in the order Initialize adds them.</summary>
	public class VEnumStringList<T> : VStringList where T : struct
	{
		public VEnumStringList()
		{
			Initialize();
		}

		public virtual void Initialize() { }

		public void AddVObject(string label, T value) { AddObject(label, value); }

		public int GetIndex(T value)
		{
			for (int i = 0; i < Objects.Count; i++)
				if (Objects[i] is T && EqualityComparer<T>.Default.Equals((T)Objects[i], value)) return i;
			return -1;
		}

		public T GetEnum(int index) { return index >= 0 && index < Objects.Count && Objects[index] is T ? (T)Objects[index] : default(T); }

		public int GetIndex(string label) { return IndexOf(label); }

		public T GetEnum(string label)
		{
			int index = IndexOf(label);
			return index < 0 ? default(T) : GetEnum(index);
		}

		public string GetString(T value)
		{
			int index = GetIndex(value);
			return index < 0 ? "" : Strings[index];
		}

		public string GetString(int value) { return GetString((T)Enum.ToObject(typeof(T), value)); }
	}

	/// <summary>Labels paired with business objects, loaded by Reload from GetBos or by Initialize.</summary>
	public class VObjectStringList<T> : VStringList
	{
		protected bool mWithEmptyEntry;

		public VObjectStringList() { }

		public VObjectStringList(bool withEmptyEntry) { mWithEmptyEntry = withEmptyEntry; }

		public VObjectStringList(bool withEmptyEntry, int unused) : this(withEmptyEntry) { }

		public virtual void Initialize() { }

		public virtual List<T> GetBos() { return new List<T>(); }

		public virtual bool GetViewString(T bo, ref string viewString) { viewString = bo == null ? "" : bo.ToString(); return true; }

		public void Reload()
		{
			Clear();
			if (mWithEmptyEntry) Add("");
			Initialize();
			foreach (T bo in GetBos())
			{
				string s = "";
				if (GetViewString(bo, ref s)) AddVObjectPointer(s, bo);
			}
		}

		public void AddVObjectPointer(string label, T bo) { AddObject(label, bo); }

		public T GetObject(ref int index) { return index >= 0 && index < Count && Objects[index] is T ? (T)Objects[index] : default(T); }

		/// <summary>The object of that label; a label the list does not hold is refused.</summary>
		public T GetObject(string label)
		{
			int index = IndexOf(label);
			if (index < 0) throw new BaseWrapper.VException("StringList", "Kein Eintrag \"" + label + "\" vorhanden", 0);
			return GetObject(ref index);
		}

		public string GetString(ref int index) { return index >= 0 && index < Count ? Strings[index] : ""; }

		public int GetIndexByOid(string oid)
		{
			for (int i = 0; i < Count; i++)
			{
				var bo = Objects[i] as BaseWrapper.IObjectId;
				if (bo != null && bo.GetObjectID() == oid) return i;
			}
			return -1;
		}
	}

	/// <summary>A business-object list that loads through the object's own query.</summary>
	public class VNewObjectStringList<T> : VObjectStringList<T>
	{
	}
}
