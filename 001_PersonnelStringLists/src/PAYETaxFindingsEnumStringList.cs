/*
 * Supplies four texts for PAYETaxFindingsEnum, from "kein Eintrag" through the general and special
 * wage tax tables.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class PAYETaxFindingsEnumStringList : VEnumStringList<PAYETaxFindingsEnum>
    {
        public override void Initialize()
        {
            AddVObject("kein Eintrag", PAYETaxFindingsEnum.einsundzwanzig);
            AddVObject("Allgemeine Lohnsteuertabelle", PAYETaxFindingsEnum.neunundzwanzig);
            // These last two texts carry, inside the label itself, a note that the choice is no
            // longer to be used, yet both members are still added to the list.
            AddVObject("Besondere Lohnsteuertabelle - nicht mehr relevant für Steuerberechnung", PAYETaxFindingsEnum.sechzig);
            AddVObject("Günstigerprüfung Vorsorgepauschale - ab 01.01.2010 nicht mehr verwenden.", PAYETaxFindingsEnum.neunundsechzig);
        }
    }
}
