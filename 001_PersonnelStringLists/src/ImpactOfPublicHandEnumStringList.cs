/*
 * Offers two choices for public-sector influence; the member named ImpactOfPublicHand stands for
 * "kein oder eingeschränkt", while DominantImpactOfPublicHand is "beherrschend".
 */
using VarCom10;
using PersonnelCompassignmentWrapper;

namespace PersonnelStringLists
{
   public class ImpactOfPublicHandEnumStringList : VEnumStringList<ImpactOfPublicHandEnum>
   {
      public override void Initialize()
      {
         AddVObject("kein oder eingeschränkt",ImpactOfPublicHandEnum.ImpactOfPublicHand);
         AddVObject("beherrschend",ImpactOfPublicHandEnum.DominantImpactOfPublicHand);
      }
   }
}
