using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
   /// <summary>
   /// The annual earnings limit (JAE-Grenze) that applies to a privately insured employee.
   /// </summary>
   public class AnnualLimitPHIEnumStringList : VEnumStringList<AnnualLimitPHIEnum>
   {
      public override void Initialize()
      {
         AddVObject("", AnnualLimitPHIEnum.None);
         AddVObject("allgemeine JAE-Grenze", AnnualLimitPHIEnum.General);
         AddVObject("besondere JAE-Grenze", AnnualLimitPHIEnum.Special);
      }
   }
}
