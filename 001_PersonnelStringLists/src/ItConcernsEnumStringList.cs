/*
 * Offers two ItConcernsEnum scopes: "für alle" applies to all, "nur für vorhandene" only to those
 * already present.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
   public class ItConcernsEnumStringList : VEnumStringList<ItConcernsEnum>
   {
      public override void Initialize()
      {
         AddVObject("für alle",ItConcernsEnum.ItConcernsAll);
         AddVObject("nur für vorhandene",ItConcernsEnum.ItConcernsOnlyForAvailable);
      }
   }
}
