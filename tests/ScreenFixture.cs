// Opens a screen the way the start does: the data file is read again, the main window is shown
// and the screen opens in it. Dialogs are answered by the test through TVMessageDialog.Answer.
using System;
using System.Windows.Forms;
using BaseWrapper;
using Burkovsky.Controls;
using Personnel;
using VarCom10;

namespace Tests
{
	public sealed class Screen : IDisposable
	{
		public readonly TVMainForm Main;
		public readonly TVDocument Document;

		public Screen(string name)
		{
			DataStore.Load(DataStore.DefaultPath());
			TVMessageDialog.Shown.Clear();
			TVMessageDialog.Answer = (text, buttons) => buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
			Main = new TVMainForm();
			Main.Show();
			Document = Program.OpenScreen(Main, name);
			Application.DoEvents();
		}

		/// <summary>Runs one of the main window's actions, as its tool-bar button does.</summary>
		public void Run(string actionId)
		{
			TTntAction action = NetHelpers.FindActionByName(Main, actionId);
			action.DoExecute();
			Application.DoEvents();
		}

		public void Dispose()
		{
			Main.Close();
			Main.Dispose();
			TVMessageDialog.Answer = null;
		}
	}
}
