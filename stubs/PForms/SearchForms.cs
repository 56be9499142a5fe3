// Stand-in for the PForms library: the search forms for personnel companies (company foundation),
// plants, postal codes, employment offices and communities. Each lists the stored objects of its
// kind, filters them by the text typed (a prefix of any shown column) and hands back the chosen one.
using System.Collections.Generic;
using System.Windows.Forms;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;

namespace PForms
{
	/// <summary>Chooses a personnel company by key, descriptions, place or postal code.</summary>
	public class TVCompanyFoundationSearchForm : TVSearchForm<PCompany>
	{
		public TVCompanyFoundationSearchForm() : base("Firma suchen", "Firma", "Kurzbezeichnung", "Bezeichnung", "PLZ", "Ort") { }
		protected override IEnumerable<PCompany> GetItems() { return PCompany.GetPCompanies(); }
		protected override string[] GetRow(PCompany c) { return new[] { c.GetPCompanyKey(), c.GetShortDescription(), c.GetLongDescription(), c.GetPostalCode(), c.GetCity() }; }
	}
	/// <summary>Chooses a postal code with its city.</summary>
	public class TVPostalCodeSearchForm : TVSearchForm<PostalCode>
	{
		public TVPostalCodeSearchForm() : base("Postleitzahl suchen", "PLZ", "Ort") { }
		protected override IEnumerable<PostalCode> GetItems() { return PostalCode.GetPostalCodes(); }
		protected override string[] GetRow(PostalCode p) { return new[] { p.Code, p.City }; }

		/// <summary>Searches by the postal code, or by the city when no code is given.</summary>
		public DialogResult Search(string postalCode, string city, bool mustShow)
		{
			string code = (postalCode ?? "").Trim();
			return Search(code.Length > 0 ? code : city, mustShow);
		}
	}

	/// <summary>Chooses an employment office by key or description.</summary>
	public class TVEmploymentOfficeSearchForm : TVSearchForm<EmploymentOffice>
	{
		public TVEmploymentOfficeSearchForm() : base("Arbeitsagentur suchen", "Schlüssel", "Bezeichnung") { }
		protected override IEnumerable<EmploymentOffice> GetItems() { return EmploymentOffice.GetEmploymentOffices(); }
		protected override string[] GetRow(EmploymentOffice o) { return new[] { o.GetKey(), o.GetLongDescription() }; }
	}

	/// <summary>Chooses a community by its general community key or description.</summary>
	public class TVCommunitySearchForm : TVSearchForm<Community>
	{
		public TVCommunitySearchForm() : base("Gemeinde suchen", "Gemeindeschlüssel", "Bezeichnung") { }
		protected override IEnumerable<Community> GetItems() { return Community.GetCommunities(); }
		protected override string[] GetRow(Community c) { return new[] { c.GetGeneralCommunityKey(), c.GetLongDescription() }; }
	}
}
