/*
 * Pairs labels with the SortCriteriaEnum sort criteria: employee, production site, employee
 * circle, group and function, master cost centre and cost bearer, department, organisational unit,
 * and two editors.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;

namespace PersonnelStringLists
{
    public class SortCriteriaEnumStringList : VEnumStringList<SortCriteriaEnum>
    {
        public override void Initialize()
        {//nicht änder, Reihanfolge und Location
            // Employee comes first, and the list offers no empty criterion.
            AddVObject("Mitarbeiter", SortCriteriaEnum.Employee);
            AddVObject("Betriebsstätte", SortCriteriaEnum.ProductionSite);
            AddVObject("Mitarbeiterkreis", SortCriteriaEnum.EmployeeCircle);
            AddVObject("Mitarbeitergruppe", SortCriteriaEnum.EmployeeGroup);
            AddVObject("Mitarbeiterfunktion", SortCriteriaEnum.EmployeeFunction);
            AddVObject("Stammkostenstelle", SortCriteriaEnum.CostCenter);
            AddVObject("Stammkostenträger", SortCriteriaEnum.CostBearer);
            AddVObject("Abteilung", SortCriteriaEnum.Department);
            AddVObject("Organisationseinheit", SortCriteriaEnum.OrgUnit);
            // The two editor criteria close the list of eleven entries.
            AddVObject("Bearbeiter 1", SortCriteriaEnum.Editor1);
            AddVObject("Bearbeiter 2", SortCriteriaEnum.Editor2);
        }
    }
}
