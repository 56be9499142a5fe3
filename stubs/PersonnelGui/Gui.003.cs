// Stand-in for the PersonnelGui library: the history support of the personnel documents. A personnel
// list opens its history list (the versions in effect now) or its effective list (every version, or
// the versions in effect at a chosen date, as picked in the effective select form); the controller
// saves a detail together with the child lists shown inside it.
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace PersonnelGui
{
	public partial class VPDocumentController
	{
		private TVEffectiveSelectForm mEffectiveSelectForm;

		/// <summary>The form that asks which history the effective list shows.</summary>
		public TVEffectiveSelectForm GetEffectiveSelectForm()
		{
			if (mEffectiveSelectForm == null || mEffectiveSelectForm.IsDisposed) mEffectiveSelectForm = new TVEffectiveSelectForm();
			return mEffectiveSelectForm;
		}

		/// <summary>Saves the current state. The states without a page of their own (the lists
		/// shown inside it) check the row they have selected first; after the save they count as
		/// saved too.</summary>
		public override void Save()
		{
			Run(() =>
			{
				foreach (VState s in mStates)
				{
					var list = s as VBaseListState;
					if (s != mState && s.GetPageIndex() < 0 && list != null && list.mPos >= 0 && list.mPos < list.GetCount()) s.CheckValues();
				}
				mState.Save();
				foreach (VState s in mStates) if (s.GetPageIndex() < 0) s.mChanged = false;
			});
		}
	}

	public partial class VPListState<TBo>
	{
		/// <summary>The class name and the number of the instance among the controller's states of
		/// that class (in the order they were added), e.g. "CompanyDisabilityListState0".</summary>
		public override string GetId()
		{
			int index = 0;
			if (mDocumentController != null)
				foreach (VState s in mDocumentController.GetStates())
				{
					if (s == this) break;
					if (s.GetType() == GetType()) index++;
				}
			return GetType().Name + index;
		}

		/// <summary>A list of the current objects with a detail behind it creates new objects.</summary>
		public override bool IsCreateable() { return mListType == StateType.ST_LTActual && GetState(StateNavigation.NEXT_STATE) != null; }

		/// <summary>The detail, history and effective views need a selected object.</summary>
		public override bool IsStateEnabled(int navigation)
		{
			if (navigation != StateNavigation.PREVIOUS_STATE && !IsValid()) return false;
			return base.IsStateEnabled(navigation);
		}

		/// <summary>Shows the history list (the versions in effect now) of the selected object.</summary>
		public void HistoryList()
		{
			ShowList(GetState(StateNavigation.HISTORY_STATE));
		}

		/// <summary>Asks in the effective select form for the whole history or a date, then shows the
		/// effective list of the selected object.</summary>
		public void EffectiveList()
		{
			var controller = mDocumentController as VPDocumentController;
			if (controller == null || GetState(StateNavigation.EFFECTIVE_STATE) == null || !IsValid()) return;
			if (controller.GetEffectiveSelectForm().Execute() != DialogResult.OK) return;
			ShowList(GetState(StateNavigation.EFFECTIVE_STATE));
		}

		private void ShowList(VState next)
		{
			var list = next as VBaseListState;
			if (list == null || mDocumentController == null || !IsValid()) return;
			try
			{
				mDocumentController.SetState(next);
				list.DoReload();
			}
			catch (VException e)
			{
				mDocumentController.ShowException(e);
			}
			mDocumentController.UpdateActions();
		}

		/// <summary>Loads the effective list as the effective select form asks: the versions in effect
		/// at its date, or every version.</summary>
		protected void GetEffectiveOrAllBos()
		{
			var controller = mDocumentController as VPDocumentController;
			if (controller != null && controller.GetEffectiveSelectForm().IsDestinationTimePoint())
				GetEffectiveBos(new VDate(controller.GetEffectiveSelectForm().DestinationTimePointVDateField.GetVDate()));
			else
				GetALLEffectiveBos();
		}
	}
}
