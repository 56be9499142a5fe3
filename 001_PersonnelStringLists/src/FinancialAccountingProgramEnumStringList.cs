/*
 * Offers the choice of financial accounting interface: Initialize adds no interface, a named
 * program interface and a neutral interface, each with its FinancialAccountingProgramEnum member.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using PersonnelCompassignmentWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class FinancialAccountingProgramEnumStringList : VEnumStringList<FinancialAccountingProgramEnum>
	{
		public override void Initialize()
		{
			AddVObject("keine", FinancialAccountingProgramEnum.NoInterface);
			AddVObject("Priravio WE", FinancialAccountingProgramEnum.PriravioWeti8);
			AddVObject("neutrale Schnittstelle", FinancialAccountingProgramEnum.NeutralInterface);
		}
	}
}
