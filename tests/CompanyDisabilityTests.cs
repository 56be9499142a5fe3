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
	public class CompanyDisabilityTests
	{
		private static string[] Column(VStateGrid grid, int col)
		{
			return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetCellValueAsString(col, r)).ToArray();
		}

		/// <summary>Opens the screen and the detail of the record with that company key.</summary>
		private static TVCompanyDisabilityDetailFrame OpenDetail(Screen screen, string key)
		{
			var form = (TVCompanyDisabilityForm)screen.Document;
			screen.Run("ReloadAction");
			form.VCompanyDisabilityListFrame1.Grid.SelectRow(Array.IndexOf(Column(form.VCompanyDisabilityListFrame1.Grid, 0), key));
			screen.Run("DetailAction");
			return form.VCompanyDisabilityDetailFrame1;
		}

		/// <summary>Types into a field as a user does: focus, text, then on to the next field.</summary>
		private static void Type(Control field, string text, Control next)
		{
			field.Focus();
			Application.DoEvents();
			field.Text = text;
			next.Focus();
			Application.DoEvents();
		}

		[Fact]
		public void ListsAndFiltersTheRecords()
		{
			using (var screen = new Screen("VCompanyDisability"))
			{
				var frame = ((TVCompanyDisabilityForm)screen.Document).VCompanyDisabilityListFrame1;
				screen.Run("ReloadAction");
				Assert.Equal(new[] { "1", "2" }, Column(frame.Grid, 0));
				Assert.Equal(new[] { "20.01.2026", "", "01.01.2026", "", "Muster Maschinenbau GmbH", "2 Karlsruhe" }, Enumerable.Range(1, 6).Select(c => frame.Grid.GetCellValueAsString(c, 0)).ToArray());
				foreach (var filter in new[] { Tuple.Create(frame.PCompanyKeyVEdit, "2", "2"), Tuple.Create(frame.ShortDescriptionVEdit, "must", "1"),
					Tuple.Create(frame.LongDescriptionVEdit, "beispiel h", "2"), Tuple.Create(frame.LocationVEdit, "Werk", "1"), Tuple.Create(frame.TradeVEdit, "hand", "2"),
					Tuple.Create(frame.PostalCodeVEdit, "761", "1"), Tuple.Create(frame.CityVEdit, "stutt", "2") })
				{
					filter.Item1.Text = filter.Item2;
					screen.Run("ReloadAction");
					Assert.Equal(new[] { filter.Item3 }, Column(frame.Grid, 0));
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
				Assert.Equal(new[] { "1", "Muster Maschinenbau GmbH", "01.01.2026", "2 Karlsruhe", "KA-2026-03", "Privater Arbeitgeber", "GmbH", "12345678", "Agentur für Arbeit Karlsruhe-Rastatt", "08212000", "Karlsruhe, Stadt", "1.250,50", "Vorjahresanzeige", "Frau", "Berger", "Herr", "Dr. Keller" },
					new Control[] { detail.KeyVEditPanel, detail.DescriptionVEdit, detail.ValidFromVDateField, detail.IntegrationOfficeVComboBox, detail.ReferenceNumberIntegrationOfficeVEdit, detail.TypeOfEmployerVEdit,
						detail.LegalFormVEdit, detail.EmployerNumberVEdit, detail.EmploymentOfficeLongDescriptionVEditPanel, detail.OidCommunityVEdit, detail.OidCommunityVEditPanel, detail.CreditOutOfPreviousYearVNumberField,
						detail.ReasonOfCreditVComboBox, detail.ContactFormOfAddressVComboBox, detail.ContactNameVEdit, detail.ManagerFormOfAddressVComboBox, detail.ManagerNameVEdit }.Select(c => c.Text).ToArray());
				Assert.StartsWith("BIC: GENODEF1S01", detail.CompanyAccountVComboBox.Text);

				detail.ReferenceNumberIntegrationOfficeVEdit.Text = "KA-2026-99";
				screen.Run("SaveAction");
				screen.Run("BackAction");
				screen.Run("DetailAction");
				Assert.Equal("KA-2026-99", detail.ReferenceNumberIntegrationOfficeVEdit.Text);
				Assert.Empty(TVMessageDialog.Shown);

				detail.PageControl1.SelectedTab = detail.TabSheet3;
				detail.DisabilityFormOfAddressVComboBox.SelectedIndex = 2;
				detail.ReferenceNumberIntegrationOfficeVEdit.Text = "KA-2026-100";
				screen.Run("SaveAction");
				Assert.Equal("AG-Ansprechpartner: Sie haben eine Anrede ausgewählt, dann ist die Eingabe des Namens Pflicht.", TVMessageDialog.Shown.Last());
				Assert.Same(detail.DisabilityNameVEdit, detail.ActiveControl);
			}
		}
	}
}
