/*
 * Pairs German labels with three ContributionScalePHIEnum values for selection.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists {
    public class ContributionScalePHIEnumStringList : VEnumStringList<ContributionScalePHIEnum> {
        public override void Initialize () {
            // The label keine maps to the member Keiner, so the label and the member name differ
            // in form.
            AddVObject("keine", ContributionScalePHIEnum.Keiner);
            AddVObject("allgemein", ContributionScalePHIEnum.Allgemein);
            AddVObject("ermäßigt", ContributionScalePHIEnum.Ermaessigt);
        } // method Initialize
    } // class ContributionScalePHIEnumStringList
} // namespace PersonnelStringLists
