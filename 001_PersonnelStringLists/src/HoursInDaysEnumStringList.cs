/*
 * Pairs the two HoursInDaysEnum choices with German labels: Fixed as "Fest" and Average as
 * "Durchschnitt".
 */
using System.Linq;

using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists
{
   public class HoursInDaysEnumStringList : VEnumStringList<HoursInDaysEnum>
   {
      public override void Initialize()
      {
         AddVObject("Fest",HoursInDaysEnum.Fixed);
         AddVObject("Durchschnitt",HoursInDaysEnum.Average);
      }
   }
}
