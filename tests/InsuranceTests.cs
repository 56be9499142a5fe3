// Tests of screen 006 (VEEInsurance, "Mitarbeiter - Sozialversicherung"): the searched list with
// its grid editing, the history lists, the PV-Angaben and the insurance detail, through the screen
// as the start opens it. Expected values come from stubs/data/Personnel.xml (part 006's block).
using System;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelGui;
using PForms;
using VarCom10;
using VEEInsurance;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Drives the insurance screen end to end through the Screen fixture: each test opens a fresh
	/// screen, which reloads the data file, acts on its frames and state objects as a user would,
	/// and checks both the grids and the business objects read back through the EEInsurance and
	/// EEMaster wrappers. The helpers reset the static answer delegates of the search forms, the
	/// effective-date dialog and the reference dialog before each screen opens. Select, Edit and
	/// Detail build on one another: Detail selects a row by personnel number and then runs the
	/// detail action, so that employee must be in the current list. Message texts are checked
	/// through TVMessageDialog.Shown, in the order the dialogs came up.
	/// </summary>
	public class InsuranceTests
	{
		/// <summary>
		/// Every screen opened here has the insurance form as its document, so the cast holds in
		/// each test of this class.
		/// </summary>
		private static TVEEInsuranceForm Form(Screen screen) { return (TVEEInsuranceForm)screen.Document; }

		/// <summary>
		/// Reads one column of every row, top to bottom, as display text, so tests can compare it
		/// with an array in list order.
		/// </summary>
		private static string[] Column(VStateGrid grid, int col)
		{
			return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetCellValueAsString(col, r)).ToArray();
		}

		/// <summary>
		/// Reads one column as integers; column 1 holds the personnel number in the searched list,
		/// while the history grid has it in column 0, as the linked-history test passes.
		/// </summary>
		private static int[] Pnrs(VStateGrid grid, int col = 1)
		{
			return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetCellValueAsInt(col, r)).ToArray();
		}

		/// <summary>Opens the screen; search forms and dialogs take their first choice.</summary>
		private static Screen Open()
		{
			// These delegates are static and keep their value after a test, so they are set here
			// before the screen opens; the test that answers the search form with Cancel would
			// otherwise carry over into later ones. Accepting a search form takes its first match,
			// which is how a typed key prefix gets completed.
			TVSearchFormBase.Answer = form => DialogResult.OK;
			TVEffectiveSelectForm.Answer = form => DialogResult.OK;
			// Cancel on the reference dialog leaves a new entry unfilled unless a test sets its
			// own answer.
			TReferenceOkCancelDialog.Answer = dialog => DialogResult.Cancel;
			return new Screen("VEEInsurance");
		}

		/// <summary>Opens the screen and lists the active insurances of the first company.</summary>
		private static Screen Searched()
		{
			Screen screen = Open();
			screen.Run("ReloadAction");
			return screen;
		}

		private static void Select(Screen screen, int pnr)
		{
			// The personnel number must be in the grid: IndexOf gives -1 for a missing one, and
			// that index is passed on to SelectRow as it is.
			VStateGrid grid = Form(screen).VEEInsuranceCBListFrame1.Grid;
			grid.SelectRow(Array.IndexOf(Pnrs(grid), pnr));
		}

		/// <summary>Types into a cell as the user does: edit, then leave the cell.</summary>
		private static void Edit(VStateGrid grid, int col, int row, string text)
		{
			// Making the cell current first ties the edit to the right row and column; EndEdit
			// then commits the text and runs the cell's checks and look-ups as leaving the cell
			// would, which is why refused and completed keys show right after this helper returns.
			grid.CurrentCell = grid.Rows[row].Cells[col];
			// false keeps the editor from selecting its text; the text is replaced on the next
			// line either way.
			grid.BeginEdit(false);
			grid.EditingControl.Text = text;
			grid.EndEdit();
		}

		/// <summary>Opens the detail of the employee's current insurance.</summary>
		private static TVEEInsuranceDetailFrame Detail(Screen screen, int pnr)
		{
			// DetailAction works on the selected row, so the selection has to come first.
			Select(screen, pnr);
			screen.Run("DetailAction");
			return Form(screen).VEEInsuranceDetailFrame1;
		}

		[Fact]
		public void TheFilterFieldsNarrowTheSearchAndClearResetsThem()
		{
			using (Screen screen = Searched())
			{
				TVEEInsuranceCBListFrame frame = Form(screen).VEEInsuranceCBListFrame1;
				// The first company's default list leaves out 1003, which shows up only under
				// another list display or a personnel-number search.
				Assert.Equal(new[] { 1001, 1002, 1004 }, Pnrs(frame.Grid));
				Assert.Equal("Müller, Hans", frame.Grid.GetCellValueAsString(2, 0));
				Assert.Equal("15027365", frame.Grid.GetCellValueAsString(8, 0));
				Assert.Equal("1111", frame.Grid.GetCellValueAsString(13, 0));

				// A surname prefix and KV dues group 6 together leave only 1004; the filters take
				// effect only when the search runs again.
				frame.SurnameVEdit.Text = "Sch";
				frame.DuesGroupHIVEdit.Text = "6";
				screen.Run("ReloadAction");
				Assert.Equal(new[] { 1004 }, Pnrs(frame.Grid));

				// The clear button empties both text filters, checked by joining the two fields
				// into one empty string.
				frame.ClearFilterFieldsButton.PerformClick();
				Assert.Equal("", frame.SurnameVEdit.Text + frame.DuesGroupHIVEdit.Text);
				// Another list display, a person group and a health fund together select only
				// 1003, the employee the default list omits.
				frame.ListDisplayForFilterVComboBox.SelectedIndex = 2;
				frame.PersGroupKeyVNumberField.Text = "101";
				// The state's search is called directly with key 101 and no text; it fills the
				// description panel beside the number field set just before.
				Form(screen).mEEInsuranceCBListState.SearchPersonGroupForFilter(false, 101, "");
				Assert.Equal("SV-pflichtig Beschäftigte", frame.PersGroupKeyVEditPanel.Text);
				// A partial key plus the panel button runs the search form, which Open answers
				// with OK, so the first match completes it to the full eight-digit key.
				frame.HealthFundVEditPanel.Text = "6745";
				frame.HealthFundVEditPanel.PerformButtonClick();
				Assert.Equal("67450665", frame.HealthFundVEditPanel.Text);
				screen.Run("ReloadAction");
				Assert.Equal(new[] { 1003 }, Pnrs(frame.Grid));

				// Switching company reloads the list on its own; no ReloadAction runs before the
				// check.
				Form(screen).GetDocumentController().SelectCompany(1);
				Assert.Equal(new[] { 2001, 2002, 2012 }, Pnrs(frame.Grid));
				// Checking the box alone is not enough here; ManageMoreFilterView is called to
				// show the extended filter panel, which leaves the page control 294 pixels high.
				frame.MoreFilterVCheckBox.Checked = true;
				Form(screen).mEEInsuranceCBListState.ManageMoreFilterView();
				Assert.Equal(294, frame.PageControl1.Height);
				// Cost centre entry 1 of the extended panel keeps two of the second company's
				// three employees.
				frame.TPEmployeeExtendedFilterPanel1.CostCenterVComboBox.SelectedIndex = 1;
				screen.Run("ReloadAction");
				Assert.Equal(new[] { 2001, 2012 }, Pnrs(frame.Grid));
			}
		}

		[Fact]
		public void StopEndsARunningSearchAfterItsFirstPacket()
		{
			using (Screen screen = Open())
			{
				TVEEInsuranceForm form = Form(screen);
				// BeginInvoke queues the stop on the message loop, so it runs only once the search
				// pumps messages, after the first packet of two rows has reached the grid; the
				// search then ends and its stop action is disabled again.
				form.BeginInvoke((Action)(() => form.StopAction.DoExecute()));
				screen.Run("ReloadAction");
				Assert.Equal(new[] { 1001, 1002 }, Pnrs(form.VEEInsuranceCBListFrame1.Grid));
				Assert.False(form.StopAction.Enabled);
			}
		}

		[Fact]
		public void AGridEditIsSavedAfterTheConfirmationAndTheJournalWarning()
		{
			using (Screen screen = Searched())
			{
				VStateGrid grid = Form(screen).VEEInsuranceCBListFrame1.Grid;
				// Row 1 is 1002, stored as E2. Column 10 gets the insurance number 1001 already
				// has, column 5 a valid-from date before the journal limit.
				Edit(grid, 10, 1, "65030362M004");
				Edit(grid, 5, 1, "01.11.2026");
				// The Screen fixture answers Yes to both questions: the journal warning comes
				// first, then the duplicate-number question, and the save goes through, adding a
				// second active period to E2.
				screen.Run("SaveAction");
				Assert.StartsWith("Das Datum 'gültig ab' (01.11.2026) liegt vor dem 'Journalisiert bis' (30.11.2026)", TVMessageDialog.Shown[0]);
				Assert.Equal("Die Versicherungs-Nr. 65030362M004 ist bereits bei Pers.-Nr. 1001 erfasst. Erfassung / Änderung speichern?", TVMessageDialog.Shown[1]);
				Assert.Equal(new[] { "01.09.2018", "01.11.2026" }, PersonnelBosEEWrapper.EEInsurance.GetActiveEffectiveInsuranceHistory("E2").Select(i => i.GetValidFrom().ToString()).ToArray());

				// Reversing flips the check box in column 0 of each row; all rows end up checked,
				// so none was checked before the click.
				Form(screen).VEEInsuranceCBListFrame1.ReverseSelectionButton.PerformClick();
				Assert.True(Enumerable.Range(0, grid.RowCount).All(r => grid.GetCellValueAsBool(0, r)));
			}
		}

		[Fact]
		public void ANoToTheWarningOrTheConfirmationSavesNothing()
		{
			using (Screen screen = Searched())
			{
				VStateGrid grid = Form(screen).VEEInsuranceCBListFrame1.Grid;
				Edit(grid, 5, 1, "01.11.2026");
				// Only the date warning is refused, so the first save stops there even though the
				// later questions would get Yes.
				TVMessageDialog.Answer = (text, buttons) => text.StartsWith("Das Datum") ? DialogResult.No : DialogResult.Yes;
				screen.Run("SaveAction");
				// Second try: a later date plus the duplicate number, with every question answered
				// No.
				Edit(grid, 5, 1, "01.12.2026");
				Edit(grid, 10, 1, "65030362M004");
				TVMessageDialog.Answer = (text, buttons) => DialogResult.No;
				screen.Run("SaveAction");
				// Neither save reached the store: E2 keeps its single period and its insurance
				// number, and the save action stays enabled because the grid edits are still
				// pending.
				Assert.Single(PersonnelBosEEWrapper.EEInsurance.GetAllInsuranceHistory("E2"));
				Assert.Equal("53170885S013", PersonnelBosEEWrapper.EEInsurance.GetObjectFromObjectId("E2", VDate.MAXDATE, VDate.MAXDATE).GetInsurance().GetInsuranceNo());
				Assert.True(NetHelpers.FindActionByName(screen.Main, "SaveAction").Enabled);
			}
		}

		[Fact]
		public void StatusStichtagDuesGroupsAndCompanyRuleTheFilter()
		{
			using (Screen screen = Open())
			{
				TVEEInsuranceCBListFrame frame = Form(screen).VEEInsuranceCBListFrame1;
				// A personnel-number search finds 1003 although the default list omits it, and
				// switches the list display to match.
				frame.PersNumberVNumberField.Text = "1003";
				screen.Run("ReloadAction");
				Assert.Equal(new[] { 1003 }, Pnrs(frame.Grid));
				Assert.Equal("alle Mitarbeiter", frame.ListDisplayForFilterVComboBox.Text);

				frame.ClearFilterFieldsButton.PerformClick();
				// Passing the status key straight to the state's search sets the status filter
				// without a dialog.
				Form(screen).mEEInsuranceCBListState.SearchSIStatus(false, "02");
				screen.Run("ReloadAction");
				Assert.Equal(new[] { 1004 }, Pnrs(frame.Grid));
				// With the status cleared and a withdrawal cut-off date given, all four employees
				// of the first company are listed.
				frame.SIStatusKeyVEditPanel.Text = "";
				frame.FixedDateOfWithDrawalVDateField.Text = "01.08.2026";
				screen.Run("ReloadAction");
				Assert.Equal(new[] { 1001, 1002, 1003, 1004 }, Pnrs(frame.Grid));

				// Dues group 8 is refused as soon as it is typed: the field is emptied and a
				// message names the allowed keys; 9 is one of them and stays.
				frame.DuesGroupHIVEdit.Text = "8";
				Assert.Equal("", frame.DuesGroupHIVEdit.Text);
				Assert.Equal("Beitragsgruppe KV: zulässig sind 0 bis 6 und 9.", TVMessageDialog.Shown.Last());
				frame.DuesGroupHIVEdit.Text = "9";
				Assert.Equal("9", frame.DuesGroupHIVEdit.Text);

				// A company switch clears the dues group filter and reloads the list for the new
				// company.
				Form(screen).GetDocumentController().SelectCompany(1);
				Assert.Equal("", frame.DuesGroupHIVEdit.Text);
				Assert.Equal(new[] { 2001, 2002, 2012 }, Pnrs(frame.Grid));
			}
		}

		[Fact]
		public void KeyCellsAreLookedUpAndUnknownKeysRefused()
		{
			using (Screen screen = Searched())
			{
				VStateGrid grid = Form(screen).VEEInsuranceCBListFrame1.Grid;
				// Column 8 takes a health fund key prefix, completed through the search form's OK.
				Edit(grid, 8, 1, "6745");
				Assert.Equal("67450665", grid.GetCellValueAsString(8, 1));
				// With the search form cancelled, the unknown person group 555 in column 11 is
				// refused and the cell goes back to its previous value.
				TVSearchFormBase.Answer = form => DialogResult.Cancel;
				Edit(grid, 11, 1, "555");
				Assert.Equal("101", grid.GetCellValueAsString(11, 1));
				// The save stores the completed fund as E2's health fund object id.
				screen.Run("SaveAction");
				Assert.Equal("HF1", PersonnelBosEEWrapper.EEInsurance.GetObjectFromObjectId("E2", VDate.MAXDATE, VDate.MAXDATE).GetInsurance().GetOidHealthFund());
			}
		}

		[Fact]
		public void TheHistoryListsShowTheEmployeesPeriods()
		{
			using (Screen screen = Searched())
			{
				TVEEInsuranceForm form = Form(screen);
				TVEEInsuranceCBListFrame frame = form.VEEInsuranceCBListFrame1;
				// History and effective actions work on the selected row and fill their own list
				// frames; BackAction returns to the searched list before the next one.
				Select(screen, 1001);
				frame.HistoryAction.DoExecute();
				// Two stored periods: column 4 gives their valid-from date, column 6 their health
				// fund key.
				Assert.Equal(new[] { "01.04.2015", "01.01.2023" }, Column(form.HVEEInsuranceListFrame.Grid, 4));
				Assert.Equal(new[] { "67450665", "15027365" }, Column(form.HVEEInsuranceListFrame.Grid, 6));
				screen.Run("BackAction");
				// The effective list shows three rows for the same two periods, two of them with
				// the same valid-from date.
				frame.EffectiveAction.DoExecute();
				Assert.Equal(new[] { "01.04.2015", "01.01.2023", "01.01.2023" }, Column(form.EVEEInsuranceListFrame.Grid, 4));
				screen.Run("BackAction");
				// The dialog answer now also sets the destination time point, so the effective
				// list shows the periods as they stood then; both rows carry the earlier fund.
				TVEffectiveSelectForm.Answer = dialog => { dialog.DestinationTimePointVDateField.Text = "20.12.2022"; return DialogResult.OK; };
				frame.EffectiveAction.DoExecute();
				Assert.Equal(new[] { "67450665", "67450665" }, Column(form.EVEEInsuranceListFrame.Grid, 6));

				screen.Run("BackAction");
				form.GetDocumentController().SelectCompany(1);
				Select(screen, 2012);
				// The linked history for 2012 also takes in a period under personnel number 2011.
				frame.LinkedHistoryAction.DoExecute();
				Assert.Equal(new[] { 2011, 2012, 2012 }, Pnrs(form.HVEEInsuranceListFrame.Grid, 0));
			}
		}

		[Fact]
		public void PvDetailsCountTheChildrenOfEachPeriod()
		{
			using (Screen screen = Searched())
			{
				TVEEInsuranceWithChildrenListFrame frame = Form(screen).VEEInsuranceWithChildrenListFrame;
				Form(screen).GetDocumentController().SelectCompany(1);
				Select(screen, 2012);
				// The development action fills the PV-Angaben list for the selected employee, one
				// row per period; column 7 counts the children, here one and then two.
				Form(screen).VEEInsuranceCBListFrame1.DevelopmentAction.DoExecute();
				Assert.Equal(new[] { "01.01.2020", "01.01.2022" }, Column(frame.Grid, 2));
				Assert.Equal(new[] { "1", "2" }, Column(frame.Grid, 7));

				// With no history, InitializeValidDateVDateField is called to fill the valid date,
				// and a single period remains, counting one child.
				frame.NoHistoryVCheckBox.Checked = true;
				frame.mState.InitializeValidDateVDateField();
				Assert.Equal("01.12.2026", frame.ValidDateVDateField.Text);
				Assert.Equal(new[] { "1" }, Column(frame.Grid, 7));

				// Back to history with an effective date inside the first period: after the reload
				// only that period is listed.
				frame.NoHistoryVCheckBox.Checked = false;
				frame.EffectiveDateVDateField.Text = "01.06.2021";
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "01.01.2020" }, Column(frame.Grid, 2));
			}
		}

		/// <summary>
		/// Reads the insurance straight from the business-object store with MAXDATE for both date
		/// arguments, so tests check what was saved and not what the screen shows.
		/// </summary>
		private static PersonnelBosEEWrapper.Insurance Stored(string oidEmployee)
		{
			return PersonnelBosEEWrapper.EEInsurance.GetObjectFromObjectId(oidEmployee, VDate.MAXDATE, VDate.MAXDATE).GetInsurance();
		}

		[Fact]
		public void AnEditedInsuranceIsSavedAndComesBackWithItsAddressInThePersonalData()
		{
			using (Screen screen = Searched())
			{
				TVEEInsuranceDetailFrame detail = Detail(screen, 1002);
				Assert.Equal("53170885S013", detail.InsuranceNoVEdit.Text);
				// Index 1 fills the total rate view field, shown with a decimal comma.
				Form(screen).mEEInsuranceDetailState.SetTotalRateToVNIView(1);
				Assert.Equal("3,40", detail.TotalRateToVNIViewVNumberField.Text);
				detail.ProcessNoVEdit.Text = "V-77";
				detail.StreetEdit.Text = "Neue Straße";
				detail.TypeOfPensionComboBox.SelectedIndex = 2;
				// Changing the street makes the save ask about the personal data; the fixture's
				// Yes writes the new street into E2's master history.
				screen.Run("SaveAction");
				Assert.Contains("Sollen die Adressangaben in den Persönlichen Angaben automatisch angepaßt werden?", TVMessageDialog.Shown);
				Assert.Equal("Neue Straße", PersonnelBosEEWrapper.EEMaster.GetObjectFromObjectId("E2", VDate.MAXDATE, VDate.MAXDATE).GetHistory().GetStreet());

				// Reloading and reopening reads everything back from the store, showing the
				// process number, street and pension type were saved while the insurance number
				// stayed unchanged.
				screen.Run("BackAction");
				screen.Run("ReloadAction");
				detail = Detail(screen, 1002);
				Assert.Equal("V-77", detail.ProcessNoVEdit.Text);
				Assert.Equal("Neue Straße", detail.StreetEdit.Text);
				Assert.Equal(2, detail.TypeOfPensionComboBox.SelectedIndex);
				Assert.Equal("53170885S013", detail.InsuranceNoVEdit.Text);
			}
		}

		[Fact]
		public void TheChecksRefuseBadInputAndAskTheirQuestions()
		{
			using (Screen screen = Searched())
			{
				TVEEInsuranceDetailFrame detail = Detail(screen, 1001);
				// Each save below is refused with a message while the entry stays on screen, so
				// the next check starts from the same entry once the offending field is cleared.
				detail.StartOfPensionPaymentVDateField.Text = "01.01.2027";
				screen.Run("SaveAction");
				Assert.StartsWith("Ein Rentenbeginndatum darf nur erfasst", TVMessageDialog.Shown.Last());
				detail.StartOfPensionPaymentVDateField.Text = "";
				detail.SchoolLeavingVNumberField.Text = "7";
				screen.Run("SaveAction");
				Assert.Equal("Tätigkeitsschlüssel: als Schulabschluss sind nur 1, 2, 3, 4, 9 zulässig", TVMessageDialog.Shown.Last());
				detail.SchoolLeavingVNumberField.Text = "3";
				detail.ErAllowanceHIFarmVNumberField.Text = "50";
				screen.Run("SaveAction");
				Assert.StartsWith("Ein AG-Zuschuss zur landwirtschaftlichen KV/PV ist nur mit der Beitragsgruppe KV", TVMessageDialog.Shown.Last());
				detail.ErAllowanceHIFarmVNumberField.Text = "";
				// Person group 119 with these pension and exemption choices leads to a question;
				// answering No keeps the stored group at 101.
				detail.PersonGroupKeyVNumberField.Text = "119";
				detail.TypeOfPensionComboBox.SelectedIndex = 4;
				detail.NoExcemptionOfInsuranceSGBVIVComboBox.SelectedIndex = 2;
				TVMessageDialog.Answer = (text, buttons) => DialogResult.No;
				screen.Run("SaveAction");
				Assert.Equal("PGS 119 ist vor Erreichen der Regelaltersgrenze nur in Ausnahmefällen zulässig. Wollen Sie trotzdem speichern?", TVMessageDialog.Shown.Last());
				Assert.Equal(101, Stored("E1").GetPersonGroup());
			}
			// The second screen reloads the data file, so nothing from the first block carries
			// over.
			using (Screen screen = Searched())
			{
				Form(screen).GetDocumentController().SelectCompany(1);
				TVEEInsuranceDetailFrame detail = Detail(screen, 2001);
				// Setting an assessment duty for a company without the levy asks first; on No the
				// detail switches to the tab holding that field and the stored duty stays none.
				detail.AssessmentDutyVComboBox.SelectedIndex = 1;
				TVMessageDialog.Answer = (text, buttons) => DialogResult.No;
				screen.Run("SaveAction");
				Assert.Equal("Die Firma ist nicht umlagepflichtig, soll das Umlage-Kennzeichen gespeichert werden?", TVMessageDialog.Shown.Last());
				Assert.Same(detail.KVRVAVPVTabSheet, detail.PageControl1.SelectedTab);
				Assert.Equal(PersonnelBosEEWrapper.AssessmentDutyEnum.AssDutyNone, Stored("E5").GetAssessmentDuty());
			}
		}

		[Fact]
		public void DuesGroupKeyNineIsStoredAsNineAndHistoryDetailsAreReadOnly()
		{
			using (Screen screen = Searched())
			{
				TVEEInsuranceDetailFrame detail = Detail(screen, 1002);
				// DuesGroupKeyVEditChanged is called directly after setting the text. A first
				// digit of 9 selects the last KV combo entry, index 7, yet the value stored after
				// saving is 9, not the combo index.
				detail.DuesGroupKeyVEdit.Text = "9111";
				Form(screen).mEEInsuranceDetailState.DuesGroupKeyVEditChanged();
				Assert.Equal("Firmenzahler freiw. KV", detail.DuesGroupHIComboBox.Text);
				// Without a valid-from date the save is refused; restoring it lets the same entry
				// save.
				detail.PTopPanel1.VDateField.Text = "";
				screen.Run("SaveAction");
				Assert.Equal("Das Datum 'gültig ab' fehlt.", TVMessageDialog.Shown.Last());
				detail.PTopPanel1.VDateField.Text = "01.09.2018";
				screen.Run("SaveAction");
				Assert.Equal(9, Stored("E2").GetDuesGroupHI());

				screen.Run("BackAction");
				// The history action works on the row still selected, 1002; a detail opened from
				// the history list has its fields disabled.
				Form(screen).VEEInsuranceCBListFrame1.HistoryAction.DoExecute();
				screen.Run("DetailAction");
				Assert.False(detail.InsuranceNoVEdit.Enabled || detail.HealthFundKeyVEditPanel.Enabled);
			}
		}

		[Fact]
		public void TheLookUpsFillKeyAndDescription()
		{
			using (Screen screen = Searched())
			{
				TVEEInsuranceDetailFrame detail = Detail(screen, 1002);
				EEInsuranceDetailState state = Form(screen).mEEInsuranceDetailState;
				// The fund look-up fills the PV fund panel too, with the same full key.
				detail.HealthFundKeyVEditPanel.Text = "6745";
				detail.HealthFundKeyVEditPanel.PerformButtonClick();
				Assert.Equal("67450665", detail.HealthFundKeyPVVEditPanel.Text);
				// The state's Search methods take a key or text directly and fill key and
				// description without the button.
				state.SearchPersonGroup(false, 109, "");
				Assert.Equal("Geringfügig entlohnte Beschäftigte", detail.PersonGroupKeyVEditPanel.Text);
				detail.SIStatusKeyVEditPanel.Text = "03";
				detail.SIStatusKeyVEditPanel.PerformButtonClick();
				Assert.Equal("versicherungsfrei", detail.SIStatusDescriptionVEdit.Text);
				state.SearchState(false, false, "TR");
				Assert.Equal("türkisch", detail.StateLongDescriptionVEditPanel.Text);
				state.SearchOccupationLong(false, "431");
				Assert.Equal("43104 Softwareentwicklung", detail.OidOccupationLongVEdit.Text + " " + detail.OidOccupationLongVEditPanel.Text);
				// The recipient button with an empty panel still runs the search form, which takes
				// its first entry.
				detail.OidRecipientVEditPanel.PerformButtonClick();
				Assert.Equal("Versorgungswerk der Presse", detail.OidRecipientVEditPanel.Text);
				state.SearchPostalCode(false, "8033");
				Assert.Equal("80331 München", detail.PostalCodeVEdit.Text + " " + detail.DomicileVEditPanel.Text);
				// The join gives the stored object ids of fund, status, nationality, occupation
				// and recipient with person group 109 second, in the order the getters are listed.
				screen.Run("SaveAction");
				PersonnelBosEEWrapper.Insurance stored = Stored("E2");
				Assert.Equal("HF1 109 SI3 ST5 OL1 RC1", string.Join(" ", stored.GetOidHealthFund(), stored.GetPersonGroup(), stored.GetOidSIStatus(), stored.GetOidNationality(), stored.GetOidOccupationLong(), stored.GetOidRecipient()));
			}
		}

		[Fact]
		public void TheErrorTabListsTheErrorsOfAnInsuranceWithErrors()
		{
			using (Screen screen = Searched())
			{
				TVEEInsuranceDetailFrame detail = Detail(screen, 1004);
				// The error tab is only present for an insurance with errors; its grid gives error
				// numbers in column 0 and texts in column 2.
				Assert.Contains(detail.ErrorTntTabSheet, detail.PageControl1.TabPages.Cast<TabPage>());
				Assert.Equal(new[] { "1201", "3105" }, Column(detail.VEEInsuranceErrorListFrame1.Grid, 0));
				Assert.Equal("Der Tätigkeitsschlüssel fehlt.", detail.VEEInsuranceErrorListFrame1.Grid.GetCellValueAsString(2, 1));
				screen.Run("BackAction");
				// 1002 has no errors, so its detail comes without the tab.
				detail = Detail(screen, 1002);
				Assert.DoesNotContain(detail.ErrorTntTabSheet, detail.PageControl1.TabPages.Cast<TabPage>());
			}
		}

		[Fact]
		public void AnEntryIsFilledFromTheMigrationOrFromAReferenceEmployee()
		{
			using (Screen screen = Open())
			{
				// Sending a workflow key to VObjectDetails1 opens a new entry for that workflow's
				// employee.
				TVObjectDetails.Send(screen.Document, "VObjectDetails1", "WF1");
				TVEEInsuranceDetailFrame detail = Form(screen).VEEInsuranceDetailFrame1;
				Assert.Equal("Neumann, Felix", Form(screen).mEEInsuranceDetailState.GetBo().GetRoot().GetSurname() + ", " + Form(screen).mEEInsuranceDetailState.GetBo().GetRoot().GetFirstname());
				// The migration action fills insurance number, fund and person group; with a
				// valid-from date set, the save creates the insurance of E63.
				Form(screen).MigrationAction.DoExecute();
				Assert.Equal("24240190N010 67450665 101", detail.InsuranceNoVEdit.Text + " " + detail.HealthFundKeyVEditPanel.Text + " " + detail.PersonGroupKeyVNumberField.Text);
				detail.PTopPanel1.VDateField.Text = "01.01.2027";
				screen.Run("SaveAction");
				Assert.Equal("24240190N010", Stored("E63").GetInsuranceNo());
			}
			using (Screen screen = Open())
			{
				TVObjectDetails.Send(screen.Document, "VObjectDetails1", "WF1");
				TVEEInsuranceDetailFrame detail = Form(screen).VEEInsuranceDetailFrame1;
				// The reference dialog answer names 1002; copying from it fills fund, occupation
				// and domicile but leaves the insurance number empty, hence the trailing space in
				// the joined text.
				TReferenceOkCancelDialog.Answer = dialog => { dialog.PersonnelNumberVNumberField.Text = "1002"; return DialogResult.OK; };
				Assert.True(Form(screen).ReferenceAction.Enabled);
				Form(screen).ReferenceAction.DoExecute();
				Assert.Equal("15027365 71402 ", detail.HealthFundKeyVEditPanel.Text + " " + detail.OidOccupationLongVEdit.Text + " " + detail.InsuranceNoVEdit.Text);
				Assert.Equal("Stuttgart", detail.DomicileVEditPanel.Text);
			}
		}

		[Fact]
		public void MessagesOpenTheEmployeesInsuranceOrANewOne()
		{
			using (Screen screen = Open())
			{
				TVEEInsuranceForm form = Form(screen);
				// A personnel number sent to VObjectDetails2 opens the detail of that employee's
				// insurance; for 1063 the screen stays on the list state.
				TVObjectDetails.Send(form, "VObjectDetails2", "1002");
				Assert.Same(form.mEEInsuranceDetailState, form.GetDocumentController().GetCurrentState());
				Assert.Equal("1002", form.VEEInsuranceDetailFrame1.PTopPanel1.GetKey());
				screen.Run("BackAction");
				TVObjectDetails.Send(form, "VObjectDetails2", "1063");
				Assert.Same(form.mEEInsuranceCBListState, form.GetDocumentController().GetCurrentState());

				// A workflow whose employee is already insured opens that existing insurance
				// rather than a new one.
				TVObjectDetails.Send(form, "VObjectDetails1", "WF2");
				Assert.Equal("1001 15027365", form.VEEInsuranceDetailFrame1.PTopPanel1.GetKey() + " " + form.VEEInsuranceDetailFrame1.HealthFundKeyVEditPanel.Text);
				Assert.False(form.mEEInsuranceDetailState.GetBo().IsNew());
			}
			using (Screen screen = Open())
			{
				TVEEInsuranceForm form = Form(screen);
				// WF3 opens a new entry for 1064 with a fund already filled in, and the back
				// action is disabled while it is open.
				TVObjectDetails.Send(form, "VObjectDetails1", "WF3");
				Assert.Equal("1064 15027365", form.VEEInsuranceDetailFrame1.PTopPanel1.GetKey() + " " + form.VEEInsuranceDetailFrame1.HealthFundKeyVEditPanel.Text);
				Assert.True(form.mEEInsuranceDetailState.GetBo().IsNew());
				Assert.False(NetHelpers.FindActionByName(screen.Main, "BackAction").Enabled);
			}
		}
	}
}
