/*
 * Pairs German display labels with UseForHoursEnum values, in AddVObject order, which fixes each
 * value's position.
 */
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists;

public class UseForHoursEnumStringList : VEnumStringList<UseForHoursEnum>
{
    public override void Initialize()
    {
        AddVObject("keine Einrechnung ", UseForHoursEnum.ufheNotUse);
        AddVObject("Anzahl/Menge", UseForHoursEnum.ufheQuantity);
        AddVObject("Lohnsatz", UseForHoursEnum.ufheWageRate);
        AddVObject("Resultat", UseForHoursEnum.ufheResult);
        // The fifth choice, quantity times performance level, is found only in the hours list.
        AddVObject("Anzahl/Menge * Leistungsgrad", UseForHoursEnum.ufheExpectedPerformance);
    }
}
