/*
 * Pairs German display labels with UseForAmountsEnum values; the order of the AddVObject calls
 * fixes each value's position. Unlike the days list, it adds a fifth choice for total allowed
 * time.
 */
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists;

public class UseForAmountsEnumStringList : VEnumStringList<UseForAmountsEnum>
{
    public override void Initialize()
    {
        AddVObject("keine Einrechnung ", UseForAmountsEnum.ufaeNotUse);
        AddVObject("Anzahl/Menge", UseForAmountsEnum.ufaeQuantity);
        AddVObject("Lohnsatz", UseForAmountsEnum.ufaeWageRate);
        AddVObject("Resultat", UseForAmountsEnum.ufaeResult);
        AddVObject("Gesamtvorgabezeit", UseForAmountsEnum.ufaeTotalAllowedTime);
    }
}
