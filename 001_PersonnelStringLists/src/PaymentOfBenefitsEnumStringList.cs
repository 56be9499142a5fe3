using VarCom10;
using PersonnelBosEEWrapper;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PaymentOfBenefitsEnumStringList
    public class PaymentOfBenefitsEnumStringList : VEnumStringList<PaymentOfBenefitsEnum>
    {
        /// <summary>
        /// Each label maps to the enum member of the same name; keep label and member matched when
        /// adding options.
        /// </summary>
        public override void Initialize()
        {
            AddVObject("ja", PaymentOfBenefitsEnum.ja);
            AddVObject("nein", PaymentOfBenefitsEnum.nein);
            AddVObject("ungewiss", PaymentOfBenefitsEnum.ungewiss);
        }
    }
    // Eof Entity: PaymentOfBenefitsEnumStringList
    // End code region Class
}
