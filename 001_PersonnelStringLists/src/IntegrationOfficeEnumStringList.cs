/*
 * Lists the 26 IntegrationOfficeEnum offices, each label a number followed by a city, added in
 * ascending number from 1 to 26.
 */
using VarCom10;
using PersonnelCompassignmentWrapper;

namespace PersonnelStringLists
{
   public class IntegrationOfficeEnumStringList : VEnumStringList<IntegrationOfficeEnum>
   {
      public override void Initialize()
      {
         // Karlsruhe appears twice, as 1 and 2; only the leading number tells the two labels
         // apart, and each maps to its own member, Karlsruhe1 and Karlsruhe2.
         AddVObject("1 Karlsruhe",IntegrationOfficeEnum.Karlsruhe1);
         AddVObject("2 Karlsruhe",IntegrationOfficeEnum.Karlsruhe2);
         // Member names end in the same number as the label and spell umlauts without dots, e.g.
         // "3 München" maps to Munchen3 and "14 Köln" to Koln14.
         AddVObject("3 München",IntegrationOfficeEnum.Munchen3);
         AddVObject("4 Landshut",IntegrationOfficeEnum.Landshut4);
         AddVObject("5 Regensburg",IntegrationOfficeEnum.Regensburg5);
         AddVObject("6 Bayreuth",IntegrationOfficeEnum.Bayreuth6);
         AddVObject("7 Ansbach",IntegrationOfficeEnum.Ansbach7);
         AddVObject("8 Würzburg",IntegrationOfficeEnum.Wurzburg8);
         AddVObject("9 Augsburg,",IntegrationOfficeEnum.Augsburg9);
         AddVObject("10 Bremen",IntegrationOfficeEnum.Bremen10);
         AddVObject("11 Hamburg",IntegrationOfficeEnum.Hamburg11);
         AddVObject("12 Kassel",IntegrationOfficeEnum.Kassel12);
         AddVObject("13 Hildesheim",IntegrationOfficeEnum.Hildesheim13);
         AddVObject("14 Köln",IntegrationOfficeEnum.Koln14);
         AddVObject("15 Münster",IntegrationOfficeEnum.Munster15);
         AddVObject("16 Mainz",IntegrationOfficeEnum.Mainz16);
         AddVObject("17 Saarbrücken",IntegrationOfficeEnum.Saarbrucken17);
         AddVObject("18 Neumünster",IntegrationOfficeEnum.Neumunster18);
         AddVObject("19 Berlin",IntegrationOfficeEnum.Berlin19);
         AddVObject("20 Cottbus",IntegrationOfficeEnum.Cottbus20);
         AddVObject("21 Neubrandenburg",IntegrationOfficeEnum.Neubrandenburg21);
         AddVObject("22 Chemnitz",IntegrationOfficeEnum.Chemnitz22);
         AddVObject("23 Halle",IntegrationOfficeEnum.Halle23);
         AddVObject("24 Suhl",IntegrationOfficeEnum.Suhl24);
         AddVObject("25 Nürnberg",IntegrationOfficeEnum.Nurnberg25);
         // Kiel comes last at 26, after Nürnberg at 25; the order follows the numbers and member
         // suffixes, not the city names.
         AddVObject("26 Kiel",IntegrationOfficeEnum.Kiel26);
      }
   }
}
