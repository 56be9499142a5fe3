// Stand-in for the PersonnelGui library: the personnel documents' controller and list state on top
// of the VarCom10 framework (current, history and effective lists).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelGui
{
	public enum StateType
	{
		INITIALIZE, ST_LTActual, ST_LTHistory, ST_LTEffective,
		_addcopy = -2, _edit = -1, CURRENT = ST_LTActual, DefaultList = ST_LTActual, _none = ST_LTActual, HISTORY = ST_LTHistory, EFFECTIVE = ST_LTEffective,
		// The spellings of screen 007: its lists and details are current, history (periods) or
		// effective (as of a date); its details count every kind from the history on as read-only.
		LIST_TYPE = ST_LTActual, LIST_TYPE_HISTORY = ST_LTHistory, LIST_TYPE_EFFECTIVE = ST_LTEffective,
		STATE_TYPE_PERIOD_HISTORY = ST_LTHistory, STATE_TYPE_VDATE_HISTORY = ST_LTEffective,
		Init = INITIALIZE, List = ST_LTHistory, edit = ST_LTHistory, Locked = ST_LTHistory
	}

	public partial class VPDocumentController : VDocumentController
	{
		protected VDate mVDate = new VDate();

		public VPDocumentController() { }
		public VPDocumentController(TVDocument document) : base(document) { }

		public void SetmVDate(VDate date) { mVDate = new VDate(date); }
		public VDate GetmVDate() { return new VDate(mVDate); }
	}

	/// <summary>A personnel list: its type picks which objects GetBos loads (the current ones, the
	/// history of the selected object, or its values at a date).</summary>
	public partial class VPListState<TBo> : VListState<TBo, EmptyData>
	{
		public StateType mListType = StateType.ST_LTActual;

		public VPListState() { }
		public VPListState(VDocumentController controller) : base(controller) { }

		public void SetListType(StateType type) { mListType = type; }
		public StateType GetListType() { return mListType; }

		public virtual void GetActiveBos() { }
		public virtual void GetHistoryBos() { }
		public virtual void GetALLEffectiveBos() { }
		public virtual void GetEffectiveBos(VDate destinationTimePoint) { }

		public override List<TBo> GetBos()
		{
			switch (mListType)
			{
				case StateType.ST_LTHistory: GetHistoryBos(); break;
				case StateType.ST_LTEffective: GetEffectiveListBos(); break;
				default: GetActiveBos(); break;
			}
			return mBos;
		}
	}
}
