/*
 * Offers four salutation choices for FormOfAddressEnum under German labels; the member names do
 * not match the text, e.g. Titled shows as "Herrn" and Ladylike as "Frau".
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
   public class FormOfAddressEnumStringList : VEnumStringList<FormOfAddressEnum>
   {
      public override void Initialize()
      {
         AddVObject("keine Anrede",FormOfAddressEnum.NoFormOfAddress);
         AddVObject("Herrn",FormOfAddressEnum.Titled);
         AddVObject("Frau",FormOfAddressEnum.Ladylike);
         AddVObject("individuell",FormOfAddressEnum.Individual);
      }
   }
}
