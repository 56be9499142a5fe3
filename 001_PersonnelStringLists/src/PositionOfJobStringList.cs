/*
 * Builds a fixed list of ten job position texts, starting at index 0 with the apprentice entry.
 */
using VarCom10;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PositionOfJobStringList
    public class PositionOfJobStringList : TTntStringList
    {
        public PositionOfJobStringList()
        {
            // The texts and their order match PositionOfJobFilterStringList, which adds an empty
            // entry in front, so each text's index here is one lower than there.
            Add("Auszubildender (Lehrling, Anlernling, Praktikant, Volontär)");
            Add("Arbeiter, der nicht als Facharbeiter tätig ist");
            Add("Arbeiter, der als Facharbeiter tätig ist");
            Add("Meister, Polier (gleichgültig, ob Arbeiter oder Angestellter)");
            Add("Angestellter (aber nicht Meister im Angestelltenverhältnis)");
            Add("Sonderschlüssel Jugendhilfe, WfB");
            Add("Sonderschlüssel Rehabilitation");
            Add("Heimarbeiter, Hausgewerbetreibender");
            Add("weniger als 18 Wochenstunden beschäftigt");
            Add("18 Wochenstunden und mehr, jedoch nicht vollbeschäftigt");
        }
    }
    // Eof Entity: PositionOfJobStringList
    // End code region Class
}
