/*
 * Lists seven CompressionEnum choices under German labels, from no compression down to compression
 * onto a value-type group.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists {
    public class CompressionEnumStringList : VEnumStringList<CompressionEnum> {
        public override void Initialize () {
            // KeineVerdichtung is the one entry without compression; each of the next four names
            // in its label the items that entries are compressed onto.
            AddVObject("keine Verdichtung", CompressionEnum.KeineVerdichtung);
            AddVObject("Verdichtung auf LS, %, LF, KSt", CompressionEnum.LEPLFKSt);
            AddVObject("Verdichtung auf LS, LF", CompressionEnum.LSLF);
            AddVObject("Verdichtung auf LS, %", CompressionEnum.LSProzent);
            AddVObject("Verdichtung auf LS", CompressionEnum.LS);
            AddVObject("Verdichtung auf Wertart", CompressionEnum.Wert);
            AddVObject("Verdichtung auf Wertartengruppe", CompressionEnum.Wertgruppe);
        } // method Initialize
    } // class CompressionEnumStringList
} // namespace PersonnelStringLists
