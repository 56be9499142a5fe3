// Stand-in for the Dalvador.Controls library: its action type is the Burkovsky action, so that the
// framework's action lists take both.
namespace Dalvador.Controls
{
	public class TTntAction : Burkovsky.Controls.TTntAction
	{
	}
}
