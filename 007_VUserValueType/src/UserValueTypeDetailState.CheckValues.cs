
/*
 * Validates the value-type detail form and switches which of its input controls are shown or
 * enabled. CheckValues reads the frame's controls in a fixed order and throws a VException at the
 * first rule that fails. It then resolves the classification grid rows through the controller's
 * lists, restoring mClassificationValueTypes from mHistory if a row cannot be resolved. Finally it
 * either warns about a new record's classification or, for an existing record with a key below
 * 99900, calls the controller's GetVTWarning with the top panel's date. FieldsAndruckEnabled
 * toggles the print-tab controls as one group, and the Show* methods set visibility for assignment
 * rows 1, 2 and 3.
 */
using BaseWrapper;


using PersonnelGlobalWrapper;
using PersonnelGui;

using PersonnelStringLists;
using PersonnelWrapper;
using System;
using System.Windows.Forms;

using VarCom10;

using ValueType = PersonnelWrapper.ValueType;


namespace VUserValueType {
public partial class UserValueTypeDetailState : VDetailState<ValueType,EmptyData> {



		/// <summary>
		/// Sets the same Enabled flag on every listed print-tab control, so the tab is editable or
		/// locked as a whole. A control not listed keeps whatever state it had, which would leave
		/// the tab only partly locked.
		/// </summary>
		public void FieldsAndruckEnabled(
				System.Boolean A_Enable
			)
			{
			// Reiter Andruck
			mFrame.CompressionOnCertificateOfEarningsVComboBox.Enabled		= A_Enable;
			mFrame.CompressionOnCrossWageJournalVComboBox.Enabled			= A_Enable;
			mFrame.CompressionOnAccountOfMovementVComboBox.Enabled			= A_Enable;
			mFrame.AnnualValueEveryMonthVCheckBox.Enabled					= A_Enable;
			// The value-type kind combo is locked and unlocked together with the print settings,
			// not separately.
			mFrame.TypeOfValueTypeVComboBox.Enabled							= A_Enable;
			mFrame.PrintOnSOEsFactor1VComboBox.Enabled						= A_Enable;
			mFrame.PrintOnSOEsFactor2VComboBox.Enabled						= A_Enable;
			mFrame.PrintOnSOEsResultVComboBox.Enabled						= A_Enable;
			mFrame.PositionOnSOEsVNumberField.Enabled						= A_Enable;
			mFrame.FontOnSOEsVComboBox.Enabled								= A_Enable;
			mFrame.BlankLineOnSOEsVComboBox.Enabled							= A_Enable;
			mFrame.NoPrintByZeroVComboBox.Enabled							= A_Enable;
			mFrame.PrintOnGWJFactor1VComboBox.Enabled						= A_Enable;
			mFrame.PrintOnGWJFactor2VComboBox.Enabled						= A_Enable;
			mFrame.PrintOnGWJResultVComboBox.Enabled						= A_Enable;
			mFrame.PositionOnGWJVNumberField.Enabled						= A_Enable;
			mFrame.FontOnGWJVComboBox.Enabled								= A_Enable;
			mFrame.BlankLineOnGWJVComboBox.Enabled							= A_Enable;
			mFrame.CostJournalFactor1VCheckBox.Enabled						= A_Enable;
			mFrame.CostJournalResultVCheckBox.Enabled						= A_Enable;
			mFrame.MonthlyPayrollResultVCheckBox.Enabled					= A_Enable;
			mFrame.YearlyTotalPayrollResultVCheckBox.Enabled				= A_Enable;
			mFrame.TargethoursControlVCheckBox.Enabled						= A_Enable;
			mFrame.GrossControlVCheckBox.Enabled							= A_Enable;
			// Wenn Controles hinzugefügt werden müssen diese hier aktualisiert werden.
			}



		/// <summary>
		/// Only records the list mode in mListType; no control is changed here.
		/// </summary>
		public void SetListType(StateType A_ListType)
			{
			mListType						= A_ListType;
			}



		/// <summary>
		/// The checks run in order and the first failing one throws, so the user sees only one
		/// message per call. The checks cover pay-scale text, average selection, compression
		/// against an empty group, and classification rows. The warnings at the end run only if
		/// every check passed.
		/// </summary>
		public override void CheckValues()
			{
		
			// Stays null until GetVDate fills it by reference further down, and is disposed there
			// in a finally block.
			VDate							lDate				= null;
			int								lCounter;
			// Set to true when any filled classification row carries the SVGELTWG class; this is
			// only evaluated for new records.
			bool							lIsUVWage			= false;
			DialogResult					lDialog;


			//  Kontrolle der Zuordnung Konstante - Lohnart
			if (((mFrame.FixAssignmentVComboBox1.SelectedIndex ==
					26) &&
				(mFrame.AssignmentPayScaleVEditPanel1.Text.Length == 0)))
				{
				// For each of the three rows, an assignment combo at index 26 requires text in
				// that row's pay-scale panel. For example, FixAssignmentVComboBox1 at 26 with an
				// empty AssignmentPayScaleVEditPanel1 throws Strings[3] plus the row-1 suffix.
				throw new VException("Priravio", mStringList.Strings[3] + " (Anzahl / Menge - Zuordnung)", 0);
				}
			if ((mFrame.FixComparisonVComboBox1.SelectedIndex ==
					22) &&
				(mFrame.ComparisonPayScaleVEditPanel1.Text.Length == 0))
				{
				// Comparison combos are tested against index 22, not 26, so the trigger depends on
				// each list's own item order; reordering either list changes which selection is
				// checked.
				throw new VException("Priravio", mStringList.Strings[3] + " (Anzahl / Menge - Vergleich)", 0);
				}
			if ((mFrame.FixAssignmentVComboBox2.SelectedIndex ==
					26) &&
				(mFrame.AssignmentPayScaleVEditPanel2.Text.Length == 0))
				{
				// The same rule applied to row 2's assignment combo and pay-scale panel; only the
				// message suffix differs.
				throw new VException("Priravio", mStringList.Strings[3] + " (Lohnsatz - Zuordnung)", 0);
				}
			if ((mFrame.FixComparisonVComboBox2.SelectedIndex ==
					22) &&
				(mFrame.ComparisonPayScaleVEditPanel2.Text.Length == 0))
				{
				// Row 2 comparison variant of the same pay-scale rule.
				throw new VException("Priravio", mStringList.Strings[3] + " (Lohnsatz - Vergleich)", 0);
				}
			if ((mFrame.FixAssignmentVComboBox3.SelectedIndex ==
					26) &&
				(mFrame.AssignmentPayScaleVEditPanel3.Text.Length == 0))
				{
				// Row 3 assignment variant; the three rows are checked in the order 1, 2, 3.
				throw new VException("Priravio", mStringList.Strings[3] + " (Resultat - Zuordnung)", 0);
				}
			if ((mFrame.FixComparisonVComboBox3.SelectedIndex ==
					22) &&
				(mFrame.ComparisonPayScaleVEditPanel3.Text.Length == 0))
				{
				// Row 3 comparison variant, the last of the pay-scale checks.
				throw new VException("Priravio", mStringList.Strings[3] + " (Resultat - Vergleich)", 0);
				}
			// Kontrolle des Mittelwertes
			if ((mFrame.FixAssignmentVComboBox1.SelectedIndex ==
					24) &&
				(mFrame.AssignmentAverageVComboBox1.SelectedIndex <= 0))
				{
				// For the average rule, an assignment index of 24 (or a comparison index of 21)
				// requires the row's average combo to be above 0. Both index 0 and -1 (nothing
				// selected) fail, so AssignmentAverageVComboBox1 at 0 throws Strings[20].
				throw new VException("Priravio", mStringList.Strings[20] + " (Anzahl/Menge - Zuordnung)", 0);
				}
			if ((mFrame.FixComparisonVComboBox1.SelectedIndex ==
					21) &&
				(mFrame.ComparisonAverageVComboBox1.SelectedIndex <= 0))
				{
				// Row 1 comparison average check; it uses its own average combo, separate from the
				// assignment one.
				throw new VException("Priravio", mStringList.Strings[20] + " (Anzahl/Menge - Vergleich)", 0);
				}
			if ((mFrame.FixAssignmentVComboBox2.SelectedIndex ==
					24) &&
				(mFrame.AssignmentAverageVComboBox2.SelectedIndex <= 0))
				{
				throw new VException("Priravio", mStringList.Strings[20] + " (Lohnsatz - Zuordnung)", 0);
				}
			if ((mFrame.FixComparisonVComboBox2.SelectedIndex ==
					21) &&
				(mFrame.ComparisonAverageVComboBox2.SelectedIndex <= 0))
				{
				// Row 2 comparison average check, using the same threshold of SelectedIndex
				// greater than 0.
				throw new VException("Priravio", mStringList.Strings[20] + " (Lohnsatz - Vergleich)", 0);
				}
			if ((mFrame.FixAssignmentVComboBox3.SelectedIndex ==
					24) &&
				(mFrame.AssignmentAverageVComboBox3.SelectedIndex <= 0))
				{
				throw new VException("Priravio", mStringList.Strings[20] + " (Resultat - Zuordnung)", 0);
				}
			if ((mFrame.FixComparisonVComboBox3.SelectedIndex ==
					21) &&
				(mFrame.ComparisonAverageVComboBox3.SelectedIndex <= 0))
				{
				// Row 3 comparison average check, the last of the average rules before the group
				// check.
				throw new VException("Priravio", mStringList.Strings[20] + " (Resultat - Vergleich)", 0);
				}

			// An empty group panel forbids the AVG_BETWEEN_EXTREMA_N_MONTH compression. Each
			// combo's SelectedIndex is mapped through the compression enum list, and a match on
			// either the certificate combo or the journal combo throws.
			if (mFrame.ValueTypeGroupVEditPanel.Text.Length == 0)
				{
				if (mController.GetCompressionEnumStringList().GetEnum(mFrame.CompressionOnCertificateOfEarningsVComboBox.SelectedIndex) == CompressionEnum.AVG_BETWEEN_EXTREMA_N_MONTH
					|| mController.GetCompressionEnumStringList().GetEnum(mFrame.CompressionOnCrossWageJournalVComboBox.SelectedIndex) == CompressionEnum.AVG_BETWEEN_EXTREMA_N_MONTH)
					{
					throw new VException("Priravio", mStringList.Strings[21], 0);
					}
				}

			// Emptied before the grid pass so entries from an earlier call do not carry over.
			mClassificationValueTypes.Clear();

			//hier erfolgt die Kontrolle der Wertartenklassifikationen
			for(lCounter = 0; lCounter < mFrame.ClassificationVGrid.RowCount; ++lCounter)
				{
				// A fresh object for each row, so a failed lookup cannot leave a previous row's
				// object ID behind.
				mClassificationValueType					= new ConsequenceOfValueType();

				// Rows whose column 1 is empty are skipped before any lookup is attempted.
				if(mFrame.ClassificationVGrid.GetCellValueAsVString(1, lCounter).size() > 0)
					{
					try
						{
						// Column 0 text gives an index in the classification enum list, which
						// selects a system string list. Column 1 text is looked up in that list,
						// and the found object's root ID is stored. A VException from any step of
						// this chain lands in the catch below.
						mClassificationValueType.SetOidConsequenceOfValueType(GetValueTypeSysStringList(mController.GetClassificationFOEnumStringList().GetIndex(mFrame.ClassificationVGrid.GetCellValueAsString(0, lCounter))).GetObject(mFrame.ClassificationVGrid.GetCellValueAsString(1, lCounter)).GetRoot().GetObjectID());
						}
					catch (VException)
						{
						// On failure the list is refilled from the history's stored entries before
						// rethrowing, so the caller keeps the last saved classifications.
						mClassificationValueTypes.Clear();
						mClassificationValueTypes					= mHistory.GetConsequenceOfValueTypesForOrientation();
						// The row number is shown 1-based: a failure at lCounter 2 appends "3" to
						// Strings[22].
						throw new VException("Priravio", mStringList.Strings[22] + (lCounter + 1), 0);
						}
					}
				else
					{
					// Wurde keine Wertart in einer Vorgangsklasse angegeben, wird der Eintrag ignoriert.
					}
				}
			/* Das SV-Klassifikationskennzeichen darf nur einmal vergeben werden. Hiermit ist es möglich dies */
			/* in eine neu anzulegende Wertart während der Eingabe zu prüfen.                                  */
			if (((ValueType)mBo).IsNew())
				{
				// A second pass over the grid, run only for a record that has not been saved yet.
				lIsUVWage					= false;
				for(lCounter = 0; lCounter < mFrame.ClassificationVGrid.RowCount; ++lCounter)
					{
					if(mFrame.ClassificationVGrid.GetCellValueAsVString(1, lCounter).size() > 0 &&
							mController.GetClassificationFOEnumStringList().GetEnum(mFrame.ClassificationVGrid.GetCellValueAsString(0, lCounter)) == ClassificationEnum.SVGELTWG
						)
						{
						// Set without breaking the loop; several matching rows still lead to one
						// dialog.
						lIsUVWage					= true;
						}
					}
				
				if (lIsUVWage)
						{
						// Shows an OK-only warning and does not throw, so validation still
						// succeeds after the user closes it.
						lDialog					= TVMessageDialog.MessageDlg(
							"Eine SV-pflichtige Wertart ist grundsätzlich auch UV-pflichtig. " +
							"Prüfen Sie ggf. die Zuordnung bei der Berufsgenossenschaft auf " +
							"dem Reiter Wertarten.",
							MessageBoxIcon.Warning,
							MessageBoxButtons.OK,
							0
							);
						}

				}
			// Only records that already exist and have keys below 99900 reach this check. For
			// example, key 12000 calls GetVTWarning, while key 99950 skips it.
			if (!((ValueType)mBo).IsNew() && mBo.GetRoot().GetVTypeKey() < 99900)
				{
				// GetVDate fills lDate by reference with the date from the top panel.
				mFrame.PTopPanel1.GetVDate(ref lDate);
				try
					{
					// Any exception from the controller propagates out of CheckValues, after the
					// finally block below has run.
					mController.GetVTWarning(lDate);
					}
				finally
					{
					// Disposing in finally releases the date even when GetVTWarning throws.
					lDate.Dispose();
					}
				}
			}



		// View Handling
		public void ShowAssignmentConstant1()
			{
			// Switches row 1 to constant input: only the constant field and its label are shown.
			// Unlike the other Show* methods, this one does not reset the field to 0, so a
			// constant entered earlier stays.
			mFrame.AssignmentAverageVComboBox1.Visible						= false;
			mFrame.AssignmentAverageVLabel1.Visible							= false;
			mFrame.AssignmentAverageHandlingVComboBox1.Visible				= false;
			mFrame.AssignmentAverageHandlingVLabel1.Visible					= false;
			
			// The constant field is the only row-1 input this method makes visible.
			mFrame.AssignmentConstantValueVNumberField1.Visible				= true;
			mFrame.AssignmentConstantValueVLabel1.Visible					= true;
			mFrame.AssignmentWageFactorAmountVComboBox1.Visible				= false;
			mFrame.AssignmentWageFactorVLabel1.Visible						= false;

			// The pay-scale panels, the group panel and the level combo are hidden in every Show*
			// method in this class.
			mFrame.AssignmentPayScaleVEditPanel1.Visible					= false;
			mFrame.AssignmentPayScaleGroupVEditPanel1.Visible				= false;
			mFrame.PayScaleLevel1ZuordnungVComboBox.Visible					= false;
			mFrame.AssignmentPayScaleVLabel1.Visible						= false;
			mFrame.AssignmentPayScaleGroupVLabel1.Visible					= false;
			mFrame.AssignmentPayScaleLevelVLabel1.Visible					= false;
			}



		/// <summary>
		/// Row 2 version of the constant layout; it also keeps the existing constant value.
		/// </summary>
		public void ShowAssignmentConstant2()
			{
			mFrame.AssignmentAverageVComboBox2.Visible						= false;
			mFrame.AssignmentAverageVLabel2.Visible							= false;
			mFrame.AssignmentAverageHandlingVComboBox2.Visible				= false;
			mFrame.AssignmentAverageHandlingVLabel2.Visible					= false;
			
			mFrame.AssignmentConstantValueVNumberField2.Visible				= true;
			mFrame.AssignmentConstantValueVLabel2.Visible					= true;
			mFrame.AssignmentWageFactorAmountVComboBox2.Visible				= false;
			mFrame.AssignmentWageFactorVLabel2.Visible						= false;

			mFrame.AssignmentPayScaleVEditPanel2.Visible					= false;
			mFrame.AssignmentPayScaleGroupVEditPanel2.Visible				= false;
			mFrame.PayScaleLevel2ZuordnungVComboBox.Visible					= false;
			mFrame.AssignmentPayScaleVLabel2.Visible						= false;
			mFrame.AssignmentPayScaleGroupVLabel2.Visible					= false;
			mFrame.AssignmentPayScaleLevelVLabel2.Visible					= false;
			}



		/// <summary>
		/// Row 3 version of the constant layout, with the same controls switched.
		/// </summary>
		public void ShowAssignmentConstant3()
			{
			mFrame.AssignmentAverageVComboBox3.Visible						= false;
			mFrame.AssignmentAverageVLabel3.Visible							= false;
			mFrame.AssignmentAverageHandlingVComboBox3.Visible				= false;
			mFrame.AssignmentAverageHandlingVLabel3.Visible					= false;
			
			mFrame.AssignmentConstantValueVNumberField3.Visible				= true;
			mFrame.AssignmentConstantValueVLabel3.Visible					= true;
			mFrame.AssignmentWageFactorAmountVComboBox3.Visible				= false;
			mFrame.AssignmentWageFactorVLabel3.Visible						= false;

			mFrame.AssignmentPayScaleVEditPanel3.Visible					= false;
			mFrame.AssignmentPayScaleGroupVEditPanel3.Visible				= false;
			mFrame.PayScaleLevel3ZuordnungVComboBox.Visible					= false;
			mFrame.AssignmentPayScaleVLabel3.Visible						= false;
			mFrame.AssignmentPayScaleGroupVLabel3.Visible					= false;
			mFrame.AssignmentPayScaleLevelVLabel3.Visible					= false;
			}



		/// <summary>
		/// Switches row 1 to average input: the average combo and its handling combo are shown with
		/// their labels, and all other row-1 inputs are hidden.
		/// </summary>
		public void ShowAssignmentAverage1()
			{
			mFrame.AssignmentAverageVComboBox1.Visible						= true;
			mFrame.AssignmentAverageVLabel1.Visible							= true;
			mFrame.AssignmentAverageHandlingVComboBox1.Visible				= true;
			mFrame.AssignmentAverageHandlingVLabel1.Visible					= true;
			
			mFrame.AssignmentConstantValueVNumberField1.Visible				= false;
			// Zeroed while hidden, so a constant typed before switching does not stay in the field
			// unseen.
			mFrame.AssignmentConstantValueVNumberField1.SetInt(0);
			mFrame.AssignmentConstantValueVLabel1.Visible					= false;
			mFrame.AssignmentWageFactorAmountVComboBox1.Visible				= false;
			mFrame.AssignmentWageFactorVLabel1.Visible						= false;

			mFrame.AssignmentPayScaleVEditPanel1.Visible					= false;
			mFrame.AssignmentPayScaleGroupVEditPanel1.Visible				= false;
			mFrame.PayScaleLevel1ZuordnungVComboBox.Visible					= false;
			mFrame.AssignmentPayScaleVLabel1.Visible						= false;
			mFrame.AssignmentPayScaleGroupVLabel1.Visible					= false;
			mFrame.AssignmentPayScaleLevelVLabel1.Visible					= false;
			}



		/// <summary>
		/// Row 2 version of the average layout, which also zeroes the row-2 constant.
		/// </summary>
		public void ShowAssignmentAverage2()
			{
			mFrame.AssignmentAverageVComboBox2.Visible						= true;
			mFrame.AssignmentAverageVLabel2.Visible							= true;
			mFrame.AssignmentAverageHandlingVComboBox2.Visible				= true;
			mFrame.AssignmentAverageHandlingVLabel2.Visible					= true;
			
			mFrame.AssignmentConstantValueVNumberField2.Visible				= false;
			// Zeroing applies here for the same reason as in row 1.
			mFrame.AssignmentConstantValueVNumberField2.SetInt(0);
			mFrame.AssignmentConstantValueVLabel2.Visible					= false;
			mFrame.AssignmentWageFactorAmountVComboBox2.Visible				= false;
			mFrame.AssignmentWageFactorVLabel2.Visible						= false;

			mFrame.AssignmentPayScaleVEditPanel2.Visible					= false;
			mFrame.AssignmentPayScaleGroupVEditPanel2.Visible				= false;
			mFrame.PayScaleLevel2ZuordnungVComboBox.Visible					= false;
			mFrame.AssignmentPayScaleVLabel2.Visible						= false;
			mFrame.AssignmentPayScaleGroupVLabel2.Visible					= false;
			mFrame.AssignmentPayScaleLevelVLabel2.Visible					= false;
			}



		/// <summary>
		/// Row 3 version of the average layout.
		/// </summary>
		public void ShowAssignmentAverage3()
			{
			mFrame.AssignmentAverageVComboBox3.Visible						= true;
			mFrame.AssignmentAverageVLabel3.Visible							= true;
			mFrame.AssignmentAverageHandlingVComboBox3.Visible				= true;
			mFrame.AssignmentAverageHandlingVLabel3.Visible					= true;
			
			mFrame.AssignmentConstantValueVNumberField3.Visible				= false;
			// Zeroes the row-3 constant as it is hidden.
			mFrame.AssignmentConstantValueVNumberField3.SetInt(0);
			mFrame.AssignmentConstantValueVLabel3.Visible					= false;
			mFrame.AssignmentWageFactorAmountVComboBox3.Visible				= false;
			mFrame.AssignmentWageFactorVLabel3.Visible						= false;

			mFrame.AssignmentPayScaleVEditPanel3.Visible					= false;
			mFrame.AssignmentPayScaleGroupVEditPanel3.Visible				= false;
			mFrame.PayScaleLevel3ZuordnungVComboBox.Visible					= false;
			mFrame.AssignmentPayScaleVLabel3.Visible						= false;
			mFrame.AssignmentPayScaleGroupVLabel3.Visible					= false;
			mFrame.AssignmentPayScaleLevelVLabel3.Visible					= false;
			}



		/// <summary>
		/// Switches row 1 to wage-factor input: only the wage-factor combo and its label are shown,
		/// and the hidden constant is zeroed.
		/// </summary>
		public void ShowAssignmentWageFactor1()
			{
			mFrame.AssignmentAverageVComboBox1.Visible						= false;
			mFrame.AssignmentAverageVLabel1.Visible							= false;
			mFrame.AssignmentAverageHandlingVComboBox1.Visible				= false;
			mFrame.AssignmentAverageHandlingVLabel1.Visible					= false;
			
			mFrame.AssignmentConstantValueVNumberField1.Visible				= false;
			mFrame.AssignmentConstantValueVNumberField1.SetInt(0);
			mFrame.AssignmentConstantValueVLabel1.Visible					= false;
			mFrame.AssignmentWageFactorAmountVComboBox1.Visible				= true;
			mFrame.AssignmentWageFactorVLabel1.Visible						= true;

			mFrame.AssignmentPayScaleVEditPanel1.Visible					= false;
			mFrame.AssignmentPayScaleGroupVEditPanel1.Visible				= false;
			mFrame.PayScaleLevel1ZuordnungVComboBox.Visible					= false;
			mFrame.AssignmentPayScaleVLabel1.Visible						= false;
			mFrame.AssignmentPayScaleGroupVLabel1.Visible					= false;
			mFrame.AssignmentPayScaleLevelVLabel1.Visible					= false;
			}



		/// <summary>
		/// Row 2 version of the wage-factor layout.
		/// </summary>
		public void ShowAssignmentWageFactor2()
			{
			mFrame.AssignmentAverageVComboBox2.Visible						= false;
			mFrame.AssignmentAverageVLabel2.Visible							= false;
			mFrame.AssignmentAverageHandlingVComboBox2.Visible				= false;
			mFrame.AssignmentAverageHandlingVLabel2.Visible					= false;
			
			mFrame.AssignmentConstantValueVNumberField2.Visible				= false;
			mFrame.AssignmentConstantValueVNumberField2.SetInt(0);
			mFrame.AssignmentConstantValueVLabel2.Visible					= false;
			mFrame.AssignmentWageFactorAmountVComboBox2.Visible				= true;
			mFrame.AssignmentWageFactorVLabel2.Visible						= true;

			mFrame.AssignmentPayScaleVEditPanel2.Visible					= false;
			mFrame.AssignmentPayScaleGroupVEditPanel2.Visible				= false;
			mFrame.PayScaleLevel2ZuordnungVComboBox.Visible					= false;
			mFrame.AssignmentPayScaleVLabel2.Visible						= false;
			mFrame.AssignmentPayScaleGroupVLabel2.Visible					= false;
			mFrame.AssignmentPayScaleLevelVLabel2.Visible					= false;
			}



		/// <summary>
		/// Row 3 version of the wage-factor layout.
		/// </summary>
		public void ShowAssignmentWageFactor3()
			{
			mFrame.AssignmentAverageVComboBox3.Visible						= false;
			mFrame.AssignmentAverageVLabel3.Visible							= false;
			mFrame.AssignmentAverageHandlingVComboBox3.Visible				= false;
			mFrame.AssignmentAverageHandlingVLabel3.Visible					= false;
			
			mFrame.AssignmentConstantValueVNumberField3.Visible				= false;
			mFrame.AssignmentConstantValueVNumberField3.SetInt(0);
			mFrame.AssignmentConstantValueVLabel3.Visible					= false;
			mFrame.AssignmentWageFactorAmountVComboBox3.Visible				= true;
			mFrame.AssignmentWageFactorVLabel3.Visible						= true;

			mFrame.AssignmentPayScaleVEditPanel3.Visible					= false;
			mFrame.AssignmentPayScaleGroupVEditPanel3.Visible				= false;
			mFrame.PayScaleLevel3ZuordnungVComboBox.Visible					= false;
			mFrame.AssignmentPayScaleVLabel3.Visible						= false;
			mFrame.AssignmentPayScaleGroupVLabel3.Visible					= false;
			mFrame.AssignmentPayScaleLevelVLabel3.Visible					= false;
			}



		/// <summary>
		/// Hides every optional input of row 1 and zeroes the constant, leaving only the row's main
		/// combo for the user.
		/// </summary>
		public void ShowAssignmentFix1()
			{
			mFrame.AssignmentAverageVComboBox1.Visible						= false;
			mFrame.AssignmentAverageVLabel1.Visible							= false;
			mFrame.AssignmentAverageHandlingVComboBox1.Visible				= false;
			mFrame.AssignmentAverageHandlingVLabel1.Visible					= false;
			
			mFrame.AssignmentConstantValueVNumberField1.Visible				= false;
			mFrame.AssignmentConstantValueVNumberField1.SetInt(0);
			mFrame.AssignmentConstantValueVLabel1.Visible					= false;
			mFrame.AssignmentWageFactorAmountVComboBox1.Visible				= false;
			mFrame.AssignmentWageFactorVLabel1.Visible						= false;

			mFrame.AssignmentPayScaleVEditPanel1.Visible					= false;
			mFrame.AssignmentPayScaleGroupVEditPanel1.Visible				= false;
			mFrame.PayScaleLevel1ZuordnungVComboBox.Visible					= false;
			mFrame.AssignmentPayScaleVLabel1.Visible						= false;
			mFrame.AssignmentPayScaleGroupVLabel1.Visible					= false;
			mFrame.AssignmentPayScaleLevelVLabel1.Visible					= false;
			}



		/// <summary>
		/// Row 2 version of the fixed layout, with every optional input hidden.
		/// </summary>
		public void ShowAssignmentFix2()
			{
			mFrame.AssignmentAverageVComboBox2.Visible						= false;
			mFrame.AssignmentAverageVLabel2.Visible							= false;
			mFrame.AssignmentAverageHandlingVComboBox2.Visible				= false;
			mFrame.AssignmentAverageHandlingVLabel2.Visible					= false;
			
			mFrame.AssignmentConstantValueVNumberField2.Visible				= false;
			mFrame.AssignmentConstantValueVNumberField2.SetInt(0);
			mFrame.AssignmentConstantValueVLabel2.Visible					= false;
			mFrame.AssignmentWageFactorAmountVComboBox2.Visible				= false;
			mFrame.AssignmentWageFactorVLabel2.Visible						= false;

			mFrame.AssignmentPayScaleVEditPanel2.Visible					= false;
			mFrame.AssignmentPayScaleGroupVEditPanel2.Visible				= false;
			mFrame.PayScaleLevel2ZuordnungVComboBox.Visible					= false;
			mFrame.AssignmentPayScaleVLabel2.Visible						= false;
			mFrame.AssignmentPayScaleGroupVLabel2.Visible					= false;
			mFrame.AssignmentPayScaleLevelVLabel2.Visible					= false;
			}



		/// <summary>
		/// Row 3 version of the fixed layout; after it, row 3 shows none of the optional controls
		/// and its constant is 0.
		/// </summary>
		public void ShowAssignmentFix3()
			{
			mFrame.AssignmentAverageVComboBox3.Visible						= false;
			mFrame.AssignmentAverageVLabel3.Visible							= false;
			mFrame.AssignmentAverageHandlingVComboBox3.Visible				= false;
			mFrame.AssignmentAverageHandlingVLabel3.Visible					= false;
			
			mFrame.AssignmentConstantValueVNumberField3.Visible				= false;
			mFrame.AssignmentConstantValueVNumberField3.SetInt(0);
			mFrame.AssignmentConstantValueVLabel3.Visible					= false;
			mFrame.AssignmentWageFactorAmountVComboBox3.Visible				= false;
			mFrame.AssignmentWageFactorVLabel3.Visible						= false;

			mFrame.AssignmentPayScaleVEditPanel3.Visible					= false;
			mFrame.AssignmentPayScaleGroupVEditPanel3.Visible				= false;
			mFrame.PayScaleLevel3ZuordnungVComboBox.Visible					= false;
			mFrame.AssignmentPayScaleVLabel3.Visible						= false;
			mFrame.AssignmentPayScaleGroupVLabel3.Visible					= false;
			mFrame.AssignmentPayScaleLevelVLabel3.Visible					= false;
			}

}
}
