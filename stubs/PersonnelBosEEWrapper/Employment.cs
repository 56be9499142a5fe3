// Stand-in for the PersonnelBosEEWrapper library: the employments of the employees. Every stored
// EEEmployment record is one version of an employment: valid (gültig) from ValidFrom to ValidUntil,
// effective (wirksam) from EffectiveFrom until EffectiveUntil; an empty end is open. The currently
// effective versions are the history; a save supersedes versions and writes a new one.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
	public partial class EmployeeShort
	{
		public EmployeeShort() : base("Employee") { }

		public void Assign(EmployeeShort other) { R = other.R.Clone(); }

		/// <summary>The employee and its predecessors and successors (stored as OidPredecessor).</summary>
		public static List<string> GetLinkedOids(string oidEmployee)
		{
			var linked = new List<string>();
			var open = new Stack<string>();
			open.Push(oidEmployee);
			while (open.Count > 0)
			{
				string oid = open.Pop();
				if (string.IsNullOrEmpty(oid) || linked.Contains(oid)) continue;
				linked.Add(oid);
				Record r = DataStore.Find("Employee", oid);
				if (r != null) open.Push(r.S("OidPredecessor"));
				foreach (Record s in DataStore.All("Employee").Where(e => e.S("OidPredecessor") == oid)) open.Push(s.Oid);
			}
			return linked;
		}
	}

	/// <summary>The fields of one employment version.</summary>
	public partial class Employment : BusinessObject
	{
		public Employment() : base("EEEmployment") { }
		public Employment(Record r) : base(r) { }
		public Employment(Employment other) : base(other) { }

		public VDate GetAllowableEntryDate() { return R.D("AllowableEntryDate"); }
		public VDate GetDateOfEntry() { return R.D("DateOfEntry"); }
		public VDate GetDateOfWithDrawal() { return R.D("DateOfWithDrawal"); }
		public VDate GetEmploymentLtdBy() { return R.D("EmploymentLtdBy"); }
		public VDate GetProbationStart() { return R.D("ProbationStart"); }
		public VDate GetProbationEnd() { return R.D("ProbationEnd"); }
		public VDate GetWorkPermitLtdBy() { return R.D("WorkPermitLtdBy"); }
		public VDate GetResidPermitLtdBy() { return R.D("ResidPermitLtdBy"); }
		public VDate GetPassportValidTo() { return R.D("PassportValidTo"); }
		public VDate GetAllowanceLtdBy() { return R.D("AllowanceLtdBy"); }
		public VDate GetMaternityBenefitFrom() { return R.D("MaternityBenefitFrom"); }
		public void SetAllowableEntryDate(VDate v) { R.Set("AllowableEntryDate", v); }
		public void SetDateOfEntry(VDate v) { R.Set("DateOfEntry", v); }
		public void SetDateOfWithDrawal(VDate v) { R.Set("DateOfWithDrawal", v); }
		public void SetEmploymentLtdBy(VDate v) { R.Set("EmploymentLtdBy", v); }
		public void SetProbationStart(VDate v) { R.Set("ProbationStart", v); }
		public void SetProbationEnd(VDate v) { R.Set("ProbationEnd", v); }
		public void SetWorkPermitLtdBy(VDate v) { R.Set("WorkPermitLtdBy", v); }
		public void SetResidPermitLtdBy(VDate v) { R.Set("ResidPermitLtdBy", v); }
		public void SetPassportValidTo(VDate v) { R.Set("PassportValidTo", v); }
		public void SetAllowanceLtdBy(VDate v) { R.Set("AllowanceLtdBy", v); }
		public void SetMaternityBenefitFrom(VDate v) { R.Set("MaternityBenefitFrom", v); }

		public string GetOidPlant() { return R.S("OidPlant"); }
		public string GetOidPlantPlace() { return R.S("OidPlantPlace"); }
		public string GetOidEmployeeCircle() { return R.S("OidEmployeeCircle"); }
		public string GetOidEmployeeGroup() { return R.S("OidEmployeeGroup"); }
		public string GetOidEmployeeFunction() { return R.S("OidEmployeeFunction"); }
		public string GetOidCostCenter() { return R.S("OidCostCenter"); }
		public string GetOidCostUnit() { return R.S("OidCostUnit"); }
		public string GetOidDepartment() { return R.S("OidDepartment"); }
		public string GetOidOrgUnit() { return R.S("OidOrgUnit"); }
		public string GetOidPersonInCharge1() { return R.S("OidPersonInCharge1"); }
		public string GetOidPersonInCharge2() { return R.S("OidPersonInCharge2"); }
		public string GetOidEntryReason() { return R.S("OidEntryReason"); }
		public string GetOidWithDrawalReason() { return R.S("OidWithDrawalReason"); }
		public string GetOidDsmRgnReason() { return R.S("OidDsmRgnReason"); }
		public string GetOidOccupationGroupReEntry() { return R.S("OidOccupationGroupReEntry"); }
		public string GetOidOccupationReEntry() { return R.S("OidOccupationReEntry"); }
		public string GetOidOccupationGroupPriorER() { return R.S("OidOccupationGroupPriorER"); }
		public string GetOidOccupationPriorER() { return R.S("OidOccupationPriorER"); }
		public string GetOidScaleRule() { return R.S("OidScaleRule"); }
		public string GetDiffWorkplaceOidState() { return R.S("DiffWorkplaceOidState"); }
		public string GetDiffWorkplacePostalcode() { return R.S("DiffWorkplacePostalcode"); }
		public string GetDiffWorkplaceDomicile() { return R.S("DiffWorkplaceDomicile"); }
		public void SetOidPlant(string v) { R.Set("OidPlant", v); }
		public void SetOidPlantPlace(string v) { R.Set("OidPlantPlace", v); }
		public void SetOidEmployeeCircle(string v) { R.Set("OidEmployeeCircle", v); }
		public void SetOidEmployeeGroup(string v) { R.Set("OidEmployeeGroup", v); }
		public void SetOidEmployeeFunction(string v) { R.Set("OidEmployeeFunction", v); }
		public void SetOidCostCenter(string v) { R.Set("OidCostCenter", v); }
		public void SetOidCostUnit(string v) { R.Set("OidCostUnit", v); }
		public void SetOidDepartment(string v) { R.Set("OidDepartment", v); }
		public void SetOidOrgUnit(string v) { R.Set("OidOrgUnit", v); }
		public void SetOidPersonInCharge1(string v) { R.Set("OidPersonInCharge1", v); }
		public void SetOidPersonInCharge2(string v) { R.Set("OidPersonInCharge2", v); }
		public void SetOidEntryReason(string v) { R.Set("OidEntryReason", v); }
		public void SetOidWithDrawalReason(string v) { R.Set("OidWithDrawalReason", v); }
		public void SetOidDsmRgnReason(string v) { R.Set("OidDsmRgnReason", v); }
		public void SetOidOccupationGroupReEntry(string v) { R.Set("OidOccupationGroupReEntry", v); }
		public void SetOidOccupationReEntry(string v) { R.Set("OidOccupationReEntry", v); }
		public void SetOidOccupationGroupPriorER(string v) { R.Set("OidOccupationGroupPriorER", v); }
		public void SetOidOccupationPriorER(string v) { R.Set("OidOccupationPriorER", v); }
		public void SetOidScaleRule(string v) { R.Set("OidScaleRule", v); }
		public void SetDiffWorkplaceOidState(string v) { R.Set("DiffWorkplaceOidState", v); }
		public void SetDiffWorkplacePostalcode(string v) { R.Set("DiffWorkplacePostalcode", v); }
		public void SetDiffWorkplaceDomicile(string v) { R.Set("DiffWorkplaceDomicile", v); }

		public bool GetLimitedEmployment() { return R.B("LimitedEmployment"); }
		public bool GetLimitedByPurpose() { return R.B("LimitedByPurpose"); }
		public bool GetLimitedWorkPermit() { return R.B("LimitedWorkPermit"); }
		public bool GetLtdResidencePermit() { return R.B("LtdResidencePermit"); }
		public bool GetMaternityBenefit() { return R.B("MaternityBenefit"); }
		public void SetLimitedEmployment(bool v) { R.Set("LimitedEmployment", v); }
		public void SetLimitedByPurpose(bool v) { R.Set("LimitedByPurpose", v); }
		public void SetLimitedWorkPermit(bool v) { R.Set("LimitedWorkPermit", v); }
		public void SetLtdResidencePermit(bool v) { R.Set("LtdResidencePermit", v); }
		public void SetMaternityBenefit(bool v) { R.Set("MaternityBenefit", v); }

		public VFixed GetNetIncome() { return R.F("NetIncome"); }
		public void SetNetIncome(VFixed v) { R.Set("NetIncome", v); }

		public EmploymentCategoryEnum GetEmploymentCategory() { return R.E<EmploymentCategoryEnum>("EmploymentCategory"); }
		public DsmRgnOnPartOfEnum GetDsmRgnOnPartOf() { return R.E<DsmRgnOnPartOfEnum>("DsmRgnOnPartOf"); }
		public TypeOfEmploymentEnum GetTypeOfEmployment() { return R.E<TypeOfEmploymentEnum>("TypeOfEmployment"); }
		public GroupOfPerformanceEnum GetGroupOfPerformance() { return R.E<GroupOfPerformanceEnum>("GroupOfPerformance"); }
		public TypeOfEarnedIncomEnum GetTypeOfEarnedIncom() { return R.E<TypeOfEarnedIncomEnum>("TypeOfEarnedIncom"); }
		public TypeOfTimeOffEnum GetTypeOfTimeOff() { return R.E<TypeOfTimeOffEnum>("TypeOfTimeOff"); }
		public InsolvencyEntryReasonEnum GetInsolvencyEntryReason() { return R.E<InsolvencyEntryReasonEnum>("InsolvencyEntryReason"); }
		public InsolvencyDsmRgnReasonEnum GetInsolvencyDsmRgnReason() { return R.E<InsolvencyDsmRgnReasonEnum>("InsolvencyDsmRgnReason"); }
		public void SetEmploymentCategory(EmploymentCategoryEnum v) { R.Set("EmploymentCategory", v); }
		public void SetDsmRgnOnPartOf(DsmRgnOnPartOfEnum v) { R.Set("DsmRgnOnPartOf", v); }
		public void SetTypeOfEmployment(TypeOfEmploymentEnum v) { R.Set("TypeOfEmployment", v); }
		public void SetGroupOfPerformance(GroupOfPerformanceEnum v) { R.Set("GroupOfPerformance", v); }
		public void SetTypeOfEarnedIncom(TypeOfEarnedIncomEnum v) { R.Set("TypeOfEarnedIncom", v); }
		public void SetTypeOfTimeOff(TypeOfTimeOffEnum v) { R.Set("TypeOfTimeOff", v); }
		public void SetInsolvencyEntryReason(InsolvencyEntryReasonEnum v) { R.Set("InsolvencyEntryReason", v); }
		public void SetInsolvencyDsmRgnReason(InsolvencyDsmRgnReasonEnum v) { R.Set("InsolvencyDsmRgnReason", v); }
	}

	public class EEEmploymentFilter
	{
		public string OidPCompany, Surname;
		public int? Pnr;
		public ListDisplayOfEmployeeEnum? ListDisplay;

		public void SetOidPCompany(string oid) { OidPCompany = oid; }
		public void SetPnr(int pnr) { Pnr = pnr; }
		public void SetSurname(string surname) { Surname = surname; }
		public void SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum display) { ListDisplay = display; }

		/// <summary>Company, number, surname (as a prefix) and the display mode must all match.</summary>
		public bool Matches(EmployeeShort ee)
		{
			return (OidPCompany == null || ee.R.S("OidPCompany") == OidPCompany)
				&& (Pnr == null || ee.GetPersonnelNumber() == Pnr.Value)
				&& CalculationFilter.StartsWith(ee.GetSurname(), Surname)
				&& ee.Shows(ListDisplay);
		}
	}

	/// <summary>The search for current employments, handed over packet by packet.</summary>
	public class EEEmploymentCallback : BoCallback<EEEmployment>
	{
		public EEEmploymentCallback(List<EEEmployment> hits, int packetSize) : base(hits, packetSize) { }
	}

	/// <summary>One version of an employee's employment.</summary>
	public partial class EEEmployment : BusinessObject
	{
		private const string TYPE = "EEEmployment";
		private static readonly string[] VersionFields = { "Oid", "OidEmployee", "ValidFrom", "ValidUntil", "EffectiveFrom", "EffectiveUntil" };
		private bool mSaveWithEntryDate;
		private int mNewPersonnelNumber;

		public EEEmployment() : base(TYPE) { }
		public EEEmployment(Record r) : base(r) { }
		public EEEmployment(EEEmployment other) : base(other) { }

		public EmployeeShort GetRoot() { return EmployeeShort.Find(R.S("OidEmployee")) ?? new EmployeeShort(); }
		public Employment GetEmployment() { return new Employment(R.Clone()); }

		/// <summary>Takes the employment's fields; the version's own dates and keys stay.</summary>
		public void SetEmployment(Employment employment)
		{
			foreach (KeyValuePair<string, string> f in employment.R.Fields)
				if (!VersionFields.Contains(f.Key)) R.Fields[f.Key] = f.Value;
		}

		public VDate GetValidFrom() { return R.D("ValidFrom"); }
		public VDate GetInternalValidFrom() { return R.D("ValidFrom"); }
		public VDate GetEffectiveFrom() { return R.D("EffectiveFrom"); }
		public VDate GetValidUntil() { return OpenEnd(R, "ValidUntil"); }
		public void GetEffectiveUntil(ref VDate e) { e = OpenEnd(R, "EffectiveUntil"); }
		public void SetValidFrom(VDate date) { R.Set("ValidFrom", date); }

		/// <summary>The next save also corrects the entry date of the employee and of all versions.</summary>
		public void SetSaveWithEntryDate(bool withEntryDate) { mSaveWithEntryDate = withEntryDate; }

		/// <summary>The next save gives the employee this personnel number.</summary>
		public void SetNewPersonnelNumber(int pnr) { mNewPersonnelNumber = pnr; }

		private static VDate OpenEnd(Record r, string field)
		{
			VDate d = r.D(field);
			return d.IsEmpty() ? new VDate(VDate.MAXDATE) : d;
		}

		private static bool IsEffective(Record r) { return r.S("EffectiveUntil").Length == 0; }

		private static bool IsEffectiveAt(Record r, VDate date)
		{
			return r.D("EffectiveFrom").op_LessThanOrEqual(date) && OpenEnd(r, "EffectiveUntil").op_GreaterThanOrEqual(date);
		}

		private static IEnumerable<Record> OfEmployees(IEnumerable<string> oidEmployees)
		{
			return DataStore.All(TYPE).Where(r => oidEmployees.Contains(r.S("OidEmployee")));
		}

		private static List<EEEmployment> Make(IEnumerable<Record> records)
		{
			return records.OrderBy(r => r.D("ValidFrom").GetDateTime()).ThenBy(r => r.D("EffectiveFrom").GetDateTime())
				.Select(r => new EEEmployment(r.Clone())).ToList();
		}

		public static List<EEEmployment> GetActiveEffectiveEmploymentHistory(string oidEmployee) { return Make(OfEmployees(new[] { oidEmployee }).Where(IsEffective)); }
		public static List<EEEmployment> GetAllEmploymentHistory(string oidEmployee) { return Make(OfEmployees(new[] { oidEmployee })); }
		public static List<EEEmployment> GetEffectiveEmploymentHistory(string oidEmployee, VDate destinationTimePoint) { return Make(OfEmployees(new[] { oidEmployee }).Where(r => IsEffectiveAt(r, destinationTimePoint))); }
		public static List<EEEmployment> GetLinkedActiveEffectiveEmploymentHistory(string oidEmployee) { return Make(OfEmployees(EmployeeShort.GetLinkedOids(oidEmployee)).Where(IsEffective)); }
		public static List<EEEmployment> GetLinkedAllEmploymentHistory(string oidEmployee) { return Make(OfEmployees(EmployeeShort.GetLinkedOids(oidEmployee))); }

		/// <summary>The current employment of every employee that the filters take: the effective
		/// version valid today, else the latest one begun, else the first one; by personnel number
		/// unless the sort order names fields.</summary>
		public static EEEmploymentCallback GetActiveEEEmploymentsCB(List<EEEmploymentFilter> filters, Sortierung sort, int maxHits)
		{
			VDate today = VDate.Today();
			var hits = new List<EEEmployment>();
			foreach (Record ee in DataStore.Sort(DataStore.All("Employee"), sort))
			{
				var employee = new EmployeeShort(ee.Clone());
				if (filters.Count > 0 && !filters.Any(f => f.Matches(employee))) continue;
				List<EEEmployment> versions = GetActiveEffectiveEmploymentHistory(ee.Oid);
				EEEmployment current = versions.LastOrDefault(v => v.GetValidFrom().op_LessThanOrEqual(today)) ?? versions.FirstOrDefault();
				if (current != null) hits.Add(current);
			}
			if (sort == null || sort.GetSortierungElements().Count == 0)
				hits = hits.OrderBy(h => h.GetRoot().GetPersonnelNumber()).ToList();
			return new EEEmploymentCallback(hits, maxHits);
		}

		/// <summary>Writes the version from its valid-from date on. The change is effective from the
		/// day after the employee's journalized period; the effective versions valid from that date on
		/// end there (those not yet effective are deleted), the one before ends the day before the
		/// valid-from date. The employee takes the withdrawal date, with SetSaveWithEntryDate also
		/// the entry date, with SetNewPersonnelNumber the new number.</summary>
		public override void Save()
		{
			VDate validFrom = GetValidFrom();
			if (validFrom.IsEmpty()) throw new VException("EEEmployment", "Das Datum \"gültig ab\" fehlt.", 0);
			Record employee = DataStore.Find("Employee", R.S("OidEmployee"));
			if (employee == null) throw new VException("EEEmployment", "Der Mitarbeiter ist nicht gespeichert.", 0);
			int pnr = mNewPersonnelNumber;
			if (pnr > 0 && pnr != employee.I("Pnr") && DataStore.All("Employee").Any(e => e.S("OidPCompany") == employee.S("OidPCompany") && e.I("Pnr") == pnr))
				throw new VException("EEEmployment", "Die Personalnummer " + pnr + " ist bereits vergeben.", 0);

			VDate journalized = employee.D("JournalizedUntil");
			VDate effectiveFrom = journalized.IsEmpty() ? validFrom : journalized.AddDay(1);
			List<Record> versions = DataStore.All(TYPE).Where(r => r.S("OidEmployee") == R.S("OidEmployee") && IsEffective(r)).Select(r => r.Clone()).ToList();
			foreach (Record v in versions.Where(v => v.D("ValidFrom").op_GreaterThanOrEqual(validFrom)))
			{
				if (v.D("EffectiveFrom").op_GreaterThanOrEqual(effectiveFrom)) DataStore.Delete(TYPE, v.Oid);
				else
				{
					v.Set("EffectiveUntil", effectiveFrom.AddDay(-1));
					DataStore.Save(v);
				}
			}
			Record before = versions.Where(v => v.D("ValidFrom").CompareTo(validFrom) < 0).OrderBy(v => v.D("ValidFrom").GetDateTime()).LastOrDefault();
			if (before != null && OpenEnd(before, "ValidUntil").op_GreaterThanOrEqual(validFrom))
			{
				before.Set("ValidUntil", validFrom.AddDay(-1));
				DataStore.Save(before);
			}

			Record version = R.Clone();
			version.Oid = DataStore.NewOid(TYPE);
			version.Set("ValidUntil", "");
			version.Set("EffectiveFrom", effectiveFrom);
			version.Set("EffectiveUntil", "");
			DataStore.Save(version);
			R = version;

			employee = employee.Clone();
			employee.Set("DateOfWithDrawal", R.S("DateOfWithDrawal"));
			if (pnr > 0) employee.Set("Pnr", pnr);
			if (mSaveWithEntryDate)
			{
				employee.Set("DateOfEntry", R.S("DateOfEntry"));
				foreach (Record v in DataStore.All(TYPE).Where(r => r.S("OidEmployee") == employee.Oid).Select(r => r.Clone()).ToList())
				{
					v.Set("DateOfEntry", R.S("DateOfEntry"));
					DataStore.Save(v);
				}
			}
			DataStore.Save(employee);
			mSaveWithEntryDate = false;
			mNewPersonnelNumber = 0;
		}
	}
}
