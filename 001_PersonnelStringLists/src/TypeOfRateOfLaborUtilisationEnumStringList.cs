/*
 * Offers two ways of stating labour utilisation, as a performance level or as a percentage, as
 * German labels for TypeOfRateOfLaborUtilisationEnum values.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfRateOfLaborUtilisationEnumStringList : VEnumStringList<TypeOfRateOfLaborUtilisationEnum>
    {
        public override void Initialize()
        {
            AddVObject("Leistungsgrad", TypeOfRateOfLaborUtilisationEnum.UtilizationOfLabor);
            AddVObject("Prozentsatz", TypeOfRateOfLaborUtilisationEnum.Percentage);
        }
    }
}
