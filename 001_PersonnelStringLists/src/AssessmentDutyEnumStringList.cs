using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
   /// <summary>
   /// Whether the employee takes part in the assessment (Umlagepflicht); the first entry is "no
   /// duty", which the insurance screen reads as nothing chosen.
   /// </summary>
   public class AssessmentDutyEnumStringList : VEnumStringList<AssessmentDutyEnum>
   {
      public override void Initialize()
      {
         AddVObject("keine", AssessmentDutyEnum.AssDutyNone);
         AddVObject("umlagepflichtig", AssessmentDutyEnum.MONO_COMMUNAL);
      }
   }
}
