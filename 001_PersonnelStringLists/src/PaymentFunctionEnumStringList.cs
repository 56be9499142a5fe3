/*
 * Names six payment functions for PaymentFunctionEnum: four employee-related ones, then health
 * insurers and recipients.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class PaymentFunctionEnumStringList : VEnumStringList<PaymentFunctionEnum>
    {
        public override void Initialize()
        {
            // The members kind10 through kind15 are added in rising order with one text each, and
            // the first four texts all start with "Mitarbeiter".
            AddVObject("Mitarbeiter - Bankverbindungen", PaymentFunctionEnum.kind10);
            AddVObject("Mitarbeiter - Abzüge mit Überweisungen", PaymentFunctionEnum.kind11);
            AddVObject("Mitarbeiter - Pfändungen", PaymentFunctionEnum.kind12);
            AddVObject("Mitarbeiter  BAV", PaymentFunctionEnum.kind13);
            AddVObject("Krankenkassen", PaymentFunctionEnum.kind14);
            AddVObject("Empfänger", PaymentFunctionEnum.kind15);
        }
    }
}
