// Tests of screen 005 (VEEEmployment): the search of the current employments with its stop, the
// history lists, through the screen as the start opens it. Expected values come from
// stubs/data/Personnel.xml.
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using PersonnelGui;
using VarCom10;
using VEEEmployment;
using Xunit;

namespace Tests
{
	public class EEEmploymentTests
	{
		private static string[] Column(VStateGrid grid, int col)
		{
			return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetCellValueAsString(col, r)).ToArray();
		}

		/// <summary>Opens the screen and searches with the filter the setup gives, until all hits came.</summary>
		private static TVEEEmploymentForm Search(Screen screen, Action<TVEEEmploymentCBListFrame> filter = null)
		{
			var form = (TVEEEmploymentForm)screen.Document;
			if (filter != null) filter(form.VEEEmploymentCBListFrame1);
			screen.Run("ReloadAction");
			var watch = Stopwatch.StartNew();
			while (form.mEEEmploymentCBListState.IsStopActionEnabled() && watch.ElapsedMilliseconds < 10000)
				Application.DoEvents();
			return form;
		}

		private static void Select(TVEEEmploymentForm form, string pnr)
		{
			VStateGrid grid = form.VEEEmploymentCBListFrame1.Grid;
			grid.SelectRow(Array.IndexOf(Column(grid, 0), pnr));
		}

		private static void Effective(TVEEEmploymentForm form, string date)
		{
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
				Assert.Equal(new[] { "1001", "1002", "1004", "1051" }, Column(grid, 0));
				Assert.Equal(new[] { "Müller, Hans", "01.04.2024", "01.01.2024", "01.04.2015", "", "W1", "2000" }, Enumerable.Range(1, 7).Select(c => grid.GetCellValueAsString(c, 0)));

				form.VEEEmploymentCBListFrame1.SurnameVEdit.Text = "mei";
				form.VEEEmploymentCBListFrame1.ListDisplayForFilterVComboBox.SelectedIndex = 2;
				Search(screen);
				Assert.Equal(new[] { "1003", "1051" }, Column(grid, 0));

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
				screen.Run("ReloadAction");
				Assert.True(form.StopAction.Enabled);
				Assert.Equal(new[] { "1001", "1002" }, Column(form.VEEEmploymentCBListFrame1.Grid, 0));
				form.StopAction.DoExecute();
				Assert.False(form.StopAction.Enabled);
				var watch = Stopwatch.StartNew();
				while (watch.ElapsedMilliseconds < 1200) Application.DoEvents();
				Assert.Equal(new[] { "1001", "1002" }, Column(form.VEEEmploymentCBListFrame1.Grid, 0));
			}
		}

		[Fact]
		public void SwitchingTheCompanyClearsTheFilterAndSearchesThere()
		{
			using (var screen = new Screen("VEEEmployment"))
			{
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
				form.VEEEmploymentCBListFrame1.HistoryAction.DoExecute();
				Assert.Same(form.mEEEmploymentHistoryListState, form.GetDocumentController().GetCurrentState());
				VStateGrid grid = form.HVEEEmploymentListFrame.Grid;
				Assert.Equal(new[] { "01.04.2015", "01.01.2024" }, Column(grid, 4));
				Assert.Equal(new[] { "31.12.2023", "" }, Column(grid, 5).Select(d => d == "31.12.9999" ? "" : d));
				Assert.Equal(new[] { "F10", "F20" }, Column(grid, 12));
				Assert.Equal(new[] { "", "A200" }, Column(grid, 15));
				Assert.Equal(new[] { "Hauptstraße 1, Stuttgart", "Industriestraße 5, Stuttgart" }, Column(grid, 21));
				Assert.Equal("Pers.-Nr. 1001   Müller, Hans", form.HVEEEmploymentListFrame.PTopPanel1.EmployeeLabel.Text);

				// The settings valid from 2024 also require the department and person in charge 1.
				VBaseListState list = grid.GetState();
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
				Select(form, "1051");
				form.VEEEmploymentCBListFrame1.LinkedHistoryAction.DoExecute();
				VStateGrid grid = form.HVEEEmploymentListFrame.Grid;
				Assert.Equal(new[] { "1.003", "1.051" }, Column(grid, 0));
				Assert.Equal("Pers.-Nr. 1051   Meier, Jürgen", form.HVEEEmploymentListFrame.PTopPanel1.EmployeeLabel.Text);

				screen.Run("BackAction");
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
				Effective(form, "");
				Assert.Same(form.mEEEmploymentEffectiveListState, form.GetDocumentController().GetCurrentState());
				Assert.Equal(new[] { "01.04.2015", "01.01.2024", "01.04.2024" }, Column(grid, 2));

				screen.Run("BackAction");
				Effective(form, "15.02.2024");
				Assert.Equal(new[] { "F10", "F20" }, Column(grid, 12));
				Assert.Equal(new[] { "1000", "1000" }, Column(grid, 13));
				Assert.Equal("Werte zum: 15.02.2024", form.EVEEEmploymentListFrame.PTopPanel1.VDateValueLabel.Text);

				screen.Run("BackAction");
				TVEffectiveSelectForm.Answer = f => DialogResult.Cancel;
				try { form.VEEEmploymentCBListFrame1.EffectiveAction.DoExecute(); }
				finally { TVEffectiveSelectForm.Answer = null; }
				Assert.Same(form.mEEEmploymentCBListState, form.GetDocumentController().GetCurrentState());
			}
		}
	}
}
