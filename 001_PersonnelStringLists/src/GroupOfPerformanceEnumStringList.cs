/*
 * Maps the choices of GroupOfPerformanceEnum to German job descriptions; None comes first with no
 * group number, then groups 1 to 5.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
   public class GroupOfPerformanceEnumStringList : VEnumStringList<GroupOfPerformanceEnum>
   {
      public override void Initialize()
      {
         AddVObject("keine Zuordnung",GroupOfPerformanceEnum.None);
         // The bracketed number at the end of each label is part of the shown text and runs from 1
         // at Supremacy to 5 at UnskilledSimpleTask, in the order the calls are made.
         AddVObject("Arbeitnehmer mit Leitungs-und Dispositionsbefugnis (1)",GroupOfPerformanceEnum.Supremacy);
         AddVObject("Arbeitnehmer mit schwierigen komplexen Tätigkeiten (2)",GroupOfPerformanceEnum.Disposition);
         AddVObject("Arbeitnehmer mit schwierigen Fachkenntnissen (3)",GroupOfPerformanceEnum.SpecialistTechnical);
         AddVObject("angelernte Arbeitnehmer mit einfachen Tätigkeiten (4)",GroupOfPerformanceEnum.LooseTaughtSimpleTask);
         AddVObject("ungelernte Arbeitnehmer mit einfachen Tätigkeiten (5)",GroupOfPerformanceEnum.UnskilledSimpleTask);
      }
   }
}
