// Stand-in for the PersonnelBosEEWrapper library: employees in short form and the calculation
// cases (Berechnungsanstöße) of the backend, filtered from the store by every field of the filter.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
	/// <summary>An employee as lists show it: a view on the stored Employee record.</summary>
	public partial class EmployeeShort : BusinessObject
	{
		public EmployeeShort(Record r) : base(r) { }
		public EmployeeShort(EmployeeShort other) : base(other) { }
		public int GetPersonnelNumber() { return R.I("Pnr"); }
		public string GetSurname() { return R.S("Surname"); }
		public string GetFirstname() { return R.S("Firstname"); }
		public VDate GetJournalizedUntil() { return R.D("JournalizedUntil"); }
		public VDate GetDateOfEntry() { return R.D("DateOfEntry"); }
		public VDate GetDateOfWithDrawal() { return R.D("DateOfWithDrawal"); }

		/// <summary>Left the company: the withdrawal date is reached.</summary>
		public bool IsWithdrawn()
		{
			VDate d = GetDateOfWithDrawal();
			return !d.IsEmpty() && d.CompareTo(VDate.Today()) <= 0;
		}

		/// <summary>Whether the display mode of a filter takes this employee.</summary>
		public bool Shows(ListDisplayOfEmployeeEnum? display)
		{
			if (display == null) return true;
			switch (display.Value)
			{
				case ListDisplayOfEmployeeEnum.activeEmployees: return !IsWithdrawn();
				case ListDisplayOfEmployeeEnum.resignedEmployees: return IsWithdrawn();
				default: return true;
			}
		}

		public static EmployeeShort Find(string oidEmployee)
		{
			Record r = DataStore.Find("Employee", oidEmployee);
			return r == null ? null : new EmployeeShort(r.Clone());
		}
	}

	public partial class CalculationFilter : IDisposable
	{
		public string OidPCompany, Surname, InitiateUser;
		public int? Personnelnumber;
		public bool AfterJournalized;
		public VDate EffectiveFrom = new VDate(), ValidFrom = new VDate();
		public InitiateObjectTypeEnum? InitiateObjectType;
		public ListDisplayOfEmployeeEnum? ListDisplay;

		public CalculationFilter() { }

		public CalculationFilter(CalculationFilter other)
		{
			OidPCompany = other.OidPCompany;
			Surname = other.Surname;
			InitiateUser = other.InitiateUser;
			Personnelnumber = other.Personnelnumber;
			AfterJournalized = other.AfterJournalized;
			EffectiveFrom = new VDate(other.EffectiveFrom);
			ValidFrom = new VDate(other.ValidFrom);
			InitiateObjectType = other.InitiateObjectType;
			ListDisplay = other.ListDisplay;
		}

		public void ClearCalculationFilter()
		{
			OidPCompany = Surname = InitiateUser = null;
			Personnelnumber = null;
			AfterJournalized = false;
			EffectiveFrom = new VDate();
			ValidFrom = new VDate();
			InitiateObjectType = null;
			ListDisplay = null;
		}

		public void SetOidPCompany(string oid) { OidPCompany = oid; }
		public void SetPersonnelnumber(int pnr) { Personnelnumber = pnr; }
		public void SetSurname(string surname) { Surname = surname; }
		public void SetAfterJournalized(bool after) { AfterJournalized = after; }
		public void SetEffectiveFrom(VDate date) { EffectiveFrom = new VDate(date); }
		public void SetValidFrom(VDate date) { ValidFrom = new VDate(date); }
		public void SetInitiateObjectType(InitiateObjectTypeEnum type) { InitiateObjectType = type; }
		public void SetInitiateUser(string user) { InitiateUser = user; }
		public void SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum display) { ListDisplay = display; }
		public void Dispose() { }

		internal static bool StartsWith(string value, string prefix)
		{
			return string.IsNullOrEmpty(prefix) || (value ?? "").StartsWith(prefix, StringComparison.CurrentCultureIgnoreCase);
		}

		/// <summary>Every set field must match: company, number, surname and user (as prefixes),
		/// cases after the journalized-until date, from the dates on, the trigger type and the
		/// employee display mode.</summary>
		public bool Matches(CalculationCase c)
		{
			EmployeeShort ee = c.GetEmployeeShort();
			if (ee == null) return false;
			if (OidPCompany != null && ee.R.S("OidPCompany") != OidPCompany) return false;
			if (Personnelnumber != null && ee.GetPersonnelNumber() != Personnelnumber.Value) return false;
			if (!StartsWith(ee.GetSurname(), Surname) || !StartsWith(c.GetInitiateUser(), InitiateUser)) return false;
			if (AfterJournalized && !ee.GetJournalizedUntil().IsEmpty() && c.GetEffectiveFrom().CompareTo(ee.GetJournalizedUntil()) <= 0) return false;
			if (!EffectiveFrom.IsEmpty() && c.GetEffectiveFrom().CompareTo(EffectiveFrom) < 0) return false;
			if (!ValidFrom.IsEmpty() && c.GetValidFrom().CompareTo(ValidFrom) < 0) return false;
			if (InitiateObjectType != null && c.GetInitiateObjectType() != InitiateObjectType.Value) return false;
			return ee.Shows(ListDisplay);
		}
	}

	/// <summary>One calculation case: what triggered a new calculation of an employee.</summary>
	public partial class CalculationCase : BusinessObject
	{
		public CalculationCase() : base("CalculationCase") { }
		public CalculationCase(Record r) : base(r) { }
		public EmployeeShort GetEmployeeShort() { return EmployeeShort.Find(R.S("OidEmployee")); }
		public VDate GetEffectiveFrom() { return R.D("EffectiveFrom"); }
		public VDate GetValidFrom() { return R.D("ValidFrom"); }
		public bool GetStatus() { return R.B("Status"); }
		public VDateTime GetStartTimepoint() { return VDateTime.Parse(R.S("StartTimepoint")); }
		public InitiateObjectTypeEnum GetInitiateObjectType() { return R.E<InitiateObjectTypeEnum>("InitiateObjectType"); }
		public string GetInitiateObject() { return R.S("InitiateObject"); }
		public string GetInitiateUser() { return R.S("InitiateUser"); }
		public string GetReleaseLevel() { return R.S("ReleaseLevel"); }
	}

	public static partial class Calculation
	{
		/// <summary>The stored cases that match the filter, by personnel number and start time
		/// unless the sort order names fields.</summary>
		public static List<CalculationCase> GetCalculationCases(CalculationFilter filter, Sortierung sort)
		{
			List<CalculationCase> cases = DataStore.Sort(DataStore.All("CalculationCase"), sort).Select(r => new CalculationCase(r.Clone())).Where(c => filter == null || filter.Matches(c)).ToList();
			if (sort == null || sort.GetSortierungElements().Count == 0)
				cases = cases.OrderBy(c => c.GetEmployeeShort().GetPersonnelNumber()).ThenBy(c => c.GetStartTimepoint().GetDateTime()).ToList();
			return cases;
		}
	}
}
