/*
 * Supplies a selection list that pairs eight German labels with ComparisonHandlingEnum values,
 * added in the order Initialize calls AddVObject.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists {
    public class ComparisonHandlingEnumStringList : VEnumStringList<ComparisonHandlingEnum> {
        public override void Initialize () {
            // Labels are display text only: renaming one changes what the user reads, while the
            // enum value paired with it stays the same.
            AddVObject("höherer Wert", ComparisonHandlingEnum.Hoehererwert);
            AddVObject("niedrigerer Wert", ComparisonHandlingEnum.Niedrigererwert);
            AddVObject("Wertdifferenz", ComparisonHandlingEnum.Wertdifferenz);
            AddVObject("Zuordnung kleiner gleich", ComparisonHandlingEnum.Zuordnungkleinergleich);
            AddVObject("Zuordnung größer gleich", ComparisonHandlingEnum.Zuordnunggroessergleich);
            AddVObject("Wertdifferenz nur wenn positiv", ComparisonHandlingEnum.WertdifferenznurwennPositiv);
            AddVObject("Wertdifferenz nur wenn negativ", ComparisonHandlingEnum.WertdifferenznurwennNegativ);
            AddVObject("Zuordnung = 0", ComparisonHandlingEnum.Zuordnung0);
        } // method Initialize
    } // class ComparisonHandlingEnumStringList
} // namespace PersonnelStringLists
