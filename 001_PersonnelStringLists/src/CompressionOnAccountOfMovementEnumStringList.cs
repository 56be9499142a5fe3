/*
 * Offers three CompressionOnAccountOfMovementEnum values under German labels for selection.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists {
    public class CompressionOnAccountOfMovementEnumStringList : VEnumStringList<CompressionOnAccountOfMovementEnum> {
        public override void Initialize () {
            // The label Standard stands for AbhaengigVonBerechnungArt, so the shown text and the
            // member name differ; the other two entries reuse the last two labels of
            // CompressionEnumStringList.
            AddVObject("Standard", CompressionOnAccountOfMovementEnum.AbhaengigVonBerechnungArt);
            AddVObject("Verdichtung auf Wertart", CompressionOnAccountOfMovementEnum.AufWertart);
            AddVObject("Verdichtung auf Wertartengruppe", CompressionOnAccountOfMovementEnum.AufWertartenGruppe);
        } // method Initialize
    } // class CompressionOnAccountOfMovementEnumStringList
} // namespace PersonnelStringLists
