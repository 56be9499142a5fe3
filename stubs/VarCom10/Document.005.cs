// Stand-in for the VarCom10 framework library: the exception that ends a step (a save after the
// user said No or Cancel) without a message.
using System;

namespace VarCom10
{
	public class InternalException : Exception
	{
		public InternalException() : base("") { }
	}
}
