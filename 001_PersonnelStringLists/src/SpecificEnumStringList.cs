/*
 * Pairs labels with SpecificEnum values: company, sample company, health insurance fund, and
 * association of health insurance funds.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelCompassignmentWrapper;

namespace PersonnelStringLists
{
    public class SpecificEnumStringList : VEnumStringList<SpecificEnum>
    {
        public override void Initialize()
        {//nicht änder, Reihanfolge und Location
            // There is no None entry, and Company is listed first.
            AddVObject("Firma", SpecificEnum.Company);
            AddVObject("Musterfirma", SpecificEnum.Trialcompany);
            AddVObject("Krankenkasse", SpecificEnum.HealthInsuranceCompany);
            AddVObject("Krk-Verband", SpecificEnum.HealthInsuranceCompanyAssociation);
        }
    }
}
