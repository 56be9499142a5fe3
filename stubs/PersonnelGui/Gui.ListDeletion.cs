// Stand-in for the PersonnelGui library: deleting from a current list.
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace PersonnelGui
{
	public partial class VPListState<TBo>
	{
		/// <summary>Only the current list deletes, and only a selected object.</summary>
		public override bool IsDeleteable() { return IsValid() && mListType == StateType.ST_LTActual; }

		/// <summary>After the user agrees, the selected object is deleted from the store and the list.</summary>
		public override void Delete()
		{
			if (!IsValid()) return;
			var bo = GetSelected() as BusinessObject;
			if (bo != null)
			{
				if (TVMessageDialog.MessageDlg("Soll der ausgewählte Datensatz gelöscht werden?", MessageBoxIcon.Question, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
				bo.Delete();
			}
			base.Delete();
		}
	}
}
