/*
 * Pairs German labels with three ComponentEnum values for selection.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists {
    public class ComponentEnumStringList : VEnumStringList<ComponentEnum> {
        public override void Initialize () {
            // The Wert member is shown as Lohnsatz, so the label and the member name differ.
            AddVObject("Lohnsatz", ComponentEnum.Wert);
            AddVObject("Anzahl/Menge", ComponentEnum.Anzahl);
            AddVObject("Resultat", ComponentEnum.Resultat);
        } // method Initialize
    } // class ComponentEnumStringList
} // namespace PersonnelStringLists
