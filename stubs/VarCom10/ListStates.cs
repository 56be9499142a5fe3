// Stand-in for the VarCom10 framework library: list and detail states. A list state loads its
// objects (GetBos), fills the grid row by row through FillData and hands the selected object to the
// detail state that shows it.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
	public abstract partial class VBaseListState : VState
	{
		protected VStateGrid mGrid;
		public int mPos = -1;

		protected VBaseListState() { }
		protected VBaseListState(VDocumentController controller) : base(controller) { }

		public VStateGrid GetGrid() { return mGrid; }
		public abstract int GetCount();

		/// <summary>Fills one grid row from its object.</summary>
		public void FillRow(int row)
		{
			int old = mPos;
			mPos = row;
			FillData();
			mPos = old;
		}

		public virtual VCellFormatter GridGetCellFormatter(int col, int row) { return null; }
		public virtual bool GridIsCellEditable(int col, int row) { return false; }
		public virtual bool SetSelected(int pos) { mPos = pos; return true; }

		public virtual bool GridSetSelected(int pos)
		{
			bool result = SetSelected(pos);
			if (mDocumentController != null) mDocumentController.UpdateActions();
			return result;
		}

		/// <summary>A cell was edited: the row's object takes the value.</summary>
		public virtual void GridDataChanged(int column, int row)
		{
			int old = mPos;
			mPos = row;
			RetrieveData();
			mPos = old;
			EnableSave();
		}

		public virtual void GridEditorExit(int col, int row, ref string value, ref bool valid) { }
		public virtual void GridDetailInvoked(int col, int row, ref string s, bool mustShow) { }
		public virtual void GridCheckBoxClick(int column, int row, bool state) { GridDataChanged(column, row); }
		public virtual void GridDoubleClick(int row)
		{
			if (mDocumentController != null && IsStateEnabled(StateNavigation.NEXT_STATE)) mDocumentController.NextPage();
		}
		public virtual void SetGridFormat() { }
		public virtual void SetmPos() { }
	}

	public partial class VListState<TBo, TData> : VBaseListState, DataSource<TBo, TData>
	{
		public List<TBo> mBos;

		public VListState() { }
		public VListState(VDocumentController controller) : base(controller) { }

		public override int GetCount() { return mBos == null ? 0 : mBos.Count; }

		public virtual List<TBo> GetBos() { return mBos; }

		/// <summary>Loads the objects and shows them, one grid row each.</summary>
		public virtual void Load()
		{
			using (new VWaitCursor())
			{
				List<TBo> bos = GetBos();
				mBos = bos ?? new List<TBo>();
				mPos = mBos.Count > 0 ? 0 : -1;
				SetmPos();
				FillAndSelect();
			}
			if (mDocumentController != null) mDocumentController.UpdateActions();
		}

		/// <summary>Shows the loaded objects, one grid row each, and selects the current one.</summary>
		public virtual void FillAndSelect() { FillGrid(); }

		/// <summary>The detail of a list needs a selected row.</summary>
		public override bool IsStateEnabled(int navigation)
		{
			return base.IsStateEnabled(navigation) && (navigation != StateNavigation.NEXT_STATE || IsValid());
		}

		public void FillGrid()
		{
			if (mGrid == null) return;
			mGrid.SetRowCount(GetCount());
			for (int row = 0; row < GetCount(); row++) FillRow(row);
			SetGridFormat();
			if (mPos >= 0) mGrid.SelectRow(mPos);
		}

		public override void Initialize()
		{
			if (mGrid != null) mGrid.SetState(this);
			UpdateActions();
		}

		public override void DoReload() { Load(); }

		public void ClearBos()
		{
			mBos = new List<TBo>();
			mPos = -1;
			if (mGrid != null) mGrid.SetRowCount(0);
		}

		public bool IsValid() { return mBos != null && mPos >= 0 && mPos < mBos.Count; }
		public bool IsValid(int pos) { return mBos != null && pos >= 0 && pos < mBos.Count; }
		public TBo GetSelected() { return IsValid() ? mBos[mPos] : default(TBo); }
		public TBo GetPos(int pos) { return IsValid(pos) ? mBos[pos] : default(TBo); }

		public override bool IsFirstItem() { return !IsValid() || mPos == 0; }
		public override bool IsLastItem() { return !IsValid() || mPos == mBos.Count - 1; }
		public override void First() { Select(0); }
		public override void Previous() { Select(mPos - 1); }
		public override void Next() { Select(mPos + 1); }
		public override void Last() { Select(GetCount() - 1); }

		protected void Select(int pos)
		{
			if (!IsValid(pos)) return;
			mPos = pos;
			if (mGrid != null) mGrid.SelectRow(pos);
		}

		public virtual bool FillAfterCreate() { return false; }
		public virtual void CheckAndSetState() { }

		public virtual void CreateExceptionHandler(VException e)
		{
			if (mDocumentController != null) mDocumentController.ShowException(e);
		}

		/// <summary>Adds a new object as the last row and selects it.</summary>
		public override void Create()
		{
			if (mBos == null) mBos = new List<TBo>();
			mBos.Add(NewBo());
			mPos = mBos.Count - 1;
			if (mGrid != null)
			{
				mGrid.SetRowCount(mBos.Count);
				if (FillAfterCreate()) FillRow(mPos);
				mGrid.SelectRow(mPos);
			}
			DoCreate();
		}

		protected virtual TBo NewBo() { return (TBo)Activator.CreateInstance(typeof(TBo)); }

		/// <summary>Removes the selected row.</summary>
		public override void Delete()
		{
			if (!IsValid()) return;
			mBos.RemoveAt(mPos);
			if (mGrid != null) mGrid.RemoveRow(mPos);
			if (mPos >= mBos.Count) mPos = mBos.Count - 1;
			if (mGrid != null && mPos >= 0) mGrid.SelectRow(mPos);
		}

		/// <summary>Stores the objects of the rows.</summary>
		public override void SaveImpl()
		{
			if (mBos == null) return;
			foreach (TBo bo in mBos)
			{
				var b = bo as BusinessObject;
				if (b != null) b.Save();
			}
		}

		public override void RetrieveData() { }
	}

	/// <summary>A detail state shows the object its navigator (a list) has selected.</summary>
	public partial class VDetailState<TBo, TData> : VState, DataSource<TBo, TData>
	{
		public TBo mBo;
		protected DataSource<TBo, TData> mNavigator;

		public VDetailState() { }
		public VDetailState(VDocumentController controller) : base(controller) { }

		public void SetNavigator(DataSource<TBo, TData> navigator) { mNavigator = navigator; }
		public DataSource<TBo, TData> GetNavigator() { return mNavigator; }

		public TBo GetSelected() { return mBo; }
		public bool IsValid() { return mBo != null; }

		public override void Initialize()
		{
			if (mNavigator != null) mBo = mNavigator.GetSelected();
			mChanged = false;
			FillData();
			UpdateActions();
		}

		/// <summary>Reads the object again and shows it as on entering the state, with all that
		/// the state loads there.</summary>
		public override void DoReload()
		{
			var bo = mBo as BusinessObject;
			if (bo != null) bo.Reload();
			mChanged = false;
			Initialize();
		}

		/// <summary>A new object becomes this state's object.</summary>
		public override void Create()
		{
			mBo = (TBo)Activator.CreateInstance(typeof(TBo));
			mChanged = true;
			FillData();
		}

		public override void SaveImpl()
		{
			var bo = mBo as BusinessObject;
			if (bo != null) bo.Save();
			var list = mNavigator as VBaseListState;
			if (list != null && mNavigator.IsValid()) list.FillRow(list.mPos);
		}

		public override bool IsFirstItem()
		{
			var list = mNavigator as VBaseListState;
			return list == null || mChanged || list.IsFirstItem();
		}

		public override bool IsLastItem()
		{
			var list = mNavigator as VBaseListState;
			return list == null || mChanged || list.IsLastItem();
		}

		private void Step(Action<VBaseListState> step)
		{
			var list = mNavigator as VBaseListState;
			if (list == null) return;
			step(list);
			Initialize();
		}

		public override void First() { Step(l => l.First()); }
		public override void Previous() { Step(l => l.Previous()); }
		public override void Next() { Step(l => l.Next()); }
		public override void Last() { Step(l => l.Last()); }
	}
}
