/*
 * Lists three KennzBbgueEnum flags whose labels start with codes 0 to 2, where 0 means no
 * information and 1 and 2 mark an excess for RV/AV or KV.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
   public class KennzBbgueEnumStringList : VEnumStringList<KennzBbgueEnum>
   {
      public override void Initialize()
      {
         AddVObject("0 - keine Angabe",KennzBbgueEnum.NoInformation);
         AddVObject("1 - Überschreitung RV/AV",KennzBbgueEnum.ExcessionRVBE);
         AddVObject("2 - Überschreitung KV",KennzBbgueEnum.ExcessionKV);
      }
   }
}
