// Stand-in for the Burkovsky.Controls library: named actions that buttons and menu items are bound
// to; executing an action raises its Execute event, and its Enabled state follows to the bound items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Burkovsky.Controls
{
	public partial class TTntAction : Component
	{
		private bool mEnabled = true;
		private bool mChecked;
		private string mText = "";
		internal readonly List<object> mItems = new List<object>();

		public event EventHandler Execute;
		public event EventHandler StateChanged;

		public string Category { get; set; }
		public string ID { get; set; }
		public int ImageIndex { get; set; }
		public Keys ShortcutKeys { get; set; }
		public string ToolTipText { get; set; }
		public object ActionList { get; set; }

		public bool Enabled
		{
			get { return mEnabled; }
			set { mEnabled = value; Changed(); }
		}

		public bool Checked
		{
			get { return mChecked; }
			set { mChecked = value; Changed(); }
		}

		public string Text
		{
			get { return mText; }
			set { mText = value ?? ""; Changed(); }
		}

		private void Changed()
		{
			foreach (object item in mItems) ActionListProviderHelper.Apply(this, item);
			if (StateChanged != null) StateChanged(this, EventArgs.Empty);
		}

		/// <summary>Runs the action, as a click on a bound item does, when it is enabled.</summary>
		public void DoExecute()
		{
			if (mEnabled && Execute != null) Execute(this, EventArgs.Empty);
		}
	}

	public interface ActionListProvider
	{
		ImageList ActionImages { get; set; }
		void SetAction(object component, TTntAction action);
	}

	public static class ActionListProviderHelper
	{
		/// <summary>Binds a tool-strip item or a control to the action: a click executes it, and
		/// it shows the action's Enabled and Checked state (and its caption when it has none).</summary>
		public static void Bind(object component, TTntAction action)
		{
			if (component == null || action == null) return;
			action.mItems.Add(component);
			var item = component as ToolStripItem;
			if (item != null) item.Click += (s, e) => action.DoExecute();
			// An item that shows neither text nor image shows the action's caption.
			if (item != null && string.IsNullOrEmpty(item.Text) && item.Image == null)
			{
				item.Text = action.Text;
				item.ToolTipText = action.ToolTipText;
			}
			var control = component as ButtonBase;
			if (control != null) control.Click += (s, e) => action.DoExecute();
			Apply(action, component);
		}

		internal static void Apply(TTntAction action, object component)
		{
			var item = component as ToolStripItem;
			if (item != null) item.Enabled = action.Enabled;
			var menu = component as ToolStripMenuItem;
			if (menu != null) menu.Checked = action.Checked;
			var button = component as ToolStripButton;
			if (button != null && button.CheckOnClick) button.Checked = action.Checked;
			var control = component as Control;
			if (control != null) control.Enabled = action.Enabled;
		}
	}
}
