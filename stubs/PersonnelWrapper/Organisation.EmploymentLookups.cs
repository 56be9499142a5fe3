// Stand-in for the PersonnelWrapper library (the personnel business objects): the company's
// designations (Bezeichnungen of a type), cost centres, cost units and persons in charge that an
// employment refers to, the occupations with their groups, and the system options.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
	internal static partial class Lookup
	{
		/// <summary>The stored object of that type and oid; a missing one is the backend's error.</summary>
		public static Record Find(string type, string oid)
		{
			Record r = DataStore.Find(type, oid);
			if (r == null) throw new VException(type, "no " + type + " for Oid " + oid, 0);
			return r.Clone();
		}

		public static IEnumerable<Record> OfCompany(string type, string oidPCompany)
		{
			return DataStore.All(type).Where(r => string.IsNullOrEmpty(oidPCompany) || r.S("OidPCompany") == oidPCompany).Select(r => r.Clone());
		}
	}

	/// <summary>A designation: its key (Designation) and description, stored with its type under
	/// the backend's name; the wrapper's other spellings of a type name the same table.</summary>
	public partial class Designation
	{
		public Designation GetDesignationRoot() { return this; }
		public Designation GetHistory() { return this; }
		public string GetDesignation() { return R.S("Designation"); }
		public string GetDescription() { return R.S("Description"); }

		public static TypeOfDesignationEnum StoredType(TypeOfDesignationEnum type)
		{
			switch (type)
			{
				case TypeOfDesignationEnum.tyodeEmployeeCircle:
				case TypeOfDesignationEnum.Desig_PwkSchedule: return TypeOfDesignationEnum.StaffCircleSTG;
				case TypeOfDesignationEnum.tyodeEmployeeGroup:
				case TypeOfDesignationEnum.Desig_EEGroup: return TypeOfDesignationEnum.StaffGroupSTG;
				case TypeOfDesignationEnum.tyodeEmployeeFunction:
				case TypeOfDesignationEnum.Desig_EmployeeFunction: return TypeOfDesignationEnum.EmployeeFunctionSTG;
				case TypeOfDesignationEnum.tyodeDepartment:
				case TypeOfDesignationEnum.Desig_Department: return TypeOfDesignationEnum.DepartmentSTG;
				case TypeOfDesignationEnum.tyodeOrgUnit:
				case TypeOfDesignationEnum.Desig_OrgUnit: return TypeOfDesignationEnum.OrganizationalUnitSTG;
				case TypeOfDesignationEnum.Desig_EntryReason: return TypeOfDesignationEnum.EntryReasonSTG;
				case TypeOfDesignationEnum.Desig_WithDrawalReason: return TypeOfDesignationEnum.ExitReasonSTG;
				case TypeOfDesignationEnum.Desig_DsmRgnReason: return TypeOfDesignationEnum.TerminationReasonSTG;
				default: return type;
			}
		}

		public static Designation GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom, TypeOfDesignationEnum type)
		{
			Record r = Lookup.Find("Designation", oid);
			if (r.E<TypeOfDesignationEnum>("Type") != StoredType(type)) throw new VException("Designation", "Designation " + oid + " is not of type " + type, 0);
			return new Designation(r);
		}

		public static List<Designation> GetDesignations(string oidPCompany, TypeOfDesignationEnum type)
		{
			return Lookup.OfCompany("Designation", oidPCompany).Where(r => r.E<TypeOfDesignationEnum>("Type") == StoredType(type)).Select(r => new Designation(r)).ToList();
		}
	}

	public partial class CostCenter
	{
		public CostCenter GetRoot() { return this; }
		public string GetCostCenter() { return GetDesignation(); }

		public static CostCenter GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom) { return new CostCenter(Lookup.Find("CostCenter", oid)); }
	}

	public partial class PCostUnit
	{
		public PCostUnit GetRoot() { return this; }
		public string GetPCostUnit() { return R.S("Key"); }
		public string GetDescription() { return R.S("Description"); }

		public static PCostUnit GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom) { return new PCostUnit(Lookup.Find("PCostUnit", oid)); }
		public static List<PCostUnit> GetPCostUnits(string oidPCompany) { return Lookup.OfCompany("PCostUnit", oidPCompany).Select(r => new PCostUnit(r)).ToList(); }
	}

	public partial class PersonInCharge
	{
		public PersonInCharge GetRoot() { return this; }
		public string GetPersonInCharge() { return R.S("Key"); }
		public string GetName() { return R.S("Name"); }

		public static PersonInCharge GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom) { return new PersonInCharge(Lookup.Find("PersonInCharge", oid)); }
		public static List<PersonInCharge> GetPersonsInCharge(string oidPCompany) { return Lookup.OfCompany("PersonInCharge", oidPCompany).Select(r => new PersonInCharge(r)).ToList(); }
	}

	public partial class OccupationGroup
	{
		public OccupationGroup(OccupationGroup other) : base(other) { }
		public string GetKey() { return R.S("Key"); }
	}

	public partial class Occupation
	{
		public Occupation(Occupation other) : base(other) { }
		public string GetKey() { return R.S("Key"); }
		public string GetOidOccupationGroup() { return R.S("OidOccupationGroup"); }

		/// <summary>The occupations of the group, or all for an empty group.</summary>
		public static List<Occupation> GetOccupations(string oidOccupationGroup)
		{
			return Lookup.OfCompany("Occupation", null).Where(r => string.IsNullOrEmpty(oidOccupationGroup) || r.S("OidOccupationGroup") == oidOccupationGroup).Select(r => new Occupation(r)).ToList();
		}
	}
}
