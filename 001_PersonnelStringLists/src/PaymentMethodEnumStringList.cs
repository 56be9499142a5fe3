/*
 * Uses the same four payment texts as ModeOfPaymentEnumStringList, bound here to PaymentMethodEnum
 * from PersonnelCompassignmentWrapper.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelCompassignmentWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class PaymentMethodEnumStringList : VEnumStringList<PaymentMethodEnum>
    {
        public override void Initialize()
        {
            // Member names match the ModeOfPayment list: transfer, cheque, cash and bankDebit.
            AddVObject("Überweisung", PaymentMethodEnum.transfer);
            AddVObject("Scheck", PaymentMethodEnum.cheque);
            AddVObject("Barzahlung", PaymentMethodEnum.cash);
            AddVObject("Bankeinzug", PaymentMethodEnum.bankDebit);
        }
    }
}
