// Stand-in for the VarCom10 framework library: the controller's check of required grid input
// before a save, and the numbering of states of one kind.
using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
	public partial class VDocumentController
	{
		/// <summary>Before a save, every grid of the document must have its required cells filled.</summary>
		protected void CheckRequiredInput()
		{
			if (mDocument == null) return;
			foreach (VStateGrid grid in Grids(mDocument)) grid.CheckRequiredInput();
		}

		/// <summary>The position of the state among the controller's states of its own kind.</summary>
		public int GetStateNumber(VState state)
		{
			int n = 0;
			foreach (VState s in mStates)
			{
				if (ReferenceEquals(s, state)) return n;
				if (s.GetType() == state.GetType()) n++;
			}
			return -1;
		}

		private static IEnumerable<VStateGrid> Grids(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				var grid = c as VStateGrid;
				if (grid != null) yield return grid;
				foreach (VStateGrid inner in Grids(c)) yield return inner;
			}
		}
	}

}
