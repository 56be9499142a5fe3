/*
 * Shows one employee's insurance records as a read-only grid inside a list frame. The constructor
 * takes the frame, controller and data source, and takes the grid from the frame; Initialize
 * registers this state with frame and grid. GetHistoryBos, GetALLEffectiveBos and GetEffectiveBos
 * load a record history into mBos for the object selected in the data source, with the query
 * chosen from the controller's view mode. FillData then writes the selected record into grid row
 * mPos, looking up the referenced health funds, occupation and nationality by object id at the
 * record's dates. Creation, deletion, company selection and cell editing are all refused, and
 * UpdateActions shows the same on the toolbar.
 */
namespace VEEInsurance
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using BaseWrapper;
	using PersonnelBosEEWrapper;
	using PersonnelGlobalWrapper;
	using PersonnelGui;
	using PersonnelWrapper;
	using VarCom10;
	

	/// <summary>
	/// The column indexes 0 to 26 written in FillData and formatted in GridGetCellFormatter must
	/// match, so a change to a column has to be made in both methods.
	/// </summary>
	public class EEInsuranceListState : VPListState<EEInsurance>
	{
		internal EEInsuranceController mController;

		private TVEEInsuranceListFrame mFrame;

		/// <summary>
		/// Supplies the selected object whose object id keys every history query in the Get*Bos
		/// methods.
		/// </summary>
		private DataSource<EEInsurance, EmptyData> mDataSource;

		/// <summary>
		/// Released in Dispose through DisposeStringList.
		/// </summary>
		private TTntStringList mStringList;

		public EEInsuranceListState(TVEEInsuranceListFrame frame, EEInsuranceController controller, DataSource<EEInsurance, EmptyData> dataSource) : base(controller)
		{
			this.mFrame = frame;
			this.mController = controller;
			this.mDataSource = dataSource;
			// mGrid is the grid field of the base class; it is set here so that Initialize can
			// register this state with it.
			this.mGrid = frame.Grid;
		}

		/// <summary>
		/// The 'as' cast yields null when the list is null or does not implement IDisposable, and
		/// in both cases nothing is disposed.
		/// </summary>
		private void DisposeStringList()
		{
			IDisposable disposable = this.mStringList as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}

		public override void Initialize()
		{
			// Frame and grid get this state before base.Initialize runs.
			this.mFrame.SetState(this);
			this.mGrid.SetState(this);
			base.Initialize();
		}

		public override void FillData()
		{
			EmployeeShort linkedEmployee;
			EmployeeShort rootEmployee;
			EEInsurance selected;
			Insurance insurance;
			HealthFund healthFund;
			HealthFund legalHealthFund;
			HealthFund healthFundToDispose;
			HealthFund legalHealthFundToDispose;
			HealthFund healthFundKVdR;
			HealthFund healthFundKVdRToDispose;
			VException healthFundException;
			VException healthFundKVdRException;
			VException nationalityException;
			VException legalHealthFundException;
			State nationality;
			State nationalityToDispose;
			OccupationLong occupationLong;
			OccupationLong occupationLongToDispose;
			VStateGrid grid;
			int row;
			VDate effectiveUntil;
			selected = null;
			insurance = null;
			rootEmployee = null;
			linkedEmployee = null;
			healthFundToDispose = null;
			legalHealthFundToDispose = null;
			healthFundKVdRToDispose = null;
			healthFundException = null;
			healthFundKVdRException = null;
			nationalityException = null;
			legalHealthFundException = null;
			occupationLong = null;
			occupationLongToDispose = null;
			nationality = null;
			nationalityToDispose = null;
			effectiveUntil = null;
			// Editor mode is switched off before the validity check, so it is off even when no row
			// gets filled.
			this.mGrid.EditorMode = false;
			// With no valid selection the method returns early and row mPos is left as it was.
			if (!this.IsValid())
			{
				return;
			}
			{
				// The guard stays alive for the whole fill and is disposed on every exit path.
				Guard guard = new Guard(this.mDocumentController);
				// Each "...Done" flag below follows one pattern for the guard, insurance, employee
				// and lookup wrappers. If the try body throws, the finally disposes the object. On
				// the normal path the line after the block disposes it. Either way it is disposed
				// once.
				bool guardDone = false;
				try
				{
					selected = this.GetSelected();
					// Wraps the insurance data of the selected record; every column from 6 onward
					// is read from this wrapper.
					Insurance createdInsurance = new Insurance(selected.GetInsurance());
					bool insuranceDone = false;
					try
					{
						insurance = createdInsurance;
						EmployeeShort createdRootEmployee = new EmployeeShort(selected.GetRoot());
						bool rootEmployeeDone = false;
						try
							
						{
							rootEmployee = createdRootEmployee;
							// In linked view the top panel shows the employee supplied by the
							// controller, who is disposed at once. Otherwise it shows the record's
							// own root employee.
							if (this.mController.IsViewLinked())
							{
								this.mController.GetEERootCB(ref linkedEmployee);
								bool linkedEmployeeDone = false;
								try
								{
									this.mFrame.PTopPanel1.SetEmployeeDetails(linkedEmployee);
									linkedEmployeeDone = true;
								}
								finally
								{
									if (!linkedEmployeeDone)
									{
										linkedEmployee.Dispose();
									}
								}
								linkedEmployee.Dispose();
							}
							else
							{
								mFrame.PTopPanel1.SetEmployeeDetails(rootEmployee);
							}
							// Column indexes are written out of visual order: 0 personnel number,
							// 4 internal valid-from, 5 valid-until, 2 effective-from, 3
							// effective-until.
							mGrid.SetCellValue(0, mPos, rootEmployee.GetPersonnelNumber());
							mGrid.SetCellValue(4, mPos, selected.GetInternalValidFrom());
							mGrid.SetCellValue(5, mPos, selected.GetValidUntil());
							mGrid.SetCellValue(2, mPos, selected.GetEffectiveFrom());
							// effectiveUntil is filled through the ref argument and then written
							// to column 3 through the local copies of grid and row.
							selected.GetEffectiveUntil(ref effectiveUntil);
							bool effectiveUntilDone = false;
							try
							{
								grid = mGrid;
								row = mPos;
								effectiveUntilDone = true;
							}
							finally
							{
								if (!effectiveUntilDone)
								{
									effectiveUntil.Dispose();
								}
							}
							grid.SetCellValue(3, row, effectiveUntil);
							// Column 1 holds the surname, then a comma and a space, then the first
							// name.
							mGrid.SetCellValue(1, mPos, rootEmployee.GetSurname() + ", " + rootEmployee.GetFirstname());
							// An empty health-fund object id gives an empty column 6. Otherwise
							// the fund is looked up at the record's effective-from and valid-from
							// dates. A VException from that lookup goes to the document controller
							// for display, and in that case column 6 is not written.
							if (insurance.GetOidHealthFund().Length > 0)
							{
								try
								{
									healthFund = new HealthFund(HealthFund.GetObjectFromObjectId(insurance.GetOidHealthFund(), selected.GetEffectiveFrom(), selected.GetValidFrom()));
									bool healthFundDone = false;
									try
									{
										healthFundToDispose = healthFund;
										mGrid.SetCellValue(6, mPos, healthFundToDispose.GetHealthFundRoot().GetHealthFundKey());
										healthFundDone = true;
									}
									finally
									{
										if (!healthFundDone)
										{
											healthFundToDispose.Dispose();
										}
									}
									healthFundToDispose.Dispose();
								}
								catch (VException caughtHealthFundException)
								{
									healthFundException = caughtHealthFundException;
									this.mDocumentController.ShowException(healthFundException);
								}
							}
							else
							{
								mGrid.SetCellValue(6, mPos, "");
							}
							// Same scheme as column 6, for the legal health fund in column 26.
							if (insurance.GetOidLegalHealthFund().Length > 0)
							{
								try
								{
									legalHealthFund = new HealthFund(HealthFund.GetObjectFromObjectId(insurance.GetOidLegalHealthFund(), selected.GetEffectiveFrom(), selected.GetValidFrom()));
									bool legalHealthFundDone = false;
									try
									{
										legalHealthFundToDispose = legalHealthFund;
										mGrid.SetCellValue(26, mPos, legalHealthFundToDispose.GetHealthFundRoot().GetHealthFundKey());
										legalHealthFundDone = true;
									}
									finally
									{
										if (!legalHealthFundDone)
										{
											legalHealthFundToDispose.Dispose();
										}
									}
									legalHealthFundToDispose.Dispose();
								}
								catch (VException caughtLegalHealthFundException)
								{
									legalHealthFundException = caughtLegalHealthFundException;
									this.mDocumentController.ShowException(legalHealthFundException);
								}
							}
							else
							{
								mGrid.SetCellValue(26, mPos, "");
							}
							// Same scheme again, for the KVdR health fund in column 7.
							if (insurance.GetOidHealthFundKVdR().Length > 0)
							{
								try
								{
									healthFundKVdR = new HealthFund(HealthFund.GetObjectFromObjectId(insurance.GetOidHealthFundKVdR(), selected.GetEffectiveFrom(), selected.GetValidFrom()));
									bool healthFundKVdRDone = false;
									try
									{
										healthFundKVdRToDispose = healthFundKVdR;
										mGrid.SetCellValue(7, mPos, healthFundKVdRToDispose.GetHealthFundRoot().GetHealthFundKey());
										healthFundKVdRDone = true;
									}
									finally
									{
										if (!healthFundKVdRDone)
										{
											healthFundKVdRToDispose.Dispose();
										}
									}
									healthFundKVdRToDispose.Dispose();
								}
								catch (VException caughtHealthFundKVdRException)
								{
									healthFundKVdRException = caughtHealthFundKVdRException;
									this.mDocumentController.ShowException(healthFundKVdRException);
								}
							}
							else
							{
								mGrid.SetCellValue(7, mPos, "");
							}
							mGrid.SetCellValue(8, mPos, insurance.GetInsuranceNo());
							mGrid.SetCellValue(9, mPos, insurance.GetPersonGroup());
							int duesGroupHI = insurance.GetDuesGroupHI();
							// The four dues groups are joined as text with no separator, so values
							// 1, 1, 1 and 1 give "1111".
							mGrid.SetCellValue(10, mPos, duesGroupHI.ToString() + insurance.GetDuesGroupPI() + insurance.GetDuesGroupUI() + insurance.GetDuesGroupNI());
							// Each enum string list turns a stored code into its display text for
							// columns 11, 13, 14, 22 and 23.
							mGrid.SetCellValue(11, mPos, ((VEnumStringList<AssessmentDutyEnum>) this.mController.GetAssessmentDutyEnumStringList()).GetString(insurance.GetAssessmentDuty()));
							mGrid.SetCellValue(12, mPos, insurance.GetInsolvencyDuty());
							mGrid.SetCellValue(13, mPos, ((VEnumStringList<ContributionScaleVHIEnum>) this.mController.GetContributionScaleVHIEnumStringList()).GetString(insurance.GetContScaleVHI()));
							mGrid.SetCellValue(14, mPos, ((VEnumStringList<ContributionScalePHIEnum>) this.mController.GetContributionScalePHIEnumStringList()).GetString(insurance.GetContScalePHI()));
							mGrid.SetCellValue(15, mPos, insurance.GetTotalRateToPHI());
							mGrid.SetCellValue(16, mPos, insurance.GetTotalRateToPNI());
							// Unlike the other lookups, a VException here is not shown to the
							// user. Column 17 instead gets a German error text that includes the
							// failing object id.
							if (insurance.GetOidOccupationLong().Length > 0)
							{
								try
								{
									occupationLong = new OccupationLong(OccupationLong.GetObjectFromObjectId(insurance.GetOidOccupationLong(), selected.GetEffectiveFrom(), selected.GetValidFrom()));
									bool occupationLongDone = false;
									try
									{
										occupationLongToDispose = occupationLong;
										mGrid.SetCellValue(17, mPos, occupationLongToDispose.GetRoot().GetOccupationKey());
										occupationLongDone = true;
									}
									finally
									{
										if (!occupationLongDone)
										{
											occupationLongToDispose.Dispose();
										}
									}
									occupationLongToDispose.Dispose();
								}
								catch (VException )
								{
									mGrid.SetCellValue(17, mPos, "Fehler: Nicht gültig! (" + insurance.GetOidOccupationLong() + ")");
								}
							}
							else
							{
								mGrid.SetCellValue(17, mPos, "");
							}
							// School-leaving code 9 is mapped to list index 5, and any other code
							// is used as the index directly, so code 3 reads Strings[3]. The code
							// therefore has to be a valid index of the list.
							if (insurance.GetSchoolLeaving() == 9)
							{
								mGrid.SetCellValue(18, mPos, this.mController.GetSchoolLeavingLongStringList().Strings[5]);
							}
							else
							{
								mGrid.SetCellValue(18, mPos, this.mController.GetSchoolLeavingLongStringList().Strings[insurance.GetSchoolLeaving()]);
							}
							// Professional-education code 9 is mapped to index 7; other codes
							// index the list directly.
							if (insurance.GetProfessionalEducation() == 9)
							{
								mGrid.SetCellValue(19, mPos, this.mController.GetProfessionalEducationLongStringList().Strings[7]);
							}
							else
							{
								mGrid.SetCellValue(19, mPos, this.mController.GetProfessionalEducationLongStringList().Strings[insurance.GetProfessionalEducation()]);
							}
							// Manpower provision and type of contract index their lists with no
							// remapping, so their codes must lie within the lists' ranges.
							mGrid.SetCellValue(20, mPos, this.mController.GetManPowerProvisionLongStringList().Strings[insurance.GetManPowerProvision()]);
							mGrid.SetCellValue(21, mPos, this.mController.GetTypeOfContractLongStringList().Strings[insurance.GetTypeOfContract()]);
							mGrid.SetCellValue(22, mPos, ((VEnumStringList<SpecialCategoryEnum>) this.mController.GetSpecialCategoryEnumStringList()).GetString(insurance.GetSpecialCategoryOfPersons()));
							mGrid.SetCellValue(23, mPos, ((VEnumStringList<MultiplyEmploymentEnum>) this.mController.GetMultiplyEmploymentEnumStringList()).GetString(insurance.GetMultiplyEmployment()));
							mGrid.SetCellValue(24, mPos, insurance.GetGroupKeyOfOther());
							// Nationality goes into column 25, using the same lookup, display and
							// empty-id rules as the health funds.
							if (insurance.GetOidNationality().Length > 0)
							{
								try
								{
									nationality = new State(State.GetObjectFromObjectId(insurance.GetOidNationality(), selected.GetEffectiveFrom(), selected.GetValidFrom()));
									bool nationalityDone = false;
									try
									{
										nationalityToDispose = nationality;
										mGrid.SetCellValue(25, mPos, nationalityToDispose.GetRoot().GetState());
										nationalityDone = true;
									}
									finally
									{
										if (!nationalityDone)
										{
											nationalityToDispose.Dispose();
										}
									}
									nationalityToDispose.Dispose();
								}
								catch (VException caughtNationalityException)
								{
									nationalityException = caughtNationalityException;
									this.mDocumentController.ShowException(nationalityException);
								}
							}
							else
							{
								mGrid.SetCellValue(25, mPos, "");
							}
							// The flag is set only after the last column, so an exception anywhere
							// above still lets the finally dispose the root employee.
							rootEmployeeDone = true;
						}
						finally
						{
							if (!rootEmployeeDone)
							{
								rootEmployee.Dispose();
							}
						}
						rootEmployee.Dispose();
						insuranceDone = true;
					}
					finally
					{
						if (!insuranceDone)
						{
							insurance.Dispose();
						}
					}
					insurance.Dispose();
					guardDone = true;
				}
				finally
				{
					if (!guardDone)
					{
						guard.Dispose();
					}
				}
				guard.Dispose();
			}
		}

		public override void RetrieveData()
		{
		}


		//Description copied from VListState
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCreateable()
		{
			// Returning false keeps the New action disabled in UpdateActions.
			bool flag = false;
			
			return flag;
		}


		//Description copied from VListState
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsDeleteable()
		{
			// Returning false keeps the Delete action disabled in UpdateActions.
			bool flag = false;
			
			return flag;
		}


		//Description copied from VListState
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCompanySelectable()
		{
			// Company selection is never offered in this list.
			bool flag = false;
			
			return flag;
		}

		//Description copied from VGrid
		//	
		//	@param  col     The column in the grid.
		//	
		//	
		//	@param  row     The row in the grid.
		//	
		//	
		//	@return         The cell formatter for the given cell.
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VFixedCellFormatter  vFixedCellFormatter;
			VCellFormatter vCellFormatter;
			vFixedCellFormatter = null;
			// Column 0 shows an integer and columns 2 to 5 show dates. Columns 6, 7, 25 and 26 are
			// health-fund and nationality keys, and 9 and 17 use the integer detail formatter.
			// Column 12 is the insolvency duty shown as a bool, and 15 and 16 are the total rates.
			switch (col)
			{
			case 0:
				vCellFormatter = new VIntCellFormatter();
				break;
			case 2:
			case 3:
			case 4:
			case 5:
				vCellFormatter = new VDateCellFormatter();
				break;
			case 6:
			case 7:
			case 25:
			case 26:
				vCellFormatter = new VDetailCellFormatter();
				break;
			case 9:
			case 17:
				vCellFormatter = new VIntDetailCellFormatter();
				break;
			case 12:
				vCellFormatter = new VBoolCellFormatter();
				break;
			case 15:
			case 16:
				vFixedCellFormatter = new VFixedCellFormatter();
				// The total rates in columns 15 and 16 are shown with two decimal places.
				vFixedCellFormatter.SetDecimalPlaces(2);
				vCellFormatter = vFixedCellFormatter;
				break;
			default:
				// Null is returned for every other column, among them the name in column 1, the
				// insurance number in column 8, the dues groups and all enum and list texts.
				vCellFormatter =  null;
				break;
			}
			return vCellFormatter;
		}

		public override void GetActiveBos()
		{
		}
		
		public override void GetHistoryBos()
		{
			// The three checks are separate ifs, not an else-if chain, so when both linked-history
			// flags hold, the all-history query runs last and its result stays in mBos. If none of
			// the three conditions holds, mBos keeps its previous value.
			if (this.mController.IsViewLinkedHistory())
			{
				this.mBos = EEInsurance.GetLinkedActiveEffectiveInsuranceHistory(this.mDataSource.GetSelected().GetObjectID());
			}
			if (this.mController.IsViewLinkedAllHistory())
			{
				this.mBos = EEInsurance.GetLinkedAllInsuranceHistory(this.mDataSource.GetSelected().GetObjectID());
			}
			if (!this.mController.IsViewLinked())
			{
				this.mBos = EEInsurance.GetActiveEffectiveInsuranceHistory(this.mDataSource.GetSelected().GetObjectID());
			}
		}
		
		public override void GetALLEffectiveBos()
		{
			// Loads the full insurance history of the selected object, whatever the view mode.
			this.mBos = EEInsurance.GetAllInsuranceHistory(this.mDataSource.GetSelected().GetObjectID());
		}
		
		public override void GetEffectiveBos(VDate destinationTimePoint)
		{
			// This method takes ownership of destinationTimePoint and disposes it both on failure
			// and on success, so callers must not use the date after the call.
			IDisposable disposable = destinationTimePoint as IDisposable;
			bool flag = false;
			try
			{
				this.mBos = EEInsurance.GetEffectiveInsuranceHistory(this.mDataSource.GetSelected().GetObjectID(), destinationTimePoint);
				// The top panel shows the point in time that the history was loaded for.
				this.mFrame.PTopPanel1.SetVDate(destinationTimePoint);
				flag = true;
			}
			finally
			{
				if (!flag && disposable != null)
				{
					disposable.Dispose();
				}
			}
				if (disposable != null)
				{
					disposable.Dispose();
				}
		}

		
		//Description copied from VListState
		//	Forwards updates to the GUI to update the tool bar.
		public override void UpdateActions()
		{
			// The History and Effective actions both follow the same controller flag.
			this.mFrame.HistoryAction.Enabled = this.mController.IsHEEnabled();
			this.mFrame.EffectiveAction.Enabled = this.mController.IsHEEnabled();
			// Detail needs a valid selection; with the overrides above, Delete and New stay
			// disabled.
			this.mFrame.DetailAction.Enabled = this.IsValid();
			this.mFrame.DeleteAction.Enabled = this.IsDeleteable();
			this.mFrame.NewAction.Enabled = this.IsCreateable();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		//Description copied from VGrid
		//	
		//	@param  column  The column in the grid.
		//	
		//	
		//	@param  row     The row in the grid.
		//	
		//	
		//	@return         True if the cell is editable.
		public override bool GridIsCellEditable(int column, int row)
		{
			// No cell is ever editable, which matches the editor mode switched off in FillData.
			bool flag = false;
			return flag;
		}
		
		public override TVTranslator GetTranslator()
		{
			TVTranslator tVTranslator;
			// The translator belongs to the frame, so this state supplies no translator of its
			// own.
			tVTranslator = this.mFrame.VTranslator1;
			return tVTranslator;
		}
		
		[HandleProcessCorruptedStateExceptions]
		//Description copied from class:VBase
		//	@param  disposing  True if called by Dispose() to release both managed and unmanaged resources; false if called by the garbage collector (GC) to release unmanaged resources.
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally makes sure base.Dispose(true) runs even if disposing the string list
				// throws.
				try
				{
				  DisposeStringList();
				}
				finally
				{
				  base.Dispose(true);
				}
			} 
			else 
			{
				// On the finalizer path the string list is left alone and only base cleanup runs.
				base.Dispose(false);
			}
		}
	}
}
