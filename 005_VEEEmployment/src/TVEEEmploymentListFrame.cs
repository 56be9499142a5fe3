using System;
using VarCom10;

namespace VEEEmployment
{
	/// <summary>
	/// The read-only list of an employee's employment versions (history and effective list).
	/// </summary>
	public partial class TVEEEmploymentListFrame : ImageListUserControl
	{
		private EEEmploymentListState mState;

		public TVEEEmploymentListFrame()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Until this is called, every action handler below does nothing.
		/// </summary>
		public void SetState(EEEmploymentListState state)
		{
			mState = state;
		}

		private void NewActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.mController.Create();
		}

		private void DetailActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.mController.NextPage();
		}

		private void DeleteActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.mController.Delete();
		}

		private void EffectiveActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.EffectiveList();
		}

		private void HistoryActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.HistoryList();
		}
	}
}
