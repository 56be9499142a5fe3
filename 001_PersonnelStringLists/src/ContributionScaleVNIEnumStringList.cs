/*
 * Offers only two ContributionScaleVNIEnum values, Keiner and Allgemein, under the same German
 * labels that the other contribution-scale lists use for them.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists {
    public class ContributionScaleVNIEnumStringList : VEnumStringList<ContributionScaleVNIEnum> {
        public override void Initialize () {
            AddVObject("keine", ContributionScaleVNIEnum.Keiner);
            AddVObject("allgemein", ContributionScaleVNIEnum.Allgemein);
        } // method Initialize
    } // class ContributionScaleVNIEnumStringList
} // namespace PersonnelStringLists
