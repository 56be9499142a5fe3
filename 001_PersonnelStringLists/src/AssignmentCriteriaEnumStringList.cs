/*
 * Pairs each of the eight AssignmentCriteriaEnum values with its German display label, registering
 * them through AddVObject when Initialize is called.
 */
using VarCom10;
using PersonnelCompassignmentWrapper;

namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for AssignmentCriteriaEnumStringList.
	/// </summary>
	public class AssignmentCriteriaEnumStringList: VEnumStringList<AssignmentCriteriaEnum>
	{

		public override void Initialize()
		{
			// The None entry is registered first, before the seven concrete criteria, so callers
			// can offer no criterion as the leading choice.
			AddVObject("ohne Zuordnungskriterium", AssignmentCriteriaEnum.None);
			AddVObject("Mitarbeiterkreis", AssignmentCriteriaEnum.EmployeeGroup);
			AddVObject("Kostenstelle", AssignmentCriteriaEnum.CostCenter);
			AddVObject("Kostenträger", AssignmentCriteriaEnum.CostUnit);
			AddVObject("Abteilung", AssignmentCriteriaEnum.Department);
			AddVObject("Organisationseinheit", AssignmentCriteriaEnum.OrganisationalUnit);	
			AddVObject("Bearbeiter 1", AssignmentCriteriaEnum.Operator1);
			AddVObject("Bearbeiter 2", AssignmentCriteriaEnum.Operator2);
		}
	}
}
