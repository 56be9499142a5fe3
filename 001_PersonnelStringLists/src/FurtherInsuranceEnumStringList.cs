/*
 * Maps four German labels to FurtherInsuranceEnum; NotOccupied ("nicht belegt") is kept apart from
 * an explicit No, and the two yes cases differ by whether the label says this AG
 * (YesInThisCompany) or another.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
   public class FurtherInsuranceEnumStringList : VEnumStringList<FurtherInsuranceEnum>
   {
      public override void Initialize()
      {
         AddVObject("nicht belegt",FurtherInsuranceEnum.NotOccupied);
         AddVObject("nein",FurtherInsuranceEnum.No);
         AddVObject("ja, bei anderem AG",FurtherInsuranceEnum.Yes);
         AddVObject("ja, bei diesem AG",FurtherInsuranceEnum.YesInThisCompany);
      }
   }
}
