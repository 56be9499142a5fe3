// Stand-in for the VarCom10 framework library: page controls whose pages can be hidden and shown again, and combo boxes that take any index.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VarCom10
{
	public partial class TVPageControl
	{
		public void HidePage(TabPage page)
		{
			if (mOriginalPages == null) InitializeOriginalState();
			if (TabPages.Contains(page)) TabPages.Remove(page);
		}

		public void ShowPage(TabPage page)
		{
			if (mOriginalPages == null) InitializeOriginalState();
			if (TabPages.Contains(page)) return;
			int index = mOriginalPages.IndexOf(page);
			TabPages.Insert(index < 0 ? TabPages.Count : mOriginalPages.Take(index).Count(p => TabPages.Contains(p)), page);
		}
	}

	public partial class TVComboBox
	{
		/// <summary>An index outside the items clears the selection instead of throwing.</summary>
		public override int SelectedIndex
		{
			get { return base.SelectedIndex; }
			set { base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1; }
		}
	}
}
