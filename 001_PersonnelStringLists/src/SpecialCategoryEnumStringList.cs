/*
 * Pairs labels with SpecialCategoryEnum values; entries one to nine carry a digit prefix and cite
 * programmes or statutory provisions in their text.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
    public class SpecialCategoryEnumStringList : VEnumStringList<SpecialCategoryEnum>
    {
        public override void Initialize()
        {//nicht änder, Reihanfolge und Location
            // NoSpecialCategoy gets a single-space label, so the none choice shows blank, while
            // the filter variant spells it out.
            AddVObject(" ", SpecialCategoryEnum.NoSpecialCategoy);
            AddVObject("1-Geringverdiener", SpecialCategoryEnum.WithBelowIncomeLimitGering);
            AddVObject("2-Übergangsbereich", SpecialCategoryEnum.InTransitionalArea);
            AddVObject("3-Übergangsbereich nur AV", SpecialCategoryEnum.InTransitionalAreaOnlyUnemployment);
            // The label digit equals the entry's position when the none entry counts as 0; for
            // example, 4 is the fifth entry.
            AddVObject("4-Förderung nach § 16a SGB II", SpecialCategoryEnum.FundingOnlyUnemployment);
            AddVObject("5-Pflichtversicherung § 5 Abs.1 Nr. 13 SGB V", SpecialCategoryEnum.FundingPursuantToSGBIIOnlyUnemployment);
            AddVObject("6-AV-Beitrag nach Bezugsgröße", SpecialCategoryEnum.MembershipPursuantToSGB5);
            AddVObject("7-AV-Beitrag 1%-Bezugsgröße", SpecialCategoryEnum.UnemploymentContributionsPercentReferencesize1);
            AddVObject("8-Förderung nach § 76 Abs. 7 SGB III", SpecialCategoryEnum.UnemploymentContributionsPercentReferencesize2);
            AddVObject("9-GfB während Elternzeit", SpecialCategoryEnum.FundingPursuantToSGBIIIOnlyUnemployment);
        }
    }
}
