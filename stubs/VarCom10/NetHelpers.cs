// Stand-in for the VarCom10 framework library: helpers that release lists of owned objects.
using System;
using System.Collections.Generic;

namespace VarCom10
{
	public static partial class NetHelpers
	{
		public static void delVec<T>(ref List<T> list)
		{
			if (list == null) return;
			foreach (T item in list) DisposeIDisposable(item);
			list.Clear();
			list = null;
		}

		public static void DisposeIDisposable(object o)
		{
			var d = o as IDisposable;
			if (d != null) d.Dispose();
		}
	}
}
