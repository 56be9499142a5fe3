/*
 * Pairs labels with RefundSIEREnum refund modes: none, refund of actual amounts, or one of three
 * flat-rate surcharges.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;

namespace PersonnelStringLists
{
    public class RefundSIEREnumStringList : VEnumStringList<RefundSIEREnum>
    {
        public override void Initialize()
        {//nicht änder, Reihanfolge und Location
            AddVObject("keine Erstattung", RefundSIEREnum.None);
            AddVObject("Erstattung tatsächliche Beträge", RefundSIEREnum.SIEURV);
            // The three flat-rate entries differ only in the limit they name: none, BBGRV, or
            // SV-AGA, and these match the suffixes of the enum names.
            AddVObject("Pauschaler Zuschlag AE", RefundSIEREnum.FlatRateSurchargeAE);
            AddVObject("Pauschaler Zuschlag AE begrenzt BBGRV", RefundSIEREnum.FlatRateSurchargeAEBBGRV);
            AddVObject("Pauschaler Zuschlag AE begrenzt SV-AGA", RefundSIEREnum.FlatRateSurchargeAESVAGA);
        }
    }
}
