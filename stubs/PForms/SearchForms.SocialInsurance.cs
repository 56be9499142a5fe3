// Stand-in for the PForms library: the search forms that screen 006 uses (each lists the stored
// objects of one kind) and the dialog that names a reference employee by personnel number.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PForms
{
	public class TVHealthFundSearchForm : TVSearchForm<HealthFund>
	{
		public TVHealthFundSearchForm() : base("Krankenkasse suchen", "Betriebsnummer", "Name") { }
		protected override IEnumerable<HealthFund> GetItems() { return HealthFund.GetHealthFunds(); }
		protected override string[] GetRow(HealthFund h) { return new[] { h.GetHealthFundKey(), h.GetName() }; }
	}

	public class TVOccupationLongSearchForm : TVSearchForm<OccupationLong>
	{
		public TVOccupationLongSearchForm() : base("Tätigkeitsschlüssel suchen", "Schlüssel", "Bezeichnung") { }
		protected override IEnumerable<OccupationLong> GetItems() { return OccupationLong.GetOccupationLongs(); }
		protected override string[] GetRow(OccupationLong o) { return new[] { o.GetOccupationKey(), o.GetDescription() }; }
	}

	public class TVPersonGroupSearchForm : TVSearchForm<PersonGroup>
	{
		public TVPersonGroupSearchForm() : base("Personengruppe suchen", "PGS", "Bezeichnung") { }
		protected override IEnumerable<PersonGroup> GetItems() { return PersonGroup.GetPersonGroups(); }
		protected override string[] GetRow(PersonGroup p) { return new[] { p.GetPersonGroupKey().ToString(), p.GetShortDescription() }; }
	}

	public class TVRecipientSearchForm : TVSearchForm<Recipient>
	{
		public TVRecipientSearchForm() : base("Zahlungsempfänger suchen", "Schlüssel", "Bezeichnung") { }
		protected override IEnumerable<Recipient> GetItems() { return Recipient.GetRecipients(); }
		protected override string[] GetRow(Recipient r) { return new[] { r.GetRecipientKey(), r.GetLongDescription() }; }
	}

	public class TVAgePartTimeModelSearchForm : TVSearchForm<AgePartTimeModel>
	{
		public TVAgePartTimeModelSearchForm() : base("Altersteilzeitmodell suchen", "Modell") { }
		protected override IEnumerable<AgePartTimeModel> GetItems() { return AgePartTimeModel.GetAgePartTimeModels(); }
		protected override string[] GetRow(AgePartTimeModel m) { return new[] { m.GetName() }; }
	}
	public class TVSocialInsuranceStatusSearchForm : TVSearchForm<SocialInsuranceStatus>
	{
		public TVSocialInsuranceStatusSearchForm() : base("SV-Status suchen", "Schlüssel", "Bezeichnung") { }
		protected override IEnumerable<SocialInsuranceStatus> GetItems() { return SocialInsuranceStatus.GetSocialInsuranceStatus(); }
		protected override string[] GetRow(SocialInsuranceStatus s) { return new[] { s.GetSIStatusKey(), s.GetLongDescription() }; }
	}

	/// <summary>Asks for the personnel number of a reference employee of the current company;
	/// OK is taken only for a number that exists.</summary>
	public class TReferenceOkCancelDialog : Form
	{
		/// <summary>When set, answers the dialog in place of the user (for tests).</summary>
		public static Func<TReferenceOkCancelDialog, DialogResult> Answer;

		public readonly TVNumberField PersonnelNumberVNumberField = new TVNumberField { Location = new Point(150, 14), Width = 80 };
		private readonly VDocumentController mController;
		private string mOidEmployee = "";

		public TReferenceOkCancelDialog(VDocumentController controller)
		{
			mController = controller;
			Text = "Vorbelegung aus Referenz-Pers.-Nr.";
			ClientSize = new Size(320, 90);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			var label = new Label { Text = "Referenz-Pers.-Nr.", Location = new Point(12, 18), AutoSize = true };
			var ok = new Button { Text = "OK", Location = new Point(144, 54) };
			var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(228, 54) };
			ok.Click += (s, e) => { if (Accept()) { DialogResult = DialogResult.OK; Close(); } };
			Controls.AddRange(new Control[] { label, PersonnelNumberVNumberField, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		/// <summary>Finds the employee of the number; an unknown number is reported.</summary>
		public bool Accept()
		{
			string company = mController.GetCurrentCompany().ObjectID;
			Record r = DataStore.All("Employee").FirstOrDefault(e => e.S("OidPCompany") == company && e.I("Pnr") == PersonnelNumberVNumberField.GetInt());
			mOidEmployee = r == null ? "" : r.Oid;
			if (r == null) TVMessageDialog.ShowMessage("Die Pers.-Nr. " + PersonnelNumberVNumberField.GetInt() + " gibt es in der Firma nicht.");
			return r != null;
		}

		public new DialogResult ShowDialog()
		{
			// Form.ShowDialog always shows the dialog, but this one skips it while Answer is set.
			// An OK from Answer still goes through Accept, so an unknown personnel number turns it
			// into Cancel. Because the method is declared with new, a call made through a Form
			// reference bypasses Answer entirely.
			if (Answer == null) return base.ShowDialog();
			DialogResult result = Answer(this);
			return result == DialogResult.OK && !Accept() ? DialogResult.Cancel : result;
		}

		public string GetOidEmployee() { return mOidEmployee; }
	}
}
