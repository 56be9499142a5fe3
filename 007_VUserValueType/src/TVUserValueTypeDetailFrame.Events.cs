using System;
using System.Windows.Forms;
using BaseWrapper;

namespace VUserValueType
{
	/// <summary>
	/// The frame's event handlers: every edit tells the state that there is something to save, the
	/// kind combo boxes and look-up panels call the state's handlers for them.
	/// </summary>
	public partial class TVUserValueTypeDetailFrame
	{
		/// <summary>
		/// An edit by the user enables saving; values the state fills in itself do not.
		/// </summary>
		private void Change(object sender, EventArgs e)
		{
			if (this.mState != null && !this.mState.mController.IsInUpdate())
			{
				this.mState.EnableSave();
			}
		}

		/// <summary>
		/// Runs a handler of the state; a refusal of the backend is shown.
		/// </summary>
		private void Run(Action action)
		{
			if (this.mState == null || this.mState.mController.IsInUpdate())
			{
				return;
			}
			try
			{
				action();
			}
			catch (VException e)
			{
				this.mState.mController.ShowException(e);
			}
		}

		private void ClassificationVGridComboBoxDataChanged(int col, int row, int newIndex)
		{
			if (this.mState != null)
			{
				this.mState.GridComboBoxDataChanged(col, row, newIndex);
			}
		}

		private void ClassificationVGridCellEdited(object sender, DataGridViewCellEventArgs e)
		{
			Change(sender, e);
		}

		private void NewActionExecute(object sender, EventArgs e)
		{
			Run(() => this.mState.NewValueTypeOfOrientation());
		}

		private void DeleteActionExecute(object sender, EventArgs e)
		{
			Run(() => this.mState.DeleteValueTypeOfOrientation());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				fl();
			}
			base.Dispose(disposing);
		}
	}
}
