// Tests of screen 003 (VCompanyDisability, "Firmen - Integrationsamt"): the integration-office
// records of the companies, through the screen as the start opens it. Expected values come from
// stubs/data/Personnel.xml.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelGui;
using PForms;
using VarCom10;
using VCompanyDisability;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Each test drives the integration-office screen as a user would, reaching the list or detail
	/// frame of a Screen, changing controls and grid cells, and then checking cell values, control
	/// texts and the messages recorded in TVMessageDialog.Shown. Search and date-selection dialogs
	/// are answered through the static Answer hooks of TVSearchFormBase and TVEffectiveSelectForm,
	/// which a test sets before the click that opens the dialog. xUnit disposes the test class
	/// instance after each test, and Dispose resets both hooks. Saved values are checked by leaving
	/// with BackAction and reopening with DetailAction before reading them.
	/// </summary>
	public class CompanyDisabilityTests : IDisposable
	{
		public void Dispose()
		{
			// Both hooks are static and outlive the test that set them, so without this reset a
			// later test's dialogs would be answered by an earlier lambda.
			TVSearchFormBase.Answer = null;
			TVEffectiveSelectForm.Answer = null;
		}

		/// <summary>
		/// Reads one column as display strings, top row first, with an empty array for an empty
		/// grid.
		/// </summary>
		private static string[] Column(VStateGrid grid, int col)
		{
			return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetCellValueAsString(col, r)).ToArray();
		}

		/// <summary>Opens the screen and the detail of the record with that company key.</summary>
		private static TVCompanyDisabilityDetailFrame OpenDetail(Screen screen, string key)
		{
			var form = (TVCompanyDisabilityForm)screen.Document;
			screen.Run("ReloadAction");
			// Selects the list row whose first column equals the key. A key that is not listed
			// gives -1 from Array.IndexOf, and that -1 is passed to SelectRow as it is.
			form.VCompanyDisabilityListFrame1.Grid.SelectRow(Array.IndexOf(Column(form.VCompanyDisabilityListFrame1.Grid, 0), key));
			screen.Run("DetailAction");
			// Callers keep this reference across later BackAction and DetailAction runs and keep
			// asserting on it, so the detail frame is expected to stay the same object.
			return form.VCompanyDisabilityDetailFrame1;
		}

		/// <summary>Types into a field as a user does: focus, text, then on to the next field.</summary>
		private static void Type(Control field, string text, Control next)
		{
			field.Focus();
			// DoEvents pumps pending window messages so the field's focus handling has run before
			// its text changes.
			Application.DoEvents();
			field.Text = text;
			next.Focus();
			// Moving focus on and pumping again raises the field's leave handling. The lookups
			// checked below run there, as when "843" becomes 84300 only after focus moves away.
			Application.DoEvents();
		}

		/// <summary>Edits a grid cell as a user does: the cell's editor takes the text and is left.</summary>
		private static void EditCell(VStateGrid grid, int col, int row, string text)
		{
			grid.CurrentCell = grid[col, row];
			// BeginEdit(false) opens the cell's editor without selecting its text, so
			// EditingControl is the editor that takes the new text.
			grid.BeginEdit(false);
			grid.EditingControl.Text = text;
			// EndEdit commits the value so the grid's end-of-edit handling runs as it would for a
			// keyboard edit, and DoEvents then lets queued messages finish.
			grid.EndEdit();
			Application.DoEvents();
		}

		private static string[] Texts(params Control[] controls)
		{
			return controls.Select(c => c.Text).ToArray();
		}

		[Fact]
		public void ListsAndFiltersTheRecords()
		{
			using (var screen = new Screen("VCompanyDisability"))
			{
				var frame = ((TVCompanyDisabilityForm)screen.Document).VCompanyDisabilityListFrame1;
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1", "2" }, Column(frame.Grid, 0));
				// Columns 1 to 6 of the first row, where empty strings are cells with no value.
				Assert.Equal(new[] { "20.01.2026", "", "01.01.2026", "", "Muster Maschinenbau GmbH", "2 Karlsruhe" }, Enumerable.Range(1, 6).Select(c => frame.Grid.GetCellValueAsString(c, 0)).ToArray());
				// Each tuple holds a filter field, the text put into it and the single key
				// expected. Matches are expected to be partial and to ignore case, as "must" and
				// "stutt" show.
				foreach (var filter in new[] { Tuple.Create(frame.PCompanyKeyVEdit, "2", "2"), Tuple.Create(frame.ShortDescriptionVEdit, "must", "1"),
					Tuple.Create(frame.LongDescriptionVEdit, "beispiel h", "2"), Tuple.Create(frame.LocationVEdit, "Werk", "1"), Tuple.Create(frame.TradeVEdit, "hand", "2"),
					Tuple.Create(frame.PostalCodeVEdit, "761", "1"), Tuple.Create(frame.CityVEdit, "stutt", "2") })
				{
					filter.Item1.Text = filter.Item2;
					screen.Run("ReloadAction");
					Assert.Equal(new[] { filter.Item3 }, Column(frame.Grid, 0));
					// The field is emptied after every reload so each filter is checked alone and
					// never combines with the one before.
					filter.Item1.Text = "";
				}
			}
		}

		[Fact]
		public void OpensEditsAndSavesARecord()
		{
			using (var screen = new Screen("VCompanyDisability"))
			{
				var detail = OpenDetail(screen, "1");
				// Expected texts and controls pair up by position across the two arrays of
				// seventeen entries, so adding a control means adding its text at the same place.
				// Numbers use the German format, as in 1.250,50.
				Assert.Equal(new[] { "1", "Muster Maschinenbau GmbH", "01.01.2026", "2 Karlsruhe", "KA-2026-03", "Privater Arbeitgeber", "GmbH", "12345678", "Agentur für Arbeit Karlsruhe-Rastatt", "08212000", "Karlsruhe, Stadt", "1.250,50", "Vorjahresanzeige", "Frau", "Berger", "Herr", "Dr. Keller" },
					new Control[] { detail.KeyVEditPanel, detail.DescriptionVEdit, detail.ValidFromVDateField, detail.IntegrationOfficeVComboBox, detail.ReferenceNumberIntegrationOfficeVEdit, detail.TypeOfEmployerVEdit,
						detail.LegalFormVEdit, detail.EmployerNumberVEdit, detail.EmploymentOfficeLongDescriptionVEditPanel, detail.OidCommunityVEdit, detail.OidCommunityVEditPanel, detail.CreditOutOfPreviousYearVNumberField,
						detail.ReasonOfCreditVComboBox, detail.ContactFormOfAddressVComboBox, detail.ContactNameVEdit, detail.ManagerFormOfAddressVComboBox, detail.ManagerNameVEdit }.Select(c => c.Text).ToArray());
				// Only the start of the account text is fixed, so the rest of the entry is not
				// checked.
				Assert.StartsWith("BIC: GENODEF1S01", detail.CompanyAccountVComboBox.Text);

				detail.ReferenceNumberIntegrationOfficeVEdit.Text = "KA-2026-99";
				screen.Run("SaveAction");
				screen.Run("BackAction");
				screen.Run("DetailAction");
				// The value read after leaving and reopening is the stored one, not the text left
				// in the edit.
				Assert.Equal("KA-2026-99", detail.ReferenceNumberIntegrationOfficeVEdit.Text);
				Assert.Empty(TVMessageDialog.Shown);

				detail.PageControl1.SelectedTab = detail.TabSheet3;
				// On the third tab an address form is chosen with no name. The save is then
				// expected to stop with the message below and to put focus on the name field.
				detail.DisabilityFormOfAddressVComboBox.SelectedIndex = 2;
				detail.ReferenceNumberIntegrationOfficeVEdit.Text = "KA-2026-100";
				screen.Run("SaveAction");
				Assert.Equal("AG-Ansprechpartner: Sie haben eine Anrede ausgewählt, dann ist die Eingabe des Namens Pflicht.", TVMessageDialog.Shown.Last());
				Assert.Same(detail.DisabilityNameVEdit, detail.ActiveControl);
			}
		}

		[Fact]
		public void CreatesARecordForACompanyPickedThroughItsSearch()
		{
			using (var screen = new Screen("VCompanyDisability"))
			{
				var form = (TVCompanyDisabilityForm)screen.Document;
				screen.Run("ReloadAction");
				screen.Run("DetailAction");
				screen.Run("BackAction");
				screen.Run("NewAction");
				var detail = form.VCompanyDisabilityDetailFrame1;
				// The expected valid-from is built from today's month the same way, so the test
				// holds on any date.
				Assert.Equal(new VDate(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)).ToString(), detail.ValidFromVDateField.Text);
				Assert.Equal("", detail.EmployerNumberVEdit.Text);
				// The hook confirms the search without changing its selection, so the company
				// found for the key typed into the panel fills description, legal form and
				// employer number.
				TVSearchFormBase.Answer = f => DialogResult.OK;
				detail.KeyVEditPanel.Text = "3";
				detail.KeyVEditPanel.PerformButtonClick();
				Assert.Equal(new[] { "3", "Probe Logistik KG", "KG", "34567890" }, Texts(detail.KeyVEditPanel, detail.DescriptionVEdit, detail.LegalFormVEdit, detail.EmployerNumberVEdit));
				detail.ValidFromVDateField.Text = "01.01.2027";
				screen.Run("SaveAction");
				screen.Run("BackAction");
				Assert.Equal(new[] { "1", "2", "3" }, Column(form.VCompanyDisabilityListFrame1.Grid, 0));
				// The new record appears as the third list row, with the entered valid-from in
				// column 3.
				Assert.Equal("01.01.2027", form.VCompanyDisabilityListFrame1.Grid.GetCellValueAsString(3, 2));
				Assert.Empty(TVMessageDialog.Shown);
			}
		}

		[Fact]
		public void LooksUpEmploymentOfficeAndCommunityAndClearsThemWithTheKey()
		{
			using (var screen = new Screen("VCompanyDisability"))
			{
				var detail = OpenDetail(screen, "2");
				TVSearchFormBase.Answer = f => DialogResult.OK;
				// A short key is completed on leaving the field: "843" becomes 84300 with its
				// office name, and "0821" becomes 08212000 with its community.
				Type(detail.EmploymentOfficeKeyVEdit, "843", detail.ReferenceNumberIntegrationOfficeVEdit);
				Type(detail.OidCommunityVEdit, "0821", detail.ReferenceNumberIntegrationOfficeVEdit);
				Assert.Equal(new[] { "84300", "Agentur für Arbeit München", "08212000", "Karlsruhe, Stadt" }, Texts(detail.EmploymentOfficeKeyVEdit, detail.EmploymentOfficeLongDescriptionVEditPanel, detail.OidCommunityVEdit, detail.OidCommunityVEditPanel));
				// Typing part of a description into a panel and clicking its button searches by
				// that text. The confirmed result replaces both key and description.
				detail.EmploymentOfficeLongDescriptionVEditPanel.Text = "Agentur für Arbeit K";
				detail.EmploymentOfficeLongDescriptionVEditPanel.PerformButtonClick();
				detail.OidCommunityVEditPanel.Text = "Münch";
				detail.OidCommunityVEditPanel.PerformButtonClick();
				Assert.Equal(new[] { "31100", "Agentur für Arbeit Karlsruhe-Rastatt", "09162000", "München, Landeshauptstadt" }, Texts(detail.EmploymentOfficeKeyVEdit, detail.EmploymentOfficeLongDescriptionVEditPanel, detail.OidCommunityVEdit, detail.OidCommunityVEditPanel));
				screen.Run("SaveAction");
				// A button search that is cancelled keeps what was there.
				TVSearchFormBase.Answer = f => DialogResult.Cancel;
				// With the hook answering Cancel the button searches leave key and description as
				// they were.
				detail.EmploymentOfficeLongDescriptionVEditPanel.PerformButtonClick();
				detail.OidCommunityVEditPanel.PerformButtonClick();
				Assert.Equal(new[] { "31100", "Agentur für Arbeit Karlsruhe-Rastatt", "09162000", "München, Landeshauptstadt" }, Texts(detail.EmploymentOfficeKeyVEdit, detail.EmploymentOfficeLongDescriptionVEditPanel, detail.OidCommunityVEdit, detail.OidCommunityVEditPanel));

				// Emptying a key also empties its description, and the emptied values survive a
				// save and reopen.
				Type(detail.EmploymentOfficeKeyVEdit, "", detail.ReferenceNumberIntegrationOfficeVEdit);
				Type(detail.OidCommunityVEdit, "", detail.ReferenceNumberIntegrationOfficeVEdit);
				Assert.Equal(new[] { "", "" }, Texts(detail.EmploymentOfficeLongDescriptionVEditPanel, detail.OidCommunityVEditPanel));
				screen.Run("SaveAction");
				screen.Run("BackAction");
				screen.Run("DetailAction");
				Assert.Equal(new[] { "", "", "", "" }, Texts(detail.EmploymentOfficeKeyVEdit, detail.EmploymentOfficeLongDescriptionVEditPanel, detail.OidCommunityVEdit, detail.OidCommunityVEditPanel));
				Assert.Empty(TVMessageDialog.Shown);

				// An unknown key is not kept.
				Type(detail.EmploymentOfficeKeyVEdit, "99999", detail.ReferenceNumberIntegrationOfficeVEdit);
				Type(detail.OidCommunityVEdit, "99999999", detail.ReferenceNumberIntegrationOfficeVEdit);
				Assert.Equal(new[] { "", "" }, Texts(detail.EmploymentOfficeKeyVEdit, detail.OidCommunityVEdit));
			}
		}

		[Fact]
		public void AddsEditsAndDeletesWorkshopOrders()
		{
			using (var screen = new Screen("VCompanyDisability"))
			{
				var detail = OpenDetail(screen, "1");
				detail.PageControl1.SelectedTab = detail.TabSheet4;
				var orders = detail.VCompanyOrderDisabilityListFrame1;
				// Report years are shown with a thousands separator, so 2024 appears as "2.024".
				Assert.Equal(new[] { "2.024", "2.025", "2.025" }, Column(orders.Grid, 0));
				orders.Grid.SelectRow(2);
				// Selecting a grid row loads that order into the detail controls beside the grid.
				Assert.Equal(new[] { "Caritas Werkstatt Stuttgart", "Kauf von Gegenständen" }, Texts(orders.NameWorkshopVEdit, orders.TypeOfPerformanceVComboBox));
				orders.PlusButton.PerformClick();
				Type(orders.ReportYearVNumberField, "2026", orders.NameWorkshopVEdit);
				Type(orders.NameWorkshopVEdit, "Diakonie Werkstatt", orders.StreetWorkshopVEdit);
				orders.DomicileWorkshopVEditPanel.Text = "K";
				orders.DomicileWorkshopVEditPanel.PerformButtonClick();
				// A one-letter search text is refused with a message before any search dialog
				// opens.
				Assert.Equal("Bitte mindestens zwei Zeichen eingeben.", TVMessageDialog.Shown.Last());
				// This hook picks the second result row before confirming, and the new row 3
				// receives its postal code and city in columns 4 and 5.
				TVSearchFormBase.Answer = f => { f.SelectRow(1); return DialogResult.OK; };
				orders.DomicileWorkshopVEditPanel.Text = "Karls";
				orders.DomicileWorkshopVEditPanel.PerformButtonClick();
				Assert.Equal(new[] { "76133", "Karlsruhe" }, new[] { orders.Grid.GetCellValueAsString(4, 3), orders.Grid.GetCellValueAsString(5, 3) });
				screen.Run("SaveAction");
				// Saves check the new order's required fields one at a time, in the order
				// performance, order date, then total invoice amount.
				Assert.Equal("WfB-Aufträge: Bitte geben Sie die Leistung der Werkstatt an", TVMessageDialog.Shown.Last());

				Type(orders.WorkshopPerformanceVMemo, "Gartenpflege", orders.DateOfOrderVDateField);
				screen.Run("SaveAction");
				Assert.Equal("WfB-Aufträge: Bitte geben Sie das Auftragsdatum an", TVMessageDialog.Shown.Last());
				// The failed order-date check also moves the grid's current cell to column 9.
				Assert.Equal(9, orders.Grid.CurrentCell.ColumnIndex);
				Type(orders.DateOfOrderVDateField, "02.03.2026", orders.DateOfPaymentVDateField);
				Type(orders.DateOfPaymentVDateField, "30.03.2026", orders.TotalInvoiceAmountVNumberField);
				screen.Run("SaveAction");
				Assert.Equal("WfB-Aufträge: Bitte geben Sie den Gesamten Rechnungsbetrag an", TVMessageDialog.Shown.Last());
				Type(orders.TotalInvoiceAmountVNumberField, "595", orders.AccountableAmountVNumberField);
				Type(orders.AccountableAmountVNumberField, "300", orders.NameWorkshopVEdit);
				orders.Grid.SelectRow(0);
				// The row deleted here is the 2024 order. After the reopen the new 2026 order is
				// listed last.
				orders.DeleteAction.DoExecute();
				screen.Run("SaveAction");
				screen.Run("BackAction");
				screen.Run("DetailAction");
				Assert.Equal(new[] { "2.025", "2.025", "2.026" }, Column(orders.Grid, 0));
				// Row 2 is the new order, with the payment date in column 10 and the accountable
				// amount formatted with two decimals in column 12.
				Assert.Equal(new[] { "1", "Diakonie Werkstatt", "76133", "Gartenpflege", "30.03.2026", "300,00" }, new[] { 1, 2, 4, 7, 10, 12 }.Select(c => orders.Grid.GetCellValueAsString(c, 2)).ToArray());
			}
		}

		[Fact]
		public void OrderGridAndDetailTakeEachOthersChangesAlsoAfterASave()
		{
			using (var screen = new Screen("VCompanyDisability"))
			{
				var detail = OpenDetail(screen, "1");
				detail.PageControl1.SelectedTab = detail.TabSheet4;
				var orders = detail.VCompanyOrderDisabilityListFrame1;
				TVSearchFormBase.Answer = f => { f.SelectRow(1); return DialogResult.OK; };
				// A partial postal code typed into the grid runs the same search: the hook picks
				// the second result, so row 1 gets 70174 and Stuttgart.
				EditCell(orders.Grid, 4, 1, "7017");
				EditCell(orders.Grid, 3, 1, "Neue Straße 1");
				Assert.Equal(new[] { "Neue Straße 1", "70174", "Stuttgart" }, new[] { 3, 4, 5 }.Select(c => orders.Grid.GetCellValueAsString(c, 1)).ToArray());
				// Cell edits are expected to show in the detail controls straight away.
				Assert.Equal(new[] { "Neue Straße 1", "70174", "Stuttgart" }, Texts(orders.StreetWorkshopVEdit, orders.PostalCodeWorkshopVEdit, orders.DomicileWorkshopVEditPanel));
				screen.Run("SaveAction");
				// After a save the other direction still holds: values typed into the detail
				// controls reach the grid, and 1300 is stored and shown as "1.300,00".
				Type(orders.DateOfPaymentVDateField, "01.03.2026", orders.TotalInvoiceAmountVNumberField);
				Type(orders.TotalInvoiceAmountVNumberField, "1300", orders.AccountableAmountVNumberField);
				screen.Run("SaveAction");
				screen.Run("BackAction");
				screen.Run("DetailAction");
				Assert.Equal(new[] { "Neue Straße 1", "70174", "01.03.2026", "1.300,00" }, new[] { 3, 4, 10, 11 }.Select(c => orders.Grid.GetCellValueAsString(c, 1)).ToArray());
				Assert.Empty(TVMessageDialog.Shown);
			}
		}

		[Fact]
		public void ReloadInTheDetailShowsTheStoredLists()
		{
			using (var screen = new Screen("VCompanyDisability"))
			{
				var plants = OpenDetail(screen, "1").VCompanionPlantListFrame1;
				plants.NewAction.DoExecute();
				EditCell(plants.Grid, 1, 1, "002");
				// ReloadAction in the detail throws away the unsaved new plant row and shows only
				// the stored plant 001.
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "001" }, Column(plants.Grid, 1));
			}
		}

		[Fact]
		public void AddsAndDeletesCompanionPlants()
		{
			using (var screen = new Screen("VCompanyDisability"))
			{
				var detail = OpenDetail(screen, "1");
				var plants = detail.VCompanionPlantListFrame1;
				Assert.Equal(new[] { "1", "001", "Werk Nord", "12345679", "GmbH", "01.04.1998" }, Enumerable.Range(0, 6).Select(c => plants.Grid.GetCellValueAsString(c, 0)).ToArray());
				plants.NewAction.DoExecute();
				// Column 1 is edited before column 0 in every plant test here.
				EditCell(plants.Grid, 1, 1, "002");
				EditCell(plants.Grid, 0, 1, "2");
				EditCell(plants.Grid, 5, 1, "01.07.2026");
				// Column 2 is never typed, so "Werk Süd" is filled in by the screen from the
				// entered values.
				Assert.Equal("Werk Süd", plants.Grid.GetCellValueAsString(2, 1));
				plants.Grid.SelectRow(0);
				plants.DeleteAction.DoExecute();
				screen.Run("SaveAction");
				screen.Run("BackAction");
				screen.Run("DetailAction");
				// After the reopen only the new plant remains, with employer number and legal form
				// filled in without being typed.
				Assert.Equal(new[] { "2", "002", "Werk Süd", "12345680", "GmbH", "01.07.2026" }, Enumerable.Range(0, 6).Select(c => plants.Grid.GetCellValueAsString(c, 0)).ToArray());
				Assert.Equal(1, plants.Grid.RowCount);
			}
		}

		[Fact]
		public void APlantRowWhoseNumberIsClearedIsDroppedAndTheOthersKeepTheirValues()
		{
			using (var screen = new Screen("VCompanyDisability"))
			{
				var plants = OpenDetail(screen, "1").VCompanionPlantListFrame1;
				foreach (var plant in new[] { Tuple.Create(1, "002", "2"), Tuple.Create(2, "010", "3") })
				{
					plants.NewAction.DoExecute();
					// The new rows go to rows 1 and 2 because the stored plant stays at row 0.
					EditCell(plants.Grid, 1, plant.Item1, plant.Item2);
					EditCell(plants.Grid, 0, plant.Item1, plant.Item3);
				}
				// Clearing the number of the stored plant drops that row on save, and the two new
				// plants keep their numbers and keys.
				EditCell(plants.Grid, 1, 0, "");
				screen.Run("SaveAction");
				screen.Run("BackAction");
				screen.Run("DetailAction");
				Assert.Equal(new[] { "002", "010" }, Column(plants.Grid, 1));
				Assert.Equal(new[] { "2", "3" }, Column(plants.Grid, 0));
			}
		}

		[Fact]
		public void SavesContactsAndNotesWithTheRecord()
		{
			using (var screen = new Screen("VCompanyDisability"))
			{
				var detail = OpenDetail(screen, "1");
				detail.PageControl1.SelectedTab = detail.ContactsTabSheet;
				detail.PContactPanel1.NewAction.DoExecute();
				EditCell(detail.PContactPanel1.Grid, 0, 1, "Herr Wolf");
				EditCell(detail.PContactPanel1.Grid, 2, 1, "0721 1234");
				detail.PageControl1.SelectedTab = detail.NotesTabSheet;
				detail.PNotePanel1.Grid.SelectRow(0);
				detail.PNotePanel1.DeleteAction.DoExecute();
				detail.PNotePanel1.NewAction.DoExecute();
				// The old note is deleted first, so the new note is the only row and sits at row
				// 0.
				EditCell(detail.PNotePanel1.Grid, 1, 0, "Rückfrage");
				screen.Run("SaveAction");
				screen.Run("BackAction");
				screen.Run("DetailAction");
				Assert.Equal(new[] { "Frau Berger", "Herr Wolf" }, Column(detail.PContactPanel1.Grid, 0));
				Assert.Equal("0721 1234", detail.PContactPanel1.Grid.GetCellValueAsString(2, 1));
				// A new note's date column is expected to show today's date, which was never
				// typed.
				Assert.Equal(new[] { VDate.Today().ToString(), "Rückfrage" }, new[] { detail.PNotePanel1.Grid.GetCellValueAsString(0, 0), detail.PNotePanel1.Grid.GetCellValueAsString(1, 0) });
				Assert.Equal(1, detail.PNotePanel1.Grid.RowCount);
			}
		}

		[Fact]
		public void WritesTheIwElanFilesOfTheNotificationYear()
		{
			using (var screen = new Screen("VCompanyDisability"))
			{
				var detail = OpenDetail(screen, "1");
				detail.PageControl1.SelectedTab = detail.TransferTabSheet;
				string year = (DateTime.Today.Year - 1).ToString();
				// The transfer tab opens on the previous calendar year, from 1 January to 31
				// December, with a fixed output path.
				Assert.Equal(new[] { year, "01.01." + year, "31.12." + year, "/tmp/IW-Elan" }, Texts(detail.NotificationYearVNumberField, detail.OrderFromVDateField, detail.OrderUntilVDateField, detail.PathNameVEdit));
				// A unique directory under the temp path keeps runs apart, and the finally block
				// removes it whatever the asserts do.
				string dir = Path.Combine(Path.GetTempPath(), "iwelan-" + Guid.NewGuid().ToString("N"));
				try
				{
					detail.NotificationYearVNumberField.Text = "2025";
					detail.OrderFromVDateField.Text = "01.01.2025";
					detail.OrderUntilVDateField.Text = "31.12.2025";
					detail.PathNameVEdit.Text = dir;
					((TVCompanyDisabilityForm)screen.Document).TransferToolButton.PerformClick();
					Assert.Equal("Dateien für IW-Elan erzeugt", TVMessageDialog.Shown.Last());
					// The file names contain the opened key 1 and the year 2025. The orders file
					// has three lines, and its line at index 1 starts with the workshop checked.
					string[] orders = File.ReadAllLines(Path.Combine(dir, "IW-Elan_1_2025_WfB-Auftraege.csv"));
					Assert.Equal(3, orders.Length);
					Assert.StartsWith("2025;1;Lebenshilfe Werkstätten Karlsruhe;", orders[1]);
					Assert.StartsWith("2025;1;Muster Maschinenbau GmbH;12345678;Karlsruhe2;KA-2024-17a;", File.ReadAllLines(Path.Combine(dir, "IW-Elan_1_2025_Arbeitgeber.csv"))[1]);

					// Moving the order-from date to 01.04.2025 drops one order, so the file is
					// rewritten with two lines. TransferAction writes the files just as the tool
					// button did.
					detail.OrderFromVDateField.Text = "01.04.2025";
					detail.TransferAction.DoExecute();
					orders = File.ReadAllLines(Path.Combine(dir, "IW-Elan_1_2025_WfB-Auftraege.csv"));
					Assert.Equal(2, orders.Length);
					Assert.StartsWith("2025;2;Caritas Werkstatt Stuttgart;", orders[1]);
				}
				finally
				{
					if (Directory.Exists(dir)) Directory.Delete(dir, true);
				}
				detail.PathNameVEdit.Text = "";
				detail.TransferAction.DoExecute();
				// An empty output path is refused with a message.
				Assert.Equal("Der Ausgabepfad ist leer.", TVMessageDialog.Shown.Last());
			}
		}

		[Fact]
		public void SavingReplacesTheVersionOfItsValidFromAndANewValidFromStartsAPeriod()
		{
			using (var screen = new Screen("VCompanyDisability"))
			{
				var form = (TVCompanyDisabilityForm)screen.Document;
				var detail = OpenDetail(screen, "1");
				detail.ReferenceNumberIntegrationOfficeVEdit.Text = "KA-2026-04";
				// Saving with the unchanged valid-from replaces that version rather than adding
				// one.
				screen.Run("SaveAction");
				detail.ValidFromVDateField.Text = "01.07.2026";
				detail.ReferenceNumberIntegrationOfficeVEdit.Text = "KA-2026-07";
				// A new valid-from of 01.07.2026 starts a period, so the history ends the previous
				// version on 30.06.2026, the day before.
				screen.Run("SaveAction");
				screen.Run("BackAction");
				form.HistoryToolButton.PerformClick();
				Assert.Equal(new[] { "01.01.2024", "01.01.2026", "01.07.2026" }, Column(form.HVCompanyDisabilityListFrame.Grid, 3));
				Assert.Equal(new[] { "31.12.2025", "30.06.2026", "" }, Column(form.HVCompanyDisabilityListFrame.Grid, 4));
				screen.Run("BackAction");
				TVEffectiveSelectForm.Answer = f => DialogResult.OK;
				form.EffectiveToolButton.PerformClick();
				string today = VDate.Today().ToString();
				// The effective list gains two rows dated today, one for each save, and the
				// 20.01.2026 row gets today as its end.
				Assert.Equal(new[] { "15.01.2024", "10.03.2025", "20.01.2026", today, today }, Column(form.EVCompanyDisabilityListFrame.Grid, 1));
				Assert.Equal(new[] { "10.03.2025", "", today, "", "" }, Column(form.EVCompanyDisabilityListFrame.Grid, 2));
			}
		}

		[Fact]
		public void ShowsTheHistoryTheCompleteHistoryAndTheValuesAsOfADate()
		{
			using (var screen = new Screen("VCompanyDisability"))
			{
				var form = (TVCompanyDisabilityForm)screen.Document;
				var detail = form.VCompanyDisabilityDetailFrame1;
				screen.Run("ReloadAction");
				form.HistoryToolButton.PerformClick();
				var history = form.HVCompanyDisabilityListFrame;
				Assert.Equal(new[] { "01.01.2024", "01.01.2026" }, Column(history.Grid, 3));
				Assert.Equal(new[] { "31.12.2025", "" }, Column(history.Grid, 4));
				// The history opens for key 1 without any row being picked in the list.
				Assert.Equal("1", history.PTopPanel1.GetKey());
				history.Grid.SelectRow(0);
				screen.Run("DetailAction");
				Assert.Equal("KA-2024-17a", detail.ReferenceNumberIntegrationOfficeVEdit.Text);
				// A history version opens in the detail with its older reference number, and its
				// fields are disabled.
				Assert.False(detail.ReferenceNumberIntegrationOfficeVEdit.Enabled || detail.ContactFaxNumberVEdit.Enabled);
				screen.Run("BackAction");
				// Two BackAction runs are needed: the first leaves the detail for the history, the
				// second leaves the history for the list.
				screen.Run("BackAction");

				TVEffectiveSelectForm.Answer = f => DialogResult.OK;
				form.EffectiveToolButton.PerformClick();
				var effective = form.EVCompanyDisabilityListFrame;
				Assert.Equal(new[] { "15.01.2024", "10.03.2025", "20.01.2026" }, Column(effective.Grid, 1));
				Assert.Equal(new[] { "10.03.2025", "", "" }, Column(effective.Grid, 2));
				screen.Run("BackAction");

				// The hook sets the reference date before confirming, so only the entry valid on
				// 01.01.2025 remains and the top panel names that date.
				TVEffectiveSelectForm.Answer = f => { f.DestinationTimePointVDateField.Text = "01.01.2025"; return DialogResult.OK; };
				form.EffectiveToolButton.PerformClick();
				Assert.Equal(new[] { "15.01.2024" }, Column(effective.Grid, 1));
				Assert.Equal("Stichtag 01.01.2025", effective.PTopPanel1.GetVDateText());
				screen.Run("DetailAction");
				// The detail opened from that date shows "KA-2024-17", not the "KA-2024-17a" of
				// the history version.
				Assert.Equal("KA-2024-17", detail.ReferenceNumberIntegrationOfficeVEdit.Text);
			}
		}
	}
}
