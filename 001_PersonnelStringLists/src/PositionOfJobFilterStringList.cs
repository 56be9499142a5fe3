/*
 * Builds a fixed list of eleven entries: an empty string followed by ten job position texts.
 */
using VarCom10;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PositionOfJobFilterStringList
    public class PositionOfJobFilterStringList : TTntStringList
    {
        public PositionOfJobFilterStringList()
        {
            // The empty first entry moves every text one index higher than in
            // PositionOfJobStringList. For example, the apprentice text is at index 1 here and at
            // index 0 there.
            Add("");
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
    // Eof Entity: PositionOfJobFilterStringList
    // End code region Class
}
