/*
 * Provides four German payment texts for ModeOfPaymentEnum; PaymentMethodEnumStringList uses the
 * same texts for a different enum.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class ModeOfPaymentEnumStringList : VEnumStringList<ModeOfPaymentEnum>
    {
        public override void Initialize()
        {
            // Überweisung is paired with transfer, Scheck with cheque, Barzahlung with cash and
            // Bankeinzug with bankDebit.
            AddVObject("Überweisung", ModeOfPaymentEnum.transfer);
            AddVObject("Scheck", ModeOfPaymentEnum.cheque);
            AddVObject("Barzahlung", ModeOfPaymentEnum.cash);
            AddVObject("Bankeinzug", ModeOfPaymentEnum.bankDebit);
        }
    }
}
