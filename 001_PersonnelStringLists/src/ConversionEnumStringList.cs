/*
 * Pairs German labels with seven ConversionEnum values for selection, from no conversion to hours,
 * days, and hourly, daily, monthly and yearly pay.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists {
    public class ConversionEnumStringList : VEnumStringList<ConversionEnum> {
        public override void Initialize () {
            AddVObject("keine Umrechnung", ConversionEnum.KeinUmrechnung);
            // Every member except KeinUmrechnung begins with an underscore.
            AddVObject("Stunden", ConversionEnum._Stunden);
            AddVObject("Tage", ConversionEnum._Tage);
            AddVObject("Stundenlohn", ConversionEnum._Stundenlohn);
            AddVObject("Tageslohn", ConversionEnum._Tageslohn);
            AddVObject("Monatslohn", ConversionEnum._Monatslohn);
            AddVObject("Jahreslohn", ConversionEnum._Jahreslohn);
        } // method Initialize
    } // class ConversionEnumStringList
} // namespace PersonnelStringLists
