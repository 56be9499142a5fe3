/*
 * Lists eleven assignment criteria, from company through business unit, employee area, group and
 * function, cost objects and organisation, to two handlers. Initialize adds each criterion with
 * its GlobalAssignmentCriteriaEnum value.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelCompassignmentWrapper;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class GlobalAssignmentCriteriaEnumStringList : VEnumStringList<GlobalAssignmentCriteriaEnum>
{
	public override void Initialize()
	{
		AddVObject("Firma", GlobalAssignmentCriteriaEnum.GAE_Company);
		AddVObject("Betriebsstätte", GlobalAssignmentCriteriaEnum.GAE_BusinessUnit);
		AddVObject("Mitarbeiterkreis", GlobalAssignmentCriteriaEnum.GAE_Area);
		AddVObject("Mitarbeitergruppe", GlobalAssignmentCriteriaEnum.GAE_Group);
		AddVObject("Mitarbeiterfunktion", GlobalAssignmentCriteriaEnum.GAE_Function);
		AddVObject("Kostenstelle", GlobalAssignmentCriteriaEnum.GAE_CostCenter);
		AddVObject("Kostenträger", GlobalAssignmentCriteriaEnum.GAE_CostUnit);
		AddVObject("Abteilung", GlobalAssignmentCriteriaEnum.GAE_Department);
		AddVObject("Organisationseinheit", GlobalAssignmentCriteriaEnum.GAE_OrganizationalUnit);
		// Bearbeiter 1 and Bearbeiter 2 map to the separate values GAE_Handler1 and GAE_Handler2.
		AddVObject("Bearbeiter 1", GlobalAssignmentCriteriaEnum.GAE_Handler1);
		AddVObject("Bearbeiter 2", GlobalAssignmentCriteriaEnum.GAE_Handler2);
	}

}
}
