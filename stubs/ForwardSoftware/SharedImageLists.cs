// Stand-in for the ForwardSoftware.Windows.Forms library: the base of the program's shared image
// lists, which hands out copies of a shared list.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ForwardSoftware.Windows.Forms
{
	public class SharedImageLists : Component
	{
		/// <summary>A new image list, owned by the container, holding the images of the source.</summary>
		public ImageList NewImageList(IContainer container, ImageList source)
		{
			var list = new ImageList();
			if (container != null) container.Add(list);
			if (source != null) foreach (Image image in source.Images) list.Images.Add(image);
			return list;
		}
	}
}
