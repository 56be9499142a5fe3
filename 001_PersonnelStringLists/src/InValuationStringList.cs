/*
 * Holds three plain filter labels, "alle", "in Abrechnung" and "nicht in Abrechnung", added as
 * soon as the object is constructed.
 */
using VarCom10;

namespace PersonnelStringLists
{
   public class InValuationStringList : TTntStringList
   {
      public InValuationStringList()
      {
         this.Add("alle");
         this.Add("in Abrechnung");
         this.Add("nicht in Abrechnung");
      }
   }
}
