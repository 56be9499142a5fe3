/*
 * Pairs labels with RegistrationPeriodEnum values for monthly, quarterly and annual periods.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelCompassignmentWrapper;

namespace PersonnelStringLists
{
    public class RegistrationPeriodEnumStringList : VEnumStringList<RegistrationPeriodEnum>
    {
        public override void Initialize()
        {//nicht änder, Reihanfolge und Location
            // There is no None entry, so Monthly is the first choice.
            AddVObject("monatlich", RegistrationPeriodEnum.Monthly);
            AddVObject("vierteljährlich", RegistrationPeriodEnum.Quarterly);
            AddVObject("jährlich", RegistrationPeriodEnum.Annually);
        }
    }
}
