// Stand-in for the PersonnelGui library: the personnel controller saves a detail together with the
// child lists shown inside it; a personnel list's id counts its instances.
using VarCom10;

namespace PersonnelGui
{
	public partial class VPDocumentController
	{
		/// <summary>Saves the current state. The states without a page of their own (the lists
		/// shown inside it) check the row they have selected first; after the save they count as
		/// saved too.</summary>
		public override void Save()
		{
			Run(() =>
			{
				CheckRequiredInput();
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
			int n = mDocumentController == null ? -1 : mDocumentController.GetStateNumber(this);
			return GetType().Name + (n < 0 ? 0 : n);
		}

		/// <summary>A list of the current objects with a detail behind it creates new objects.</summary>
		public override bool IsCreateable() { return mListType == StateType.ST_LTActual && GetState(StateNavigation.NEXT_STATE) != null; }
	}
}
