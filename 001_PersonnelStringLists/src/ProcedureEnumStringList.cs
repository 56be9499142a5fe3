using VarCom10;
using PersonnelCompassignmentWrapper;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: ProcedureEnumStringList
    public class ProcedureEnumStringList : VEnumStringList<ProcedureEnum>
    {
        /// <summary>
        /// The order here is the reverse of PlantModeOfProcedureEnumStringList, so the indices
        /// differ between the two lists.
        /// </summary>
        public override void Initialize()
        {
            AddVObject("vereinfachtes Verfahren", ProcedureEnum.VereinfachtesVerfahren);
            AddVObject("Nachweis Verfahren", ProcedureEnum.NachweisVerfahren);
        }
    }
    // Eof Entity: ProcedureEnumStringList
    // End code region Class
}
