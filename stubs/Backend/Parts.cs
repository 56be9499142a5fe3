// Stand-in for the payroll backend's business-object layer: the parts of a business object. A
// part (a root, a history entry, a foundation, a coefficient, ...) is a view on the fields of its
// object's record under a name prefix; a copy made with the copy constructor is detached and keeps
// its own fields until it is set back into its parent.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseWrapper
{
	/// <summary>What every business object and part offers to the framework.</summary>
	public interface BWBoInterface { }

	public class BoPart : BWBoInterface, IDisposable
	{
		protected Record R;
		protected readonly string P;

		/// <summary>A detached, empty part.</summary>
		protected BoPart() : this(new Record("Part"), "") { }

		/// <summary>A view on the fields of the record under the prefix.</summary>
		protected BoPart(Record record, string prefix)
		{
			R = record;
			P = prefix ?? "";
		}

		/// <summary>A detached copy of the other part's fields.</summary>
		protected BoPart(BoPart other) : this()
		{
			if (other != null) CopyFrom(other);
		}

		/// <summary>Whether a field (named relative to this part) belongs to it. Parts that share
		/// their parent's names, without a prefix of their own, narrow this.</summary>
		protected virtual bool Owns(string name) { return true; }

		/// <summary>This part's fields, named relative to it.</summary>
		public List<KeyValuePair<string, string>> OwnFields()
		{
			return R.Fields.Where(f => f.Key.StartsWith(P, StringComparison.Ordinal) && Owns(f.Key.Substring(P.Length)))
				.Select(f => new KeyValuePair<string, string>(f.Key.Substring(P.Length), f.Value)).ToList();
		}

		/// <summary>Replaces this part's fields by the other part's.</summary>
		public void CopyFrom(BoPart other)
		{
			if (other == null || (ReferenceEquals(other.R, R) && other.P == P)) return;
			List<KeyValuePair<string, string>> fields = other.OwnFields();
			foreach (string k in R.Fields.Keys.Where(k => k.StartsWith(P, StringComparison.Ordinal) && Owns(k.Substring(P.Length))).ToList())
				R.Fields.Remove(k);
			foreach (var f in fields)
				if (Owns(f.Key)) R.Fields[P + f.Key] = f.Value;
		}

		public void Assign(BWBoInterface other) { CopyFrom(other as BoPart); }

		/// <summary>Writes a part into this one under the child's prefix.</summary>
		protected void SetPart(string prefix, BoPart child)
		{
			if (child == null) return;
			if (ReferenceEquals(child.R, R) && child.P == P + prefix) return;
			string full = P + prefix;
			List<KeyValuePair<string, string>> fields = child.OwnFields();
			foreach (string k in R.Fields.Keys.Where(k => k.StartsWith(full, StringComparison.Ordinal) && child.Owns(k.Substring(full.Length))).ToList())
				R.Fields.Remove(k);
			foreach (var f in fields) R.Fields[full + f.Key] = f.Value;
		}

		/// <summary>The parts stored as a numbered list under the prefix ("Name.0.", "Name.1.", ...).</summary>
		protected List<T> GetList<T>(string name, Func<T> make) where T : BoPart
		{
			string full = P + name + ".";
			var groups = R.Fields.Where(f => f.Key.StartsWith(full, StringComparison.Ordinal))
				.Select(f => new { Rest = f.Key.Substring(full.Length), f.Value })
				.Where(f => f.Rest.IndexOf('.') > 0)
				.GroupBy(f => int.Parse(f.Rest.Substring(0, f.Rest.IndexOf('.'))))
				.OrderBy(g => g.Key);
			var list = new List<T>();
			foreach (var g in groups)
			{
				T item = make();
				foreach (var f in g) item.R.Fields[f.Rest.Substring(f.Rest.IndexOf('.') + 1)] = f.Value;
				list.Add(item);
			}
			return list;
		}

		/// <summary>Stores the parts as the numbered list under the prefix, replacing the old one.</summary>
		protected void SetList<T>(string name, IEnumerable<T> items) where T : BoPart
		{
			string full = P + name + ".";
			foreach (string k in R.Fields.Keys.Where(k => k.StartsWith(full, StringComparison.Ordinal)).ToList()) R.Fields.Remove(k);
			int i = 0;
			foreach (T item in items ?? new List<T>())
			{
				foreach (var f in item.OwnFields()) R.Fields[full + i + "." + f.Key] = f.Value;
				i++;
			}
		}

		protected string S(string name) { return R.S(P + name); }
		protected int I(string name) { return R.I(P + name); }
		protected bool B(string name) { return R.B(P + name); }
		protected VDate D(string name) { return R.D(P + name); }
		protected VFixed F(string name) { return R.F(P + name); }
		protected T E<T>(string name) where T : struct { return R.E<T>(P + name); }
		protected void Set(string name, object value) { R.Set(P + name, value); }

		public virtual void Dispose() { }
	}
}
