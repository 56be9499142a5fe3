/*
 * Pairs labels with the two RemittanceEnum values, payment to employees or transfer to a
 * retirement institution, and offers no blank or None entry.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
    public class RemittanceEnumStringList : VEnumStringList<RemittanceEnum>
    {
        public override void Initialize()
        {//nicht änder, Reihanfolge und Location
            AddVObject("Auszahlung an Mitarbeiter", RemittanceEnum.PaymentToEmployees);
            AddVObject("Abführung an Versorgungseinrichtung", RemittanceEnum.LevyToRetirementInstitution);
        }
    }
}
