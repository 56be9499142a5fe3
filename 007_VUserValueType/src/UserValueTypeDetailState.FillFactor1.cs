/*
 * Copies the stored settings of the first factor into the controls of mFrame, working through five
 * sections in a fixed order: specification, assignment, conversion, comparison and reduction. In
 * most sections a chain of mode tests on the coefficient objects picks one branch. That branch
 * calls a Show... method to arrange the panels and then sets combo indices, either by looking the
 * stored enum up in a string list from mController or by a fixed index. Loading a wage factor,
 * average, pay scale or pay scale group can throw a VException; most are passed to
 * mDocumentController.ShowException, while a wage factor that cannot be resolved resets its combo,
 * switches to its tab and marks the state changed. The method only reads the coefficient, helper
 * and basic-type fields, so all of them, including the pay scale helper objects, must already be
 * loaded before it runs.
 */
using VarCom10;
using BaseWrapper;
using PersonnelWrapper;
using PForms;
using PComponents;
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Generic;
using PersonnelStringLists;

namespace VUserValueType	
{
	public partial class UserValueTypeDetailState : VDetailState<PersonnelWrapper.ValueType, EmptyData>
	{
		#region FormImplementation

		/// <summary>
		/// Writes controls only and stores nothing back into the business objects. The one
		/// exception is SetChanged(true), which runs when a stored wage factor cannot be resolved.
		/// </summary>
		private void FillFactor1()
		{
			// These locals start as null because the GetWageFactorFromOid and GetVDate calls take
			// them by ref, and C# requires a ref argument to be definitely assigned. lWageFactor
			// is shared by the assignment and comparison wage-factor lookups.
			WageFactor lWageFactor;
			PayScaleGroup lPayScaleGroup;
			PayScaleGroup lPayScaleGroup1;
			PayScale lPayScale;
			PayScale lPayScale1;
			VDate lViewDate = null;
			VDate lViewDate1 = null;
			VDate lViewDate2 = null;
			VDate lViewDate3 = null;
			lPayScale1 = null;
			lPayScale = null;
			lPayScaleGroup1 = null;
			lPayScaleGroup = null;
			lWageFactor = null;
			// Each exception local only holds a caught VException long enough to pass it to
			// mDocumentController.ShowException.
			VException lException = null;
			VException lException1 = null;
			VException lException2 = null;
			VException lException3 = null;
			VException lException4 = null;
			// Specification section. An enum setting becomes a combo index through its position in
			// the matching string list from mController, so the combo items must be in the same
			// order as that list.
			mFrame.UnitVComboBox1.SelectedIndex = mController.GetUnitEnumStringList().GetIndex(mCoefficientSpecification1.GetUnit());
			// The quantity unit is wrapped in a VFixed only for the IndexOfUnit lookup, and the
			// using disposes the wrapper as soon as the index is set.
			using (VFixed lQuantityUnit = new VFixed(mCoefficientSpecification1.GetQuantityUnit()))
				mFrame.UnitFactorVComboBox1.SelectedIndex = mController.GetUnitStringList().IndexOfUnit(lQuantityUnit);
			mFrame.EvaluationSequenceVComboBox1.SelectedIndex = mController.GetEvaluationSequenceEnumStringList().GetIndex(mCoefficientSpecification1.GetEvaluationSequence());

			mFrame.UnitShortDescriptionVEdit1.Text = mCoefficientSpecification1.GetUnitShortDescription();
			mFrame.ToolTipVEdit1.Text = mCoefficientSpecification1.GetToolTip();
			mFrame.FormulaNameVEditPanel1.Text = mCoefficientSpecification1.GetFormulaName();
			// Assignment section. Only the first true test among IsFest, IsLohnfaktor,
			// IsDurchschnitt and IsTarif runs. If none holds, no Show method is called and
			// FixAssignmentVComboBox1 keeps its previous index.
			if (mCoefficientAssignment1.IsFest())
			{
				// ShowAssignmentFix1 arranges the panels first, and ShowAssignmentConstant1 then
				// runs on top of it for the konstant case only. The constant value field is filled
				// only in that case.
				ShowAssignmentFix1();
				if (mCoefficientAssignment1.GetFixAssignment() == FixAssignmentEnum.konstant)
				{
					ShowAssignmentConstant1();
					mFrame.AssignmentConstantValueVNumberField1.SetFixed(mAssignmentCoefficientBasicType1.GetConstantValue());
				}
				// In the fixed case the index comes from the fix-assignment string list. The other
				// three branches put fixed indices (25, 24, 26) into the same combo instead.
				mFrame.FixAssignmentVComboBox1.SelectedIndex = mController.GetFixAssignmentEnumStringList().GetIndex(mCoefficientAssignment1.GetFixAssignment());
			}
			else if (mCoefficientAssignment1.IsLohnfaktor())
			{
				ShowAssignmentWageFactor1();
				mFrame.FixAssignmentVComboBox1.SelectedIndex = 25;
				// An empty OID means no wage factor is stored. In that case the amount combo is
				// left untouched and no lookup or dialog happens.
				if (mCoefficientAssignment1.GetOidWageFactor().Length > 0)
				{
					try
					{
						// GetWageFactorFromOid fills lWageFactor through ref. The using disposes
						// it once its index in mWageFactorAmountStringList has been read.
						mWageFactorAmountStringList.GetWageFactorFromOid(ref lWageFactor, mCoefficientAssignment1.GetOidWageFactor());
						using (lWageFactor)
							mFrame.AssignmentWageFactorAmountVComboBox1.SelectedIndex = mWageFactorAmountStringList.GetIndexOf(lWageFactor);
					}
					catch (VException)
					{
						// If the factor cannot be resolved, the combo falls back to its first
						// entry. The three page controls are then switched so the assignment
						// wage-factor combo is visible, and the combo is enabled and focused. The
						// state is marked changed, and a message built from entries 13, 14 and 9
						// of mStringList is shown.
						mFrame.AssignmentWageFactorAmountVComboBox1.SelectedIndex = 0;
						mFrame.PageControl1.ActivePage = mFrame.TabSheet5;
						mFrame.PageControl2.ActivePage = mFrame.Factor1TabSheet;
						mFrame.PageControl5.ActivePage = mFrame.TabSheet14;
						mFrame.AssignmentWageFactorAmountVComboBox1.Enabled = true;
						mFrame.AssignmentWageFactorAmountVComboBox1.Focus();
						SetChanged(true);
						TVMessageDialog.ShowMessage(mStringList.Strings[13] + mStringList.Strings[14] + mStringList.Strings[9]);
					}
				}
			}
			else if (mCoefficientAssignment1.IsDurchschnitt())
			{
				ShowAssignmentAverage1();
				mFrame.FixAssignmentVComboBox1.SelectedIndex = 24;
				// Assign loads the stored average into mAverageHelpAssignment1, and the OID and
				// handling below are read from that helper rather than from
				// mCoefficientAssignment1.
				mAverageHelpAssignment1.Assign(mCoefficientAssignment1.GetAverage());
				if (mAverageHelpAssignment1.GetOidAverage().Length > 0)
				{
					try
					{
						// If GetIndexByOid throws, the exception is shown and the average combo
						// keeps its index. Execution then continues, so the handling combo below
						// is still set.
						mFrame.AssignmentAverageVComboBox1.SelectedIndex = mAverageStringList.GetIndexByOid(mAverageHelpAssignment1.GetOidAverage());
					}
					catch (VException le1)
					{
						lException = le1;
						mDocumentController.ShowException(lException);
					}
				}
				// Runs whether or not the average lookup succeeded, and also when the OID is
				// empty.
				mFrame.AssignmentAverageHandlingVComboBox1.SelectedIndex = mController.GetAverageHandlingEnumStringList().GetIndex(mAverageHelpAssignment1.GetHandlingOfAverage());
			}
			else if (mCoefficientAssignment1.IsTarif())
			{
				// This branch reads mPayScaleHelpAssignment1, which FillFactor1 never fills
				// itself. The helper must therefore hold the assignment's pay scale and group
				// before this method is called.
				ShowAssignmentPayScale1();
				mFrame.FixAssignmentVComboBox1.SelectedIndex = 26;
				if (mPayScaleHelpAssignment1.GetOidPayScale().Length > 0)
				{
					try
					{
						// The view date is taken from the top panel. The pay scale is loaded as of
						// mBo.GetEffectiveFrom() and that date, and only its root's key is
						// displayed; that key is also kept in mAssignmentPayScaleVEditPanel1Text.
						mFrame.PTopPanel1.GetVDate(ref lViewDate3);
						using (lViewDate3)
							using (lPayScale = new PayScale(PayScale.GetObjectFromObjectId(mPayScaleHelpAssignment1.GetOidPayScale(), mBo.GetEffectiveFrom(), lViewDate3)))
							{
								lViewDate3.Dispose();
								mFrame.AssignmentPayScaleVEditPanel1.Text = lPayScale.GetRoot().GetPayScaleKey();
								mAssignmentPayScaleVEditPanel1Text = mFrame.AssignmentPayScaleVEditPanel1.Text;
							}
					}
					catch (VException le2)
					{
						lException1 = le2;
						mDocumentController.ShowException(lException1);
					}
				}
				else
				{
					// With no pay scale OID the edit panel is cleared instead.
					mFrame.AssignmentPayScaleVEditPanel1.Text = "";
				}
				// The group lookup follows the same pattern as the pay scale lookup above.
				// FillPayScaleLevel1ZuordnungStringLists then runs before the level index is
				// looked up in mPayScaleLevel1ZuordnungStringList, and it runs even when loading
				// the group threw.
				if (mPayScaleHelpAssignment1.GetOidPayScaleGroup().Length > 0)
				{
					try
					{
						mFrame.PTopPanel1.GetVDate(ref lViewDate2);
						using (lViewDate2)
							using (lPayScaleGroup = new PayScaleGroup(PayScaleGroup.GetObjectFromObjectId(mPayScaleHelpAssignment1.GetOidPayScaleGroup(), mBo.GetEffectiveFrom(), lViewDate2)))
							{
								lViewDate2.Dispose();
								mFrame.AssignmentPayScaleGroupVEditPanel1.Text = lPayScaleGroup.GetRoot().GetPayScaleGroupKey();
								mAssignmentPayScaleGroupVEditPanel1Text = mFrame.AssignmentPayScaleGroupVEditPanel1.Text;
							}
					}
					catch (VException le3)
					{
						lException2 = le3;
						mDocumentController.ShowException(lException2);
					}
					FillPayScaleLevel1ZuordnungStringLists();
					// GetIndexFromPayScaleLevel maps the stored level to its position in the
					// freshly filled list.
					mFrame.PayScaleLevel1ZuordnungVComboBox.SelectedIndex = mPayScaleLevel1ZuordnungStringList.GetIndexFromPayScaleLevel(mPayScaleHelpAssignment1.GetPayScaleLevel());
				}
				else
				{
					// Without a group the level combo is not filled from a list. It is switched to
					// DropDown style, which accepts free text, and shows the stored level through
					// ToString().
					mFrame.AssignmentPayScaleGroupVEditPanel1.Text = "";
					mFrame.PayScaleLevel1ZuordnungVComboBox.DropDownStyle = ComboBoxStyle.DropDown;
					mFrame.PayScaleLevel1ZuordnungVComboBox.Text = mPayScaleHelpAssignment1.GetPayScaleLevel().ToString();
				}
			}
			// These basic-type values are written for every assignment mode, whichever branch
			// above ran, so controls on panels the Show methods hid still hold the stored values.
			mFrame.AssignmentReferencePeriodVNumberField1.SetInt(mAssignmentCoefficientBasicType1.GetReferencePeriod());
			mFrame.AssignmentPeriodVComboBox1.SelectedIndex = mController.GetPeriodEnumStringList().GetIndex(mAssignmentCoefficientBasicType1.GetPeriod());
			mFrame.AssignmentBalanceVCheckBox1.Checked = mAssignmentCoefficientBasicType1.GetBalance();
			mFrame.AssignmentAverageVCheckBox1.Checked = mAssignmentCoefficientBasicType1.GetAverage();
			mFrame.AssignmentRelativePeriodVNumberField1.SetInt(mAssignmentCoefficientBasicType1.GetRelativePeriod());
			mFrame.AssignmentAbsolutePeriodVNumberField1.SetInt(mAssignmentCoefficientBasicType1.GetAbsolutePeriod());
			mFrame.AssignmentEliminationPeriodVComboBox1.SelectedIndex = mController.GetEliminationPeriodEnumStringList().GetIndex(mAssignmentCoefficientBasicType1.GetEliminationPeriod());
			mFrame.AssignmentMarginalValueVNumberField1.SetFixed(mAssignmentCoefficientBasicType1.GetMarginalValue());
			mFrame.AssignmentMinNumberOfPeriodVNumberField1.SetInt(mAssignmentCoefficientBasicType1.GetMinNumberOfPeriod());
			mFrame.AssignmentLimitNumberOfPeriodVNumberField1.SetInt(mAssignmentCoefficientBasicType1.GetLimitNumberOfPeriod());
			mFrame.AssignmentShiftPeriodVCheckBox1.Checked = mAssignmentCoefficientBasicType1.GetShiftPeriod();
			mFrame.AssignmentConstantValueForMultiplyVNumberField1.SetFixed(mAssignmentCoefficientBasicType1.GetConstantValueForMultiply());
			mFrame.AssignmentConstantValueForDivideVNumberField1.SetFixed(mAssignmentCoefficientBasicType1.GetConstantValueForDivide());
			mFrame.AssignmentCutReferenzByEmploymentVCheckBox1.Checked = mAssignmentCoefficientBasicType1.GetCutReferenzByEmployment();
			// The assignment truncation comes from its own field,
			// mAssignmentCoefficientTruncation1, and not from mCoefficientAssignment1.
			mFrame.AssignmentPTruncationPanel1.SetTruncation(mAssignmentCoefficientTruncation1);

			// Conversion section. The first true family test sets the selection combo, and
			// ConversionVComboBox1 is then cleared and refilled from that family's string list.
			// The index is set only after AddRange, so it always refers to the new items and never
			// to those of another family.
			if (mCoefficientConversion1.IsStunden())
			{
				mFrame.SelectionOfConversionVComboBox1.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.stunden);
				// Fixed variant. The index is the stored enum's position in the list. konstant
				// shows the constant panel, and any other value shows the general conversion
				// panel.
				if (mCoefficientConversion1.IsFestStunden())
				{
					mFrame.ConversionVComboBox1.Items.Clear();
					mFrame.ConversionVComboBox1.Items.AddRange(mController.GetFixHoursInDaysEnumStringList().Strings.ToArray());
					mFrame.ConversionVComboBox1.SelectedIndex = mController.GetFixHoursInDaysEnumStringList().GetIndex(mCoefficientConversion1.GetFixHoursInDays());
					if (mCoefficientConversion1.GetFixHoursInDays() == FixHoursInDaysEnum.konstant)
						ShowConversionConstant1();
					else
						ShowConversion1();
				}
				else	 if (mCoefficientConversion1.IsDurchschnittStunden())
				{
					mFrame.ConversionVComboBox1.Items.Clear();
					mFrame.ConversionVComboBox1.Items.AddRange(mController.GetFixHoursInDaysEnumStringList().Strings.ToArray());
					// Average variant. The first item of the fixed list is selected, and the
					// average combo is positioned by OID. A VException from GetIndexByOid is not
					// caught here, so it leaves FillFactor1 and no later section is filled.
					mFrame.ConversionVComboBox1.SelectedIndex = 0;
					mFrame.ConversionAverageVComboBox1.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion1.GetOidAverageStunden());
					ShowConversionAverage1();
				}
			}
			else if (mCoefficientConversion1.IsTage())
			{
				// The days family mirrors the hours family, but with its own enum and string list.
				mFrame.SelectionOfConversionVComboBox1.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.tage);
				if (mCoefficientConversion1.IsFestTage())
				{
					mFrame.ConversionVComboBox1.Items.Clear();
					mFrame.ConversionVComboBox1.Items.AddRange(mController.GetFixDaysInHoursEnumStringList().Strings.ToArray());
					mFrame.ConversionVComboBox1.SelectedIndex = mController.GetFixDaysInHoursEnumStringList().GetIndex(mCoefficientConversion1.GetFixDaysInHours());
					if (mCoefficientConversion1.GetFixDaysInHours() == FixDaysInHoursEnum.konstant)
						ShowConversionConstant1();
					else
						ShowConversion1();
				}
				else if (mCoefficientConversion1.IsDurchschnittTage())
				{
					mFrame.ConversionVComboBox1.Items.Clear();
					mFrame.ConversionVComboBox1.Items.AddRange(mController.GetFixDaysInHoursEnumStringList().Strings.ToArray());
					mFrame.ConversionVComboBox1.SelectedIndex = 0;
					mFrame.ConversionAverageVComboBox1.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion1.GetOidAverageTage());
					ShowConversionAverage1();
				}
			}
			else if (mCoefficientConversion1.IsStundenlohn())
			{
				// For the hourly wage family there are two average variants instead of one, and
				// both use fixed indices into the hourly wage list.
				mFrame.SelectionOfConversionVComboBox1.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.stundenlohn);
				if (mCoefficientConversion1.IsFestStundenlohn())
				{
					mFrame.ConversionVComboBox1.Items.Clear();
					mFrame.ConversionVComboBox1.Items.AddRange(mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
					mFrame.ConversionVComboBox1.SelectedIndex = mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().GetIndex(mCoefficientConversion1.GetFixHWIDMOYWE());
					if (mCoefficientConversion1.GetFixHWIDMOYWE() == FixHourlyWageInDailyMonthlyOrYearlyWageEnum.konstant)
						ShowConversionConstant1();
					else
						ShowConversion1();
				}
				else if (mCoefficientConversion1.IsProTagStundenlohn())
				{
					mFrame.ConversionVComboBox1.Items.Clear();
					mFrame.ConversionVComboBox1.Items.AddRange(mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
					// The per-day and per-month cases use indices 11 and 12 in this list. In the
					// daily and monthly wage lists the same cases use 12 and 13, because each
					// family has its own list.
					mFrame.ConversionVComboBox1.SelectedIndex = 11; //pro Tag
					mFrame.ConversionAverageVComboBox1.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion1.GetOidAverageDailyHoursStundenlohn());
					ShowConversionAverage1();
				}
				else if (mCoefficientConversion1.IsProMonatStundenlohn())
				{
					mFrame.ConversionVComboBox1.Items.Clear();
					mFrame.ConversionVComboBox1.Items.AddRange(mController.GetFixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
					mFrame.ConversionVComboBox1.SelectedIndex = 12; //pro Monat
					mFrame.ConversionAverageVComboBox1.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion1.GetOidAverageMonthlyHoursStundenlohn());
					ShowConversionAverage1();
				}
			}
			else if (mCoefficientConversion1.IsTageslohn())
			{
				// Daily wage family. Its fixed variant treats two enum values as constant.
				mFrame.SelectionOfConversionVComboBox1.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.tageslohn);
				if (mCoefficientConversion1.IsFestTageslohn())
				{
					mFrame.ConversionVComboBox1.Items.Clear();
					mFrame.ConversionVComboBox1.Items.AddRange(mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
					mFrame.ConversionVComboBox1.SelectedIndex = mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().GetIndex(mCoefficientConversion1.GetFixDWIHMOYWE());
					// Both konstant and konstantMTag show the constant panel; every other value
					// shows the general conversion panel.
					if ((mCoefficientConversion1.GetFixDWIHMOYWE() == FixDailyWageInHourlyMonthlyOrYearlyWageEnum.konstant)
						|| (mCoefficientConversion1.GetFixDWIHMOYWE() == FixDailyWageInHourlyMonthlyOrYearlyWageEnum.konstantMTag))
						ShowConversionConstant1();
					else
						ShowConversion1();
				}
				else if (mCoefficientConversion1.IsProTagTageslohn())
				{
					mFrame.ConversionVComboBox1.Items.Clear();
					mFrame.ConversionVComboBox1.Items.AddRange(mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
					mFrame.ConversionVComboBox1.SelectedIndex = 12; //pro Tag
					mFrame.ConversionAverageVComboBox1.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion1.GetOidAverageDailyHoursTageslohn());
					ShowConversionAverage1();
				}
				else if (mCoefficientConversion1.IsProMonatTageslohn())
				{
					mFrame.ConversionVComboBox1.Items.Clear();
					mFrame.ConversionVComboBox1.Items.AddRange(mController.GetFixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList().Strings.ToArray());
					mFrame.ConversionVComboBox1.SelectedIndex = 13; //pro Monat
					mFrame.ConversionAverageVComboBox1.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion1.GetOidAverageMonthlyDaysTageslohn());
					ShowConversionAverage1();
				}
			}
			else if (mCoefficientConversion1.IsMonatslohn())
			{
				// The monthly wage family follows the same structure as the daily wage family.
				mFrame.SelectionOfConversionVComboBox1.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.monatslohn);
				if (mCoefficientConversion1.IsFestMonatslohn())
				{
					mFrame.ConversionVComboBox1.Items.Clear();
					mFrame.ConversionVComboBox1.Items.AddRange(mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().Strings.ToArray());
					mFrame.ConversionVComboBox1.SelectedIndex = mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().GetIndex(mCoefficientConversion1.GetFixMWIHDOYWE());
					// Here konstantJahresverdienst and konstant are the two values that show the
					// constant panel.
					if ((mCoefficientConversion1.GetFixMWIHDOYWE() == FixMonthlyWageInHourlyDailyOrYearlyWageEnum.konstantJahresverdienst)
						|| (mCoefficientConversion1.GetFixMWIHDOYWE() == FixMonthlyWageInHourlyDailyOrYearlyWageEnum.konstant))
						ShowConversionConstant1();
					else
						ShowConversion1();
				}
				else if (mCoefficientConversion1.IsProTagMonatslohn())
				{
					mFrame.ConversionVComboBox1.Items.Clear();
					mFrame.ConversionVComboBox1.Items.AddRange(mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().Strings.ToArray());
					mFrame.ConversionVComboBox1.SelectedIndex = 12; //pro Tag
					mFrame.ConversionAverageVComboBox1.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion1.GetOidAverageMonthlyHours());
					ShowConversionAverage1();
				}
				else if (mCoefficientConversion1.IsProMonatMonatslohn())
				{
					mFrame.ConversionVComboBox1.Items.Clear();
					mFrame.ConversionVComboBox1.Items.AddRange(mController.GetFixMonthlyWageInHourlyDailyOrYearlyWageEnumStringList().Strings.ToArray());
					mFrame.ConversionVComboBox1.SelectedIndex = 13; //pro Monat
					mFrame.ConversionAverageVComboBox1.SelectedIndex = mAverageStringList.GetIndexByOid(mCoefficientConversion1.GetOidAverageMonthlyDays());
					ShowConversionAverage1();
				}
			}
			else if (mCoefficientConversion1.IsJahreslohn())
			{
				// The yearly wage family has no fixed/average split, so its list is always rebuilt
				// and positioned from the stored enum.
				mFrame.SelectionOfConversionVComboBox1.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.jahreslohn);
				mFrame.ConversionVComboBox1.Items.Clear();
				mFrame.ConversionVComboBox1.Items.AddRange(mController.GetYearlyWageInHourlyDailyOrMonthlyWageEnumStringList().Strings.ToArray());
				mFrame.ConversionVComboBox1.SelectedIndex = mController.GetYearlyWageInHourlyDailyOrMonthlyWageEnumStringList().GetIndex(mCoefficientConversion1.GetYearlyWageInHourlyDailyOrMonthlyWage());
				if (mCoefficientConversion1.GetYearlyWageInHourlyDailyOrMonthlyWage() == YearlyWageInHourlyDailyOrMonthlyWageEnum.konstant)
					ShowConversionConstant1();
				else
					ShowConversion1();
			}
			else
			{
				// If no family test holds, keine is selected and ShowSelectionOfConversionNone1
				// arranges the panels. ConversionVComboBox1 keeps whatever items it already had.
				mFrame.SelectionOfConversionVComboBox1.SelectedIndex = mController.GetConversionEnumStringList().GetIndex(ConversionEnum.keine);
				ShowSelectionOfConversionNone1();
			}

			// The conversion basic values are written for every family, including keine.
			mFrame.ConversionConstantValueVNumberField1.SetFixed(mConversionCoefficientBasicType1.GetConstantValue());
			// Unlike the assignment section, which uses SetInt, the reference period is wrapped in
			// a VFixed for SetFixed. The using disposes the wrapper after the call.
			using (VFixed lbuf = new VFixed(mConversionCoefficientBasicType1.GetReferencePeriod()))
				mFrame.ConversionReferencePeriodVNumberField1.SetFixed(lbuf);
			mFrame.ConversionPeriodVComboBox1.SelectedIndex = mController.GetPeriodEnumStringList().GetIndex(mConversionCoefficientBasicType1.GetPeriod());
			mFrame.ConversionBalanceVCheckBox1.Checked = mConversionCoefficientBasicType1.GetBalance();
			mFrame.ConversionAverageVCheckBox1.Checked = mConversionCoefficientBasicType1.GetAverage();
			mFrame.ConversionRelativePeriodVNumberField1.SetInt(mConversionCoefficientBasicType1.GetRelativePeriod());
			mFrame.ConversionAbsolutePeriodVNumberField1.SetInt(mConversionCoefficientBasicType1.GetAbsolutePeriod());
			mFrame.ConversionConstantValueForMultiplyVNumberField1.SetFixed(mConversionCoefficientBasicType1.GetConstantValueForMultiply());
			mFrame.ConversionConstantValueForDivideVNumberField1.SetFixed(mConversionCoefficientBasicType1.GetConstantValueForDivide());
			mFrame.ConversionCutReferenzByEmploymentVCheckBox1.Checked = mConversionCoefficientBasicType1.GetCutReferenzByEmployment();
			// The conversion truncation is taken from mCoefficientConversion1 itself, while
			// assignment and comparison use separate truncation fields.
			mFrame.ConversionPTruncationPanel1.SetTruncation(mCoefficientConversion1.GetTruncation());
			// Comparison section. It mirrors the assignment section, with these differences: it
			// uses fixed indices 20, 21 and 22, the message uses entry 15, the tab is TabSheet16,
			// and keine has its own Show method.
			if (mCoefficientComparison1.IsFest())
			{
				ShowComparisonFix1();
				if (mCoefficientComparison1.GetFixComparison() == FixComparisonEnum.konstant)
				{
					ShowComparisonConstant1();
					mFrame.ComparisonConstantValueVNumberField1.SetFixed(mComparisonCoefficientBasicType1.GetConstantValue());
				}
				// The konstant and keine checks are separate ifs after ShowComparisonFix1, so each
				// can adjust the panels that call set up.
				if (mCoefficientComparison1.GetFixComparison() == FixComparisonEnum.keine)
					ShowComparisonNone1();

				mFrame.FixComparisonVComboBox1.SelectedIndex = mController.GetFixComparisonEnumStringList().GetIndex(mCoefficientComparison1.GetFixComparison());
			}
			else if (mCoefficientComparison1.IsLohnfaktor())
			{
				ShowComparisonWageFactor1();
				mFrame.FixComparisonVComboBox1.SelectedIndex = 20;
				if (mCoefficientComparison1.GetOidWageFactor().Length > 0)
				{
					try
					{
						// lWageFactor is passed by ref again and receives a new value before use,
						// even if the assignment branch already used and disposed it.
						mWageFactorAmountStringList.GetWageFactorFromOid(ref lWageFactor, mCoefficientComparison1.GetOidWageFactor());
						using (lWageFactor)
							mFrame.ComparisonWageFactorAmountVComboBox1.SelectedIndex = mWageFactorAmountStringList.GetIndexOf(lWageFactor);
					}
					catch (VException)
					{
						// On failure the comparison combo gets the same recovery as the assignment
						// combo: first entry, tab switch, enable, focus, SetChanged(true) and a
						// message.
						mFrame.ComparisonWageFactorAmountVComboBox1.SelectedIndex = 0;
						mFrame.PageControl1.ActivePage = mFrame.TabSheet5;
						mFrame.PageControl2.ActivePage = mFrame.Factor1TabSheet;
						mFrame.PageControl5.ActivePage = mFrame.TabSheet16;
						mFrame.ComparisonWageFactorAmountVComboBox1.Enabled = true;
						mFrame.ComparisonWageFactorAmountVComboBox1.Focus();
						SetChanged(true);
						TVMessageDialog.ShowMessage(mStringList.Strings[15] + mStringList.Strings[14] + mStringList.Strings[9]);
					}
				}
			}
			else if (mCoefficientComparison1.IsDurchschnitt())
			{
				ShowComparisonAverage1();
				mFrame.FixComparisonVComboBox1.SelectedIndex = 21;
				// As in the assignment section, the average is loaded into a helper and read back
				// from it.
				mAverageHelpComparison1.Assign(mCoefficientComparison1.GetAverage());
				if (mAverageHelpComparison1.GetOidAverage().Length > 0)
				{
					try
					{
						mFrame.ComparisonAverageVComboBox1.SelectedIndex = mAverageStringList.GetIndexByOid(mAverageHelpComparison1.GetOidAverage());
					}
					catch (VException le1)
					{
						lException3 = le1;
						mDocumentController.ShowException(lException3);
					}
				}
				// The handling combo is set even if the average lookup failed.
				mFrame.ComparisonAverageHandlingVComboBox1.SelectedIndex = mController.GetAverageHandlingEnumStringList().GetIndex(mAverageHelpComparison1.GetHandlingOfAverage());
			}
			else if (mCoefficientComparison1.IsTarif())
			{
				ShowComparisonPayScale1();
				mFrame.FixComparisonVComboBox1.SelectedIndex = 22;
				// mPayScaleHelpComparison1 is also only read here, so it must be loaded before
				// FillFactor1 runs.
				if (mPayScaleHelpComparison1.GetOidPayScale().Length > 0)
				{
					try
					{
						// The view date and effective date are used in the same way as for the
						// assignment pay scale. The key is cached in
						// mComparisonPayScaleVEditPanel1Text.
						mFrame.PTopPanel1.GetVDate(ref lViewDate1);
						using (lViewDate1)
							using (lPayScale1 = new PayScale(PayScale.GetObjectFromObjectId(mPayScaleHelpComparison1.GetOidPayScale(), mBo.GetEffectiveFrom(), lViewDate1)))
							{
								lViewDate1.Dispose();
								mFrame.ComparisonPayScaleVEditPanel1.Text = lPayScale1.GetRoot().GetPayScaleKey();
								mComparisonPayScaleVEditPanel1Text = mFrame.ComparisonPayScaleVEditPanel1.Text;
							}
					}
					catch (VException le2)
					{
						lException4 = le2;
						mDocumentController.ShowException(lException4);
					}
				}
				else
				{
					mFrame.ComparisonPayScaleVEditPanel1.Text = "";
				}
				if (mPayScaleHelpComparison1.GetOidPayScaleGroup().Length > 0)
				{
					try
					{
						// The group key is loaded the same way and cached in
						// mComparisonPayScaleGroupVEditPanel1Text.
						mFrame.PTopPanel1.GetVDate(ref lViewDate);
						using (lViewDate)
							using (lPayScaleGroup1 = new PayScaleGroup(PayScaleGroup.GetObjectFromObjectId(mPayScaleHelpComparison1.GetOidPayScaleGroup(), mBo.GetEffectiveFrom(), lViewDate)))
							{
								lViewDate.Dispose();
								mFrame.ComparisonPayScaleGroupVEditPanel1.Text = lPayScaleGroup1.GetRoot().GetPayScaleGroupKey();
								mComparisonPayScaleGroupVEditPanel1Text = mFrame.ComparisonPayScaleGroupVEditPanel1.Text;
							}
					}
					catch (VException le)
					{
						lException2 = le;
						mDocumentController.ShowException(lException2);
					}
					// The comparison level list is filled before its index is looked up, which
					// keeps the same order as the assignment section.
					FillPayScaleLevel1VergleichStringLists();
					mFrame.PayScaleLevel1VergleichVComboBox.SelectedIndex =mPayScaleLevel1VergleichStringList.GetIndexFromPayScaleLevel(mPayScaleHelpComparison1.GetPayScaleLevel());
				}
				else
				{
					mFrame.ComparisonPayScaleGroupVEditPanel1.Text = "";
					// Without a group, the level combo again takes the stored level as free text
					// in DropDown style.
					mFrame.PayScaleLevel1VergleichVComboBox.DropDownStyle = ComboBoxStyle.DropDown;
					mFrame.PayScaleLevel1VergleichVComboBox.Text = mPayScaleHelpComparison1.GetPayScaleLevel().ToString();
				}
			}
			// The comparison handling and basic-type values are set for every comparison mode.
			mFrame.ComparisonHandlingVComboBox1.SelectedIndex = mController.GetComparisonHandlingEnumStringList().GetIndex(mCoefficientComparison1.GetComparisonHandling());
			mFrame.ComparisonReferencePeriodVNumberField1.SetInt(mComparisonCoefficientBasicType1.GetReferencePeriod());
			mFrame.ComparisonPeriodVComboBox1.SelectedIndex = mController.GetPeriodEnumStringList().GetIndex(mComparisonCoefficientBasicType1.GetPeriod());
			mFrame.ComparisonBalanceVCheckBox1.Checked = mComparisonCoefficientBasicType1.GetBalance();
			mFrame.ComparisonAverageVCheckBox1.Checked = mComparisonCoefficientBasicType1.GetAverage();
			mFrame.ComparisonRelativePeriodVNumberField1.SetInt(mComparisonCoefficientBasicType1.GetRelativePeriod());
			mFrame.ComparisonAbsolutePeriodVNumberField1.SetInt(mComparisonCoefficientBasicType1.GetAbsolutePeriod());
			mFrame.ComparisonEliminationPeriodVComboBox1.SelectedIndex = mController.GetEliminationPeriodEnumStringList().GetIndex(mComparisonCoefficientBasicType1.GetEliminationPeriod());
			mFrame.ComparisonMarginalValueVNumberField1.SetFixed(mComparisonCoefficientBasicType1.GetMarginalValue());
			mFrame.ComparisonMinNumberOfPeriodVNumberField1.SetInt(mComparisonCoefficientBasicType1.GetMinNumberOfPeriod());
			mFrame.ComparisonLimitNumberOfPeriodVNumberField1.SetInt(mComparisonCoefficientBasicType1.GetLimitNumberOfPeriod());
			mFrame.ComparisonShiftPeriodVCheckBox1.Checked = mComparisonCoefficientBasicType1.GetShiftPeriod();
			mFrame.ComparisonAverageVCheckBox1.Checked = mComparisonCoefficientBasicType1.GetAverage();
			mFrame.ComparisonConstantValueForMultiplyVNumberField1.SetFixed(mComparisonCoefficientBasicType1.GetConstantValueForMultiply());
			mFrame.ComparisonConstantValueForDivideVNumberField1.SetFixed(mComparisonCoefficientBasicType1.GetConstantValueForDivide());
			mFrame.ComparisonCutReferenzByEmploymentVCheckBox1.Checked = mComparisonCoefficientBasicType1.GetCutReferenzByEmployment();
			mFrame.ComparisonPTruncationPanel1.SetTruncation(mComparisonCoefficientTruncation1);

			// Reduction section. The part-time cut and all three truncation panels are set
			// unconditionally. Every cut, rest and zero combo for both pay period and partial
			// evaluation is first set to keine, so a branch below overwrites only its own combo
			// and every other mode's combo shows keine.
			mFrame.ReductionCutByPartialTimeWorkVComboBox1.SelectedIndex = mController.GetCutByPartTimeWorkEnumStringList().GetIndex(mCoefficientReduction1.GetCutByPartTimeWork());
			mFrame.ReductionTruncationForCutByPartialTimeWorkPTruncationPanel1.SetTruncation(mCoefficientReduction1.GetTruncationForCutByPartTimeWork());
			mFrame.ReductionTruncationForCutByPartialPayPeriodPTruncationPanel1.SetTruncation(mCoefficientReduction1.GetTruncationForCutByPartialPayPeriod());
			mFrame.ReductionCutByPartialPayPeriodVComboBox1.SelectedIndex = mController.GetCutByPartialPayPeriodEnumStringList().GetIndex(CutByPartialPayPeriodEnum.keine);
			mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox1.SelectedIndex = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetIndex(RestEvaluationForCutByPartialPayPeriodEnum.keine);
			mFrame.ReductionCutByZeroPartialPayPeriodVComboBox1.SelectedIndex = mController.GetCutByZeroPartialPayPeriodEnumStringList().GetIndex(CutByZeroPartialPayPeriodEnum.keine);
			mFrame.ReductionTruncationForCutByPartialEvaluationPTruncationPanel1.SetTruncation(mCoefficientReduction1.GetTruncationForCutByPartialEvaluation());
			// The partial-evaluation combos reuse the pay-period string lists, so both sets of
			// combos share one index order.
			mFrame.ReductionCutByPartialEvaluationVComboBox1.SelectedIndex = mController.GetCutByPartialPayPeriodEnumStringList().GetIndex(CutByPartialPayPeriodEnum.keine);
			mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox1.SelectedIndex = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetIndex(RestEvaluationForCutByPartialPayPeriodEnum.keine);
			mFrame.ReductionCutByZeroPartialEvaluationVComboBox1.SelectedIndex = mController.GetCutByZeroPartialPayPeriodEnumStringList().GetIndex(CutByZeroPartialPayPeriodEnum.keine);
			// lReductionEnum records the chosen mode so that ReductionVComboBox1 is set once,
			// after the branch chain.
			ReductionEnum lReductionEnum = ReductionEnum.keinKuerzen;
			// A new object that is not mReferenz always shows keinKuerzen, whatever
			// mCoefficientReduction1 holds. Otherwise the first true test wins, with keinKuerzen
			// as the fallback. For example, an existing object where IsKuerzung is false and
			// IsRestbewertung is true gives restbewertung: the rest-evaluation combo takes its
			// stored value, and the cut combo stays keine.
			if ((mBo.IsNew()) && (!mReferenz))
			{
				lReductionEnum = ReductionEnum.keinKuerzen;
				ShowCoefficientReduction1IsKeineKuerzung();
			}
			else if (mCoefficientReduction1.IsKuerzung())
			{
				mFrame.ReductionCutByPartialPayPeriodVComboBox1.SelectedIndex = mController.GetCutByPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction1.GetCutByPartialPayPeriod());
				lReductionEnum = ReductionEnum.kuerzung;
				ShowCoefficientReduction1IsKuerzung();
			}
			else if (mCoefficientReduction1.IsRestbewertung())
			{
				mFrame.ReductionRestEvaluationForCutByPartialPayPeriodVComboBox1.SelectedIndex = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction1.GetRestEvaluationForCutByPartialPayPeriod());
				lReductionEnum = ReductionEnum.restbewertung;
				ShowCoefficientReduction1IsRestbewertung();
			}
			else if (mCoefficientReduction1.IsKuerzungAufNull())
			{
				mFrame.ReductionCutByZeroPartialPayPeriodVComboBox1.SelectedIndex = mController.GetCutByZeroPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction1.GetCutByZeroPartialPayPeriod());
				// The marginal value is only written in the kuerzungAufNull branch. In every other
				// branch the field keeps what it held before.
				mFrame.ReductionMarginalValueVNumberField1.SetFixed(mCoefficientReduction1.GetMarginalValue());
				lReductionEnum = ReductionEnum.kuerzungAufNull;
				ShowCoefficientReduction1IsKuerzungAufNull();
			}
			else
			{
				lReductionEnum = ReductionEnum.keinKuerzen;
				ShowCoefficientReduction1IsKeineKuerzung();
			}
			// The mode combo index is the chosen enum's position in the reduction string list.
			mFrame.ReductionVComboBox1.SelectedIndex = mController.GetReductionEnumStringList().GetIndex(lReductionEnum);
			// This repeats the same decision for partial evaluation, using the PE tests, the PE
			// Show methods and ReductionPEVComboBox1. The new-and-not-mReferenz rule applies here
			// as well.
			ReductionEnum lReductionEnumPE = ReductionEnum.keinKuerzen;
			if ((mBo.IsNew()) && (!mReferenz))
			{
				lReductionEnumPE = ReductionEnum.keinKuerzen;
				ShowCoefficientReduction1IsKeineKuerzungPE();
			}
			else if (mCoefficientReduction1.IsKuerzungPE())
			{
				mFrame.ReductionCutByPartialEvaluationVComboBox1.SelectedIndex = mController.GetCutByPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction1.GetCutByPartialEvaluation());
				lReductionEnumPE = ReductionEnum.kuerzung;
				ShowCoefficientReduction1IsKuerzungPE();
			}
			else if (mCoefficientReduction1.IsRestbewertungPE())
			{
				mFrame.ReductionRestEvaluationForCutByPartialEvaluationVComboBox1.SelectedIndex = mController.GetRestEvaluationForCutByPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction1.GetRestEvaluationForCutByPartialEvaluation());
				lReductionEnumPE = ReductionEnum.restbewertung;
				ShowCoefficientReduction1IsRestbewertungPE();
			}
			else if (mCoefficientReduction1.IsKuerzungAufNullPE())
			{
				mFrame.ReductionCutByZeroPartialEvaluationVComboBox1.SelectedIndex = mController.GetCutByZeroPartialPayPeriodEnumStringList().GetIndex(mCoefficientReduction1.GetCutByZeroPartialEvaluation());
				// As in the pay-period case, the partial-evaluation marginal value is only filled
				// when that mode is kuerzungAufNull.
				mFrame.ReductionMarginalValueByPartialEvaluationVNumberField1.SetFixed(mCoefficientReduction1.GetMarginalValueByPartialEvaluation());
				lReductionEnumPE = ReductionEnum.kuerzungAufNull;
				ShowCoefficientReduction1IsKuerzungAufNullPE();
			}
			else
			{
				lReductionEnumPE = ReductionEnum.keinKuerzen;
				ShowCoefficientReduction1IsKeineKuerzungPE();
			}
			// Set last, after the branch has chosen lReductionEnumPE.
			mFrame.ReductionPEVComboBox1.SelectedIndex = mController.GetReductionEnumStringList().GetIndex(lReductionEnumPE);

		}
		#endregion
	}
}
