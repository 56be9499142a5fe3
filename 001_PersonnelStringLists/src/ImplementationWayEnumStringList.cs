/*
 * Lists the six ImplementationWayEnum options with their German labels, one AddVObject call each,
 * in the order written.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
   public class ImplementationWayEnumStringList : VEnumStringList<ImplementationWayEnum>
   {
      public override void Initialize()
      {
         AddVObject("Pensionszusage",ImplementationWayEnum.Pensionszusage);
         // Only Pensionszusage keeps the German term as its member name; the others use
         // English-style names such as Supportcash for "Unterstützungskasse" and Pensionscash for
         // "Pensionskasse".
         AddVObject("Unterstützungskasse",ImplementationWayEnum.Supportcash);
         AddVObject("Direktversicherung",ImplementationWayEnum.Directinsurance);
         AddVObject("DV-Riester (§ 10a EStG)",ImplementationWayEnum.DVRiester);
         AddVObject("Pensionskasse",ImplementationWayEnum.Pensionscash);
         AddVObject("Pensionsfonds",ImplementationWayEnum.Pensionfonds);
      }
   }
}
