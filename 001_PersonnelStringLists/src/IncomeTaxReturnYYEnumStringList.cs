/*
 * Offers the four IncomeTaxReturnYYEnum settings: none, in December, in December with § 34 EStG,
 * and permanent.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
   public class IncomeTaxReturnYYEnumStringList : VEnumStringList<IncomeTaxReturnYYEnum>
   {
      public override void Initialize()
      {
         AddVObject("kein Jahresausgleich",IncomeTaxReturnYYEnum.NoIncomeTaxReturn);
         AddVObject("im Dezember",IncomeTaxReturnYYEnum.IncomeTaxReturnInDecember);
         AddVObject("im Dezember mit § 34 EStG",IncomeTaxReturnYYEnum.IncomeTaxReturnInDecemberWithParagraph34Estg);
         // The label of the permanent option itself tells users not to use it for now, yet the
         // member is still added to the list.
         AddVObject("permanent (z.Z. nicht verwenden)",IncomeTaxReturnYYEnum.PermanentIncomeTaxReturn);
      }
   }
}
