/*
 * Binds a grid of value types to the frame's filter controls and moves data between one grid row
 * and a chain of wrapper objects. GetActiveBos builds a filter from the frame and loads mBos; the
 * history and effective loaders instead load the entries of the value type selected in
 * mDataSource. FillData copies the selected value type into the cells of row mPos by way of its
 * root, history, foundation and general wrappers, and RetrieveData writes those cells back through
 * the same chain when mChanged is set. Initialize attaches the frame and grid to this state, and
 * Dispose detaches them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using PersonnelStringLists;
using VarCom10;
using PersonnelGui;

namespace VUserValueType
{
	public class UserValueTypeListState : VPListState<PersonnelWrapper.ValueType>
	{
		/// <summary>
		/// Column indexes shared by FillData, RetrieveData and GridGetCellFormatter; a value is
		/// read back from the same index it was written to, so these must match the grid's column
		/// layout.
		/// </summary>
		private const int COL_VALUETYPEKEY = 0;
		private const int COL_FROM = 1;
		private const int COL_UNTIL = 2;
		private const int COL_VALIDFROM = 3;
		private const int COL_VALIDUNTIL = 4;
		private const int COL_RANKINGNUMBER = 5;
		private const int COL_CATEGORY = 6;
		private const int COL_SHORTDESCRIPTION = 7;
		private const int COL_TYPEOFVT = 8;
		private const int COL_LONGDESCRIPTION = 9;
		private const int COL_TYPEOFPAYMENT = 10;
		private const int COL_TYPEOFPAYMENTSALARY = 11;
		
		/// <summary>
		/// Supplies the enum string lists that turn enum values into cell text and back.
		/// </summary>
		internal UserValueTypeController mController = null;
		
		#region filter liststates
		private TVUserValueTypeListFrame mFrame = null;
		private DataSource<PersonnelWrapper.ValueType, EmptyData> mDataSource = null;
		private TTntStringList mStringList = null;
		private ClassificationEnumStringList mClassificationEnumStringListForFilter = null;
		private TypeOfValueTypeEnumStringList mTypeOfValueTypeEnumStringListForFilter = null;
		private TypeOfPaymentEnumStringList mTypeOfPaymentEnumStringListForFilter = null;
		/// <summary>
		/// Rebuilt by SetValueTypeSysComboBoxItems; GetFilter looks objects up in it by the system
		/// combo box's index, so its entries must stay aligned with that box's items.
		/// </summary>
		private ValueTypeSysActiveStringList mValueTypeSysActiveStringList = null;
		#endregion
		
		/// <summary>
		/// The main list gets no data source; the history and effective lists get the main list,
		/// whose selected value type they show the entries of. Each filter combo box starts with an
		/// empty entry that sets no filter.
		/// </summary>
		public UserValueTypeListState(TVUserValueTypeListFrame frame, UserValueTypeController controller, UserValueTypeListState dataSource) : base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.Grid;
			mDataSource = dataSource;
			mClassificationEnumStringListForFilter = new ClassificationEnumStringList();
			mClassificationEnumStringListForFilter.Insert(0, "");
			mTypeOfValueTypeEnumStringListForFilter = new TypeOfValueTypeEnumStringList();
			mTypeOfValueTypeEnumStringListForFilter.Insert(0, "");
			mTypeOfPaymentEnumStringListForFilter = new TypeOfPaymentEnumStringList();
			mTypeOfPaymentEnumStringListForFilter.Insert(0, "");
			mFrame.ClassificationVComboBox.VItems = mClassificationEnumStringListForFilter;
			mFrame.TypeOfValueTypeVComboBox.VItems = mTypeOfValueTypeEnumStringListForFilter;
			mFrame.TypeOfPaymentVComboBox.VItems = mTypeOfPaymentEnumStringListForFilter;
			// One payment list serves two combo boxes, so both map a selected index to an enum in
			// the same way and the list is disposed only once.
			mFrame.TypeOfPaymentSalaryHistoryVComboBox.VItems = mTypeOfPaymentEnumStringListForFilter;
			mFrame.SysValueTypeVComboBox.Items.Add("");
			// Holds only the empty entry here; its real items come from
			// SetValueTypeSysComboBoxItems.
			mFrame.SysValueTypeVComboBox.Enabled = false;
		}

		#region API-functions
		protected override void Dispose(bool disposing)
		{
			if (disposing) 
			{
				// Frame and grid are detached before the lists they show are disposed, and the
				// finally block still runs base disposal if any of these steps throws.
				try
				{
					mFrame.SetState(null);
					mGrid.SetState((VBaseListState)null);
					NetHelpers.DisposeIDisposable(mStringList);
					NetHelpers.DisposeIDisposable(mValueTypeSysActiveStringList);
					NetHelpers.DisposeIDisposable(mClassificationEnumStringListForFilter);
					NetHelpers.DisposeIDisposable(mTypeOfValueTypeEnumStringListForFilter);
					NetHelpers.DisposeIDisposable(mTypeOfPaymentEnumStringListForFilter);
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		
		public override void Initialize()
		{
			// Frame and grid point at this state before base.Initialize runs.
			mFrame.SetState(this);
			mGrid.SetState(this);
			base.Initialize();
		}
		
		public override void FillData()
		{
			PersonnelWrapper.ValueType wA = null;
			ValueTypeRoot wB = null;
			ValueTypeTP wC = null; 
			ValueTypeFoundation wD = null;
			FoundationGeneral fg = null;
			
			mGrid.EditorMode = false;
			// EditorMode is switched off even when there is no valid row to fill.
			if (!IsValid()) return;

			using (Guard g = new Guard(mDocumentController)) {
				wA = GetSelected();
				// Each wrapper is built from the previous one's getter, and the using blocks
				// dispose them in reverse order.
				using (wB = new ValueTypeRoot(wA.GetRoot()))
				using (wC = new ValueTypeTP(wA.GetHistory()))
				using (wD = new ValueTypeFoundation(wC.GetFoundation()))
				using (fg = new FoundationGeneral(wD.GetFoundationGeneral()))
				{
					mFrame.PTopPanel1.SetKey("" + wB.GetVTypeKey());
					mFrame.PTopPanel1.SetDescription(fg.GetLongDescription());
					mGrid.SetCellValue(COL_CATEGORY,mPos,mController.GetCategoryEnumStringList().GetString(fg.GetCategory()));
					mGrid.SetCellValue(COL_SHORTDESCRIPTION, mPos, fg.GetShortDescription());
					mGrid.SetCellValue(COL_VALUETYPEKEY, mPos, wB.GetVTypeKey());
					mGrid.SetCellValue(COL_FROM, mPos, wA.GetEffectiveFrom());
					mGrid.SetCellValue(COL_UNTIL, mPos, wA.GetEffectiveUntil());
					// A new value type shows a date built from the year of a freshly constructed
					// VDate rather than a stored valid-from.
					if(wA.IsNew()) 
					{
						using (VDate wE = new VDate())
						{
							VDate wF = new VDate(1,0,wE.GetYear());
							mGrid.SetCellValue(COL_VALIDFROM, mPos,wF);
						}
					}
					else
						mGrid.SetCellValue(COL_VALIDFROM, mPos,wA.GetInternalValidFrom());
					
					mGrid.SetCellValue(COL_VALIDUNTIL, mPos,wA.GetValidUntil());
					mGrid.SetCellValue(COL_RANKINGNUMBER, mPos,fg.GetRankingNumber());
					mGrid.SetCellValue(COL_TYPEOFVT, mPos,mController.GetTypeOfValueTypeEnumStringList().GetString(fg.GetTypeOfValueType()));
					mGrid.SetCellValue(COL_LONGDESCRIPTION, mPos, fg.GetLongDescription());
					mGrid.SetCellValue(COL_TYPEOFPAYMENT, mPos, mController.GetTypeOfPaymentEnumStringList().GetString(fg.GetTypeOfPayment()));
					mGrid.SetCellValue(COL_TYPEOFPAYMENTSALARY, mPos, mController.GetTypeOfPaymentEnumStringList().GetString(fg.GetTypeOfPaymentSalaryHistory()));
				}
			}
		}
			
		public override void RetrieveData()
		{
			PersonnelWrapper.ValueType wA = null;
			FoundationGeneral wB = null; 
			ValueTypeFoundation wC = null; 
			ValueTypeTP wD = null; 
			ValueTypeRoot wE = null; 
			
			// The in-place editor is closed before any cell is read; nothing is written back
			// unless the row is valid and mChanged is set.
			mGrid.HideInplaceEdit();
			mGrid.EditorMode = false;
			if (!IsValid() || !mChanged) return;
			
			wA = GetSelected();
			using (wE = new ValueTypeRoot(wA.GetRoot()))
			using (wD = new ValueTypeTP(wA.GetHistory()))
			using (wC = new ValueTypeFoundation(wD.GetFoundation()))
			using (wB = new FoundationGeneral(wC.GetFoundationGeneral()))
			{
				// Cell text is turned back into an enum with the same controller list that
				// FillData used to produce it, so the two directions stay symmetric.
				wB.SetCategory(mController.GetCategoryEnumStringList().GetEnum(mGrid.GetCellValueAsString(COL_CATEGORY,mPos)));
				wB.SetShortDescription(mGrid.GetCellValueAsString(COL_SHORTDESCRIPTION, mPos));
				wE.SetVTypeKey(mGrid.GetCellValueAsInt(COL_VALUETYPEKEY, mPos));
				wA.SetEffectiveFrom(mGrid.GetCellValueAsVDate(COL_FROM, mPos));
				wA.SetEffectiveUntil(mGrid.GetCellValueAsVDate(COL_UNTIL, mPos));
				wA.SetValidFrom(mGrid.GetCellValueAsVDate(COL_VALIDFROM, mPos));
				// The controller receives its own VDate built from the valid-from cell rather than
				// the value passed to wA.
				mController.SetmVDate(new VDate(mGrid.GetCellValueAsVDate(COL_VALIDFROM, mPos)));
				wA.SetValidUntil(mGrid.GetCellValueAsVDate(COL_VALIDUNTIL, mPos));
				wB.SetRankingNumber(mGrid.GetCellValueAsInt(COL_RANKINGNUMBER, mPos));
				wB.SetTypeOfValueType(mController.GetTypeOfValueTypeEnumStringList().GetEnum(mGrid.GetCellValueAsString(COL_TYPEOFVT, mPos)));
				wB.SetLongDescription(mGrid.GetCellValueAsString(COL_LONGDESCRIPTION, mPos));
				wB.SetTypeOfPayment(mController.GetTypeOfPaymentEnumStringList().GetEnum(mGrid.GetCellValueAsString(COL_TYPEOFPAYMENT, mPos)));
				wB.SetTypeOfPaymentSalaryHistory(mController.GetTypeOfPaymentEnumStringList().GetEnum(mGrid.GetCellValueAsString(COL_TYPEOFPAYMENTSALARY, mPos)));
				
				// The edited wrappers are set back up the chain in the reverse of the order they
				// were obtained: general into foundation, foundation into history, then history
				// and root into the value type.
				wC.SetFoundationGeneral(wB);
				wD.SetFoundation(wC);
				wA.SetHistory(wD);
				wA.SetRoot(wE);
			}
		}
		
		/// <summary>
		/// Every cell is read-only: both paths return false.
		/// </summary>
		public override bool GridIsCellEditable(int column, int row)
		{
			if (!IsValid(row)) return false;
			return false;
		}
		
		/// <summary>
		/// Key and ranking columns get the int formatter and the four date columns the date
		/// formatter; any other column gets null. Both formatters are created on every call.
		/// </summary>
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VCellFormatter vfX = null;
			VIntCellFormatter vi = null;
			VDateCellFormatter vd = null;
			vd = new VDateCellFormatter();
			vi = new VIntCellFormatter();

			switch (col) {
				case COL_VALUETYPEKEY: 
					vfX = vi;
					break;
				case COL_RANKINGNUMBER: 
					vfX = vi;
					break;
				case COL_UNTIL:
				case COL_FROM: 
				case COL_VALIDFROM: 
				case COL_VALIDUNTIL: 
					vfX = vd;
					break;
				default:
					break;
			}
			return vfX;
		}

		/// <summary>
		/// The two history list types cannot create entries; every other type can.
		/// </summary>
		public override bool IsCreateable()
		{
			return !(mListType == StateType.STATE_TYPE_VDATE_HISTORY 
				     || mListType == StateType.STATE_TYPE_PERIOD_HISTORY) ;
		}
		
		public override void Create()
		{
			// mBos is created if missing, so base.Create always has a list to work on.
			if (mBos == null) 
			{
				mBos = new List<PersonnelWrapper.ValueType>();
			}
			base.Create();
			mGrid.SelectRow(mPos);
		}
		
		public override void DoCreate()
		{
			VException wA = null;
			base.DoCreate();
			try {
				// If moving to the next state throws a VException, the entry just created is
				// deleted before the exception goes to the handler.
				if (IsCurrentState()) mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
			} catch (VException e) {
				wA = e;
				Delete();
				CreateExceptionHandler(wA);
			}
		}

		public override bool IsCompanySelectable(){
			return false;
		}
		
		public override TVTranslator GetTranslator()
		{
			return mFrame.VTranslator1;
		}

		#endregion

		#region helpers
		/// <summary>
		/// Returns a list holding one filter. A combo box index above zero is mapped to its enum,
		/// and an empty number field leaves its criterion unset. Both descriptions are always set,
		/// even when their text is empty.
		/// </summary>
		public List<ValueTypeFilter> GetFilter() {
			List<ValueTypeFilter> wA = new List<ValueTypeFilter>();
			ValueTypeFilter vX = new ValueTypeFilter();
			
			if (mFrame.ClassificationVComboBox.SelectedIndex > 0) vX.SetClassification(mClassificationEnumStringListForFilter.GetEnum(mFrame.ClassificationVComboBox.SelectedIndex));
			if (mFrame.ValueTypeKeyVNumberField.Text.Length > 0) vX.SetValueTypeKey(mFrame.ValueTypeKeyVNumberField.GetInt());
			if (mFrame.TypeOfValueTypeVComboBox.SelectedIndex > 0)vX.SetTypeOfValueType(mTypeOfValueTypeEnumStringListForFilter.GetEnum(mFrame.TypeOfValueTypeVComboBox.SelectedIndex));
			if (mFrame.TypeOfPaymentVComboBox.SelectedIndex > 0) vX.SetTypeOfPayment(mTypeOfPaymentEnumStringListForFilter.GetEnum(mFrame.TypeOfPaymentVComboBox.SelectedIndex));
			if (mFrame.TypeOfPaymentSalaryHistoryVComboBox.SelectedIndex > 0) vX.SetTypeOfPaymentSalaryHistory(mTypeOfPaymentEnumStringListForFilter.GetEnum(mFrame.TypeOfPaymentSalaryHistoryVComboBox.SelectedIndex));
			if (mFrame.RankingNumberVNumberField.Text.Length > 0) vX.SetRankingNumber(mFrame.RankingNumberVNumberField.GetInt());
			
			
			if (mFrame.SysValueTypeVComboBox.SelectedIndex > 0) {
				PersonnelWrapper.ValueType wc;
				int ix = mFrame.SysValueTypeVComboBox.SelectedIndex;
				// Requires mValueTypeSysActiveStringList to exist, so SetValueTypeSysComboBoxItems
				// must have run before a non-empty entry can be selected here.
				wc = (PersonnelWrapper.ValueType) mValueTypeSysActiveStringList.GetObject(ref ix);
				vX.SetOidSystemValueType(wc.GetObjectID());
			}
			vX.SetShortDescription(mFrame.ShortDescriptionVEdit.Text);
			vX.SetLongDescription(mFrame.LongDescriptionVEdit.Text);
			wA.Add(vX);
			return wA;
		}
		
		/// <summary> 
		/// load VT by filter -> results in mBos </summary>
		public override void GetActiveBos() 
		{
			Sortierung wA = default(Sortierung);
			List<ValueTypeFilter> wB = null;
			wB = GetFilter();
			// The sort order comes from the controller and is disposed after the query. The filter
			// list is freed with delVec once the results are in mBos.
			UserValueTypeController.GetSortierung(ref wA);
			using (wA)
			{
				mBos = PersonnelWrapper.ValueType.GetActiveUserValueTypes(wB,wA);
			}
			NetHelpers.delVec<ValueTypeFilter>(ref wB);
		}
		
		public override void GetHistoryBos() 
		{
			// Requires a data source with a selected value type; its object ID keys the history
			// query.
			mBos = PersonnelWrapper.ValueType.GetActiveEffectiveValueTypeHistory(mDataSource.GetSelected().GetObjectID());
		}
		
		public override void GetALLEffectiveBos()
		{
			mBos = PersonnelWrapper.ValueType.GetAllValueTypeHistory(mDataSource.GetSelected().GetObjectID());
		}
		
		public override void GetEffectiveBos(VDate destinationTimePoint)
		{
			// Takes ownership of destinationTimePoint and disposes it once the query has run and
			// the top panel has been updated, so callers must not reuse it.
			using (destinationTimePoint)
			{
				mBos = PersonnelWrapper.ValueType.GetEffectiveValueTypeHistory(mDataSource.GetSelected().GetObjectID(),destinationTimePoint);
				mFrame.PTopPanel1.SetVDate(destinationTimePoint);
			}
		}
		
		public void SetValueTypeSysComboBoxItems(int index) 
		{
			VWaitCursor wc;
			using (wc = new VWaitCursor())
			{
				mValueTypeSysActiveStringList?.Dispose();
				// index is a position in the classification combo box, whose entry 0 is empty, so
				// index - 1 selects the enum. For example, index 2 maps to entry 1 of the
				// controller's classification list. The previous list is disposed before it is
				// replaced.
				mValueTypeSysActiveStringList = new ValueTypeSysActiveStringList(mController.GetClassificationEnumStringList().GetEnum(index - 1));
				mValueTypeSysActiveStringList.Insert(0, "");
				mFrame.SysValueTypeVComboBox.Items.Clear();
				mFrame.SysValueTypeVComboBox.Items.AddRange(mValueTypeSysActiveStringList.Strings.ToArray());
				// Selection resets to the empty entry, so no system value type filter applies
				// until the user picks one.
				mFrame.SysValueTypeVComboBox.SelectedIndex = 0;
			}
		}
		#endregion
		
		#region actions, utilities
		public override void UpdateActions()
		{
			// History and effective actions follow the controller's state; the remaining actions
			// follow this list's selection and type.
			mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
			mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
			mFrame.DetailAction.Enabled = IsValid();
			mFrame.DeleteAction.Enabled = IsDeleteable();
			mFrame.NewAction.Enabled = IsCreateable();
		}
		
		public override void CheckValues()
		{
			// The controller checks the valid-from date of the current row.
			mController.GetVTWarning(mGrid.GetCellValueAsVDate(COL_VALIDFROM,mPos));
		}
		#endregion
	}
}
