/*
 * Pairs German display labels with the four UseForDaysEnum values, in AddVObject order, which
 * fixes each one's position.
 */
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists;

public class UseForDaysEnumStringList : VEnumStringList<UseForDaysEnum>
{
    public override void Initialize()
    {
        AddVObject("keine Einrechnung ", UseForDaysEnum.ufdeNotUse);
        AddVObject("Anzahl/Menge", UseForDaysEnum.ufdeQuantity);
        AddVObject("Lohnsatz", UseForDaysEnum.ufdeWageRate);
        AddVObject("Resultat", UseForDaysEnum.ufdeResult);
    }
}
