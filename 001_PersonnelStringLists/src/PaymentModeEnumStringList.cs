using VarCom10;
using PersonnelCompassignmentWrapper;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PaymentModeEnumStringList
    public class PaymentModeEnumStringList : VEnumStringList<PaymentModeEnum>
    {
        /// <summary>
        /// The display text is shown in the pick list, and the enum member is the value stored for
        /// it.
        /// </summary>
        public override void Initialize()
        {
            // The list order follows the order of these calls, so moving a line moves that entry
            // in the list.
            AddVObject("Überweisung", PaymentModeEnum.Überweisung);
            AddVObject("Scheck", PaymentModeEnum.Scheck);
            AddVObject("Barzahlung", PaymentModeEnum.Barzahlung);
            AddVObject("Bankeinzug", PaymentModeEnum.Bankeinzug);
        }
    }
    // Eof Entity: PaymentModeEnumStringList
    // End code region Class
}
