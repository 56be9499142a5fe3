/*
 * Pairs seven office texts with OfficeEnum members; each text reads "abbreviation = spelled-out
 * name".
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class OfficeEnumStringList : VEnumStringList<OfficeEnum>
    {
        public override void Initialize()
        {
            // The first five members run from einsundzwanzig to neunundneunzig. dreiundsechzig and
            // dreizehn are added after them, so "WFBM = ..." comes last.
            AddVObject("AFS = Amt für Familie und Soziales", OfficeEnum.einsundzwanzig);
            AddVObject("VA = Versorgungsamt", OfficeEnum.neunundzwanzig);
            AddVObject("BG = Sonstige / § 69 Abs. 2 SGB IX", OfficeEnum.sechzig);
            AddVObject("AA = Arbeitsagentur", OfficeEnum.neunundsechzig);
            AddVObject("ZST = Zentralstelle fuer den Bergmannsversorgungsschein", OfficeEnum.neunundneunzig);
            AddVObject("EIN = Einrichtung nach §35 SGB IX", OfficeEnum.dreiundsechzig);
            AddVObject("WFBM = Werkstatt für behinderte Menschen", OfficeEnum.dreizehn);
        }
    }
}
