/*
 * Pairs German labels with four ContributionScaleVHIEnum values. It adds an Erhoeht entry to the
 * three that ContributionScalePHIEnumStringList offers.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists {
    public class ContributionScaleVHIEnumStringList : VEnumStringList<ContributionScaleVHIEnum> {
        public override void Initialize () {
            AddVObject("keine", ContributionScaleVHIEnum.Keiner);
            AddVObject("allgemein", ContributionScaleVHIEnum.Allgemein);
            // Erhoeht is still offered, but its label itself warns users against further use.
            AddVObject("erhöht  - ab 01.01.2009 nicht mehr verwenden.", ContributionScaleVHIEnum.Erhoeht);
            AddVObject("ermäßigt", ContributionScaleVHIEnum.Ermaessigt);
        } // method Initialize
    } // class ContributionScaleVHIEnumStringList
} // namespace PersonnelStringLists
