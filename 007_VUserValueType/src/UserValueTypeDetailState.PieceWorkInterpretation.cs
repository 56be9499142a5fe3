/*
 * Keeps the detail form's controls consistent with what is selected in its combo boxes. Each
 * elimination-period handler first resets its shift-period checkbox, by disabling it in the
 * assignment rows or unchecking it in the comparison rows, and then calls the matching method that
 * recomputes whether it is enabled. PieceWorkInterpretation and PieceWorkAverageInterpretation
 * switch whole groups of fields on or off, and reset those fields to defaults when the "without"
 * choice is made. They read every enum from a combo's SelectedIndex through mController's string
 * lists and write into mFrame's controls. They also enable fields only while ShortDescriptionVEdit
 * is enabled. The file also shows the message for value-type numbers above 98999 and builds the
 * system value-type list held in mValueTypeSysStringList.
 */
using System;

using BaseWrapper;
using PersonnelWrapper;
using PersonnelGui;
using PersonnelStringLists;
using VarCom10;

namespace VUserValueType
{
	public partial class UserValueTypeDetailState : VarCom10.VDetailState<PersonnelWrapper.ValueType, VarCom10.EmptyData>
	{
		#region interface

		#region ComparisonShiftPeriodVCheckBox3Enabled
		/**
		 * Wenn 'VergleichNullverschleifungszeitraum' der 'Verschleifungszeitraum'
		 * disabled ist, dann soll 'VergleichVerschleifungszeitraum' disabled
		 * angezeigt werden. Wenn der Combobox 'VergleichNullverschleifungszeitraum' 
		 * nicht disabled gesetzt ist, soll der 'VergleichVerschleifungszeitraum' 
		 * auch nicht disabled gesetzt sein.
		 */
		public void ComparisonShiftPeriodVCheckBox3Enabled()
		{
			// is 'Verschleifungszeitraum' disabled?
			if (mController.GetEliminationPeriodEnumStringList().GetEnum(mFrame.ComparisonEliminationPeriodVComboBox3.SelectedIndex) == PersonnelWrapper.EliminationPeriodEnum.keinVergleichNullverschleifungszeitraum)
			{
				// The enum is looked up from SelectedIndex through the controller's string list,
				// so combo position and enum order need not match. With the "no comparison" value
				// the checkbox is disabled, whatever state the combo itself is in.
				mFrame.ComparisonShiftPeriodVCheckBox3.Enabled = false;
			}
			else
			{
				// Otherwise the checkbox copies the combo's Enabled state. For example, if the
				// combo is disabled in a read-only form, the checkbox is disabled with it even
				// though a real elimination period is selected.
				mFrame.ComparisonShiftPeriodVCheckBox3.Enabled = mFrame.ComparisonEliminationPeriodVComboBox3.Enabled;
			}

		}
		#endregion

		#region Verschleifungszeitraum 1 - Methoden
		/**
		 * Wenn in Bewertung1 der Combobox 'Verschleifungszeitraum' der Wert 
		 * 'keinNullverschleifungszeitraum' gewählt wird, dann soll die Checkbox 
		 * 'VergleichVerschleifungszeitraum' disabled angezeigt werden.
		 */
		public void AssignmentEliminationPeriodVComboBox1Change()
		{
			// The checkbox is disabled first, and then its enabled-state method runs. That method
			// therefore always starts from a disabled checkbox when the combo changes.
			mFrame.AssignmentShiftPeriodVCheckBox1.Enabled = false;
			AssignmentShiftPeriodVCheckBox1Enabled();
		}
        #endregion

        #region Verschleifungszeitraum 2 - Methoden
        /**
		 * Wenn in Bewertung2 der Combobox 'Verschleifungszeitraum' der Wert 
		 * 'keinVergleichVerschleifungszeitraum' gewählt wird, dann soll die Checkbox 
		 * 'VergleichVerschleifungszeitraum' disabled angezeigt werden.
		 */
		public void AssignmentEliminationPeriodVComboBox2Change()
		{
			// Same order as row 1: force the checkbox off, then let
			// AssignmentShiftPeriodVCheckBox2Enabled work out its state.
			mFrame.AssignmentShiftPeriodVCheckBox2.Enabled = false;
			AssignmentShiftPeriodVCheckBox2Enabled();
		}
		#endregion

		#region Verschleifungszeitraum 3 - Methoden
		/**
		 * Wenn in Bewertung3 der Combobox 'Verschleifungszeitraum' der Wert 
		 * 'keinVergleichVerschleifungszeitraum' gewählt wird, dann soll die Checkbox 
		 * 'VergleichVerschleifungszeitraum' disabled angezeigt werden.
		 */
		public void AssignmentEliminationPeriodVComboBox3Change()
		{
			// Same order as rows 1 and 2, applied to the third assignment row.
			mFrame.AssignmentShiftPeriodVCheckBox3.Enabled = false;
			AssignmentShiftPeriodVCheckBox3Enabled();
		}

		#endregion

		#region Verschleifungszeitraum Vergleichs - Methoden

		/**
		 * Wenn in Vergleich der Combobox 'Verschleifungszeitraum' der Wert 
		 * 'keinVergleichVerschleifungszeitraum' gewählt wird, dann soll die Checkbox 
		 * 'VergleichVerschleifungszeitraum' nicht ausgewählt angezeigt werden.
		 */
		public void ComparisonEliminationPeriodVComboBox1Change()
		{
			// Unlike the assignment rows, the comparison rows clear Checked rather than Enabled.
			// Any change of elimination period therefore drops a shift-period flag that was set
			// earlier, and the following call then decides whether the checkbox is enabled.
			mFrame.ComparisonShiftPeriodVCheckBox1.Checked = false;
			ComparisonShiftPeriodVCheckBox1Enabled();
		}
		#endregion

		#region Verschleifungszeitraum Vergleich 2 - Methoden

		/**
		 * Wenn in Vergleich2 der Combobox 'Verschleifungszeitraum' der Wert 
		 * 'keinVergleichVerschleifungszeitraum' gewählt wird, dann soll die Checkbox 
		 * 'VergleichVerschleifungszeitraum' nicht ausgewählt angezeigt werden.
		 */
		public void ComparisonEliminationPeriodVComboBox2Change()
		{
			// Same pattern as comparison row 1: uncheck, then recompute whether the checkbox is
			// enabled.
			mFrame.ComparisonShiftPeriodVCheckBox2.Checked = false;
			ComparisonShiftPeriodVCheckBox2Enabled();
		}
		#endregion

		#region Verschleifungszeitraum Vergleich 3 - Methoden

		/**
		 * Wenn in Vergleich3 der Combobox 'Verschleifungszeitraum' der Wert 
		 * 'keinVergleichVerschleifungszeitraum' gewählt wird, dann soll die Checkbox 
		 * 'VergleichVerschleifungszeitraum' nicht ausgewählt angezeigt werden.
		 */
		public void ComparisonEliminationPeriodVComboBox3Change()
		{
			// For row 3 the recompute step is ComparisonShiftPeriodVCheckBox3Enabled at the top of
			// this file. So picking keinVergleichNullverschleifungszeitraum leaves that checkbox
			// both unchecked and disabled.
			mFrame.ComparisonShiftPeriodVCheckBox3.Checked = false;
			ComparisonShiftPeriodVCheckBox3Enabled();
		}
		#endregion

		#region PieceWorkInterpretation
		/**
		 * Wenn der Auswahlpunkt ivOhneLeistungslohn ausgewählt ist, dann sind alle 
		 * Leistungsfelder nicht aktiv, ansonsten sind die Felder aktiv.
		 */
		public void PieceWorkInterpretation()
		{
			// Every branch below assigns this flag, and it is handed to PieceWorkFieldsEnabled at
			// the end.
			bool enabled;

			// The selected piece-work type is read through the controller's enum string list, not
			// by casting SelectedIndex.
			if (mController.GetTypeOfPieceWorkEnumStringList().GetEnum(mFrame.PieceWorkVComboBox.SelectedIndex) == PersonnelWrapper.TypeOfPieceWorkEnum.ivOhneLeistungslohn)
			{
				enabled = false;

				// Without piece work, the piece-work fields are reset to their no-display
				// defaults, factor 1 is filled, and the Factor1 tab sheet is made usable.
				PieceWorkFieldsInitialize();
				FillFactor1();

				mFrame.Factor1TabSheet.Enabled = true;
			}
			else
			{
				// With a piece-work type, the piece-work fields are filled and factor 1 is
				// switched off. After this method, exactly one of the piece-work fields and the
				// Factor1 tab is active.
				FillPieceWork();

				// Only for a new business object, both truncation panels get a freshly constructed
				// Truncation. Each one is disposed as soon as the panel has been given it.
				if (mBo.IsNew())
				{
					using (Truncation totalTargetTruncation = new Truncation())
					{
						mFrame.TruncationOfTotalTargetPTruncationPanel.SetTruncation(totalTargetTruncation);
					}
					using (Truncation rolupTruncation = new Truncation())
					{
						mFrame.TruncationOfRoLUPTruncationPanel.SetTruncation(rolupTruncation);
					}
				}

				// Factor 1 is reset to defaults before its tab is disabled, so no leftover
				// factor-1 values stay hidden in the disabled tab.
				Factor1FieldsInitialize();

				mFrame.Factor1TabSheet.Enabled = false;

				// Editability follows ShortDescriptionVEdit. For example, if that edit is
				// disabled, choosing a piece-work type fills the fields but leaves them all
				// disabled.
				if (mFrame.ShortDescriptionVEdit.Enabled)
				{
					enabled = true;
				}
				else
				{
					enabled = false;
				}
			}

			// PieceWorkFieldsEnabled checks the combo again itself, so the no-piece-work case ends
			// disabled even if a caller passed true.
			PieceWorkFieldsEnabled(enabled);
		}
		#endregion

		#region PieceWorkAverageInterpretation
		/**
		 * Die 'Durchschnittsfelder' sind immer eingabefähig, wenn in der Combobox 
		 * 'DurchschnittsAuswahl' nicht der Punkt 'ivOhneDurchschnittswertsteuerung' 
		 * ausgewählt wird.
		 */
		public void PieceWorkAverageInterpretation()
		{
			bool enabled;

			// Same lookup pattern as PieceWorkInterpretation, this time on the average-control
			// combo.
			if (mController.GetTypeOfPerformanceFactorAsAverageEnumStringList().GetEnum(mFrame.PerformanceFactorAsAverageVComboBox.SelectedIndex) == PersonnelWrapper.TypeOfPerformanceFactorAsAverageEnum.ivOhneDurchschnittswertsteuerung)
			{
				enabled = false;
				// Choosing no average control resets the average fields to defaults as well as
				// disabling them.
				PieceWorkAverageFieldsInitialize();
			}
			else if (mFrame.ShortDescriptionVEdit.Enabled)
			{
				enabled = true;
			}
			else
			{
				enabled = false;
			}

			// PieceWorkAverageFieldsEnabled repeats the ivOhneDurchschnittswertsteuerung check, so
			// that value always ends with the fields disabled.
			PieceWorkAverageFieldsEnabled(enabled);
		}
		#endregion

		#region ShowSVTError
		/**
		 * Der Fehler wird angezeit, wenn jemand versucht eine Wertart mit einer Wertart-Nr. > 98999 anzulegen bzw. zu verändern
		 */
		public void ShowSVTError()
		{
			// This method does no range check itself; it only shows the fixed German message
			// through TVMessageDialog.
			TVMessageDialog.ShowMessage("Es ist nicht möglich, Wertarten mit einer Wertarten-Nr. > 98999 anzulegen");
		}

		#endregion

		#region private functions

		#region GetValueTypeSysStringList

		/**
		 * Sollen nur die Einträge angezeigt werden, die in den SVTyp lookup sich aufhalten,
		 * so wird mit dieser Function der entsprechende ValueTypeSysStringList angezeigt
		 */
		private PersonnelStringLists.ValueTypeSysStringList GetValueTypeSysStringList(int index)
		{
			// The wait cursor lasts while the list is built and is disposed when the using block
			// ends, which also happens on the return inside it.
			using (VWaitCursor viWaitCursor = new VWaitCursor())
			{
				// Only the latest list is kept in the field. The previous one is disposed here, so
				// a list returned by an earlier call must not be used after the next call.
				if (mValueTypeSysStringList != null)
				{
					//raus mit dem alten
					mValueTypeSysStringList.Dispose();
				}

				// This relies on the order of StateType: states below edit build the list for
				// display, and edit or new build it from the business object.
				if (mListType < StateType.edit)
				{
					//von anzeigen aus
					mValueTypeSysStringList =
						new PersonnelStringLists.ValueTypeSysStringList(index + 1,
						new BaseWrapper.VDate(BaseWrapper.VDate.MAXDATE),
						new BaseWrapper.VDate(BaseWrapper.VDate.MAXDATE));
				}
				else
				{
					//von edit/new
					BaseWrapper.VDate effectiveUntil = null;
					((PersonnelWrapper.ValueType)mBo).GetEffectiveUntil(ref effectiveUntil);
					// effectiveUntil is filled by ref from mBo and disposed once the list has been
					// constructed. The valid-until date is passed straight from GetValidUntil.
					using (effectiveUntil)
					{
						mValueTypeSysStringList =
							new PersonnelStringLists.ValueTypeSysStringList(index + 1,
							effectiveUntil,
                            ((PersonnelWrapper.ValueType)mBo).GetValidUntil());
					}
				}

				// The return value is taken before the using block disposes the wait cursor.
				return mValueTypeSysStringList;
			}		// using VWaitCursor
		}

		#endregion GetValueTypeSysStringList

		/**
		 * @param enabled the panel should be enabled
		 * 
		 * @since 29.04.2002 11:13:27
		 * @throws ExceptionBase
		 */
		private void PieceWorkFieldsEnabled(bool enabled)
		{
			// Whatever the caller passed, the no-piece-work selection forces every field below
			// off.
			if (mController.GetTypeOfPieceWorkEnumStringList().GetEnum(mFrame.PieceWorkVComboBox.SelectedIndex) == PersonnelWrapper.TypeOfPieceWorkEnum.ivOhneLeistungslohn)
			{
				enabled = false;
			}

			// The controls are switched in pairs of a combo and its description edit, so each
			// display choice and its text stay equally editable.
			mFrame.SetupTimeAndUnitVComboBox.Enabled = enabled;
			mFrame.DescriptionOfSetupTimeAndUnitVEdit.Enabled = enabled;

			mFrame.YieldVComboBox.Enabled = enabled;
			mFrame.QuantityUnitOfYieldVComboBox.Enabled = enabled;
			mFrame.DescriptionOfYieldVEdit.Enabled = enabled;

			mFrame.TargetOfPieceAndTimeVComboBox.Enabled = enabled;
			mFrame.DescriptionOfTargetOfPieceAndTimeVEdit.Enabled = enabled;

			mFrame.TargetOfTimeAndUnitVComboBox.Enabled = enabled;
			mFrame.DescriptionOfTargetOfTimeAndUnitVEdit.Enabled = enabled;

			// The total-target truncation panel is paired with the total-target description and
			// has no combo of its own.
			mFrame.TruncationOfTotalTargetPTruncationPanel.Enabled = enabled;
			mFrame.DescriptionOfTotalTargetVEdit.Enabled = enabled;

			mFrame.ActualTimeAndUnitVComboBox.Enabled = enabled;
			mFrame.DescriptionOfActualTimeAndUnitVEdit.Enabled = enabled;

			// The rate-of-labour-utilisation combo is paired with its truncation panel instead of
			// a description edit.
			mFrame.RateOfLaborUtilisationVComboBox.Enabled = enabled;
			mFrame.TruncationOfRoLUPTruncationPanel.Enabled = enabled;
		}

		/**
		 * @since 29.04.2002 11:24:37
		 * @throws ExceptionBase
		 * @throws InvalidInputException
		 */
		private void PieceWorkFieldsInitialize()
		{
			// Declared outside the using block below so that the using can assign it.
			Truncation truncation = null;

			// These indices are set by casting enum values to int. They rely on each combo's items
			// being in enum order, unlike the GetIndex lookups used elsewhere in this file.
			mFrame.PieceWorkVComboBox.SelectedIndex = (int)PersonnelWrapper.TypeOfPieceWorkEnum.ivOhneLeistungslohn;
			mFrame.SetupTimeAndUnitVComboBox.SelectedIndex = (int)PersonnelWrapper.EfficiencyFactorRuestzeitUndEinheitAnzeigeEnum.ieKeineAnzeige;
			mFrame.YieldVComboBox.SelectedIndex = (int)PersonnelWrapper.EfficiencyFactorGesamtzielstueckzahlAnzeigeEnum.ieKeineAnzeige;
			mFrame.QuantityUnitOfYieldVComboBox.SelectedIndex = (int)PersonnelWrapper.UnitEnum.notDefined;
			mFrame.TargetOfPieceAndTimeVComboBox.SelectedIndex = (int)PersonnelWrapper.EfficiencyFactorZielstueckzahlAnzeigeEnum.ieKeineAnzeige;
			mFrame.TargetOfTimeAndUnitVComboBox.SelectedIndex = (int)PersonnelWrapper.EfficiencyFactorZielzeitUndEinheitAnzeigeEnum.ieKeineAnzeige;
			mFrame.ActualTimeAndUnitVComboBox.SelectedIndex = (int)PersonnelWrapper.EfficiencyFactorIstzeitUndEinheitAnzeigeEnum.ieKeineAnzeige;
			mFrame.RateOfLaborUtilisationVComboBox.SelectedIndex =
				(int)PersonnelWrapper.EfficiencyFactorSummarischeAusruestungsAnzeigeEnum.ieKeineAnzeige;

			// All six description edits are emptied, including the total-target one, which has no
			// combo.
			mFrame.DescriptionOfSetupTimeAndUnitVEdit.Text = "";
			mFrame.DescriptionOfYieldVEdit.Text = "";
			mFrame.DescriptionOfTargetOfPieceAndTimeVEdit.Text = "";
			mFrame.DescriptionOfTargetOfTimeAndUnitVEdit.Text = "";
			mFrame.DescriptionOfTotalTargetVEdit.Text = "";
			mFrame.DescriptionOfActualTimeAndUnitVEdit.Text = "";

			// A single Truncation set to kA with scale eilfWert is applied to both panels and then
			// disposed.
			using (truncation = new Truncation())
			{
				truncation.SetTruncation(PersonnelWrapper.TruncationEnum.kA);

				truncation.SetTruncationScale(PersonnelWrapper.TruncationScaleEnum.eilfWert);

				mFrame.TruncationOfTotalTargetPTruncationPanel.SetTruncation(truncation);
				mFrame.TruncationOfRoLUPTruncationPanel.SetTruncation(truncation);
			}
		}

		/**
		 * @param enabled the panel should be enabled
		 * 
		 * @since 29.04.2002 11:48:55
		 * @throws ExceptionBase
		 */
		private void PieceWorkAverageFieldsEnabled(bool enabled)
		{
			// Like PieceWorkFieldsEnabled, the selection overrides the parameter, so no average
			// control always ends disabled.
			if (mController.GetTypeOfPerformanceFactorAsAverageEnumStringList().GetEnum(mFrame.PerformanceFactorAsAverageVComboBox.SelectedIndex) == PersonnelWrapper.TypeOfPerformanceFactorAsAverageEnum.ivOhneDurchschnittswertsteuerung)
			{
				enabled = false;
			}

			mFrame.AverageVComboBox.Enabled = enabled;
			mFrame.AverageHandleVComboBox.Enabled = enabled;
			mFrame.ReferencePeriodVNumberField.Enabled = enabled;
			mFrame.RelativePeriodVNumberField.Enabled = enabled;
			mFrame.AbsolutePeriodVNumberField.Enabled = enabled;
			mFrame.PeriodVComboBox.Enabled = enabled;
		}  // PieceWorkAverageFieldsEnabled

		/**
		 * @since 29.04.2002 11:56:39
		 * @throws ExceptionBase
		 */
		private void PieceWorkAverageFieldsInitialize()
		{
			mFrame.AverageVComboBox.SelectedIndex = (int)PersonnelWrapper.TypeOfPerformanceFactorAsAverageEnum.ivOhneDurchschnittswertsteuerung;
			// The average-handling default is located through GetIndex for TimeLevel rather than
			// by a cast.
			mFrame.AverageHandleVComboBox.SelectedIndex = mController.GetTypeOfPieceAverageHandleEnumStringList().GetIndex(PersonnelWrapper.TypeOfPieceAverageHandleEnum.TimeLevel);

			// The three period numbers are set to 0, and the period combo is set to
			// ivErfassungsperiode by a cast.
			mFrame.ReferencePeriodVNumberField.SetInt(0);
			mFrame.RelativePeriodVNumberField.SetInt(0);
			mFrame.AbsolutePeriodVNumberField.SetInt(0);
			mFrame.PeriodVComboBox.SelectedIndex = (int)PersonnelWrapper.PeriodEnum.ivErfassungsperiode;
		}

		/**
		 * Die Felder von Bewertung1 werden eingeladen
		 */
		private void Factor1FieldsInitialize()
		{
			// Resets every factor-1 group (assignment, conversion, comparison and reduction) to
			// its defaults. Some defaults are found through the controller's GetIndex and others
			// by casting enum values.
			mFrame.UnitVComboBox1.SelectedIndex = mController.GetUnitEnumStringList().GetIndex(PersonnelWrapper.UnitEnum.notDefined);
			mFrame.UnitFactorVComboBox1.SelectedIndex = (int)PersonnelWrapper.UnitFactorEnum.ivHundertAlsFaktor;
			mFrame.EvaluationSequenceVComboBox1.SelectedIndex = mController.GetEvaluationSequenceEnumStringList().GetIndex(PersonnelWrapper.EvaluationSequenceEnum.ivKuerzungNachHinzurechnung);

			mFrame.UnitShortDescriptionVEdit1.Text = "";
			mFrame.ToolTipVEdit1.Text = "";
			mFrame.FormulaNameVEditPanel1.Text = "";

			// Selecting no fixed assignment before ShowAssignmentFix1 lets that method adjust the
			// dependent assignment controls to the "none" case.
			mFrame.FixAssignmentVComboBox1.SelectedIndex = (int)mController.GetFixAssignmentEnumStringList().GetIndex(FixAssignmentEnum.ivKeineFesteZuordnung);
			// The value 1 is in effect only while ShowAssignmentFix1 runs, because the same field
			// is set to 0 again further down.
			mFrame.AssignmentReferencePeriodVNumberField1.SetInt(1);
			ShowAssignmentFix1();

			// Each zero VFixed is created just for one SetFixed call and disposed right
			// afterwards. The same pattern repeats for every fixed-point field below.
			using (VFixed constantValueNull = new VFixed(0))
			{
				mFrame.AssignmentConstantValueVNumberField1.SetFixed(constantValueNull);
			}

			mFrame.AssignmentWageFactorAmountVComboBox1.SelectedIndex = (int)PersonnelWrapper.WerterMengenfaktorEnum.keinWertMengenfaktor;
			mFrame.AssignmentAverageVComboBox1.SelectedIndex = (int)PersonnelWrapper.DurchschnittsArtEnum.durchschnittEnum;
			mFrame.AssignmentAverageHandlingVComboBox1.SelectedIndex = (int)PersonnelWrapper.DurchschnittBEHVEnum.durchschnittEnum;

			mFrame.AssignmentPayScaleVEditPanel1.Text = "";
			mFrame.AssignmentPayScaleGroupVEditPanel1.Text = "";
			// -1 leaves the pay-scale level combo with no selection, rather than choosing a
			// default entry.
			mFrame.PayScaleLevel1ZuordnungVComboBox.SelectedIndex = -1;

			mFrame.AssignmentReferencePeriodVNumberField1.SetInt(0);
			mFrame.AssignmentPeriodVComboBox1.SelectedIndex = mController.GetPeriodEnumStringList().GetIndex(PersonnelWrapper.PeriodEnum.nichtDefiniert);
			mFrame.AssignmentBalanceVCheckBox1.Checked = false;
			mFrame.AssignmentAverageVCheckBox1.Checked = false;

			mFrame.AssignmentRelativePeriodVNumberField1.SetInt(0);
			mFrame.AssignmentAbsolutePeriodVNumberField1.SetInt(0);

			// The elimination period goes back to keinNullverschleifungszeitraum, and the related
			// shift checkbox is unchecked further down.
			mFrame.AssignmentEliminationPeriodVComboBox1.SelectedIndex = mController.GetEliminationPeriodEnumStringList().GetIndex(PersonnelWrapper.EliminationPeriodEnum.keinNullverschleifungszeitraum);
			using (VFixed marginalValue = new VFixed(0))
			{
				mFrame.AssignmentMarginalValueVNumberField1.SetFixed(marginalValue);
			}
			mFrame.AssignmentMinNumberOfPeriodVNumberField1.SetInt(0);
			mFrame.AssignmentLimitNumberOfPeriodVNumberField1.SetInt(0);

			mFrame.AssignmentShiftPeriodVCheckBox1.Checked = false;

			using (VFixed constantValueMulNull = new VFixed(0))
			{
				mFrame.AssignmentConstantValueForMultiplyVNumberField1.SetFixed(constantValueMulNull);
			}
			using (VFixed constantValueDivNull = new VFixed(0))
			{
				mFrame.AssignmentConstantValueForDivideVNumberField1.SetFixed(constantValueDivNull);
			}

			mFrame.AssignmentCutReferenzByEmploymentVCheckBox1.Checked = false;

			using (Truncation pTruncation = new Truncation())
			{
				mFrame.AssignmentPTruncationPanel1.SetTruncation(pTruncation);
			}

			// The conversion selection and both conversion combos are cleared before
			// ShowConversion1 adjusts the conversion controls.
			mFrame.SelectionOfConversionVComboBox1.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(PersonnelWrapper.ConversionEnum.IVkeineUmrechnung);
			mFrame.ConversionVComboBox1.SelectedIndex = -1;
			mFrame.ConversionAverageVComboBox1.SelectedIndex = -1;

			ShowConversion1();

			// The selection is set to IVkeineUmrechnung again after ShowConversion1, so the form
			// ends in the "no conversion" state before ShowSelectionOfConversionNone1 runs.
			mFrame.SelectionOfConversionVComboBox1.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(PersonnelWrapper.ConversionEnum.IVkeineUmrechnung);

			mFrame.ConversionVComboBox1.SelectedIndex = -1;

			ShowSelectionOfConversionNone1();

			using (VFixed conversionConstantValueNull = new VFixed(0))
			{
				mFrame.ConversionConstantValueVNumberField1.SetFixed(conversionConstantValueNull);
			}
			using (VFixed conversionReferencPeriodNull = new VFixed(0))
			{
				mFrame.ConversionReferencePeriodVNumberField1.SetFixed(conversionReferencPeriodNull);
			}

			mFrame.ConversionPeriodVComboBox1.SelectedIndex = mController.GetPeriodEnumStringList().GetIndex(PersonnelWrapper.PeriodEnum.nichtDefiniert);
			mFrame.ConversionBalanceVCheckBox1.Checked = false;
			mFrame.ConversionAverageVCheckBox1.Checked = false;
			mFrame.ConversionRelativePeriodVNumberField1.SetInt(0);
			mFrame.ConversionAbsolutePeriodVNumberField1.SetInt(0);

			using (VFixed conversionConstantValueMulNull = new VFixed(0))
			{
				mFrame.ConversionConstantValueForMultiplyVNumberField1.SetFixed(conversionConstantValueMulNull);
			}

			using (VFixed conversionConstantValueDivNull = new VFixed(0))
			{
				mFrame.ConversionConstantValueForDivideVNumberField1.SetFixed(conversionConstantValueDivNull);
			}

			mFrame.ConversionCutReferenzByEmploymentVCheckBox1.Checked = false;

			using (Truncation variableTruncation = new Truncation())
			{
				mFrame.ConversionPTruncationPanel1.SetTruncation(variableTruncation);
			}

			using (VFixed constantValueNull2 = new VFixed(0))
			{
				mFrame.ComparisonConstantValueVNumberField1.SetFixed(constantValueNull2);
			}

			// Setting no fixed comparison and calling ShowComparisonNone1 comes before clearing
			// the dependent comparison combos and pay-scale texts.
			mFrame.FixComparisonVComboBox1.SelectedIndex = mController.GetFixComparisonEnumStringList().GetIndex(PersonnelWrapper.FixComparisonEnum.ivKeineFesteZuordnung);
			ShowComparisonNone1();
			mFrame.ComparisonWageFactorAmountVComboBox1.SelectedIndex = -1;
			mFrame.ComparisonAverageVComboBox1.SelectedIndex = -1;
			mFrame.ComparisonAverageHandlingVComboBox1.SelectedIndex = -1;
			mFrame.ComparisonPayScaleVEditPanel1.Text = "";
			mFrame.ComparisonPayScaleGroupVEditPanel1.Text = "";
			mFrame.PayScaleLevel1VergleichVComboBox.SelectedIndex = -1;

			mFrame.ComparisonHandlingVComboBox1.SelectedIndex = mController.GetComparisonHandlingEnumStringList().GetIndex(PersonnelWrapper.ComparisonHandlingEnum.ivBetragInEinheitsmasstab);
			mFrame.ComparisonReferencePeriodVNumberField1.SetInt(0);
			mFrame.ComparisonPeriodVComboBox1.SelectedIndex = mController.GetPeriodEnumStringList().GetIndex(PersonnelWrapper.PeriodEnum.nichtDefiniert);
			mFrame.ComparisonBalanceVCheckBox1.Checked = false;
			mFrame.ComparisonAverageVCheckBox1.Checked = false;
			mFrame.ComparisonRelativePeriodVNumberField1.SetInt(0);
			mFrame.ComparisonAbsolutePeriodVNumberField1.SetInt(0);

			// The comparison elimination period becomes keinVergleichNullverschleifungszeitraum,
			// the same "no comparison" value that the top method treats as disabling a shift
			// checkbox.
			mFrame.ComparisonEliminationPeriodVComboBox1.SelectedIndex = mController.GetEliminationPeriodEnumStringList().GetIndex(PersonnelWrapper.EliminationPeriodEnum.keinVergleichNullverschleifungszeitraum);
			using (VFixed marginalValueVergl = new VFixed(0))
			{
				mFrame.ComparisonMarginalValueVNumberField1.SetFixed(marginalValueVergl);
			}
			mFrame.ComparisonMinNumberOfPeriodVNumberField1.SetInt(0);
			mFrame.ComparisonLimitNumberOfPeriodVNumberField1.SetInt(0);
			mFrame.ComparisonAverageVCheckBox1.Checked = false;

			using (VFixed constantValueMulNull2 = new VFixed(0))
			{
				mFrame.ComparisonConstantValueForMultiplyVNumberField1.SetFixed(constantValueMulNull2);
			}
			using (VFixed constantValueDivNull2 = new VFixed(0))
			{
				mFrame.ComparisonConstantValueForDivideVNumberField1.SetFixed(constantValueDivNull2);
			}

			// The cut-by-employment flag is cleared for the comparison row too, matching the
			// assignment and conversion rows.
			mFrame.ComparisonCutReferenzByEmploymentVCheckBox1.Checked =
				false;

			using (Truncation variableTruncation2 = new Truncation())
			{
				mFrame.ComparisonPTruncationPanel1.SetTruncation(variableTruncation2);
			}

			// Part-time reduction defaults to keineTeilzeitkuerzung, and its truncation panel gets
			// a fresh default Truncation.
			mFrame.ReductionCutByPartialTimeWorkVComboBox1.SelectedIndex = mController.GetCutByPartTimeWorkEnumStringList().GetIndex(PersonnelWrapper.CutByPartTimeWorkEnum.keineTeilzeitkuerzung);

			using (Truncation truncationForCutByPartialTimeWork = new Truncation())
			{
				mFrame.ReductionTruncationForCutByPartialTimeWorkPTruncationPanel1.SetTruncation(truncationForCutByPartialTimeWork);
			}
			// This truncation comes from mCoefficientReduction1 instead of a new object, so the
			// panel shows whatever that object currently holds.
			mFrame.ReductionTruncationForCutByPartialPayPeriodPTruncationPanel1.SetTruncation(mCoefficientReduction1.GetTruncationForCutByPartialPayPeriod());
            mFrame.ReductionCutByPartialPayPeriodVComboBox1.SelectedIndex = mController.GetCutByPartialPayPeriodEnumStringList().GetIndex(PersonnelWrapper.CutByPartialPayPeriodEnum.ivBetragInEinheitsmassstab);
            mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox1.SelectedIndex = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetIndex(PersonnelWrapper.RestEvaluationForCutByPartialPayPeriodEnum.ivAnteilAnKuerzungMitFestbetrag);
			mFrame.ReductionCutByZeroPartialPayPeriodVComboBox1.SelectedIndex = mController.GetCutByZeroPartialPayPeriodEnumStringList().GetIndex(PersonnelWrapper.CutByZeroPartialPayPeriodEnum.keineKuerzung);
			// ShowCoefficientReduction1IsKeineKuerzung runs after the zero-period choice is set to
			// keineKuerzung, and the reduction combo is set afterwards.
			ShowCoefficientReduction1IsKeineKuerzung();
			mFrame.ReductionVComboBox1.SelectedIndex = mController.GetReductionEnumStringList().GetIndex(PersonnelWrapper.ReductionEnum.of100ZuEnsprechendenPZurWertungHinzurechnen);

			// The partial-evaluation group repeats the pay-period pattern. Its truncation also
			// comes from mCoefficientReduction1, and its combos use the pay-period enum lists.
			mFrame.ReductionTruncationForCutByPartialEvaluationPTruncationPanel1.SetTruncation(mCoefficientReduction1.GetTruncationForCutByPartialEvaluation());
            mFrame.ReductionCutByPartialEvaluationVComboBox1.SelectedIndex = mController.GetCutByPartialPayPeriodEnumStringList().GetIndex(PersonnelWrapper.CutByPartialPayPeriodEnum.ivBetragInEinheitsmassstab);
            mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox1.SelectedIndex = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetIndex(PersonnelWrapper.RestEvaluationForCutByPartialPayPeriodEnum.ivAnteilAnKuerzungMitFestbetrag);
			mFrame.ReductionCutByZeroPartialEvaluationVComboBox1.SelectedIndex = mController.GetCutByZeroPartialPayPeriodEnumStringList().GetIndex(PersonnelWrapper.CutByZeroPartialPayPeriodEnum.keineKuerzung);
			// ShowCoefficientReduction1IsKeineKuerzungPE runs before ReductionPEVComboBox1 is
			// given its default, in the same order as the pay-period group.
			ShowCoefficientReduction1IsKeineKuerzungPE();
			mFrame.ReductionPEVComboBox1.SelectedIndex = mController.GetReductionEnumStringList().GetIndex(PersonnelWrapper.ReductionEnum.of100ZuEnsprechendenPZurWertungHinzurechnen);
		}  // Factor1FieldsInitialize
		#endregion

		#endregion private functions
	}
}
