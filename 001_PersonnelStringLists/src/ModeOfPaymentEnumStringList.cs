using System.Resources;
using System.Windows.Forms;

using bravatia.utils;
using bravatia.api;
using bravatia.tt.gui;
using bravatia.tt.global;
using bravatia.applicationinterface;
using bravatia.tt.api;
using bravatia.tt.@base.messages;
using bravatia.tt.@base.service;
using bravatia.tt.@base.utils;
using bravatia.tt.servicewrapper;

using VarCom10;

using PersonnelWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    /// <summary>
    /// This list has the same texts as PaymentMethodEnumStringList but stores ModeOfPaymentEnum, so
    /// the two lists cannot be swapped.
    /// </summary>
    public class ModeOfPaymentEnumStringList : VEnumStringList<ModeOfPaymentEnum>
    {
        public override void Initialize()
        {
            AddVObject("Überweisung", ModeOfPaymentEnum.transfer);
            AddVObject("Scheck", ModeOfPaymentEnum.cheque);
            AddVObject("Barzahlung", ModeOfPaymentEnum.cash);
            AddVObject("Bankeinzug", ModeOfPaymentEnum.bankDebit);
        }
    }
}
