using PersonnelWrapper;
using VarCom10;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PrintEnumStringList
    public class PrintEnumStringList : VEnumStringList<PrintEnum>
    {
        /// <summary>
        /// Controls whether monthly values, yearly values, both or neither are printed.
        /// </summary>
        public override void Initialize()
        {
            AddVObject("kein Andruck", PrintEnum.keinAndruck);
            AddVObject("Monatswert und Jahreswert", PrintEnum.MonatswertUndJahreswert);
            AddVObject("nur Monatswert", PrintEnum.nurMonatswert);
            AddVObject("nur Jahreswert", PrintEnum.nurJahreswert);
        }
    }
    // Eof Entity: PrintEnumStringList
    // End code region Class
}
