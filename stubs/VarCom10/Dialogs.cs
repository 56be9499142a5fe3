// Stand-in for the VarCom10 framework library: its message dialog, a real message box. Tests may
// answer it through the Answer hook instead of a user.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
	public enum MessageBoxResult { None, OK, Cancel, Yes, No }

	public enum MessageDefaultButton { Button1, Button2, Button3 }

	public static partial class TVMessageDialog
	{
		/// <summary>When set, answers every dialog in place of the user (for tests).</summary>
		public static Func<string, MessageBoxButtons, DialogResult> Answer;

		/// <summary>The texts shown so far, newest last.</summary>
		public static readonly List<string> Shown = new List<string>();

		public static DialogResult MessageDlg(string text, MessageBoxIcon icon, MessageBoxButtons buttons)
		{
			return Show(text, icon, buttons, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult MessageDlg(string text, MessageBoxIcon icon, MessageBoxButtons buttons, MessageBoxResult result)
		{
			return Show(text, icon, buttons, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult MessageDlg(string text, MessageBoxIcon icon, MessageBoxButtons buttons, MessageDefaultButton defaultButton)
		{
			return Show(text, icon, buttons, (MessageBoxDefaultButton)((int)defaultButton * 256));
		}

		public static DialogResult MessageDlg(string text, MessageBoxIcon icon, MessageBoxButtons buttons, int defaultButton)
		{
			return Show(text, icon, buttons, (MessageBoxDefaultButton)(defaultButton * 256));
		}

		public static void ShowMessage(string text) { Show(text, MessageBoxIcon.Information, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1); }

		private static DialogResult Show(string text, MessageBoxIcon icon, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
		{
			Shown.Add(text);
			if (Answer != null) return Answer(text, buttons);
			return MessageBox.Show(text, Application.ProductName, buttons, icon, defaultButton);
		}
	}
}
