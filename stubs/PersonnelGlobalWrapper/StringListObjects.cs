// Stand-in for the PersonnelGlobalWrapper library (the global business objects): the objects that
// the string lists load, each a view on one record of the backend store.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelGlobalWrapper
{
	public class DEUVSenderFilter { }

	public class DEUVSender : BusinessObject
	{
		public DEUVSender(Record r) : base(r) { }
		public DEUVSender GetHistory() { return this; }
		public string GetName() { return R.S("Name").Replace("\\n", System.Environment.NewLine); }

		/// <summary>The senders valid at the effective date, in the given order.</summary>
		public static List<DEUVSender> GetDEUVSenders(List<DEUVSenderFilter> filters, Sortierung sort, VDate effectiveFrom, VDate validFrom)
		{
			return Query("DEUVSender", r => r.IsEffectiveAt(effectiveFrom), sort, r => new DEUVSender(r));
		}
	}

	public class Bank : BusinessObject
	{
		public Bank(Record r) : base(r) { }
		public Bank(Bank other) : base(other) { }
		public Bank GetHistory() { return this; }
		public string GetBicCode() { return R.S("Bic"); }
		public string GetShortDescription() { return R.S("ShortDescription"); }

		public static Bank GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
		{
			Record r = DataStore.Find("Bank", oid);
			if (r == null) throw new VException("Bank", "no Bank for Oid", 0);
			return new Bank(r.Clone());
		}
	}

	public class StateFilter { }

	public partial class State : BusinessObject
	{
		public State(Record r) : base(r) { }
		public State(State other) : base(other) { }
		public State GetHistory() { return this; }
		public string GetTagLongDescription() { return R.S("LongDescription"); }
		public string GetTagShortDescription() { return R.S("ShortDescription"); }

		public static List<State> GetActiveStates(List<StateFilter> filters, Sortierung sort)
		{
			return Query("State", r => true, sort, r => new State(r));
		}
	}

	public class FederalState : BusinessObject
	{
		public FederalState(Record r) : base(r) { }
		public FederalState(FederalState other) : base(other) { }
		public FederalState GetFederalStateTP() { return this; }
		public FederalState GetFederalStateRoot() { return this; }
		public string GetOidFederalState() { return R.Oid; }
		public string GetLongDescription() { return R.S("LongDescription"); }
		public int GetFederalStateKey() { return R.I("Key"); }
	}

	public class Region : BusinessObject
	{
		public Region(Record r) : base(r) { }
		public Region(Region other) : base(other) { }
		public Region GetRegionTP() { return this; }
		public string GetOidRegion() { return R.Oid; }
		public string GetLongDescription() { return R.S("LongDescription"); }
	}

	public class LumpSumIncomeTaxWrapper : BusinessObject
	{
		public LumpSumIncomeTaxWrapper(Record r) : base(r) { }
	}

	public class LumpSumIncomeTax : LumpSumIncomeTaxWrapper
	{
		public LumpSumIncomeTax(Record r) : base(r) { }
		public LumpSumIncomeTax GetRoot() { return this; }
		public ConsolidationIntoALumpSumEnum GetTypeOfConsolidation() { return R.E<ConsolidationIntoALumpSumEnum>("TypeOfConsolidation"); }

		public static List<LumpSumIncomeTax> GetActiveLumpSumIncomeTaxs()
		{
			return Query("LumpSumIncomeTax", r => true, null, r => new LumpSumIncomeTax(r));
		}
	}

	public class BusinessCaseCode : BusinessObject
	{
		public BusinessCaseCode(Record r) : base(r) { }
		public int GetId() { return R.I("Id"); }
		public string GetName() { return R.S("Name"); }
	}

	public class BusinessCaseGroup : BusinessObject
	{
		public BusinessCaseGroup(Record r) : base(r) { }
		public int GetId() { return R.I("Id"); }
		public string GetName() { return R.S("Name"); }
	}

	public static class AuditConfiguration
	{
		public static List<BusinessCaseCode> GetBusinessCaseCodes()
		{
			return DataStore.All("BusinessCaseCode").Select(r => new BusinessCaseCode(r.Clone())).ToList();
		}

		public static List<BusinessCaseCode> GetBusinessCaseCodesByBcGroupId(int groupId)
		{
			return GetBusinessCaseCodes().Where(c => c.R.I("GroupId") == groupId).ToList();
		}

		public static List<BusinessCaseGroup> GetBusinessCaseGroups()
		{
			return DataStore.All("BusinessCaseGroup").Select(r => new BusinessCaseGroup(r.Clone())).ToList();
		}
	}

	public class SMCriterion : BusinessObject { public SMCriterion(Record r) : base(r) { } }

	public class SMSpecificity : BusinessObject { public SMSpecificity(Record r) : base(r) { } }

	/// <summary>A personnel workflow (entry or change of an employee).</summary>
	public partial class PWorkflow : BusinessObject
	{
		public PWorkflow(Record r) : base(r) { }
		public string GetDescription() { return R.S("Description"); }
		public PersonnelWrapper.WorkflowTypeEnum GetWorkflowType() { return R.E<PersonnelWrapper.WorkflowTypeEnum>("WorkflowType"); }

		public static List<PWorkflow> GetWorkflows(PersonnelWrapper.WorkflowTypeEnum type)
		{
			return Query("PWorkflow", r => r.E<PersonnelWrapper.WorkflowTypeEnum>("WorkflowType") == type, null, r => new PWorkflow(r));
		}
	}
}
