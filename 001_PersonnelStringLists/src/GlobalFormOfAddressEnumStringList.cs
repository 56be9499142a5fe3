/*
 * Offers three salutation choices: no information, "Frau" for Ladylike and "Herr" for Titled, with
 * Frau listed before Herr, unlike FormOfAddressEnumStringList.
 */
using VarCom10;
using PersonnelCompassignmentWrapper;

namespace PersonnelStringLists
{
   public class GlobalFormOfAddressEnumStringList : VEnumStringList<FormOfAddressEnum>
   {
      public override void Initialize()
      {
         AddVObject("keine Angabe",FormOfAddressEnum.NoInformation);
         AddVObject("Frau",FormOfAddressEnum.Ladylike);
         AddVObject("Herr",FormOfAddressEnum.Titled);
      }
   }
}
