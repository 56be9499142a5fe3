/*
 * Lists seven InclusionVTEnum choices: no inclusion, then addition and subtraction, each applied
 * to the count or quantity, the wage rate or the result.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists
{
   public class InclusionVTEnumStringList : VEnumStringList<InclusionVTEnum>
   {
      public override void Initialize()
      {
         AddVObject("keine Einrechnung ",InclusionVTEnum.NoInclusion);
         // The three additions come as one block before the three subtractions, both in the same
         // quantity, wage rate, result order.
         AddVObject("Addition Anzahl/Menge",InclusionVTEnum.AdditionNumberQuantity);
         AddVObject("Addition Lohnsatz",InclusionVTEnum.AdditionWageRate);
         AddVObject("Addition Resultat",InclusionVTEnum.AdditionResult);
         AddVObject("Subtraktion Anzahl/Menge",InclusionVTEnum.SubtractionNumberQuantity);
         AddVObject("Subtraktion Lohnsatz",InclusionVTEnum.SubtractionWageRate);
         AddVObject("Subtraktion Resultat",InclusionVTEnum.SubtractionResult);
      }
   }
}
