// Stand-in for the PersonnelBosEEWrapper library: the employee as the calculation screens see it,
// with its calculation state (kept in an EECalculation record whose oid is the employee's), the
// filters of the employee lists, the waiting calculation requests (EEWaitForCalculate records)
// and the calls that calculate, reset and deselect.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
	public partial class EmployeeShort
	{
		public string GetObjectid() { return R.Oid; }
		public int GetVersion() { return R.I("Version"); }
	}

	/// <summary>The root data of an employee, as the backend's calls take and give it.</summary>
	public class EmployeeRoot : BusinessObject
	{
		public EmployeeRoot() : base("Employee") { }
		public EmployeeRoot(Record r) : base(r) { }
		public int GetPersonnelnumber() { return R.I("Pnr"); }
		public VDate GetJournalizedUntil() { return R.D("JournalizedUntil"); }
		public void SetObjectid(string oid) { R.Oid = oid; }
		public void SetVersion(int version) { R.Set("Version", version); }
		public void SetOidPCompany(string oid) { R.Set("OidPCompany", oid); }
		public void SetPersonnelnumber(int pnr) { R.Set("Pnr", pnr); }
		public void SetJournalizedUntil(VDate date) { R.Set("JournalizedUntil", date); }
		public void SetInValuation(bool inValuation) { R.Set("InValuation", inValuation); }
		public void SetStateOfValuation(bool state) { R.Set("StateOfValuation", state); }
		internal bool GetStateOfValuation() { return R.B("StateOfValuation"); }
	}

	/// <summary>An employee with its calculation state.</summary>
	public partial class Employee : BusinessObject
	{
		public Employee() : base("Employee") { }
		public Employee(Record r) : base(r) { }

		public void Assign(Employee other) { R = other.R.Clone(); }
		public EmployeeShort GetEeShort() { return new EmployeeShort(R.Clone()); }
		public bool GetInValuation() { return EmployeeAfterCalculate.StateOf(R.Oid).B("InValuation"); }
		public string GetStateOfValMessage() { return EmployeeAfterCalculate.StateOf(R.Oid).S("StateOfValMessage"); }

		/// <summary>Calculates each employee from its date on (see Calculation.CalculateEmployee).</summary>
		public static void Calculate(List<EmployeeForCalculate> employees)
		{
			foreach (EmployeeForCalculate e in employees) Calculation.CalculateEmployee(e.GetOidEmployee(), e.GetCalculateValidFrom(), null);
		}

		/// <summary>Calculates each employee for its waiting request, which is then done.</summary>
		public static void CalculateExtend(List<EmployeeForCalculateExtend> employees)
		{
			foreach (EmployeeForCalculateExtend e in employees)
			{
				Record request = DataStore.Find("EEWaitForCalculate", e.GetOidEmployeeCalculate());
				Calculation.CalculateEmployee(e.GetOidEmployee(), e.GetCalculateValidFrom(), request);
				if (request != null) DataStore.Delete("EEWaitForCalculate", request.Oid);
			}
		}

		/// <summary>Takes the employees out of calculation ("in Berechnung") and stores the state
		/// of calculation they are given.</summary>
		public static void RestoreInValuation(List<EmployeeRoot> employees)
		{
			foreach (EmployeeRoot root in employees)
			{
				Record state = EmployeeAfterCalculate.StateOf(root.GetObjectID()).Clone();
				state.Set("InValuation", false);
				state.Set("StateOfValuation", root.GetStateOfValuation());
				DataStore.Save(state);
			}
		}

		/// <summary>Stores the deselection of the company's requests that are no longer to be
		/// calculated, with who deselected them and when.</summary>
		public static void DeselectionOfRetroactiveCalculation(string oidCompany, List<EmployeeWaitForCalculate> requests)
		{
			foreach (EmployeeWaitForCalculate w in requests)
			{
				Record stored = DataStore.Find("EEWaitForCalculate", w.GetObjectID());
				if (w.GetCalculateNecessary() || stored == null || !stored.B("CalculateNecessary")) continue;
				Record employee = DataStore.Find("Employee", stored.S("OidEmployee"));
				if (employee == null || employee.S("OidPCompany") != oidCompany) continue;
				Record changed = stored.Clone();
				changed.Set("CalculateNecessary", false);
				changed.Set("DeselectBy", Environment.UserName);
				changed.Set("DeselectOn", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
				DataStore.Save(changed);
			}
		}
	}

	/// <summary>The error of an employee's last calculation.</summary>
	public class CalculationError
	{
		private readonly int mNumber;
		private readonly string mWhat, mReason, mDomain;

		public CalculationError(int number, string what, string reason, string domain)
		{
			mNumber = number;
			mWhat = what;
			mReason = reason;
			mDomain = domain;
		}

		public int ErrorNumber() { return mNumber; }
		public string What() { return mWhat; }
		public string Reason() { return mReason; }
		public string Domain() { return mDomain; }
	}

	/// <summary>An employee in the list of the calculation screen: a view on its calculation
	/// state, whose oid is the employee's.</summary>
	public class EmployeeAfterCalculate : BusinessObject
	{
		public EmployeeAfterCalculate(Record r) : base(r) { }

		/// <summary>The stored calculation state of the employee; an employee never calculated
		/// has an empty one.</summary>
		internal static Record StateOf(string oidEmployee)
		{
			Record r = DataStore.Find("EECalculation", oidEmployee);
			if (r != null) return r;
			r = new Record("EECalculation");
			r.Oid = oidEmployee;
			return r;
		}

		public Employee GetEmployee()
		{
			Record r = DataStore.Find("Employee", R.Oid);
			return r == null ? new Employee() : new Employee(r.Clone());
		}

		/// <summary>Where a new calculation starts: at the earliest valid-from of the employee's
		/// waiting requests, else on the day after the journalized months.</summary>
		public VDate GetDateOfReverseProjection()
		{
			VDate earliest = EmployeeWaitForCalculate.Pending(R.Oid).Select(r => r.D("ValidFrom")).Where(d => !d.IsEmpty()).OrderBy(d => d.GetDateTime()).FirstOrDefault();
			return earliest ?? GetEmployee().GetEeShort().GetJournalizedUntil().AddDay(1);
		}

		/// <summary>When the employee was last calculated (GMT).</summary>
		public VDateTime GetDateLastCalculationOfEmployee() { return VDateTime.Parse(R.S("LastCalculation")); }

		public bool HasException() { return R.I("ErrorNumber") != 0 || R.S("ErrorWhat") != ""; }

		public CalculationError GetException() { return new CalculationError(R.I("ErrorNumber"), R.S("ErrorWhat"), R.S("ErrorReason"), R.S("ErrorDomain")); }

		/// <summary>The stored employees that one of the filters takes, by personnel number unless
		/// the sort order names fields.</summary>
		public static List<EmployeeAfterCalculate> GetEmployeesAfterCalculate(List<EmployeeFilter> filters, Sortierung sort)
		{
			List<Record> employees = DataStore.Sort(DataStore.All("Employee").Where(r => filters.Any(f => f.Matches(r))), sort);
			if (sort == null || sort.GetSortierungElements().Count == 0) employees = employees.OrderBy(r => r.I("Pnr")).ToList();
			return employees.Select(r => new EmployeeAfterCalculate(StateOf(r.Oid).Clone())).ToList();
		}
	}

	/// <summary>Selects employees: every set field must match (number and name as typed, the
	/// journalized-until date, the calculation state, the extended filter and the display mode).</summary>
	public class EmployeeFilter : IDisposable
	{
		private string mOidPCompany, mPersonnelnumber, mSurname;
		private VDate mJournalizedUntil = new VDate();
		private bool? mInValuation, mStateOfValuation;
		private EmployeeExtendedFilter mExtendedFilter;
		private ListDisplayOfEmployeeEnum? mListDisplay;
		private bool mDeselected;

		public void SetOidPCompany(string oid) { mOidPCompany = oid; }
		public void SetPersonnelnumber(string pnr) { mPersonnelnumber = (pnr ?? "").Trim(); }
		public void SetSurname(string surname) { mSurname = surname; }
		public void SetJournalizedUntil(VDate date) { mJournalizedUntil = new VDate(date); }
		public void ClearInValuation() { mInValuation = null; }
		public void SetInValuation(bool inValuation) { mInValuation = inValuation; }
		public void ClearStateOfValuation() { mStateOfValuation = null; }
		public void SetStateOfValuation(bool state) { mStateOfValuation = state; }
		public void SetExtendedFilter(EmployeeExtendedFilter filter) { mExtendedFilter = filter; }
		public void SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum display) { mListDisplay = display; }
		public void SetDeselected(bool deselected) { mDeselected = deselected; }
		public void Dispose() { }

		/// <summary>Whether the filter takes the stored employee.</summary>
		internal bool Matches(Record employee)
		{
			var ee = new EmployeeShort(employee);
			if (mOidPCompany != null && employee.S("OidPCompany") != mOidPCompany) return false;
			if (!string.IsNullOrEmpty(mPersonnelnumber) && ee.GetPersonnelNumber().ToString() != mPersonnelnumber) return false;
			if (!CalculationFilter.StartsWith(ee.GetSurname(), mSurname)) return false;
			if (!mJournalizedUntil.IsEmpty() && !mJournalizedUntil.Equals(ee.GetJournalizedUntil())) return false;
			Record state = EmployeeAfterCalculate.StateOf(employee.Oid);
			if (mInValuation != null && state.B("InValuation") != mInValuation.Value) return false;
			if (mStateOfValuation != null && (state.S("StateOfValuation").Length == 0 || state.B("StateOfValuation") != mStateOfValuation.Value)) return false;
			if (mExtendedFilter != null && !mExtendedFilter.Matches(employee.Oid)) return false;
			return ee.Shows(mListDisplay);
		}

		/// <summary>Whether the filter takes the stored waiting request: the deselected ones, or
		/// those still to be calculated.</summary>
		internal bool Matches(Record request, Record employee)
		{
			return request.B("CalculateNecessary") != mDeselected && Matches(employee);
		}
	}

	/// <summary>A request for calculating an employee that has not run yet.</summary>
	public class EmployeeWaitForCalculate : BusinessObject
	{
		public EmployeeWaitForCalculate(Record r) : base(r) { }
		public EmployeeWaitForCalculate(EmployeeWaitForCalculate other) : base(other) { }

		public EeAddOnStruct GetEeAddOnStruct()
		{
			Record ee = DataStore.Find("Employee", R.S("OidEmployee"));
			return new EeAddOnStruct(ee == null ? new Record("Employee") : ee.Clone());
		}

		public VDate GetEffectiveFromOfCalculationCase() { return R.D("EffectiveFrom"); }
		public VDate GetValidFromOfCalculationCase() { return R.D("ValidFrom"); }
		public VDateTime GetCreatedOn() { return VDateTime.Parse(R.S("CreatedOn")); }
		public string GetCreatedBY() { return R.S("CreatedBy"); }
		public string GetClassOfBasic() { return R.S("ClassOfBasic"); }
		public InitiateObjectTypeEnum GetInitiateObjectType() { return R.E<InitiateObjectTypeEnum>("InitiateObjectType"); }
		public bool GetDeselectionIsAllowed() { return R.B("DeselectionIsAllowed"); }
		public bool GetCalculateNecessary() { return R.B("CalculateNecessary"); }
		public void SetCalculateNecessary(bool necessary) { R.Set("CalculateNecessary", necessary); }
		public string GetDeselectBy() { return R.S("DeselectBy"); }
		public VDateTime GetDeselectOn() { return VDateTime.Parse(R.S("DeselectOn")); }

		/// <summary>The stored requests of the employee that are still to be calculated.</summary>
		internal static IEnumerable<Record> Pending(string oidEmployee)
		{
			return DataStore.All("EEWaitForCalculate").Where(r => r.S("OidEmployee") == oidEmployee && r.B("CalculateNecessary"));
		}

		/// <summary>The stored requests that one of the filters takes, by personnel number and
		/// creation time unless the sort order names fields.</summary>
		public static List<EmployeeWaitForCalculate> GetEmployeesWaitForCalculate(List<EmployeeFilter> filters, Sortierung sort)
		{
			Func<Record, Record> employee = r => DataStore.Find("Employee", r.S("OidEmployee"));
			List<Record> requests = DataStore.Sort(DataStore.All("EEWaitForCalculate").Where(r => employee(r) != null && filters.Any(f => f.Matches(r, employee(r)))), sort);
			if (sort == null || sort.GetSortierungElements().Count == 0)
				requests = requests.OrderBy(r => employee(r).I("Pnr")).ThenBy(r => VDateTime.Parse(r.S("CreatedOn")).GetDateTime()).ToList();
			return requests.Select(r => new EmployeeWaitForCalculate(r.Clone())).ToList();
		}
	}

	/// <summary>The employee data that comes with a waiting request.</summary>
	public class EeAddOnStruct
	{
		private readonly Record mEmployee;

		public EeAddOnStruct(Record employee) { mEmployee = employee; }
		public EmployeeRoot GetEmployeeRoot() { return new EmployeeRoot(mEmployee.Clone()); }
		public string GetSurname() { return mEmployee.S("Surname"); }
		public string GetFirstname() { return mEmployee.S("Firstname"); }
		public VDate GetDateOfEntry() { return mEmployee.D("DateOfEntry"); }
		public VDate GetDateOfWithDrawal() { return mEmployee.D("DateOfWithDrawal"); }
	}

	/// <summary>An employee to be calculated from a date on.</summary>
	public class EmployeeForCalculate : IDisposable
	{
		private string mOidEmployee;
		private VDate mCalculateValidFrom = new VDate();

		public void SetOidEmployee(string oid) { mOidEmployee = oid; }
		public string GetOidEmployee() { return mOidEmployee; }
		public void SetCalculateValidFrom(VDate date) { mCalculateValidFrom = new VDate(date); }
		public VDate GetCalculateValidFrom() { return new VDate(mCalculateValidFrom); }
		public void Dispose() { }
	}

	/// <summary>An employee to be calculated for one of its waiting requests.</summary>
	public class EmployeeForCalculateExtend : EmployeeForCalculate
	{
		private string mOidEmployeeCalculate;

		public void SetOidEmployeeCalculate(string oid) { mOidEmployeeCalculate = oid; }
		public string GetOidEmployeeCalculate() { return mOidEmployeeCalculate; }
	}

	/// <summary>The numbers of employees of a calculation run.</summary>
	public class EmployeeQuantity { }

	/// <summary>The extended employee filter: cost center, entry and withdrawal periods.</summary>
	public class EmployeeExtendedFilter
	{
		private string mOidCostCenter;
		private VDate mEntryFrom = new VDate(), mEntryTo = new VDate(), mWithDrawalFrom = new VDate(), mWithDrawalTo = new VDate();

		public void SetOidCostCenter(string oid) { mOidCostCenter = oid; }
		public void SetDateOfEntryFrom(VDate date) { mEntryFrom = new VDate(date); }
		public void SetDateOfEntryTo(VDate date) { mEntryTo = new VDate(date); }
		public void SetDateOfWithDrawalFrom(VDate date) { mWithDrawalFrom = new VDate(date); }
		public void SetDateOfWithDrawalTo(VDate date) { mWithDrawalTo = new VDate(date); }

		private static bool InPeriod(VDate date, VDate from, VDate to)
		{
			if (from.IsEmpty() && to.IsEmpty()) return true;
			return !date.IsEmpty() && (from.IsEmpty() || date.CompareTo(from) >= 0) && (to.IsEmpty() || date.CompareTo(to) <= 0);
		}

		/// <summary>Whether the stored employee is assigned to the cost center and entered and
		/// left in the periods that are set.</summary>
		public bool Matches(string oidEmployee)
		{
			Record ee = DataStore.Find("Employee", oidEmployee);
			if (ee == null) return false;
			if (!string.IsNullOrEmpty(mOidCostCenter) && !DataStore.All("EECostCenter").Any(r => r.S("OidEmployee") == oidEmployee && r.S("OidCostCenter") == mOidCostCenter)) return false;
			return InPeriod(ee.D("DateOfEntry"), mEntryFrom, mEntryTo) && InPeriod(ee.D("DateOfWithDrawal"), mWithDrawalFrom, mWithDrawalTo);
		}
	}
}
