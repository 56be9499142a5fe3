/*
 * Pairs labels with SpecialUVReasonEnum values: no special reason, or one of two coded reasons,
 * B02 for foreign employment or B03 for exemption.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
    public class SpecialUVReasonEnumStringList : VEnumStringList<SpecialUVReasonEnum>
    {
        public override void Initialize()
        {//nicht änder, Reihanfolge und Location
            AddVObject("kein besonderer Grund", SpecialUVReasonEnum.None);
            // The code in each label also starts the name of the matching enum member.
            AddVObject("B02 - keine UV-Pflicht wegen Auslandsbeschäftigung", SpecialUVReasonEnum.B02NoDutyToInsureDueToForeignEmployment);
            AddVObject("B03 - Versicherungsfreiheit in der UV gemäß SGB VII", SpecialUVReasonEnum.B03ExemptionFromUvPursuantToSGB7);
        }
    }
}
