/*
 * Supplies four font-style choices, pairing each German display label with a FontEnum member
 * through one AddVObject call per style.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists
{
   public class FontEnumStringList : VEnumStringList<FontEnum>
   {
      public override void Initialize()
      {
         AddVObject("normal",FontEnum.Normal);
         AddVObject("normal fett",FontEnum.NormalBold);
         AddVObject("kursiv",FontEnum.Italic);
         AddVObject("kursiv fett",FontEnum.ItalicBold);
      }
   }
}
