using PersonnelWrapper;
using VarCom10;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PersonnelFormOfAddressEnumStringList
    public class PersonnelFormOfAddressEnumStringList : VEnumStringList<FormOfAddressEnum>
    {
        /// <summary>
        /// "keine Angabe" comes first, so it is the first entry shown.
        /// </summary>
        public override void Initialize()
        {
            AddVObject("keine Angabe", FormOfAddressEnum.keineAngabe);
            AddVObject("Frau", FormOfAddressEnum.Frau);
            AddVObject("Herr", FormOfAddressEnum.Herr);
        }
    }
    // Eof Entity: PersonnelFormOfAddressEnumStringList
    // End code region Class
}
