// Stand-in for the PersonnelBosEEWrapper library (employee business objects): the objects that the
// string lists load, each a view on one record of the backend store.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
	public class EERelativeFilter
	{
		public string OidPCompany;
		public int? Pnr;

		public void SetOidPCompany(string oid) { OidPCompany = oid; }
		public void SetPnr(int pnr) { Pnr = pnr; }

		public bool Matches(Record r) { return (OidPCompany == null || r.S("OidPCompany") == OidPCompany) && (Pnr == null || r.I("Pnr") == Pnr.Value); }
	}

	public class EERelative : BusinessObject
	{
		public EERelative(Record r) : base(r) { }
		public EERelative(EERelative other) : base(other) { }
		public EERelative GetHistory() { return this; }
		public DegreeRelationShipEnum GetDegreeRelationShip() { return R.E<DegreeRelationShipEnum>("DegreeRelationShip"); }
		public string GetSurname() { return R.S("Surname"); }
		public string GetFirstname() { return R.S("Firstname"); }
		public VDate GetDateOfBirth() { return R.D("DateOfBirth"); }

		public static List<EERelative> GetActiveEERelatives(List<EERelativeFilter> filters, Sortierung sort)
		{
			return Query("EERelative", r => filters.Count == 0 || filters.Any(f => f.Matches(r)), sort, r => new EERelative(r));
		}
	}

	public static class EEDataERA
	{
		/// <summary>The levels of the pay-scale group that the employee's ERA data names for the
		/// chosen payment.</summary>
		public static List<PayScaleLevel> GetPayScaleLevelsERAModelPayScaleGroup(string oidEmployee, ChoiceOfERAPaymentEnum choice, VDate effectiveFrom, VDate validFrom)
		{
			Record era = DataStore.All("EEDataERA").FirstOrDefault(r => r.S("OidEmployee") == oidEmployee && r.E<ChoiceOfERAPaymentEnum>("Choice") == choice);
			return era == null ? new List<PayScaleLevel>() : PayScaleLevel.GetPayScaleLevels(era.S("OidPayScaleGroup"), effectiveFrom, validFrom);
		}
	}
}
