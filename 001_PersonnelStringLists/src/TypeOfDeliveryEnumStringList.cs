/*
 * Builds the selectable list of delivery types, with each AddVObject call pairing a German display
 * label with one TypeOfDeliveryEnum value. The calls run in the order shown. After the nokind
 * entry, the twelve remaining entries form a grid: absence days, work days, absence hours and work
 * hours, each crossed with quantity, pay rate and result.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfDeliveryEnumStringList : VEnumStringList<TypeOfDeliveryEnum>
    {



        public override void Initialize()
        {
            // The nokind value gets the label for no transfer and is added before the twelve grid
            // entries.
            AddVObject("keine Übergabe", TypeOfDeliveryEnum.nokind);
            AddVObject("Fehltage nach Anzahl/Menge", TypeOfDeliveryEnum.AbsenceDaysByQuantity);
            AddVObject("Fehltage nach Lohnsatz", TypeOfDeliveryEnum.AbsenceDaysByRatePay);
            AddVObject("Fehltage nach Resultat", TypeOfDeliveryEnum.AbsenceDaysByResult);
            AddVObject("Arbeitstage nach Anzahl/Menge", TypeOfDeliveryEnum.WorkDaysByQuantity);
            AddVObject("Arbeitstage nach Lohnsatz", TypeOfDeliveryEnum.WorkDaysByRatePay);
            AddVObject("Arbeitstage nach Resultat", TypeOfDeliveryEnum.WorkDaysByResult);
            AddVObject("Fehlstunden nach Anzahl/Menge", TypeOfDeliveryEnum.AbsenceHoursByQuantity);
            AddVObject("Fehlstunden nach Lohnsatz", TypeOfDeliveryEnum.AbsenceHoursByRatePay);
            AddVObject("Fehlstunden nach Resultat", TypeOfDeliveryEnum.AbsenceHoursByResult);
            AddVObject("Arbeitsstunden nach Anzahl/Menge", TypeOfDeliveryEnum.WorkHoursByQuantity);
            AddVObject("Arbeitsstunden nach Lohnsatz", TypeOfDeliveryEnum.WorkHoursByRatePay);
            AddVObject("Arbeitsstunden nach Resultat", TypeOfDeliveryEnum.WorkHoursByResult);
        }


    }
}
