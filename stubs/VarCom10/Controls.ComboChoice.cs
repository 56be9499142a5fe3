// Stand-in for the VarCom10 framework library: a user's choice in a combo box.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	public partial class TVComboBox
	{
		/// <summary>Chooses the entry as a user does: the selection changes and is committed.</summary>
		public void UserSelect(int index)
		{
			SelectedIndex = index;
			OnSelectionChangeCommitted(EventArgs.Empty);
		}
	}
}
