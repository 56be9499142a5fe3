using VarCom10;
using PersonnelBosEEWrapper;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PreRetirementPayEnumStringList
    public class PreRetirementPayEnumStringList : VEnumStringList<PreRetirementPayEnum>
    {
        /// <summary>
        /// The same ja/nein/ungewiss labels as the benefits list, but bound to a different enum.
        /// </summary>
        public override void Initialize()
        {
            AddVObject("ja", PreRetirementPayEnum.ja);
            AddVObject("nein", PreRetirementPayEnum.nein);
            AddVObject("ungewiss", PreRetirementPayEnum.ungewiss);
        }
    }
    // Eof Entity: PreRetirementPayEnumStringList
    // End code region Class
}
