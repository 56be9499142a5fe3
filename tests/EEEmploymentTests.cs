// Tests of screen 005 (VEEEmployment): the search of the current employments with its stop, the
// history lists, the detail with its look-ups, checks, save and dialogs, through the screen as the
// start opens it. Expected values come from stubs/data/Personnel.xml.
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGui;
using PForms;
using VarCom10;
using VEEEmployment;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Every test opens the VEEEmployment screen, most of them through OnScreen, and waits for the
	/// search's stop action to go off before it reads the grid.
	/// </summary>
	public class EEEmploymentTests
	{
		/// <summary>
		/// Reads one column of every row as text, top to bottom; an empty grid gives an empty
		/// array.
		/// </summary>
		private static string[] Column(VStateGrid grid, int col)
		{
			return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetCellValueAsString(col, r)).ToArray();
		}

		/// <summary>Opens the screen and searches with the filter the setup gives, until all hits came.</summary>
		private static TVEEEmploymentForm Search(Screen screen, Action<TVEEEmploymentCBListFrame> filter = null)
		{
			// The filter callback runs before ReloadAction. The search goes on after Run returns,
			// with the stop action enabled while hits still come; messages are pumped until it
			// goes off or 10 seconds pass, so a search that never ends fails the test's asserts
			// instead of hanging it.
			var form = (TVEEEmploymentForm)screen.Document;
			if (filter != null) filter(form.VEEEmploymentCBListFrame1);
			screen.Run("ReloadAction");
			var watch = Stopwatch.StartNew();
			while (form.mEEEmploymentCBListState.IsStopActionEnabled() && watch.ElapsedMilliseconds < 10000)
				Application.DoEvents();
			return form;
		}

		/// <summary>
		/// Finds the row by the personnel number in column 0; a number that is not listed makes
		/// IndexOf pass -1 to SelectRow.
		/// </summary>
		private static void Select(TVEEEmploymentForm form, string pnr)
		{
			VStateGrid grid = form.VEEEmploymentCBListFrame1.Grid;
			grid.SelectRow(Array.IndexOf(Column(grid, 0), pnr));
		}

		private static void Effective(TVEEEmploymentForm form, string date)
		{
			// The dialog's Answer enters the date and picks the whole history when the date is
			// empty, then confirms; the finally clears it for later tests.
			TVEffectiveSelectForm.Answer = f =>
			{
				f.DestinationTimePointVDateField.Text = date;
				f.AllHistoryRadioButton.Checked = date == "";
				return DialogResult.OK;
			};
			try { form.VEEEmploymentCBListFrame1.EffectiveAction.DoExecute(); }
			finally { TVEffectiveSelectForm.Answer = null; }
		}

		[Fact]
		public void SearchListsTheCurrentEmploymentOfEveryEmployeeTheFilterTakes()
		{
			using (var screen = new Screen("VEEEmployment"))
			{
				var form = Search(screen);
				VStateGrid grid = form.VEEEmploymentCBListFrame1.Grid;
				Assert.Equal(new[] { "1001", "1002", "1004", "1051", "1063", "1064" }, Column(grid, 0));
				// Columns 1 to 7 of the first row in the order the grid shows them.
				Assert.Equal(new[] { "Müller, Hans", "01.04.2024", "01.01.2024", "01.04.2015", "", "W1", "2000" }, Enumerable.Range(1, 7).Select(c => grid.GetCellValueAsString(c, 0)));

				form.VEEEmploymentCBListFrame1.SurnameVEdit.Text = "mei";
				// Index 2 of the list display takes in employees who have left, so the surname
				// filter finds the withdrawn employee too.
				form.VEEEmploymentCBListFrame1.ListDisplayForFilterVComboBox.SelectedIndex = 2;
				Search(screen);
				Assert.Equal(new[] { "1003", "1051" }, Column(grid, 0));

				// Clearing puts the list display back to active employees, and a personnel number
				// then switches it to all employees.
				form.VEEEmploymentCBListFrame1.ClearFilterFieldsButton.PerformClick();
				Assert.Equal("aktive Mitarbeiter", form.VEEEmploymentCBListFrame1.ListDisplayForFilterVComboBox.Text);
				form.VEEEmploymentCBListFrame1.PersNumberVNumberField.Text = "1003";
				Search(screen);
				Assert.Equal(new[] { "1003" }, Column(grid, 0));
				Assert.Equal("alle Mitarbeiter", form.VEEEmploymentCBListFrame1.ListDisplayForFilterVComboBox.Text);
			}
		}

		[Fact]
		public void StopEndsTheSearchAndKeepsTheHitsThatCame()
		{
			using (var screen = new Screen("VEEEmployment"))
			{
				var form = (TVEEEmploymentForm)screen.Document;
				// BeginInvoke queues the stop on the UI thread; it runs once the search pumps
				// messages, so the search ends after the first two hits and keeps them.
				form.BeginInvoke((Action)(() => form.StopAction.DoExecute()));
				screen.Run("ReloadAction");
				Assert.False(form.StopAction.Enabled);
				Assert.Equal(new[] { "1001", "1002" }, Column(form.VEEEmploymentCBListFrame1.Grid, 0));
			}
		}

		[Fact]
		public void SwitchingTheCompanyClearsTheFilterAndSearchesThere()
		{
			using (var screen = new Screen("VEEEmployment"))
			{
				// Switching the company clears the surname and starts a new search there, which is
				// given 5 seconds to finish.
				var form = Search(screen, f => f.SurnameVEdit.Text = "Mü");
				form.GetDocumentController().SelectCompany(1);
				Assert.Equal("", form.VEEEmploymentCBListFrame1.SurnameVEdit.Text);
				var watch = Stopwatch.StartNew();
				while (form.mEEEmploymentCBListState.IsStopActionEnabled() && watch.ElapsedMilliseconds < 5000) Application.DoEvents();
				Assert.Equal(new[] { "2001", "2002" }, Column(form.VEEEmploymentCBListFrame1.Grid, 0));
			}
		}

		[Fact]
		public void HistoryShowsTheEffectiveVersionsAndMarksWhatTheCompanySettingsRequire()
		{
			using (var screen = new Screen("VEEEmployment"))
			{
				var form = Search(screen);
				// The history action moves the controller to the history list state, and
				// BackAction later returns it to the search list state.
				form.VEEEmploymentCBListFrame1.HistoryAction.DoExecute();
				Assert.Same(form.mEEEmploymentHistoryListState, form.GetDocumentController().GetCurrentState());
				VStateGrid grid = form.HVEEEmploymentListFrame.Grid;
				Assert.Equal(new[] { "01.04.2015", "01.01.2024" }, Column(grid, 4));
				// The far-off end date of the open version is mapped to empty, so the comparison
				// reads as the open end.
				Assert.Equal(new[] { "31.12.2023", "" }, Column(grid, 5).Select(d => d == "31.12.9999" ? "" : d));
				Assert.Equal(new[] { "F10", "F20" }, Column(grid, 12));
				Assert.Equal(new[] { "", "A200" }, Column(grid, 15));
				Assert.Equal(new[] { "Hauptstraße 1, Stuttgart", "Industriestraße 5, Stuttgart" }, Column(grid, 21));
				Assert.Equal("Pers.-Nr. 1001   Müller, Hans", form.HVEEEmploymentListFrame.PTopPanel1.EmployeeLabel.Text);

				// The settings valid from 2024 also require the department and person in charge 1.
				VBaseListState list = grid.GetState();
				// A cell counts as required when the list state's formatter for that column and
				// row says so; the version in row 1 falls under the settings that also require
				// columns 15 and 17.
				Func<int, int, bool> required = (col, row) => list.GridGetCellFormatter(col, row).IsInputRequired();
				Assert.Equal(new[] { true, true, false, false, false }, new[] { 9, 13, 15, 17, 18 }.Select(c => required(c, 0)));
				Assert.Equal(new[] { true, true, true, true, false }, new[] { 9, 13, 15, 17, 18 }.Select(c => required(c, 1)));

				screen.Run("BackAction");
				Assert.Same(form.mEEEmploymentCBListState, form.GetDocumentController().GetCurrentState());
			}
		}

		[Fact]
		public void LinkedHistoriesTakeInPredecessorsAndSuccessors()
		{
			using (var screen = new Screen("VEEEmployment"))
			{
				var form = Search(screen);
				// The linked history of the selected employee also lists the rows of the employee
				// that came before, and the label names the selected one.
				Select(form, "1051");
				form.VEEEmploymentCBListFrame1.LinkedHistoryAction.DoExecute();
				VStateGrid grid = form.HVEEEmploymentListFrame.Grid;
				Assert.Equal(new[] { "1.003", "1.051" }, Column(grid, 0));
				Assert.Equal("Pers.-Nr. 1051   Meier, Jürgen", form.HVEEEmploymentListFrame.PTopPanel1.EmployeeLabel.Text);

				screen.Run("BackAction");
				// The linked whole history gives three rows, two of them from the earlier
				// employee.
				form.VEEEmploymentCBListFrame1.LinkedAllHistoryAction.DoExecute();
				Assert.Equal(new[] { "1.003", "1.003", "1.051" }, Column(grid, 0));
				Assert.Equal(new[] { "W2", "W1", "W2" }, Column(grid, 9));
			}
		}

		[Fact]
		public void EffectiveListShowsTheCompleteHistoryOrTheValuesAtADate()
		{
			using (var screen = new Screen("VEEEmployment"))
			{
				var form = Search(screen);
				VStateGrid grid = form.EVEEEmploymentListFrame.Grid;
				// An empty date asks for the whole history, which lists all three versions in the
				// effective list state.
				Effective(form, "");
				Assert.Same(form.mEEEmploymentEffectiveListState, form.GetDocumentController().GetCurrentState());
				Assert.Equal(new[] { "01.04.2015", "01.01.2024", "01.04.2024" }, Column(grid, 2));

				screen.Run("BackAction");
				// A date lists the values valid on it, and the top panel shows that date.
				Effective(form, "15.02.2024");
				Assert.Equal(new[] { "F10", "F20" }, Column(grid, 12));
				Assert.Equal(new[] { "1000", "1000" }, Column(grid, 13));
				Assert.Equal("Werte zum: 15.02.2024", form.EVEEEmploymentListFrame.PTopPanel1.VDateValueLabel.Text);

				screen.Run("BackAction");
				// Cancelling the dialog leaves the controller in the search list state.
				TVEffectiveSelectForm.Answer = f => DialogResult.Cancel;
				try { form.VEEEmploymentCBListFrame1.EffectiveAction.DoExecute(); }
				finally { TVEffectiveSelectForm.Answer = null; }
				Assert.Same(form.mEEEmploymentCBListState, form.GetDocumentController().GetCurrentState());
			}
		}
			/// <summary>
			/// Opens the detail of one employee: index 2 of the list display takes in employees who
			/// have left, index 0 is used otherwise, and the detail state must be current
			/// afterwards.
			/// </summary>
			private static TVEEEmploymentDetailFrame Detail(Screen screen, string pnr, bool all = false)
		{
			var form = Search(screen, f => f.ListDisplayForFilterVComboBox.SelectedIndex = all ? 2 : 0);
			Select(form, pnr);
			screen.Run("DetailAction");
			Assert.Same(form.mEEEmploymentDetailState, form.GetDocumentController().GetCurrentState());
			return form.VEEEmploymentDetailFrame1;
		}

		/// <summary>Raises the control's event as the user does (OnLeave: moving the focus on).</summary>
		private static void Raise(Control control, string on)
		{
			// The handler is taken from Control, and Invoke still runs any override in the
			// control's own class, because the method is virtual.
			typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Leaving the field is what runs its look-up or check; the text is only set first when
		/// given.
		/// </summary>
		private static void Exit(Control control, string text = null)
		{
			if (text != null) control.Text = text;
			Raise(control, "OnLeave");
		}

		/// <summary>
		/// The dialog answers with the given function for the duration of run only, and is cleared
		/// even if run throws.
		/// </summary>
		private static void Answer(Func<TOkCancelDialog, DialogResult> answer, Action run)
		{
			TOkCancelDialog.Answer = answer;
			try { run(); }
			finally { TOkCancelDialog.Answer = null; }
		}

		/// <summary>
		/// The last active effective version is the current one; an employee with no version makes
		/// Last throw.
		/// </summary>
		private static EEEmployment Current(string oidEmployee)
		{
			return EEEmployment.GetActiveEffectiveEmploymentHistory(oidEmployee).Last();
		}

		/// <summary>Runs the test on the screen; edits a failed test leaves unsaved do not hold up the closing.</summary>
		private static void OnScreen(Action<Screen> test)
		{
			// The finally clears the current state's change flag before the using disposes the
			// screen.
			using (var screen = new Screen("VEEEmployment"))
			{
				try { test(screen); }
				finally { screen.Document.GetDocumentController().GetCurrentState().mChanged = false; }
			}
		}

		[Fact]
		public void EditAndSaveWritesANewVersionFromTheNextPeriodOn()
		{
			OnScreen(screen =>
			{
				var frame = Detail(screen, "1001");
				// Saving stays disabled until a field is edited, and is disabled again after the
				// save.
				Assert.False(NetHelpers.FindActionByName(screen.Main, "SaveAction").Enabled);
				// Leaving the cost center field looks it up, fills its caption and enables saving.
				Exit(frame.CostCenterVEditPanel, "1000");
				Assert.Equal("Verwaltung", frame.CostCenterPanel.Caption);
				Assert.True(NetHelpers.FindActionByName(screen.Main, "SaveAction").Enabled);
				screen.Run("SaveAction");
				Assert.Empty(TVMessageDialog.Shown);

				// The save adds a version from the next period with the same cost center, so the
				// active history has two versions, the whole history four, and the search grid's
				// column 7 shows the new key.
				Assert.Equal(new[] { "CC1", "CC1" }, EEEmployment.GetActiveEffectiveEmploymentHistory("E1").Select(v => v.GetEmployment().GetOidCostCenter()));
				Assert.Equal("01.12.2026", Current("E1").GetEffectiveFrom().ToString());
				Assert.Equal(4, EEEmployment.GetAllEmploymentHistory("E1").Count);
				Assert.Equal("1000", ((TVEEEmploymentForm)screen.Document).VEEEmploymentCBListFrame1.Grid.GetCellValueAsString(7, 0));
				Assert.False(NetHelpers.FindActionByName(screen.Main, "SaveAction").Enabled);
			});
		}

		[Fact]
		public void LimitBoxesEnableTheirDatesAndOnlyTheActualDetailIsEditable()
		{
			OnScreen(screen =>
			{
				var frame = Detail(screen, "1002");
				// Unticking the limited employment clears and disables its date and also unticks
				// and disables the purpose box.
				Assert.True(frame.EmploymentLtdByVDateField.Enabled);
				frame.LimitedByPurposeVCheckBox.Checked = true;
				frame.LimitedEmploymentVCheckBox.Checked = false;
				Assert.Equal("", frame.EmploymentLtdByVDateField.Text);
				Assert.False(frame.EmploymentLtdByVDateField.Enabled);
				Assert.False(frame.LimitedByPurposeVCheckBox.Checked || frame.LimitedByPurposeVCheckBox.Enabled);
				// The work permit box enables its date field only while it is ticked.
				frame.LimitedWorkPermitVCheckBox.Checked = false;
				Assert.False(frame.WorkPermitLtdByVDateField.Enabled);
				frame.LimitedWorkPermitVCheckBox.Checked = true;
				Assert.True(frame.WorkPermitLtdByVDateField.Enabled);
				// An empty net income disables the maternity benefit box.
				frame.NetIncomeVNumberField.Text = "";
				Assert.False(frame.MaternityBenefitVCheckBox.Enabled);
				screen.Run("SaveAction");
				Assert.False(Current("E2").GetEmployment().GetLimitedEmployment());
				Assert.True(Current("E2").GetEmployment().GetEmploymentLtdBy().IsEmpty());

				var form = (TVEEEmploymentForm)screen.Document;
				screen.Run("BackAction");
				form.VEEEmploymentCBListFrame1.HistoryAction.DoExecute();
				screen.Run("DetailAction");
				Assert.Same(form.mEEEmploymentHistoryDetailState, form.GetDocumentController().GetCurrentState());
				// In the history detail state the fields shown are read only, whatever was
				// editable in the current detail.
				Assert.False(frame.ValidFromVDateField.Enabled || frame.CostCenterVEditPanel.Enabled || frame.LimitedWorkPermitVCheckBox.Enabled || frame.WorkPermitLtdByVDateField.Enabled);
			});
		}

		[Fact]
		public void PostalCodeOrPlaceNeedTwoCharactersAndAreLookedUpOnlyInGermany()
		{
			OnScreen(screen =>
			{
				var frame = Detail(screen, "1002");
				// A postal code or place with one character is refused with a message, so the
				// count is 2 after both fields.
				Exit(frame.DiffWorkplacePostalcodeVEdit, "7");
				Assert.Equal("Bitte mindestens zwei Zeichen eingeben.", TVMessageDialog.Shown.Last());
				Exit(frame.DiffWorkplaceDomicileVEditPanel, "S");
				Assert.Equal(2, TVMessageDialog.Shown.Count);
				// A full postal code is looked up and fills the place.
				Exit(frame.DiffWorkplacePostalcodeVEdit, "80331");
				Assert.Equal("München", frame.DiffWorkplaceDomicileVEditPanel.Text);
				// A state outside Germany is not looked up, so the one-character place is accepted
				// without a third message and saved as typed.
				Exit(frame.DiffWorkplaceStateVEdit, "A");
				Assert.Equal("Österreich", frame.DiffWorkplaceStateVEditPanel.Text);
				Exit(frame.DiffWorkplaceDomicileVEditPanel, "W");
				Assert.Equal(2, TVMessageDialog.Shown.Count);
				screen.Run("SaveAction");
				Employment stored = Current("E2").GetEmployment();
				Assert.Equal(new[] { "ST2", "80331", "W" }, new[] { stored.GetDiffWorkplaceOidState(), stored.GetDiffWorkplacePostalcode(), stored.GetDiffWorkplaceDomicile() });
			});
		}

		[Fact]
		public void AnEarningsSurveyCategoryMakesTheScaleRuleRequired()
		{
			OnScreen(screen =>
			{
				var frame = Detail(screen, "1002");
				Assert.False(frame.ScaleRuleVComboBox.Required);
				// Index 2 of the employment category is an earnings survey, which makes the scale
				// rule required; the save is refused with the message and no version is added.
				frame.EmploymentCategoryEnumVComboBox.SelectedIndex = 2;
				Assert.True(frame.ScaleRuleVComboBox.Required);
				screen.Run("SaveAction");
				Assert.Equal("Bei einer Verdiensterhebung ist die Tarifregelung anzugeben.", TVMessageDialog.Shown.Last());
				Assert.Single(EEEmployment.GetAllEmploymentHistory("E2"));

				Assert.Equal(3, frame.ScaleRuleVComboBox.Items.Count);
				frame.ScaleRuleVComboBox.SelectedIndex = frame.ScaleRuleVComboBox.Items.IndexOf("außertariflich");
				// Leaving the valid-from field reloads the scale rules with an empty first item,
				// from three items to four, and keeps the chosen rule.
				Exit(frame.ValidFromVDateField, "01.01.2025");
				Assert.Equal(new[] { "", "TV Metall- und Elektroindustrie", "Haustarif 2024", "außertariflich" }, frame.ScaleRuleVComboBox.Items.Cast<string>());
				Assert.Equal("außertariflich", frame.ScaleRuleVComboBox.Text);
				screen.Run("SaveAction");
				// The save writes a second version with the chosen rule, and the first keeps none.
				Assert.Equal(new[] { "", "SR3" }, EEEmployment.GetActiveEffectiveEmploymentHistory("E2").Select(v => v.GetEmployment().GetOidScaleRule()));
				// Category 0 makes the scale rule optional again, so the empty item can be saved.
				frame.EmploymentCategoryEnumVComboBox.SelectedIndex = 0;
				Assert.False(frame.ScaleRuleVComboBox.Required);
				frame.ScaleRuleVComboBox.SelectedIndex = 0;
				screen.Run("SaveAction");
				Assert.Equal("", Current("E2").GetEmployment().GetOidScaleRule());
			});
		}

		[Fact]
		public void EveryLookUpFillsKeyAndDescriptionAndIsSaved()
		{
			OnScreen(screen =>
			{
				var frame = Detail(screen, "1001");
				// Each field is looked up on leaving and fills its description or caption; a key
				// or a text both find their entry.
				Exit(frame.OidEntryReasonVEditPanel, "EG2");
				Exit(frame.OidWithDrawalReasonVEditPanel, "AG1");
				Exit(frame.OidDsmRgnReasonVEditPanel, "KG2");
				Exit(frame.EmployeeCircleVEditPanel, "PK1");
				Exit(frame.OidEmployeeGroupVEditPanel, "Aus");
				Exit(frame.OidEmployeeFunctionVEditPanel, "F10");
				Exit(frame.DepartmentVEditPanel, "A100");
				Exit(frame.OrgUnitVEditPanel, "OE2");
				Exit(frame.CostUnitVEditPanel, "KT200");
				Exit(frame.PersonInChargeVEditPanel2, "SB2");
				Exit(frame.PlantVEditPanel, "W2");
				// Changing the plant empties the plant place, which is then looked up within the
				// new plant.
				Assert.Equal("", frame.PlantPlaceVEditPanel.Text);
				Exit(frame.PlantPlaceVEditPanel, "BS");
				Exit(frame.OidOccupationGroupReEntryVEdit, "714");
				Exit(frame.OidOccupationReEntryVEditPanel, "Büro");
				Assert.Equal(new[] { "Übernahme nach Ausbildung", "Ruhestand", "personenbedingt" }, new[] { frame.OidEntryReasonVEdit.Text, frame.OidWithDrawalReasonVEdit.Text, frame.OidDsmRgnReasonVEdit.Text });
				Assert.Equal(new[] { "gewerbliche Arbeitnehmer", "MG2", "Aushilfen", "Sachbearbeitung", "Einkauf", "Werksorganisation", "Sonderanfertigung", "Krause, Peter", "Werk Esslingen", "BS21", "Neckarstraße 12, Esslingen am Neckar" },
					new[] { frame.EmployeeCirclePanel.Caption, frame.OidEmployeeGroupVEditPanel.Text, frame.OidEmployeeGroupVPanel.Caption, frame.OidEmployeeFunctionVPanel.Caption, frame.DepartmentPanel.Caption,
						frame.OrgUnitPanel.Caption, frame.CostUnitPanel.Caption, frame.PersonInChargePanel2.Caption, frame.PlantPanel.Text, frame.PlantPlaceVEditPanel.Text, frame.PlantPlaceVPanel.Caption });
				Assert.Equal(new[] { "714", "Büro- und Sekretariatsberufe", "71402", "Bürokaufmann/-frau" },
					new[] { frame.OidOccupationGroupReEntryVEdit.Text, frame.OidOccupationGroupReEntryVEditPanel.Text, frame.OidOccupationReEntryVEdit.Text, frame.OidOccupationReEntryVEditPanel.Text });

				// Emptying the person in charge clears the caption and saves an empty reference.
				Exit(frame.PersonInChargeVEditPanel1, "");
				Assert.Equal("", frame.PersonInChargePanel1.Caption);
				screen.Run("SaveAction");
				Employment e = Current("E1").GetEmployment();
				Assert.Equal(new[] { "DG12", "DG13", "DG16", "DG1", "DG4", "DG5", "DG7", "DG10", "KT2", "", "SB2", "PL2", "PP3", "OG2", "OC3" },
					new[] { e.GetOidEntryReason(), e.GetOidWithDrawalReason(), e.GetOidDsmRgnReason(), e.GetOidEmployeeCircle(), e.GetOidEmployeeGroup(), e.GetOidEmployeeFunction(), e.GetOidDepartment(),
						e.GetOidOrgUnit(), e.GetOidCostUnit(), e.GetOidPersonInCharge1(), e.GetOidPersonInCharge2(), e.GetOidPlant(), e.GetOidPlantPlace(), e.GetOidOccupationGroupReEntry(), e.GetOidOccupationReEntry() });
			});
		}

		[Fact]
		public void WithoutAUniqueHitTheSearchFormOpensAndCancelKeepsTheField()
		{
			OnScreen(screen =>
			{
				var frame = Detail(screen, "1001");
				int shown = 0, row = 1;
				// The search form's Answer counts each opening and picks the row the variable
				// holds at that moment.
				TVSearchFormBase.Answer = f => { shown++; f.SelectRow(row); return DialogResult.OK; };
				try
				{
					// A key that matches more than one entry opens the search form, whose row 1
					// fills key and description.
					Exit(frame.PlantVEditPanel, "W");
					Assert.Equal(new[] { "W2", "Werk Esslingen" }, new[] { frame.PlantVEditPanel.Text, frame.PlantPanel.Text });
					row = 0;
					frame.CostCenterVEditPanel.Text = "";
					// The field's button opens the search form even when the field is empty, and
					// row 0 is taken.
					Raise(frame.CostCenterVEditPanel.Button, "OnClick");
					Assert.Equal("Verwaltung", frame.CostCenterPanel.Caption);
					Assert.Equal(2, shown);
					// Cancelling the search form puts the field back to the department it held.
					TVSearchFormBase.Answer = f => DialogResult.Cancel;
					Exit(frame.DepartmentVEditPanel, "X");
					Assert.Equal(new[] { "A200", "Produktion" }, new[] { frame.DepartmentVEditPanel.Text, frame.DepartmentPanel.Caption });
				}
				finally { TVSearchFormBase.Answer = null; }
				screen.Run("SaveAction");
				Assert.Equal(new[] { "PL2", "CC1", "DG8" }, new[] { Current("E1").GetEmployment().GetOidPlant(), Current("E1").GetEmployment().GetOidCostCenter(), Current("E1").GetEmployment().GetOidDepartment() });
			});
		}

		[Fact]
		public void AChangedEntryDateIsCorrectedThroughItsDialogOrLeftByCancel()
		{
			OnScreen(screen =>
			{
				var frame = Detail(screen, "1002");
				// A changed entry date makes the save open the correction dialog; cancelling it
				// keeps the old date and the single version and leaves the edit unsaved.
				frame.DateOfEntryVDateField.Text = "15.09.2018";
				Answer(d => DialogResult.Cancel, () => screen.Run("SaveAction"));
				Assert.Equal("01.09.2018", EmployeeShort.Find("E2").GetDateOfEntry().ToString());
				Assert.Single(EEEmployment.GetAllEmploymentHistory("E2"));
				Assert.True(NetHelpers.FindActionByName(screen.Main, "SaveAction").Enabled);

				// The dialog shows the old entry date, and its own entry date, not the one typed
				// in the field, is written to the employee, to every version and back into the
				// field.
				Answer(d =>
				{
					Assert.Equal("01.09.2018", ((TCorrectionOfEntryOkCancelDialog)d).OldEntryDateVDateField.Text);
					((TCorrectionOfEntryOkCancelDialog)d).EntryDateVDateField.Text = "16.09.2018";
					return DialogResult.OK;
				}, () => screen.Run("SaveAction"));
				Assert.Equal("16.09.2018", EmployeeShort.Find("E2").GetDateOfEntry().ToString());
				Assert.All(EEEmployment.GetAllEmploymentHistory("E2"), v => Assert.Equal("16.09.2018", v.GetEmployment().GetDateOfEntry().ToString()));
				Assert.Equal("16.09.2018", frame.DateOfEntryVDateField.Text);
			});
		}

		[Fact]
		public void AReEntryAfterTheWithdrawalTakesANewPersonnelNumber()
		{
			OnScreen(screen =>
			{
				var frame = Detail(screen, "1003", true);
				// An entry date for a withdrawn employee makes the save ask for a personnel
				// number; a number already in use is refused with a message and the old number
				// kept.
				frame.DateOfEntryVDateField.Text = "01.12.2026";
				Answer(d => { ((TChangePersonnelnumberOkCancelDialog)d).PersonnelnumberVNumberField.Text = "1002"; return DialogResult.OK; }, () => screen.Run("SaveAction"));
				Assert.Equal("Die Personalnummer 1002 ist bereits vergeben.", TVMessageDialog.Shown.Last());
				Assert.Equal(1003, EmployeeShort.Find("E3").GetPersonnelNumber());

				frame.DateOfEntryVDateField.Text = "01.12.2026";
				// A free number is stored, the entry date is set and the withdrawal date cleared,
				// and the detail label shows the new number.
				Answer(d => { ((TChangePersonnelnumberOkCancelDialog)d).PersonnelnumberVNumberField.Text = "1013"; return DialogResult.OK; }, () => screen.Run("SaveAction"));
				EmployeeShort employee = EmployeeShort.Find("E3");
				Assert.Equal(new[] { "1013", "01.12.2026", "" }, new[] { employee.GetPersonnelNumber().ToString(), employee.GetDateOfEntry().ToString(), employee.GetDateOfWithDrawal().ToString() });
				Assert.Equal("Pers.-Nr. 1013   Meier, Jürgen", frame.EmployeeVLabel.Text);
			});
		}
	}
}
