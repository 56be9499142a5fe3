// Stand-in for the VarCom10 framework library: the edit panel (a text field with a look-up
// button) and a user's choice in a combo box.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	/// <summary>A text field with a button that starts a look-up.</summary>
	public class TVEditPanel : UserControl
	{
		public readonly TextBox Edit = new TextBox();
		public readonly Button Button = new Button();
		private string mEntryText = "";

		/// <summary>The look-up button was pressed.</summary>
		public event EventHandler OnButtonClick;
		/// <summary>The panel was left.</summary>
		public event EventHandler OnPanelExit;
		/// <summary>The text changed.</summary>
		public event EventHandler OnEditChange;

		public TVEditPanel()
		{
			Size = new Size(120, 21);
			Button.Text = "...";
			Button.Dock = DockStyle.Right;
			Button.Width = 22;
			Edit.Dock = DockStyle.Fill;
			Controls.Add(Edit);
			Controls.Add(Button);
			Button.Click += (s, e) => { if (OnButtonClick != null) OnButtonClick(this, e); };
			Edit.TextChanged += (s, e) => { if (OnEditChange != null) OnEditChange(this, e); };
			Edit.Enter += (s, e) => mEntryText = Edit.Text;
		}

		public override string Text
		{
			get { return Edit.Text; }
			set { Edit.Text = value ?? ""; }
		}

		public bool Required { get; set; }
		public Color RequiredColor { get; set; }
		public Image Bitmap { get; set; }
		public int MaxLength { get { return Edit.MaxLength; } set { Edit.MaxLength = value; } }

		public bool IsChanged() { return Edit.Text != mEntryText; }

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			if (OnPanelExit != null) OnPanelExit(this, e);
			mEntryText = Edit.Text;
		}

		/// <summary>Starts the look-up as the button does.</summary>
		public void PerformButtonClick() { if (OnButtonClick != null) OnButtonClick(this, EventArgs.Empty); }
	}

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
