// Stand-in for the PForms library: the search forms over the stored plants, plant places,
// designations, cost centres, cost units, persons in charge, employees, occupations, occupation
// groups, states and postal codes, and the OK/Cancel dialogs (with the reference-employee dialog).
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
	/// <summary>A search form over the objects of one company.</summary>
	public abstract class TVCompanySearchForm<T> : TVSearchForm<T> where T : class
	{
		protected string mOidPCompany;

		protected TVCompanySearchForm(string caption, params string[] columns) : base(caption, columns) { }

		public void SetCompany(string oidPCompany) { mOidPCompany = oidPCompany; }
	}

	public class TVPlantSearchForm : TVCompanySearchForm<PPlantFoundation>
	{
		public TVPlantSearchForm() : base("Betrieb suchen", "Betrieb", "Bezeichnung") { }
		protected override IEnumerable<PPlantFoundation> GetItems() { return PPlantFoundation.GetPlants(mOidPCompany); }
		protected override string[] GetRow(PPlantFoundation p) { return new[] { p.GetPlant().GetPlantKey(), p.GetPlant().GetName() }; }
	}

	public class TVPlantPlaceSearchForm : TVCompanySearchForm<PlantPlace>
	{
		private string mOidPlant;

		public TVPlantPlaceSearchForm() : base("Betriebsstätte suchen", "Betriebsstätte", "Straße", "Ort") { }

		/// <summary>Only the places of this plant are searched (all for an empty plant).</summary>
		public void SetPlant(string oidPlant) { mOidPlant = oidPlant; }

		protected override IEnumerable<PlantPlace> GetItems() { return PlantPlace.GetPlantPlaces(mOidPCompany, mOidPlant); }
		protected override string[] GetRow(PlantPlace p) { return new[] { p.GetKey(), p.GetAddress().GetStreet(), p.GetAddress().GetCity() }; }
	}

	public class TVDesignationsSearchForm : TVCompanySearchForm<Designation>
	{
		private TypeOfDesignationEnum mType;

		public TVDesignationsSearchForm() : base("Bezeichnung suchen", "Bezeichnung", "Beschreibung") { }

		public void SetType(TypeOfDesignationEnum type) { mType = type; }
		public TypeOfDesignationEnum TypeOfDesignation { get { return mType; } set { mType = value; } }

		protected override IEnumerable<Designation> GetItems() { return Designation.GetDesignations(mOidPCompany, mType); }
		protected override string[] GetRow(Designation d) { return new[] { d.GetDesignation(), d.GetDescription() }; }
	}

	public class TVCostCenterSearchForm : TVCompanySearchForm<CostCenter>
	{
		public TVCostCenterSearchForm() : base("Kostenstelle suchen", "Kostenstelle", "Bezeichnung") { }
		protected override IEnumerable<CostCenter> GetItems() { return CCostCenter.GetCcForPc(mOidPCompany); }
		protected override string[] GetRow(CostCenter c) { return new[] { c.GetDesignation(), c.GetDesignation2() }; }
	}

	public class TVCostUnitSearchForm : TVCompanySearchForm<PCostUnit>
	{
		public TVCostUnitSearchForm() : base("Kostenträger suchen", "Kostenträger", "Bezeichnung") { }
		protected override IEnumerable<PCostUnit> GetItems() { return PCostUnit.GetPCostUnits(mOidPCompany); }
		protected override string[] GetRow(PCostUnit c) { return new[] { c.GetPCostUnit(), c.GetDescription() }; }
	}

	public class TVPersonInChargeSearchForm : TVCompanySearchForm<PersonInCharge>
	{
		public TVPersonInChargeSearchForm() : base("Sachbearbeiter suchen", "Sachbearbeiter", "Name") { }
		protected override IEnumerable<PersonInCharge> GetItems() { return PersonInCharge.GetPersonsInCharge(mOidPCompany); }
		protected override string[] GetRow(PersonInCharge p) { return new[] { p.GetPersonInCharge(), p.GetName() }; }
	}

	public class TVEmployeeSearchForm : TVCompanySearchForm<EmployeeShort>
	{
		public TVEmployeeSearchForm() : base("Mitarbeiter suchen", "Pers.-Nr.", "Name", "Vorname") { }

		protected override IEnumerable<EmployeeShort> GetItems()
		{
			return DataStore.All("Employee").Where(r => r.S("OidPCompany") == mOidPCompany).Select(r => new EmployeeShort(r.Clone())).OrderBy(e => e.GetPersonnelNumber());
		}

		protected override string[] GetRow(EmployeeShort e) { return new[] { e.GetPersonnelNumber().ToString(), e.GetSurname(), e.GetFirstname() }; }
	}

	public class TVOccupationGroupSearchForm : TVSearchForm<OccupationGroup>
	{
		public TVOccupationGroupSearchForm() : base("Berufsgruppe suchen", "Berufsgruppe", "Bezeichnung") { }
		protected override IEnumerable<OccupationGroup> GetItems() { return OccupationGroup.GetOccupationGroups(); }
		protected override string[] GetRow(OccupationGroup g) { return new[] { g.GetKey(), g.GetDescription() }; }
	}

	public class TVOccupationSearchForm : TVSearchForm<Occupation>
	{
		private string mOidOccupationGroup;

		public TVOccupationSearchForm() : base("Beruf suchen", "Beruf", "Bezeichnung") { }

		/// <summary>Only the occupations of this group are searched (all for an empty group).</summary>
		public void SetOccupationGroup(string oidOccupationGroup) { mOidOccupationGroup = oidOccupationGroup; }

		protected override IEnumerable<Occupation> GetItems() { return Occupation.GetOccupations(mOidOccupationGroup); }
		protected override string[] GetRow(Occupation o) { return new[] { o.GetKey(), o.GetDescription() }; }
	}

	public class TVStateSearchForm : TVSearchForm<State>
	{
		public TVStateSearchForm() : base("Staat suchen", "Kennzeichen", "Staat") { }
		protected override IEnumerable<State> GetItems() { return State.GetActiveStates(new List<StateFilter>(), null); }
		protected override string[] GetRow(State s) { return new[] { s.GetRoot().GetState(), s.GetTagLongDescription() }; }
	}
	/// <summary>The base of the OK/Cancel dialogs: the subclass puts its fields on Content.</summary>
	public class TOkCancelDialog : Form
	{
		/// <summary>When set, answers the dialog in place of the user (for tests); it may fill the
		/// dialog's fields and returns the dialog result.</summary>
		public static Func<TOkCancelDialog, DialogResult> Answer;

		public readonly Panel Content = new Panel();
		public readonly Button OkButton = new Button();
		public readonly Button CancelDialogButton = new Button();

		public TOkCancelDialog()
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ClientSize = new Size(400, 150);
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
			OkButton.Text = "OK";
			OkButton.DialogResult = DialogResult.OK;
			CancelDialogButton.Text = "Abbrechen";
			CancelDialogButton.DialogResult = DialogResult.Cancel;
			buttons.Controls.Add(CancelDialogButton);
			buttons.Controls.Add(OkButton);
			Content.Dock = DockStyle.Fill;
			Controls.Add(Content);
			Controls.Add(buttons);
			AcceptButton = OkButton;
			CancelButton = CancelDialogButton;
		}

		public new DialogResult ShowDialog()
		{
			// Form.ShowDialog always opens the dialog modally, but this ShowDialog does so only
			// while Answer is null; otherwise Answer's result is taken and stored in DialogResult
			// without the form being shown. Because the method hides Form.ShowDialog with new
			// rather than overriding it, a call made through a Form reference still shows the
			// dialog.
			DialogResult = Answer != null ? Answer(this) : base.ShowDialog();
			return DialogResult;
		}
	}
}
