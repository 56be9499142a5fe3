using System;
using System.Windows.Forms;
using VarCom10;

namespace VEEEmployment
{
	/// <summary>
	/// The search list frame: the filter above, the current employments below.
	/// </summary>
	public partial class TVEEEmploymentCBListFrame : ImageListUserControl
	{
		private EEEmploymentCBListState mState;

		public TVEEEmploymentCBListFrame()
		{
			InitializeComponent();
		}

		public void SetState(EEEmploymentCBListState state)
		{
			mState = state;
		}

		private void DetailActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.mController.NextPage();
		}

		private void HistoryActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.SetViewLinkedHistory(false);
				mState.mController.SetViewLinkedAllHistory(false);
				mState.HistoryList();
			}
		}

		private void EffectiveActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.SetViewLinkedHistory(false);
				mState.mController.SetViewLinkedAllHistory(false);
				mState.EffectiveList();
			}
		}

		/// <summary>
		/// V+N: the currently effective values of the employee and of its predecessors and successors.
		/// </summary>
		private void LinkedHistoryActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.SetViewLinkedHistory(true);
				mState.mController.SetViewLinkedAllHistory(false);
				mState.SetEERootCB();
				mState.HistoryList();
			}
		}

		/// <summary>
		/// &gt;V+N: the complete history of the employee and of its predecessors and successors.
		/// </summary>
		private void LinkedAllHistoryActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.SetViewLinkedHistory(false);
				mState.mController.SetViewLinkedAllHistory(true);
				mState.SetEERootCB();
				mState.HistoryList();
			}
		}

		private void ClearFilterFieldsButtonClick(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.ClearFilterFields();
		}

		private void GridDrawCell(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (mState != null)
				mState.GridDrawCell(e);
		}
	}
}
