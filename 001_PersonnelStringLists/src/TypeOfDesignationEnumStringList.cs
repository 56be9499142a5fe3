/*
 * Maps German labels for designation categories, such as departments, exit reasons, locations and
 * tariff provisions, to TypeOfDesignationEnum values, with one AddVObject call per entry. Eighteen
 * entries are added. COMP_BookingAccounts is left to the separate
 * TypeOfDesignationEnumCompStringList.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfDesignationEnumStringList : VEnumStringList<TypeOfDesignationEnum>
    {
        /// <summary>
        /// The calls follow the German labels alphabetically, except that the repeated-issue
        /// document entry comes before the non-repeated one.
        /// </summary>
        public override void Initialize()
        {
            // sort was changed.
            AddVObject("Abteilungen", TypeOfDesignationEnum.DepartmentSTG);
            AddVObject("Austrittsgründe", TypeOfDesignationEnum.ExitReasonSTG);
            // The two document entries differ only in whether the issue is repeated, and
            // DocumentRJIssueWithRunNoSTG is the repeated one.
            AddVObject("Dokument wiederholte Ausgabe", TypeOfDesignationEnum.DocumentRJIssueWithRunNoSTG);
            AddVObject("Dokument keine wiederholte Ausgabe", TypeOfDesignationEnum.DocumentRJIssueSTG);
            AddVObject("Eintrittsgründe", TypeOfDesignationEnum.EntryReasonSTG);
            AddVObject("Kategorie", TypeOfDesignationEnum.CategoryEmployee);
            AddVObject("Kündigungsgründe", TypeOfDesignationEnum.TerminationReasonSTG);
            AddVObject("Mitarbeiterfunktionen", TypeOfDesignationEnum.EmployeeFunctionSTG);
            AddVObject("Mitarbeitergruppen", TypeOfDesignationEnum.StaffGroupSTG);
            AddVObject("Mitarbeiterkreise", TypeOfDesignationEnum.StaffCircleSTG);
            AddVObject("Mitteilungen Verdienstnachweis", TypeOfDesignationEnum.TypeOfEarnedIncomSTG);
            AddVObject("Organisationseinheiten", TypeOfDesignationEnum.OrganizationalUnitSTG);
            AddVObject("Sachmittel", TypeOfDesignationEnum.EquipmentSTG);
            AddVObject("Standorte", TypeOfDesignationEnum.LocationSTG);
            AddVObject("Tarifregelungen", TypeOfDesignationEnum.TariffProvisionSTG);
            AddVObject("Wertartengruppen", TypeOfDesignationEnum.ValueTypeGroupSTG);
            AddVObject("ZVE-Abmeldegründe", TypeOfDesignationEnum.CancellationReasonSTG);
            AddVObject("ZVE-Status", TypeOfDesignationEnum.CompAssignmentStatusSTG);


        }
    }
}
