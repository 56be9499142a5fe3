/*
 * Fills a three-column grid with the errors of one insurance. SetBo supplies the insurance, and
 * Initialize attaches the state to its frame and loads rows through GetBos. FillData then writes
 * each error's number, field and text into the row at mPos.
 */
using System.Collections.Generic;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace VEEInsurance
{
	/// <summary>
	/// Lists the errors of the insurance that the detail state shows; it is no state of the
	/// controller, the detail state sets its insurance and initializes it.
	/// </summary>
	public class EEInsuranceErrorListState : VListState<Error, EmptyData>
	{
		private TVEEInsuranceErrorListFrame mFrame;
		private EEInsuranceController mController;
		private EEInsurance mBo;

		public EEInsuranceErrorListState(TVEEInsuranceErrorListFrame frame, EEInsuranceController controller, DataSource<Error, EmptyData> dataSource) : base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.Grid;
		}

		/// <summary>
		/// Call this before Initialize, because Load reads the insurance through GetBos; otherwise
		/// the list stays empty.
		/// </summary>
		public void SetBo(EEInsurance bo)
		{
			mBo = bo;
		}

		public override void Initialize()
		{
			mFrame.SetState(this);
			base.Initialize();
			Load();
		}

		public override List<Error> GetBos()
		{
			// Without an insurance the grid gets zero rows instead of a null dereference.
			return mBo == null ? new List<Error>() : mBo.GetErrors();
		}

		public override void FillData()
		{
			if (!IsValid())
				return;
			mGrid.SetCellValue(0, mPos, GetSelected().GetErrorNumber());
			mGrid.SetCellValue(1, mPos, GetSelected().GetField());
			mGrid.SetCellValue(2, mPos, GetSelected().GetText());
		}

		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			// Only the error-number column is formatted, without a thousands separator, so 1234 is
			// not split.
			if (col != 0)
				return null;
			VIntCellFormatter formatter = new VIntCellFormatter();
			formatter.SetShowThousandSeparator(false);
			return formatter;
		}

		protected override void Dispose(bool disposing)
		{
			// Only explicit disposal detaches the frame from this state.
			if (disposing)
				mFrame.SetState(null);
			base.Dispose(disposing);
		}
	}
}
