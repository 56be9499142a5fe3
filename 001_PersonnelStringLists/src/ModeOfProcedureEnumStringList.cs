/*
 * Offers two procedure choices, "Nachweisverfahren" and "vereinfachtes Verfahren", bound to the
 * ModeOfProcedureEnum members einsundzwanzig and neunundzwanzig.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelCompassignmentWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class ModeOfProcedureEnumStringList : VEnumStringList<ModeOfProcedureEnum>
    {
        public override void Initialize()
        {
            AddVObject("Nachweisverfahren", ModeOfProcedureEnum.einsundzwanzig);
            AddVObject("vereinfachtes Verfahren", ModeOfProcedureEnum.neunundzwanzig);
        }
    }
}
