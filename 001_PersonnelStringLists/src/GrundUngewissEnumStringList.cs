/*
 * Lists the GrundUngewissEnum reasons, each label led by a two-digit code from 01 to 04, after a
 * NoEntry choice whose label is empty.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
   public class GrundUngewissEnumStringList : VEnumStringList<GrundUngewissEnum>
   {
      public override void Initialize()
      {
         AddVObject("",GrundUngewissEnum.NoEntry);
         AddVObject("01 Entgeltanspruch streitig",GrundUngewissEnum.DisputedClaim);
         AddVObject("02 Entgeltanspruch unklar",GrundUngewissEnum.UnclearClaim);
         AddVObject("03 Abrechnung noch nicht abgeschlossen",GrundUngewissEnum.ValuationNotYetCompleted);
         AddVObject("04 Sonstiges",GrundUngewissEnum.Other);
      }
   }
}
