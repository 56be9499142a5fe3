/*
 * Maps thirteen pay components to TypeOfPaymentEnum values, with nokind first as "none". The
 * components run from basic salary per month or per hour through performance pay and allowances to
 * VL, cash-value benefits and special payments.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfPaymentEnumStringList : VEnumStringList<TypeOfPaymentEnum>
    {
        public override void Initialize()
        {
            AddVObject("keine", TypeOfPaymentEnum.nokind);
            AddVObject("Grundentgelt", TypeOfPaymentEnum.BasicSalary);
            AddVObject("Grundentgelt Std.", TypeOfPaymentEnum.BasicSalaryHours);
            AddVObject("Leistungsentgelt", TypeOfPaymentEnum.PerformancePay);
            AddVObject("AT-Zulage", TypeOfPaymentEnum.ATAllowance);
            // The five generic allowances Allowance_1 to Allowance_5 are labelled by number only,
            // Zulage 1 to Zulage 5.
            AddVObject("Zulage 1", TypeOfPaymentEnum.Allowance_1);
            AddVObject("Zulage 2", TypeOfPaymentEnum.Allowance_2);
            AddVObject("Zulage 3", TypeOfPaymentEnum.Allowance_3);
            AddVObject("Zulage 4", TypeOfPaymentEnum.Allowance_4);
            AddVObject("Zulage 5", TypeOfPaymentEnum.Allowance_5);
            AddVObject("VL", TypeOfPaymentEnum.VL);
            AddVObject("Geldwerter Vorteil", TypeOfPaymentEnum.CashValueOfBenefits);
            AddVObject("Sonderzahlung", TypeOfPaymentEnum.SpecialPayment);
        }

    }
}
