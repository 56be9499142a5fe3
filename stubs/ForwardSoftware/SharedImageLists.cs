// Stand-in for the ForwardSoftware.Windows.Forms library: the shared image lists as the frames'
// designer code addresses them; the framework's SharedImageList1 converts to it.
using System.ComponentModel;
using System.Windows.Forms;

namespace ForwardSoftware.Windows.Forms
{
	public class SharedImageLists
	{
		private readonly VarCom10.SharedImageList1 mList;

		private SharedImageLists(VarCom10.SharedImageList1 list) { mList = list; }

		public static explicit operator SharedImageLists(VarCom10.SharedImageList1 list) { return new SharedImageLists(list); }

		public ImageList NewImageList(IContainer container, ImageList source) { return mList.NewImageList(container, source); }
	}
}
