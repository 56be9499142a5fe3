// Stand-in for the NorraTix10 framework library: the same string-list bases as VarCom10, so that
// both kinds of list fit the framework's combo boxes.
namespace NorraTix10
{
	public class TTntStringList : VarCom10.TTntStringList { }

	public class VStringList : VarCom10.VStringList { }

	public class VEnumStringList<T> : VarCom10.VEnumStringList<T> where T : struct { }

	public class VObjectStringList<T> : VarCom10.VObjectStringList<T>
	{
		public VObjectStringList() { }

		public VObjectStringList(bool withEmptyEntry) : base(withEmptyEntry) { }

		public VObjectStringList(bool withEmptyEntry, int unused) : base(withEmptyEntry, unused) { }
	}
}
