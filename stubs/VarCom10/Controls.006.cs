// Stand-in for the VarCom10 framework library: the edit panel (a text box with a look-up button),
// page controls whose pages can be hidden and shown again, and combo boxes that take any index.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VarCom10
{
	public delegate void PanelExitEventHandler(object sender);
	public delegate void ButtonClickEventHandler(object sender);
	public delegate void EditChangeEventHandler(object sender);

	/// <summary>A text box with a look-up button: leaving it raises OnPanelExit, the button
	/// OnButtonClick, an edit OnEditChange; IsChanged tells an edit since entry.</summary>
	public class TVEditPanel : UserControl
	{
		private readonly TextBox mEdit = new TextBox();
		private readonly Button mButton = new Button();
		private string mEntryText = "";

		public event PanelExitEventHandler OnPanelExit;
		public event ButtonClickEventHandler OnButtonClick;
		public event EditChangeEventHandler OnEditChange;

		public TVEditPanel()
		{
			mButton.Text = "...";
			mButton.Dock = DockStyle.Right;
			mButton.Width = 22;
			mButton.TabStop = false;
			mButton.Padding = Padding.Empty;
			mButton.Font = new Font(FontFamily.GenericSansSerif, 6.5F);
			mEdit.Dock = DockStyle.Fill;
			Controls.Add(mEdit);
			Controls.Add(mButton);
			Height = 21;
			mEdit.Enter += (s, e) => mEntryText = mEdit.Text;
			mEdit.TextChanged += (s, e) => { if (OnEditChange != null) OnEditChange(this); };
			mButton.Click += (s, e) => { if (OnButtonClick != null) OnButtonClick(this); };
		}

		public override string Text
		{
			get { return mEdit.Text; }
			set { mEdit.Text = value ?? ""; }
		}

		public Image Bitmap { get; set; }
		public int MaxLength { get { return mEdit.MaxLength; } set { mEdit.MaxLength = value; } }
		public bool Required { get; set; }
		public Color RequiredColor { get; set; }

		public bool IsChanged() { return mEdit.Text != mEntryText; }

		/// <summary>Clicks the look-up button.</summary>
		public void PerformButtonClick() { if (Enabled && OnButtonClick != null) OnButtonClick(this); }

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			if (OnPanelExit != null) OnPanelExit(this);
			mEntryText = mEdit.Text;
		}
	}

	public partial class TVPageControl
	{
		private List<TabPage> mAllPages;

		/// <summary>Remembers the pages and their order, so hidden pages come back in place.</summary>
		public void InitializeOriginalState() { mAllPages = TabPages.Cast<TabPage>().ToList(); }

		public void HidePage(TabPage page)
		{
			if (mAllPages == null) InitializeOriginalState();
			if (TabPages.Contains(page)) TabPages.Remove(page);
		}

		public void ShowPage(TabPage page)
		{
			if (mAllPages == null) InitializeOriginalState();
			if (TabPages.Contains(page)) return;
			int index = mAllPages.IndexOf(page);
			TabPages.Insert(index < 0 ? TabPages.Count : mAllPages.Take(index).Count(p => TabPages.Contains(p)), page);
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
