// Tests of the start (000_Personnel): the screen named on the command line opens in the main window.
using System.Linq;
using Xunit;

namespace Tests
{
	public class StartTests
	{
		[Fact]
		public void KnownScreenOpensInTheMainWindowAndAnUnknownOneIsAnswered()
		{
			using (var screen = new Screen("VCalculationCase"))
			{
				Assert.Same(screen.Main, screen.Document.MdiParent);
				Assert.Null(Personnel.Program.OpenScreen(screen.Main, "Unbekannt"));
				Assert.StartsWith("Unbekannte Maske", VarCom10.TVMessageDialog.Shown.Last());
			}
		}
	}
}
