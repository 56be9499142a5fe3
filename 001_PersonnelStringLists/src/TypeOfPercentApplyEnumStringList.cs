/*
 * Maps ten ways of applying a percentage to TypeOfPercentApplyEnum values: none, the recovery
 * fund, and additional contributions and levies.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfPercentApplyEnumStringList : VEnumStringList<TypeOfPercentApplyEnum>
    {
        public override void Initialize()
        {
            AddVObject("keiner", TypeOfPercentApplyEnum.None);
            AddVObject("Sanierungsgeld", TypeOfPercentApplyEnum.RecoveryFund);
            // Contributions and levies each come in three variants: employer (AG), employee (AN)
            // and both (AG+AN). These match the Emp, Employee and EmployeeAndEmp parts of the
            // value names.
            AddVObject("AG-Zusatzbeitrag", TypeOfPercentApplyEnum.EmpAdditionalContribution);
            AddVObject("AN-Zusatzbeitrag", TypeOfPercentApplyEnum.EmployeeAdditionalContribution);
            AddVObject("AG+AN-Zusatzbeitrag", TypeOfPercentApplyEnum.EmployeeAndEmpAdditionalContribution);
            AddVObject("AG-Umlage", TypeOfPercentApplyEnum.EmpAdditionalLevi);
            AddVObject("AN-Umlage", TypeOfPercentApplyEnum.EmployeeAdditionalLevi);
            AddVObject("AG+AN-Umlage", TypeOfPercentApplyEnum.EmployeeAndEmpAdditionalLevi);
            // The two extra employer variants are added last, levy before contribution, which is
            // the reverse of the order used above.
            AddVObject("Zusätzl. AG-Umlage", TypeOfPercentApplyEnum.AdditionalEmpAdditionalLevi);
            AddVObject("Zusätzl. AG-Zusatzbeitrag", TypeOfPercentApplyEnum.AdditionalEmpAdditionalContribution);
        }

    }
}
