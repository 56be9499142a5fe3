using VarCom10;
using PersonnelCompassignmentWrapper;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PlantModeOfProcedureEnumStringList
    public class PlantModeOfProcedureEnumStringList : VEnumStringList<ModeOfProcedureEnum>
    {
        /// <summary>
        /// Two procedures; the same choices exist in ProcedureEnumStringList with a different enum
        /// and order.
        /// </summary>
        public override void Initialize()
        {
            AddVObject("Nachweisverfahren", ModeOfProcedureEnum.Nachweisverfahren);
            AddVObject("vereinfachtes Verfahren", ModeOfProcedureEnum.vereinfachtesVerfahren);
        }
    }
    // Eof Entity: PlantModeOfProcedureEnumStringList
    // End code region Class
}
