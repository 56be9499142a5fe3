/*
 * Offers five IntervalKVDREnum intervals, ordered from shortest to longest: monthly, every two
 * months, quarterly, half-yearly and yearly.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
   public class IntervalKVDREnumStringList : VEnumStringList<IntervalKVDREnum>
   {
      public override void Initialize()
      {
         AddVObject("monatlich",IntervalKVDREnum.Monthly);
         AddVObject("2-monatlich",IntervalKVDREnum.TwoMonthly);
         AddVObject("vierteljährlich",IntervalKVDREnum.Quarterly);
         AddVObject("halbjährlich",IntervalKVDREnum.Halfyearly);
         AddVObject("jährlich",IntervalKVDREnum.Yearly);
      }
   }
}
