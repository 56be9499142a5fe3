// Tests of screen 004 (VEECalculation): the employees' calculation, through the screen as the start
// opens it. Expected values come from stubs/data/Personnel.xml.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VarCom10;
using VCalculationCase;
using VEECalculation;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Each test opens the VEECalculation screen in its own using block, so the screen is disposed
	/// even when an assert fails, and builds its state only through the screen's actions, buttons
	/// and raised events.
	/// </summary>
	public class EECalculationTests
	{
		/// <summary>
		/// Reads one column of every row as text, top to bottom, so it can be compared element by
		/// element with an expected array; an empty grid gives an empty array.
		/// </summary>
		private static string[] Column(VStateGrid grid, int col)
		{
			return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetCellValueAsString(col, r)).ToArray();
		}

		/// <summary>
		/// Reads one column of every row as a boolean; col defaults to 0, the column the tests
		/// treat as the row's tick that Button2 flips and the tool buttons act on.
		/// </summary>
		private static bool[] Ticks(VStateGrid grid, int col = 0)
		{
			return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetCellValueAsBool(col, r)).ToArray();
		}

		/// <summary>What the user does with the mouse or the keyboard that a test cannot do directly.</summary>
		private static void Raise(Control control, string handler, EventArgs e)
		{
			// GetType() looks the protected handler up on the control's runtime type, so a handler
			// overridden by a derived grid or check box is found; a wrong name leaves GetMethod
			// with null and the Invoke throws. DoEvents then runs the messages the handler queued,
			// so their effects are visible to the next assert.
			control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
			Application.DoEvents();
		}

		/// <summary>
		/// Passes column and row to OnCellClick in the same event arguments a mouse click on that
		/// cell produces.
		/// </summary>
		private static void ClickCell(VStateGrid grid, int col, int row) { Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(col, row)); }

		/// <summary>
		/// The screen's document is cast to the calculation form; a screen opened under another
		/// name throws an InvalidCastException here.
		/// </summary>
		private static TVEECalculationForm Form(Screen screen) { return (TVEECalculationForm)screen.Document; }

		[Fact]
		public void FilterListsEmployeesWithTheirStateTicksASingleHitClearsAndInverts()
		{
			using (var screen = new Screen("VEECalculation"))
			{
				var frame = Form(screen).VEECalculationListFrame1;
				// The grid is read only after ReloadAction has run the filter.
				screen.Run("ReloadAction");
				// Column 1 shows the personnel numbers with a separator, in this order under the
				// default filter.
				Assert.Equal(new[] { "1.001", "1.002", "1.003", "1.004", "1.051", "1.063", "1.064" }, Column(frame.Grid, 1));
				Assert.Equal("Schneider, Klaus", frame.Grid.GetCellValueAsString(3, 3));
				// Column 6 is the flag that ResetInCalculationToolButton clears in a later test;
				// here only the second row has it.
				Assert.Equal(new[] { false, true, false, false, false, false, false }, Ticks(frame.Grid, 6));
				// Column 5 is the date the next calculation is due from; the last two rows have
				// none.
				Assert.Equal(new[] { "01.11.2026", "01.12.2026", "01.08.2026", "01.12.2026", "01.12.2026", "", "" }, Column(frame.Grid, 5));
				Assert.Equal("abgerechnet mit Meldung", frame.Grid.GetCellValueAsString(8, 3));
				Assert.Equal("2002", frame.Grid.GetCellValueAsString(9, 3));
				Assert.Equal(new[] { false, false, false, false, false, false, false }, Ticks(frame.Grid));

				// Index 2 of the valuation state narrows the list to one row, and that single hit
				// comes back ticked.
				frame.StateOfValuationVComboBox.SelectedIndex = 2;
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1.004" }, Column(frame.Grid, 1));
				Assert.Equal(new[] { true }, Ticks(frame.Grid));
				// Button2 flips every tick, so the one ticked row becomes unticked.
				frame.Button2.PerformClick();
				Assert.Equal(new[] { false }, Ticks(frame.Grid));

				// Clicking the check box opens the extended filter and grows the caption panel to
				// 234 pixels.
				Raise(frame.MoreFilterVCheckBox, "OnClick", EventArgs.Empty);
				Assert.Equal(234, frame.CaptionPanel.Height);
				frame.TPEmployeeExtendedFilterPanel1.CostCenterVComboBox.SelectedIndex = 2;
				// Clearing resets both the valuation state and the extended panel's cost center
				// combo to index 0.
				frame.ClearFilterFieldsButton.PerformClick();
				Assert.Equal(0, frame.StateOfValuationVComboBox.SelectedIndex);
				Assert.Equal(0, frame.TPEmployeeExtendedFilterPanel1.CostCenterVComboBox.SelectedIndex);
				// With the cost center at index 2 after the clear, the reload keeps two of the
				// seven rows.
				frame.TPEmployeeExtendedFilterPanel1.CostCenterVComboBox.SelectedIndex = 2;
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1.002", "1.003" }, Column(frame.Grid, 1));
			}
		}

		[Fact]
		public void CalculatingTheTickedEmployeesStoresTheirStateAndRecordsTheCases()
		{
			using (var screen = new Screen("VEECalculation"))
			{
				var frame = Form(screen).VEECalculationListFrame1;
				// The number is entered without the separator the grid shows in column 1.
				frame.PersNumberVEdit.Text = "1001";
				screen.Run("ReloadAction");
				frame.CalculationValidFromVDateField.Text = "01.10.2026";
				// Leaving the date field is what writes the date into column 5 of the listed row;
				// setting Text alone does not.
				Raise(frame.CalculationValidFromVDateField, "OnLeave", EventArgs.Empty);
				Assert.Equal("01.10.2026", frame.Grid.GetCellValueAsString(5, 0));

				// The button asks before it calculates; TVMessageDialog.Shown records the text,
				// and with no Answer set the question is taken as accepted.
				Form(screen).ToolButton4.PerformClick();
				Assert.Equal("Neuberechnung starten?", TVMessageDialog.Shown.Last());
				Assert.Equal("erfolgreich abgerechnet", frame.Grid.GetCellValueAsString(8, 0));
				// Column 7 no longer holds the value from the data once the calculation has run.
				Assert.NotEqual("30.11.2026 17:00:00", frame.Grid.GetCellValueAsString(7, 0));
				// its waiting request from 01.11.2026 on is done, so the next calculation is due after the journalized months
				Assert.Equal("01.12.2026", frame.Grid.GetCellValueAsString(5, 0));

				// The cases screen is opened next to this one; the journalized filter is cleared
				// so all three cases of the employee are listed.
				var cases = (TVCalculationCaseForm)Personnel.Program.OpenScreen(screen.Main, "VCalculationCase");
				cases.VCalculationCaseListFrame1.PnrFilterVNumberField.Text = "1001";
				cases.VCalculationCaseListFrame1.AfterJournalizedFilterVCheckBox.Checked = false;
				screen.Run("ReloadAction");
				VStateGrid grid = cases.VCalculationCaseListFrame1.Grid;
				Assert.Equal(3, grid.RowCount);
				// The new case is found by its kind in column 7 rather than by its position in the
				// grid.
				int row = Array.IndexOf(Column(grid, 7), "Neuberechnung");
				// Columns 3 and 4 carry the date entered above, and column 8 the name of the user
				// running the tests.
				Assert.Equal(new[] { "01.10.2026", "01.10.2026", Environment.UserName }, new[] { 3, 4, 8 }.Select(c => grid.GetCellValueAsString(c, row)).ToArray());
				Assert.True(grid.GetCellValueAsBool(5, row));
			}
		}

		[Fact]
		public void ResetTakesTheTickedEmployeesOutOfCalculation()
		{
			using (var screen = new Screen("VEECalculation"))
			{
				var frame = Form(screen).VEECalculationListFrame1;
				// Index 1 of the in-valuation filter lists only the one employee who is in
				// calculation.
				frame.InValuationVComboBox.SelectedIndex = 1;
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1.002" }, Column(frame.Grid, 1));
				// After the reset the grid keeps a single row whose number cell is empty.
				Form(screen).ResetInCalculationToolButton.PerformClick();
				Assert.Equal(new[] { "" }, Column(frame.Grid, 1));

				// Index 2 lists all seven employees again, the reset one included.
				frame.InValuationVComboBox.SelectedIndex = 2;
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1.001", "1.002", "1.003", "1.004", "1.051", "1.063", "1.064" }, Column(frame.Grid, 1));
			}
		}

		[Fact]
		public void TheErrorDetailShowsTheFailedCalculationAndMailsIt()
		{
			using (var screen = new Screen("VEECalculation"))
			{
				var form = Form(screen);
				var frame = form.VEECalculationListFrame1;
				frame.PersNumberVEdit.Text = "1004";
				screen.Run("ReloadAction");
				// The detail button switches the page control without tabs to page 1, where the
				// detail frame shows the failed calculation.
				frame.Detail1.PerformClick();
				var detail = form.VEECalculationDetailFrame1;
				Assert.Equal(1, form.VPageControlWithoutTabs1.SelectedIndex);
				Assert.Equal(new[] { "1004", "Schneider, Klaus", "2002", "Keine Kostenstelle zugeordnet", "Kostenrechnung" },
					new Control[] { detail.KeyVEdit, detail.DescriptionVEdit, detail.ErrorNumberVNumberField, detail.WhatVMemo, detail.DomainVEdit }.Select(c => c.Text).ToArray());
				Assert.StartsWith("Dem Mitarbeiter ist keine Kostenstelle zugeordnet", detail.ReasonVMemo.Text);

				// The mailer's Answer fills in the recipient and returns true so the mail is sent
				// without a dialog; the finally clears it so no later test inherits it.
				TVMailer.Answer = m => { m.ToAddress = "lohnbuero@muster.example"; return true; };
				try { detail.SendButton.PerformClick(); }
				finally { TVMailer.Answer = null; }
				// The outbox keeps every sent mail; the last one is the mail just sent from the
				// detail.
				TVMailer.Mail mail = TVMailer.Outbox.Last();
				Assert.Equal(new[] { "lohnbuero@muster.example", "Abrechnungsfehler", "Keine Kostenstelle zugeordnet" }, new[] { mail.ToAddress, mail.Subject, mail.Body });

				// BackAction returns the page control to the list on page 0.
				screen.Run("BackAction");
				Assert.Equal(0, form.VPageControlWithoutTabs1.SelectedIndex);
			}
		}

		[Fact]
		public void CalculationInfoListsTheCountsOfCalculations()
		{
			using (var screen = new Screen("VEECalculation"))
			{
				string[] lines = null;
				// The info dialog is modal, so PerformClick blocks until it closes; a Windows
				// Forms timer ticks on the same thread inside the modal loop, copies the memo's
				// lines once they are filled and presses OK. The using disposes the timer after
				// the click returns.
				using (var timer = new Timer { Interval = 100 })
				{
					// Ticks that come before the dialog is open or before its memo has lines leave
					// it alone and wait for the next tick.
					timer.Tick += (s, e) =>
					{
						TCalculationInfoOkDialog dialog = Application.OpenForms.OfType<TCalculationInfoOkDialog>().FirstOrDefault();
						if (dialog == null || dialog.InfoTVMemo.Lines.Length == 0) return;
						lines = dialog.InfoTVMemo.Lines;
						dialog.OkButton.PerformClick();
					};
					timer.Start();
					Form(screen).CalculationInfoButton.PerformClick();
				}
				// Of the seven calculations that ran, three were successful and four ended with a
				// message, so the two sub-counts add up to the total.
				Assert.Equal(new[] { "Ausgeführte Berechnungsanstöße: 7", "  davon erfolgreich: 3", "  davon mit Meldung: 4", "Nicht ausgeführte Berechnungsanstöße: 4",
					"Abgewählte Berechnungsanstöße: 1", "Mitarbeiter in Berechnung: 2", "Mitarbeiter mit Berechnungsfehler: 1" }, lines);
			}
		}

		[Fact]
		public void WaitingRequestsAreRecalculatedAndDeselected()
		{
			using (var screen = new Screen("VEECalculation"))
			{
				var form = Form(screen);
				// Page 1 holds the list of waiting requests, and the ReloadAction below reloads
				// that list because it is the page on show.
				form.VEECalculationListFrame1.VPageControl1.SelectedIndex = 1;
				var frame = form.VEECalculationListFrame1.VEmployeeWaitForCalculateListFrame1;
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1.001", "1.002", "1.003" }, Column(frame.Grid, 1));
				Assert.Equal(new[] { "W1", "W2", "W4" }, Column(frame.Grid, 8));
				Assert.Equal("Mitarbeiter-Lohnerfassung", frame.Grid.GetCellValueAsString(11, 0));

				// Ticking the first waiting request enables the recalculation button.
				ClickCell(frame.Grid, 0, 0);
				Assert.True(form.NewCalculateToolButton.Enabled);
				// The recalculated request leaves the waiting list, so three rows become two.
				form.NewCalculateToolButton.PerformClick();
				Assert.Equal(new[] { "1.002", "1.003" }, Column(frame.Grid, 1));

				// Column 13 of the second row marks that request; deselecting it asks for
				// confirmation and takes it out of the list, leaving one row.
				ClickCell(frame.Grid, 13, 1);
				form.DeselectionOfRCTntToolButton.PerformClick();
				Assert.Equal("Abwahl der Berechnung speichern?", TVMessageDialog.Shown.Last());
				Assert.Equal(new[] { "1.002" }, Column(frame.Grid, 1));

				// With deselected requests shown, the list has the one just deselected and one
				// from the data; column 14 holds who deselected each, and column 13 is unticked on
				// both.
				frame.DeselectedVCheckBox.Checked = true;
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1.003", "1.004" }, Column(frame.Grid, 1));
				Assert.Equal(new[] { Environment.UserName, "schulz" }, Column(frame.Grid, 14));
				Assert.Equal(new[] { false, false }, Ticks(frame.Grid, 13));
			}
		}

		[Fact]
		public void APersonnelNumberShowsLeftEmployeesAndTicksThemOnBothPages()
		{
			using (var screen = new Screen("VEECalculation"))
			{
				var frame = Form(screen).VEECalculationListFrame1;
				// Index 0 of the list display leaves out the employee who has left.
				frame.ListDisplayForFilterVComboBox.SelectedIndex = 0;
				screen.Run("ReloadAction");
				Assert.DoesNotContain("1.003", Column(frame.Grid, 1));
				// A personnel number overrides the list display: the left employee is listed and
				// ticked, and the combo is switched to all employees.
				frame.PersNumberVEdit.Text = "1003";
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1.003" }, Column(frame.Grid, 1));
				Assert.Equal(new[] { true }, Ticks(frame.Grid));
				Assert.Equal("alle Mitarbeiter", frame.ListDisplayForFilterVComboBox.Text);

				// The waiting page applies the same rule to its own filter, listing and ticking
				// the left employee's one request.
				frame.VPageControl1.SelectedIndex = 1;
				var waiting = frame.VEmployeeWaitForCalculateListFrame1;
				waiting.ListDisplayForFilterVComboBox.SelectedIndex = 0;
				waiting.PersNumberVEdit.Text = "1003";
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "W4" }, Column(waiting.Grid, 8));
				Assert.Equal(new[] { true }, Ticks(waiting.Grid));
				Assert.Equal("alle Mitarbeiter", waiting.ListDisplayForFilterVComboBox.Text);
			}
		}

		[Fact]
		public void DeclinedQuestionsChangeNothingAndResetTouchesOnlyTickedRowsInCalculation()
		{
			using (var screen = new Screen("VEECalculation"))
			{
				var form = Form(screen);
				var frame = form.VEECalculationListFrame1;
				screen.Run("ReloadAction");
				// Button2 ticks all seven rows because none were ticked; the Answer then declines
				// the calculation question, so column 7 keeps the value from the data.
				frame.Button2.PerformClick();
				TVMessageDialog.Answer = (text, buttons) => DialogResult.No;
				form.ToolButton4.PerformClick();
				Assert.Equal("30.11.2026 17:00:00", frame.Grid.GetCellValueAsString(7, 0));

				// The reset clears column 6 on the one row that had it and leaves every status in
				// column 8 as it was.
				form.ResetInCalculationToolButton.PerformClick();
				Assert.Equal(new[] { false, false, false, false, false, false, false }, Ticks(frame.Grid, 6));
				Assert.Equal(new[] { "erfolgreich abgerechnet", "erfolgreich abgerechnet", "erfolgreich abgerechnet", "abgerechnet mit Meldung", "erfolgreich abgerechnet", "", "" }, Column(frame.Grid, 8));
				// Index 1 of the valuation state then lists four employees.
				frame.StateOfValuationVComboBox.SelectedIndex = 1;
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1.001", "1.002", "1.003", "1.051" }, Column(frame.Grid, 1));

				frame.VPageControl1.SelectedIndex = 1;
				var waiting = frame.VEmployeeWaitForCalculateListFrame1;
				screen.Run("ReloadAction");
				// Two requests are ticked in column 13 so the deselection button is enabled; the
				// declined question leaves all three requests waiting, and after the reload column
				// 13 is ticked on every row.
				ClickCell(waiting.Grid, 13, 1);
				Assert.True(waiting.Grid.GetCellValueAsBool(13, 1));
				ClickCell(waiting.Grid, 13, 0);
				Assert.True(form.DeselectionOfRCTntToolButton.Enabled);
				form.DeselectionOfRCTntToolButton.PerformClick();
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "W1", "W2", "W4" }, Column(waiting.Grid, 8));
				Assert.Equal(new[] { true, true, true }, Ticks(waiting.Grid, 13));
			}
		}

		[Fact]
		public void SwitchingTheCompanyClearsTheFilterAndListsItsEmployees()
		{
			using (var screen = new Screen("VEECalculation"))
			{
				var form = Form(screen);
				var frame = form.VEECalculationListFrame1;
				frame.SurnameVEdit.Text = "Mü";
				// Selecting company 1 clears the surname filter and reloads the list without a
				// ReloadAction. The cost center combo is refilled with that company's entries
				// behind an empty first item.
				form.GetDocumentController().SelectCompany(1);
				Assert.Equal("", frame.SurnameVEdit.Text);
				Assert.Equal(new[] { "2.001", "2.002", "2.011", "2.012" }, Column(frame.Grid, 1));
				Assert.Equal(new[] { "", "3000 Vertrieb", "Lager" }, frame.TPEmployeeExtendedFilterPanel1.CostCenterVComboBox.Items.Cast<string>().ToArray());
			}
		}
	}
}
