// Tests of screen 002 (VCalculationCase): the filtered list of calculation cases, through the
// screen as the start opens it. Expected values come from stubs/data/Personnel.xml.
using System.Linq;
using VarCom10;
using VCalculationCase;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Each test opens the calculation-case screen in a using block, so its Screen is disposed at
	/// the end, and works on its list frame. It sets filter controls on that frame, runs
	/// ReloadAction and reads the grid back column by column through Column. Together the tests
	/// expect that each filter field narrows the rows and that the display-mode combo and a
	/// personnel number decide which employees appear. They also expect that an empty filter is
	/// refused with a message and no rows, and that choosing another company through the document
	/// controller reloads the list by itself.
	/// </summary>
	public class CalculationCaseTests
	{
		/// <summary>
		/// Reads one column as display strings, top row first. A grid with no rows gives an empty
		/// array, so a filter that matches nothing compares equal to an empty expectation.
		/// </summary>
		private static string[] Column(VStateGrid grid, int col)
		{
			return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetCellValueAsString(col, r)).ToArray();
		}

		[Fact]
		public void FilterListsTheMatchingCasesOfTheCompany()
		{
			using (var screen = new Screen("VCalculationCase"))
			{
				var frame = ((TVCalculationCaseForm)screen.Document).VCalculationCaseListFrame1;
				frame.AfterJournalizedFilterVCheckBox.Checked = false;
				// The filter is lowercase "mü" yet the row shows "Müller, Hans", so surname
				// matching is expected to ignore case and match on part of the name.
				frame.SurnameFilterVEdit.Text = "mü";
				frame.ListDisplayForFilterVComboBox.SelectedIndex = 2;
				screen.Run("ReloadAction");
				VStateGrid grid = frame.Grid;
				Assert.Equal(2, grid.RowCount);
				// Both rows carry 1001 in the first column, so one value there can stand for
				// several cases.
				Assert.Equal(new[] { "1001", "1001" }, Column(grid, 0));
				Assert.Equal("Müller, Hans", grid.GetCellValueAsString(1, 0));
				// Dates come back formatted day.month.year, and column 6 also carries the time,
				// while column 5 is read as a bool.
				Assert.Equal("01.12.2026", grid.GetCellValueAsString(3, 0));
				Assert.True(grid.GetCellValueAsBool(5, 1));
				Assert.Equal("02.12.2026 08:15:00", grid.GetCellValueAsString(6, 0));
				Assert.Equal("Mitarbeiter-Beschäftigung", grid.GetCellValueAsString(7, 0));
				Assert.Equal("mayer", grid.GetCellValueAsString(8, 0));
			}
		}

		[Fact]
		public void EveryFilterFieldNarrowsTheList()
		{
			using (var screen = new Screen("VCalculationCase"))
			{
				var frame = ((TVCalculationCaseForm)screen.Document).VCalculationCaseListFrame1;
				// This first reload runs with the fields exactly as the screen opens them.
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1001", "1002" }, Column(frame.Grid, 0));

				frame.AfterJournalizedFilterVCheckBox.Checked = false;
				// The lowercase "schulz" again relies on case-insensitive matching.
				frame.InitiateUserFilterVEdit.Text = "schulz";
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1001" }, Column(frame.Grid, 0));

				frame.InitiateUserFilterVEdit.Text = "";
				frame.EffectiveFromFilterVDateField.Text = "01.11.2026";
				// The combo index is looked up by item text, so the test does not depend on the
				// order of the combo items.
				frame.InitiateObjectTypeFilterVComboBox.SelectedIndex = frame.InitiateObjectTypeFilterVComboBox.Items.IndexOf("Neuberechnung");
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1004" }, Column(frame.Grid, 0));

				// Index -1 clears the combo's selection so the object type stops filtering before
				// the next step.
				frame.InitiateObjectTypeFilterVComboBox.SelectedIndex = -1;
				frame.EffectiveFromFilterVDateField.Text = "";
				frame.ValidFromFilterVDateField.Text = "01.12.2026";
				screen.Run("ReloadAction");
				// The valid-from filter alone returns four rows, including both rows of 1001.
				Assert.Equal(new[] { "1001", "1001", "1002", "1004" }, Column(frame.Grid, 0));
			}
		}

		[Fact]
		public void LeftEmployeesAppearOnlyForTheirDisplayModeAndWithAPersonnelNumber()
		{
			using (var screen = new Screen("VCalculationCase"))
			{
				var frame = ((TVCalculationCaseForm)screen.Document).VCalculationCaseListFrame1;
				// Display mode 1 alone yields only 1003, the row that does not show in the other
				// modes.
				frame.ListDisplayForFilterVComboBox.SelectedIndex = 1;
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1003" }, Column(frame.Grid, 0));

				frame.ListDisplayForFilterVComboBox.SelectedIndex = 0;
				// With display mode 0 and number 1003 entered, the same row appears again.
				frame.PnrFilterVNumberField.Text = "1003";
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1003" }, Column(frame.Grid, 0));
				// The combo text is checked after the reload, so the mode chosen at index 0 is
				// still in place afterwards.
				Assert.Equal("alle Mitarbeiter", frame.ListDisplayForFilterVComboBox.Text);
			}
		}

		[Fact]
		public void AnEmptyFilterIsRefusedAndClearResetsTheFields()
		{
			using (var screen = new Screen("VCalculationCase"))
			{
				var frame = ((TVCalculationCaseForm)screen.Document).VCalculationCaseListFrame1;
				frame.SurnameFilterVEdit.Text = "Meier";
				frame.ListDisplayForFilterVComboBox.SelectedIndex = 2;
				// Clearing empties the surname, unchecks the after-journalized box and sets the
				// display mode back to "aktive Mitarbeiter", even though index 2 was chosen just
				// before.
				frame.ClearFilterFieldsButton.PerformClick();
				Assert.Equal("", frame.SurnameFilterVEdit.Text);
				Assert.False(frame.AfterJournalizedFilterVCheckBox.Checked);
				Assert.Equal("aktive Mitarbeiter", frame.ListDisplayForFilterVComboBox.Text);

				screen.Run("ReloadAction");
				// TVMessageDialog.Shown is read as the messages shown so far, newest last. The
				// reload on cleared fields must add the refusal text and leave the grid empty.
				Assert.Equal("Bitte geben Sie wenigstens ein weiteres Filterelement ein", TVMessageDialog.Shown.Last());
				Assert.Equal(0, frame.Grid.RowCount);
			}
		}

		[Fact]
		public void SwitchingTheCompanyReloadsItsCases()
		{
			using (var screen = new Screen("VCalculationCase"))
			{
				var form = (TVCalculationCaseForm)screen.Document;
				// No ReloadAction runs here, so the rows 2001 and 2002 can only come from the
				// company switch reloading the list.
				form.GetDocumentController().SelectCompany(1);
				Assert.Equal(new[] { "2001", "2002" }, Column(form.VCalculationCaseListFrame1.Grid, 0));
			}
		}
	}
}
