/*
 * Offers three InclusionEnum choices under German labels: no inclusion, Addition, and Subtraction
 * shown as "Subtraktion".
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists
{
   public class InclusionEnumStringList : VEnumStringList<InclusionEnum>
   {
      public override void Initialize()
      {
         AddVObject("keine Einrechnung",InclusionEnum.NoInclusion);
         AddVObject("Addition",InclusionEnum.Addition);
         AddVObject("Subtraktion",InclusionEnum.Subtraction);
      }
   }
}
