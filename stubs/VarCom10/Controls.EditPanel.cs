// Stand-in for the VarCom10 framework library: the edit panel (a text box with a search button),
// panels that show their caption, the page control's original state and combo boxes that reload
// their items.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	public delegate void PanelExitEventHandler(object sender);
	public delegate void ButtonClickEventHandler(object sender);

	/// <summary>A text box with a search button: leaving the panel raises OnPanelExit, the button
	/// OnButtonClick, every edit OnEditChange; IsChanged tells an edit since the panel was entered.</summary>
	public partial class TVEditPanel : UserControl
	{
		public readonly TextBox Edit = new TextBox();
		public readonly Button Button = new Button();
		private string mEntryText = "";

		public event PanelExitEventHandler OnPanelExit;
		public event ButtonClickEventHandler OnButtonClick;
		public event ChangeEventHandler OnEditChange;

		public TVEditPanel()
		{
			Size = new Size(120, 21);
			Button.Text = "...";
			Button.Width = 24;
			Button.Dock = DockStyle.Right;
			Button.TabStop = false;
			Button.Font = new Font("Tahoma", 7F);
			Edit.Dock = DockStyle.Fill;
			Controls.Add(Edit);
			Controls.Add(Button);
			Edit.TextChanged += (s, e) =>
			{
				OnTextChanged(e);
				if (OnEditChange != null) OnEditChange(this);
			};
			Button.Click += (s, e) => { if (OnButtonClick != null) OnButtonClick(this); };
		}

		public override string Text
		{
			get { return Edit.Text; }
			set { Edit.Text = value ?? ""; }
		}

		public int MaxLength
		{
			get { return Edit.MaxLength; }
			set { Edit.MaxLength = value; }
		}

		public Image Bitmap { get; set; }
		public bool Required { get; set; }
		public Color RequiredColor { get; set; }

		public bool IsChanged() { return Text != mEntryText; }

		/// <summary>Clicks the look-up button.</summary>
		public void PerformButtonClick() { if (Enabled && OnButtonClick != null) OnButtonClick(this); }

		protected override void OnEnter(EventArgs e)
		{
			mEntryText = Text;
			base.OnEnter(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			if (OnPanelExit != null) OnPanelExit(this);
		}
	}

	/// <summary>A panel shows its caption, or its text when it has no caption.</summary>
	public partial class TVPanel
	{
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			string text = string.IsNullOrEmpty(Caption) ? Text : Caption;
			if (!string.IsNullOrEmpty(text))
				TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
		}
	}

	public partial class TVPageControl
	{
		private List<TabPage> mOriginalPages;

		/// <summary>Remembers the pages as they stand and shows the first one.</summary>
		public void InitializeOriginalState()
		{
			mOriginalPages = new List<TabPage>();
			foreach (TabPage page in TabPages) mOriginalPages.Add(page);
			if (TabCount > 0) SelectedIndex = 0;
		}
	}

	public partial class TVComboBox
	{
		public event EventHandler OnAfterReload;

		/// <summary>Fills the items again from the string list and tells OnAfterReload.</summary>
		public void Reload()
		{
			VItems = VItems;
			if (OnAfterReload != null) OnAfterReload(this, EventArgs.Empty);
		}
	}
}
