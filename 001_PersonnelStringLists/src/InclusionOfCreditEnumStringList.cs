/*
 * Maps "Aufbau" to Addition and "Abbau" to Subtraction, so the two labels differ from the plain
 * Addition and Subtraktion wording used elsewhere.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists
{
   public class InclusionOfCreditEnumStringList : VEnumStringList<InclusionOfCreditEnum>
   {
      public override void Initialize()
      {
         AddVObject("Aufbau",InclusionOfCreditEnum.Addition);
         AddVObject("Abbau",InclusionOfCreditEnum.Subtraction);
      }
   }
}
