/*
 * Maps the three pension-insurance branches, workers, salaried employees and the miners'
 * Knappschaft, to TypeOfPensionInsuranceEnum values through AddVObject.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfPensionInsuranceEnumStringList : VEnumStringList<TypeOfPensionInsuranceEnum>
    {
        public override void Initialize()
        {
            AddVObject("Arbeiter", TypeOfPensionInsuranceEnum.workers);
            AddVObject("Angestellte", TypeOfPensionInsuranceEnum.employees);
            AddVObject("Knappschaft", TypeOfPensionInsuranceEnum.MiningUnit);
        }
    }
}
