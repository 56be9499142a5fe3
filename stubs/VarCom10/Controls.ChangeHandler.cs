// Stand-in for the VarCom10 framework library: the handler of a control's change.
namespace VarCom10
{
	public delegate void ChangeEventHandler(object sender);
}
