/*
 * Pairs German labels for contract implementation paths with VbluImplementationPathEnum values, in
 * the order that fixes each value's position. IsVIPE_Altvertrag takes a list position and tells
 * whether it is one of the two old-contract paths.
 */
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelStringLists;

public class VbluImplementationPathEnumStringList : VEnumStringList<VbluImplementationPathEnum>
{
    public override void Initialize()
    {
        // The order of these calls sets the index of each value, so with this order positions 1
        // and 2 are the old-contract entries.
        AddVObject("Neuvertrag", VbluImplementationPathEnum.vipeBasicPremiumAndRestProhibited);
        AddVObject("Altvertrag", VbluImplementationPathEnum.vipeOld);
        AddVObject("Altvertrag Gruppenversicherung", VbluImplementationPathEnum.vipeOldGroup);
        AddVObject("Neuvertrag ohne 1800 € (bis 2017)", VbluImplementationPathEnum.vipeFrom2013NormalNoAmount);
        AddVObject("Neuvertrag mit 1800 € (bis 2017)", VbluImplementationPathEnum.vipeFrom2013NormalAmount);
        AddVObject("Steuer und SV-pflichtig", VbluImplementationPathEnum.vipeFrom2013Rest);
    }

    /// <summary>
    /// An index that is negative or not below Count returns false without calling GetEnum.
    /// Otherwise the method returns true only for vipeOld and vipeOldGroup. For example, index 1
    /// gives vipeOld and returns true, while index 0 gives a new contract and returns false.
    /// </summary>
    public bool IsVIPE_Altvertrag(int index)
    {
        if (index >= 0 && base.Count > index)
        {
            VbluImplementationPathEnum implementationPath = GetEnum(index);
            VbluImplementationPathEnum vbluImplementationPathEnum = implementationPath;
            if (vbluImplementationPathEnum == VbluImplementationPathEnum.vipeOld || vbluImplementationPathEnum == VbluImplementationPathEnum.vipeOldGroup)
            {
                return true;
            }
            return false;
        }
        return false;
    }
}
