// Tests of screen 007 (VUserValueType): the user value types, their history and detail, through
// the screen as the start opens it. Expected values come from stubs/data/Personnel.xml.
using System;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelGui;
using PForms;
using VarCom10;
using VUserValueType;
using Xunit;

namespace Tests
{
	public class UserValueTypeTests
	{
		/// <summary>
		/// Reads one column of every row as strings, so an empty grid gives an empty array.
		/// Convert.ToString turns a null cell value into "", which is why blank cells are expected
		/// as "" in the formula test.
		/// </summary>
		private static string[] Column(DataGridView grid, int col)
		{
			return Enumerable.Range(0, grid.RowCount).Select(r => Convert.ToString(grid.Rows[r].Cells[col].Value)).ToArray();
		}

		/// <summary>
		/// Takes the form the screen already holds as its document. ReloadAction fills the list
		/// grid before any test reads it. The cast throws if the document is another form type.
		/// </summary>
		private static TVUserValueTypeForm Open(Screen screen)
		{
			var form = (TVUserValueTypeForm)screen.Document;
			screen.Run("ReloadAction");
			return form;
		}

		/// <summary>Opens the value type of that list row in the detail.</summary>
		private static TVUserValueTypeDetailFrame Detail(Screen screen, TVUserValueTypeForm form, int row)
		{
			// DoEvents lets the selection change be handled before DetailAction reads which row is
			// selected.
			form.VUserValueTypeListFrame1.Grid.SelectRow(row);
			Application.DoEvents();
			screen.Run("DetailAction");
			return form.VUserValueTypeDetailFrame1;
		}

		private static void Pick(ComboBox box, string text)
		{
			// IndexOf matches item objects with Equals, so the text must equal an item exactly. If
			// it is missing, the failure message lists every item, separated by |. The box must be
			// a TVComboBox for UserSelect.
			int i = box.Items.IndexOf(text);
			Assert.True(i >= 0, text + " not in " + string.Join("|", box.Items.Cast<object>()));
			((TVComboBox)box).UserSelect(i);
		}

		/// <summary>Looks up with the panel's button; the search form takes its first hit.</summary>
		private static void LookUp(TVEditPanel panel, string text)
		{
			panel.Text = text;
			// The hook is set before the click so the search form, once shown, selects its row 0
			// and returns OK without waiting. The finally block clears it even if the click
			// throws, so later tests start without an answer.
			TVSearchFormBase.Answer = f => { f.SelectRow(0); return DialogResult.OK; };
			try { panel.PerformButtonClick(); }
			finally { TVSearchFormBase.Answer = null; }
		}

		/// <summary>Edits a grid cell as a user does: the editor opens, takes the text and closes.</summary>
		private static void Edit(DataGridView grid, int col, int row, string text)
		{
			grid.CurrentCell = grid.Rows[row].Cells[col];
			// The || short-circuits: BeginEdit is only tried when the cell is not already editing.
			// It returns false for a read-only cell, so the assertion fails there, and
			// EditingControl below is never null.
			Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(false));
			grid.EditingControl.Text = text;
			grid.EndEdit();
			// DoEvents lets handlers run that fill other cells after the edit, such as the
			// description shown after a value type number, before the caller reads the grid.
			Application.DoEvents();
		}

		[Fact]
		public void ListShowsTheUserValueTypesAndFilters()
		{
			using (var screen = new Screen("VUserValueType"))
			{
				var form = Open(screen);
				var frame = form.VUserValueTypeListFrame1;
				// Numbers are shown with a dot as thousands separator. The four rows appear in
				// ascending order.
				Assert.Equal(new[] { "4.711", "5.000", "6.100", "7.200" }, Column(frame.Grid, 0));
				// Columns 3 to 8 of the first row, in order, paired with the expected texts.
				Assert.Equal(new[] { "01.01.2024", "31.12.9999", "4.711", "Bruttobezug", "ÜStd 25%", "Bezug" }, new[] { 3, 4, 5, 6, 7, 8 }.Select(c => Column(frame.Grid, c)[0]));

				Pick(frame.TypeOfValueTypeVComboBox, "Abzug");
				// A filter takes effect only when ReloadAction runs. Each expected single row
				// assumes the previous filter combo was set back to index 0 first.
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "7.200" }, Column(frame.Grid, 0));

				frame.TypeOfValueTypeVComboBox.SelectedIndex = 0;
				Pick(frame.TypeOfPaymentVComboBox, "Sonderzahlung");
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "6.100" }, Column(frame.Grid, 0));

				frame.TypeOfPaymentVComboBox.SelectedIndex = 0;
				// "fahr" finds the row whose long description is "Fahrgeld Dienstreisen", so the
				// expected match ignores case.
				frame.LongDescriptionVEdit.Text = "fahr";
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "5.000" }, Column(frame.Grid, 0));

				frame.LongDescriptionVEdit.Text = "";
				Pick(frame.ClassificationVComboBox, "SV-Beitragspflicht");
				// Pick asserts that its item exists, and the system value type items depend on the
				// classification. They are refilled for the chosen classification before the next
				// Pick.
				form.mUserValueTypeListState.SetValueTypeSysComboBoxItems(frame.ClassificationVComboBox.SelectedIndex);
				Pick(frame.SysValueTypeVComboBox, "2000 KV-Beitrag AN");
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "4.711" }, Column(frame.Grid, 0));
			}
		}

		[Fact]
		public void HistoryShowsTheEntriesInForceAllEntriesAndThoseOfADate()
		{
			using (var screen = new Screen("VUserValueType"))
			{
				var form = Open(screen);
				// The history list shows two entries for the selected type, listed by their dates
				// in column 3.
				form.VUserValueTypeListFrame1.HistoryAction.DoExecute();
				Assert.Equal(new[] { "01.01.2022", "01.01.2024" }, Column(form.HVUserValueTypeListFrame.Grid, 3));
				form.HVUserValueTypeListFrame.Grid.SelectRow(1);
				screen.Run("DetailAction");
				form.VUserValueTypeDetailFrame1.PageControl1.SelectedTab = form.VUserValueTypeDetailFrame1.ConditionsTabSheet;
				Application.DoEvents();
				var formulas = form.VUserValueTypeDetailFrame1.VFormulaListFrame1.Grid;
				formulas.CurrentCell = formulas.Rows[0].Cells[1];
				// The assertion fails if the cell is editing or BeginEdit succeeds, so the formula
				// cells of a history entry must be read-only.
				Assert.False(formulas.IsCurrentCellInEditMode || formulas.BeginEdit(false));
				screen.Run("BackAction");

				// The second BackAction steps out of the history list, so the effective-date
				// action starts from the main list.
				screen.Run("BackAction");
				// Returning OK without touching the dialog keeps its default date, which yields
				// three entries.
				TVEffectiveSelectForm.Answer = f => DialogResult.OK;
				try
				{
					form.VUserValueTypeListFrame1.EffectiveAction.DoExecute();
					Assert.Equal(new[] { "15.12.2021", "15.12.2023", "15.12.2023" }, Column(form.EVUserValueTypeListFrame.Grid, 1));

					screen.Run("BackAction");
					// With 01.01.2023 as destination date, only one entry is expected.
					TVEffectiveSelectForm.Answer = f => { f.DestinationTimePointVDateField.Text = "01.01.2023"; return DialogResult.OK; };
					form.VUserValueTypeListFrame1.EffectiveAction.DoExecute();
					Assert.Equal(new[] { "14.12.2023" }, Column(form.EVUserValueTypeListFrame.Grid, 2));
				}
				finally
				{
					TVEffectiveSelectForm.Answer = null;
				}
			}
		}

		[Fact]
		public void ChangedCoefficientsAreSavedAndShownAgain()
		{
			using (var screen = new Screen("VUserValueType"))
			{
				var form = Open(screen);
				var d = Detail(screen, form, 1);
				Assert.Equal("Fahrgeld Dienstreisen", d.LongDescriptionVEdit.Text);
				// The first day of the current month is used as the history start. An early date
				// such as 01.01.2010 is refused, as the bad-input test shows.
				d.PTopPanel1.VDateField.Text = VDate.Today().GetFirstDayOfMonth().ToString();
				d.LongDescriptionVEdit.Text = "Fahrgeld";
				// factor 1: constant assignment, conversion of hours by a constant, constant comparison,
				// reduction for partial pay periods, credit by an amount against a credit model
				Pick(d.FixAssignmentVComboBox1, "konstanter Wert");
				// Typed as "5", the value comes back after saving formatted as "5,00".
				d.AssignmentConstantValueVNumberField1.Text = "5";
				Pick(d.SelectionOfConversionVComboBox1, "Stunden");
				Pick(d.ConversionVComboBox1, "/ konstanter Wert");
				d.ConversionConstantValueVNumberField1.Text = "8";
				Pick(d.FixComparisonVComboBox1, "konstanter Wert");
				d.ComparisonConstantValueVNumberField1.Text = "100";
				Pick(d.ReductionVComboBox1, "Kürzung");
				Pick(d.ReductionCutByPartialPayPeriodVComboBox1, "nach SV-Tagen");
				// After saving, CreditModelVEdit1 shows "Tariferhöhung", the text that goes with
				// AM02, although the test typed only the code.
				LookUp(d.CreditModelVEditPanel1, "AM02");
				d.IsAmountVRadioButton1.Checked = true;
				d.AmountVNumberField1.Text = "50";
				// factor 2 from a pay scale, the result from an average
				Pick(d.FixAssignmentVComboBox2, "Tariftabelle");
				LookUp(d.AssignmentPayScaleVEditPanel2, "IGM");
				LookUp(d.AssignmentPayScaleGroupVEditPanel2, "EG05");
				Pick(d.PayScaleLevel2ZuordnungVComboBox, "Stufe 2 / 2.610");
				Pick(d.FixAssignmentVComboBox3, "Durchschnitt");
				Pick(d.AssignmentAverageVComboBox3, "D02 Tagesdurchschnitt 13 Wochen");
				screen.Run("SaveAction");
				// Shown keeps every message of the screen in order, so Empty means no message at
				// all came up since the screen opened.
				Assert.Empty(TVMessageDialog.Shown);

				screen.Run("BackAction");
				// Reloading and reopening the row makes the assertions below read stored values,
				// not the controls just edited.
				screen.Run("ReloadAction");
				d = Detail(screen, form, 1);
				Assert.Equal("Fahrgeld", d.LongDescriptionVEdit.Text);
				Assert.Equal("konstanter Wert", d.FixAssignmentVComboBox1.Text);
				Assert.Equal("5,00", d.AssignmentConstantValueVNumberField1.Text);
				Assert.Equal("Stunden", d.SelectionOfConversionVComboBox1.Text);
				Assert.Equal("/ konstanter Wert", d.ConversionVComboBox1.Text);
				Assert.Equal("8,00", d.ConversionConstantValueVNumberField1.Text);
				Assert.Equal("100,00", d.ComparisonConstantValueVNumberField1.Text);
				Assert.Equal("Kürzung", d.ReductionVComboBox1.Text);
				Assert.Equal("nach SV-Tagen", d.ReductionCutByPartialPayPeriodVComboBox1.Text);
				Assert.Equal("AM02", d.CreditModelVEditPanel1.Text);
				Assert.Equal("Tariferhöhung", d.CreditModelVEdit1.Text);
				Assert.Equal("50,00", d.AmountVNumberField1.Text);
				Assert.Equal("IGM", d.AssignmentPayScaleVEditPanel2.Text);
				Assert.Equal("EG05", d.AssignmentPayScaleGroupVEditPanel2.Text);
				Assert.Equal("Stufe 2 / 2.610", d.PayScaleLevel2ZuordnungVComboBox.Text);
				Assert.Equal("Durchschnitt", d.FixAssignmentVComboBox3.Text);
				Assert.Equal("D02 Tagesdurchschnitt 13 Wochen", d.AssignmentAverageVComboBox3.Text);
			}
		}
			/// <summary>
			/// Factor 1 gets a unit factor below one. The average handling is chosen and then
			/// dropped again.
			/// </summary>
			[Fact]
		public void UnitFactorBelowOneAndTheAverageHandlingAreSavedAsShown()
		{
			using (var screen = new Screen("VUserValueType"))
			{
				var form = Open(screen);
				var d = Detail(screen, form, 0);
				d.PTopPanel1.VDateField.Text = VDate.Today().GetFirstDayOfMonth().ToString();
				Pick(d.UnitVComboBox1, "Anzahl/Menge");
				Pick(d.UnitFactorVComboBox1, "0,01");
				Pick(d.PerformanceFactorAsAverageVComboBox, "Durchschnitt");
				Pick(d.AverageHandleVComboBox, "Verdienstgrad");
				// Switching back to no average resets the handling to "Zeitgrad" at once, before
				// any save; that reset value is what gets stored.
				Pick(d.PerformanceFactorAsAverageVComboBox, "kein Durchschnitt");
				Assert.Equal("Zeitgrad", d.AverageHandleVComboBox.Text);
				screen.Run("SaveAction");
				screen.Run("BackAction");
				screen.Run("ReloadAction");
				d = Detail(screen, form, 0);
				Assert.Equal(new[] { "0,01", "Zeitgrad" }, new[] { d.UnitFactorVComboBox1.Text, d.AverageHandleVComboBox.Text });
			}
		}

		[Fact]
		public void BadInputIsRefusedWithItsMessage()
		{
			using (var screen = new Screen("VUserValueType"))
			{
				var form = Open(screen);
				var d = Detail(screen, form, 1);
				d.PTopPanel1.VDateField.Text = "01.01.2010";
				d.ShortDescriptionVEdit.Text = "Fahrt";
				screen.Run("SaveAction");
				// Each refused save adds its message, so Last() gives the newest one.
				Assert.Equal("Der Beginn der Historie liegt vor dem Systemstart", TVMessageDialog.Shown.Last());

				d.PTopPanel1.VDateField.Text = VDate.Today().GetFirstDayOfMonth().ToString();
				Pick(d.FixAssignmentVComboBox1, "Tariftabelle");
				screen.Run("SaveAction");
				Assert.Equal("Bitte wählen Sie einen Tarif aus (Anzahl / Menge - Zuordnung)", TVMessageDialog.Shown.Last());

				// Factor 1 goes back to "Erfassung" so the pay scale message cannot come up again.
				// Only the missing comparison average remains to be reported.
				Pick(d.FixAssignmentVComboBox1, "Erfassung");
				Pick(d.FixComparisonVComboBox2, "Durchschnitt");
				screen.Run("SaveAction");
				Assert.Equal("Bitte wählen Sie einen Durchschnitt aus (Lohnsatz - Vergleich)", TVMessageDialog.Shown.Last());

				screen.Run("ReloadAction");
				screen.Run("BackAction");
				screen.Run("ReloadAction");
				// Column 7 of row 1 still shows "Fahrgeld", not the short description "Fahrt"
				// typed above, so none of the refused edits were stored.
				Assert.Equal("Fahrgeld", Column(form.VUserValueTypeListFrame1.Grid, 7)[1]);
			}
		}

		[Fact]
		public void NewValueTypesAreCreatedAlsoFromAReference()
		{
			using (var screen = new Screen("VUserValueType"))
			{
				var form = Open(screen);
				screen.Run("NewAction");
				var d = form.VUserValueTypeDetailFrame1;
				// The short description stays disabled until a value type number has been
				// accepted.
				Assert.False(d.ShortDescriptionVEdit.Enabled);
				d.ValueTypeVNumberField.Text = "99000";
				// ValueTypeNumberExit is called directly, as leaving the number field would call
				// it. 99000 is above the limit of 98999, so it is refused and the field is
				// cleared.
				form.mUserValueTypeDetailState.ValueTypeNumberExit();
				Assert.Equal("Es ist nicht möglich, Wertarten mit einer Wertarten-Nr. > 98999 anzulegen", TVMessageDialog.Shown.Last());
				Assert.Equal("", d.ValueTypeVNumberField.Text);

				d.ValueTypeVNumberField.Text = "8000";
				form.mUserValueTypeDetailState.ValueTypeNumberExit();
				Assert.True(d.ShortDescriptionVEdit.Enabled);
				// An accepted number also becomes the default ranking number.
				Assert.Equal("8000", d.RankingNumberVNumberField.Text);
				d.PTopPanel1.VDateField.Text = "01.01.2026";
				d.ShortDescriptionVEdit.Text = "Nachtzuschl.";
				d.LongDescriptionVEdit.Text = "Nachtzuschlag";
				Pick(d.TypeOfValueTypeVComboBox, "Bezug");
				screen.Run("SaveAction");
				// Skip(1) passes over the refusal of 99000, so the save itself must add no
				// message.
				Assert.Empty(TVMessageDialog.Shown.Skip(1));

				screen.Run("BackAction");
				screen.Run("NewAction");
				d.ValueTypeVNumberField.Text = "8100";
				form.mUserValueTypeDetailState.ValueTypeNumberExit();
				// Looking up 6100 as reference copies its long description and type of payment but
				// keeps the new number 8100.
				LookUp(d.ReferenzVEditPanel, "6100");
				Assert.Equal("Jahresprämie", d.ReferenzVEdit.Text);
				Assert.Equal("Sonderzahlung", d.TypeOfPaymentVComboBox.Text);
				Assert.Equal("8100", d.ValueTypeVNumberField.Text);
				d.PTopPanel1.VDateField.Text = "01.01.2026";
				screen.Run("SaveAction");
				screen.Run("BackAction");
				screen.Run("ReloadAction");
				var grid = form.VUserValueTypeListFrame1.Grid;
				Assert.Equal(new[] { "4.711", "5.000", "6.100", "7.200", "8.000", "8.100" }, Column(grid, 0));
				// From row 4 on, column 9 holds the long descriptions of the two new types, which
				// sort after the existing numbers.
				Assert.Equal(new[] { "Nachtzuschlag", "Jahresprämie" }, Column(grid, 9).Skip(4));
			}
		}

		[Fact]
		public void DeletedValueTypeIsGoneFromTheList()
		{
			using (var screen = new Screen("VUserValueType"))
			{
				var form = Open(screen);
				form.VUserValueTypeListFrame1.Grid.SelectRow(3);
				Application.DoEvents();
				screen.Run("DeleteAction");
				// The confirmation question is recorded, and the deletion still goes ahead, as the
				// reload below expects.
				Assert.Equal("Soll der ausgewählte Datensatz gelöscht werden?", TVMessageDialog.Shown.Last());
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "4.711", "5.000", "6.100" }, Column(form.VUserValueTypeListFrame1.Grid, 0));
			}
		}
			/// <summary>
			/// Consequence rows are added, edited and deleted on the detail, and reach the store
			/// only with the value type's save.
			/// </summary>
			[Fact]
		public void ConsequencesAreAddedChangedDeletedAndSavedWithTheValueType()
		{
			using (var screen = new Screen("VUserValueType"))
			{
				var form = Open(screen);
				var d = Detail(screen, form, 0);
				var c = d.VConsequenceOfUserValueTypeListFrame1;
				d.PageControl1.SelectedTab = d.TabSheet3;
				Application.DoEvents();
				Assert.Equal(new[] { "Fahrgeld Dienstreisen" }, Column(c.Grid, 1));
				Assert.Equal("Ausgangswert nach Resultat", c.DelivieredResultVComboBox.Text);
				Assert.Equal("Ausgangswert nach ZWSP", c.BufferResultVComboBox.Text);

				d.PTopPanel1.VDateField.Text = VDate.Today().GetFirstDayOfMonth().ToString();
				c.NewValueTypeAction.DoExecute();
				// Entering 7200 in the number column of the new row fills its description column
				// with that type's name.
				Edit(c.Grid, 0, 1, "7200");
				Assert.Equal("Kantinenessen", Column(c.Grid, 1)[1]);
				Pick(c.DelivieredFactor1VComboBox, "Eingangswert nach Lohnsatz");
				c.Grid.SelectRow(0);
				Application.DoEvents();
				// Selecting row 0 brings back that row's settings, so the combos follow the
				// selected row.
				Assert.Equal("Ausgangswert nach Resultat", c.DelivieredResultVComboBox.Text);
				c.DeleteValueTypeAction.DoExecute();
				screen.Run("SaveAction");

				screen.Run("BackAction");
				screen.Run("ReloadAction");
				d = Detail(screen, form, 0);
				Assert.Equal(new[] { "Kantinenessen" }, Column(c.Grid, 1));
				Assert.Equal("Eingangswert nach Lohnsatz", c.DelivieredFactor1VComboBox.Text);
				// The remaining new row shows "keine Weitergabe" for its result, not row 0's
				// setting, since only its factor 1 was chosen.
				Assert.Equal("keine Weitergabe", c.DelivieredResultVComboBox.Text);
			}
		}

		[Fact]
		public void FormulasNeedTheirOrderAndAreSavedWithTheValueType()
		{
			using (var screen = new Screen("VUserValueType"))
			{
				var form = Open(screen);
				var d = Detail(screen, form, 0);
				var f = d.VFormulaListFrame1;
				d.PageControl1.SelectedTab = d.ConditionsTabSheet;
				Application.DoEvents();
				Assert.Equal(new[] { "1" }, Column(f.Grid, 1));
				d.PTopPanel1.VDateField.Text = VDate.Today().GetFirstDayOfMonth().ToString();
				f.NewFormulaAction.DoExecute();
				Edit(f.Grid, 0, 1, "Alter in Jahren");
				Edit(f.Grid, 2, 1, "<");
				Edit(f.Grid, 3, 1, "60");
				Edit(f.Grid, 5, 1, "100");
				screen.Run("SaveAction");
				// The order column of the new row was left empty. The message counts rows from
				// one, so grid row 1 is named "Zeile 2".
				Assert.Equal("Bitte geben Sie in Zeile 2 einen Wert für \"Reihenfolge der Bearbeitung\" ein.", TVMessageDialog.Shown.Last());

				Edit(f.Grid, 1, 1, "2");
				f.Grid.SelectRow(0);
				f.DeleteFormulaAction.DoExecute();
				screen.Run("SaveAction");
				screen.Run("BackAction");
				screen.Run("ReloadAction");
				d = Detail(screen, form, 0);
				// Column 4 was never filled and reads "". Column 5 is saved and shown with two
				// decimals.
				Assert.Equal(new[] { "Alter in Jahren", "2", "<", "60", "", "100,00" }, Enumerable.Range(0, 6).Select(col => Column(f.Grid, col)[0]));
			}
		}

		[Fact]
		public void ClassificationRowsFollowTheirCellRulesAndAreSaved()
		{
			using (var screen = new Screen("VUserValueType"))
			{
				var form = Open(screen);
				var d = Detail(screen, form, 0);
				var g = d.ClassificationVGrid;
				d.PageControl1.SelectedTab = d.TabSheet2;
				d.PageControl7.SelectedTab = d.TabSheet13;
				Application.DoEvents();
				Assert.Equal(new[] { "SV-Beitragspflicht" }, Column(g, 0));
				Assert.Equal(new[] { "2000 KV-Beitrag AN" }, Column(g, 1));
				d.PTopPanel1.VDateField.Text = VDate.Today().GetFirstDayOfMonth().ToString();
				Edit(g, 0, 0, "Lohnsteuerpflicht");
				screen.Run("SaveAction");
				// Changing row 0's classification leaves a system value type from the old
				// classification, and saving names that row as "Zeile 1".
				Assert.Equal("Die Wertart der Einordnung ist nicht vorhanden in Zeile 1", TVMessageDialog.Shown.Last());

				d.New1.PerformClick();
				g.CurrentCell = g.Rows[1].Cells[1];
				// The system value type cell of a new row cannot be edited before a classification
				// is chosen.
				Assert.False(g.BeginEdit(false));
				Edit(g, 0, 1, "Lohnsteuerpflicht");
				Edit(g, 1, 1, "1010 Kirchensteuer");
				Edit(g, 0, 1, "Pfändung");
				// Changing the classification clears the system value type chosen for the old one.
				Assert.Equal("", Column(g, 1)[1]);
				Edit(g, 0, 1, "Lohnsteuerpflicht");
				g.CurrentCell = g.Rows[1].Cells[1];
				g.BeginEdit(false);
				g.EditingControl.Text = "2000 KV-Beitrag AN";
				// A value type from another classification makes EndEdit return false and show a
				// message. The editor stays open so a valid entry can replace it.
				Assert.False(g.EndEdit());
				Assert.Equal("\"2000 KV-Beitrag AN\" ist kein gültiger Eintrag.", TVMessageDialog.Shown.Last());
				g.EditingControl.Text = "1010 Kirchensteuer";
				g.EndEdit();
				g.SelectRow(0);
				// Row 0, which still holds the refused combination, is deleted before the save.
				d.Delete1.PerformClick();
				screen.Run("SaveAction");

				screen.Run("BackAction");
				screen.Run("ReloadAction");
				d = Detail(screen, form, 0);
				Assert.Equal(new[] { "Lohnsteuerpflicht" }, Column(g, 0));
				Assert.Equal(new[] { "1010 Kirchensteuer" }, Column(g, 1));
			}
		}
	}
}
