/*
 * Holds eighteen fixed person group texts and maps between a text's list position and a numeric
 * key. GetPersonGroupKey turns a position into a key, and GetPersonGroupString turns a key back
 * into the text at the matching position. The constructor's Add order and both if chains must
 * therefore stay in step. Positions outside the set give -1, and keys outside it give "unbekannt".
 */
using VarCom10;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PersonGroupStringList
    public class PersonGroupStringList : TTntStringList
    {
        public PersonGroupStringList()
        {
            // Order matters: this first entry is at index 0 and pairs with key 101.
            Add("SV-pflichtig Beschäftigte ohne besondere Merkmale");
            Add("Auszubildende");
            Add("Beschäftigte in Altersteilzeit");
            Add("Hausgewerbetreibende");
            Add("Praktikanten");
            Add("Werksstudenten");
            Add("Behinderte Menschen in anerkannten Werkstätten ...");
            Add("Bezieher von Vorruhestandsgeld");
            Add("Geringfügig entlohnte Beschäftigte (§ 8 Abs. 1 Nr. 1 SGB IV)");
            Add("Kurzfristig Beschäftigte (§ 8 Abs. 1 Nr. 2 SGB IV)");
            Add("Personen in Einrichtungen der Jugendhilfe ...");
            Add("Mitarbeitende Familienangehörige Landwirtschaft");
            Add("Nebenerwerbslandwirte");
            Add("Nebenerwerbslandwirte - saisonal beschäftigt");
            Add("Ausgleichsgeldempfänger nach dem FELEG");
            Add("Unständig Beschäftigte");
            Add("vers.-fr. Altersvollrentner u. Versorgungsbezieher wg. Alters");
            // The last entry, at index 17, pairs with key 999 rather than continuing the 1xx keys.
            Add("Angabe nicht möglich");
        }
        // Begin code ref to Method GetPersonGroupKey
        // Method: GetPersonGroupKey
        public int GetPersonGroupKey(int index)
        {
            int Result;
            // Indices 0 to 13 map to index plus 101, giving 101 to 114. After that the keys skip
            // values: 14 gives 116, 15 gives 118, 16 gives 119 and 17 gives 999.
            if (index == 0)
            {
                Result = 101;
            }
            else if (index == 1)
            {
                Result = 102;
            }
            else if (index == 2)
            {
                Result = 103;
            }
            else if (index == 3)
            {
                Result = 104;
            }
            else if (index == 4)
            {
                Result = 105;
            }
            else if (index == 5)
            {
                Result = 106;
            }
            else if (index == 6)
            {
                Result = 107;
            }
            else if (index == 7)
            {
                Result = 108;
            }
            else if (index == 8)
            {
                Result = 109;
            }
            else if (index == 9)
            {
                Result = 110;
            }
            else if (index == 10)
            {
                Result = 111;
            }
            else if (index == 11)
            {
                Result = 112;
            }
            else if (index == 12)
            {
                Result = 113;
            }
            else if (index == 13)
            {
                Result = 114;
            }
            else if (index == 14)
            {
                Result = 116;
            }
            else if (index == 15)
            {
                Result = 118;
            }
            else if (index == 16)
            {
                Result = 119;
            }
            else if (index == 17)
            {
                Result = 999;
            }
            else
            {
                // Any other index gives -1, including negative ones and 18 or more.
                Result = -1;
            }
            return Result;
        }
        // Eof code ref to Method GetPersonGroupKey
        // Begin code ref to Method GetPersonGroupString
        // Method: GetPersonGroupString
        public string GetPersonGroupString(int key)
        {
            string Result;
            // This is the inverse chain. For example, key 116 returns Strings[14],
            // "Ausgleichsgeldempfänger nach dem FELEG". Keys that GetPersonGroupKey never
            // produces, such as 115 or 117, fall through to the else branch.
            if (key == 101)
            {
                // Reads by fixed position, so it relies on the constructor's texts still being at
                // indices 0 to 17.
                Result = Strings[0];
            }
            else if (key == 102)
            {
                Result = Strings[1];
            }
            else if (key == 103)
            {
                Result = Strings[2];
            }
            else if (key == 104)
            {
                Result = Strings[3];
            }
            else if (key == 105)
            {
                Result = Strings[4];
            }
            else if (key == 106)
            {
                Result = Strings[5];
            }
            else if (key == 107)
            {
                Result = Strings[6];
            }
            else if (key == 108)
            {
                Result = Strings[7];
            }
            else if (key == 109)
            {
                Result = Strings[8];
            }
            else if (key == 110)
            {
                Result = Strings[9];
            }
            else if (key == 111)
            {
                Result = Strings[10];
            }
            else if (key == 112)
            {
                Result = Strings[11];
            }
            else if (key == 113)
            {
                Result = Strings[12];
            }
            else if (key == 114)
            {
                Result = Strings[13];
            }
            else if (key == 116)
            {
                Result = Strings[14];
            }
            else if (key == 118)
            {
                Result = Strings[15];
            }
            else if (key == 119)
            {
                Result = Strings[16];
            }
            else if (key == 999)
            {
                Result = Strings[17];
            }
            else
            {
                // Any key not in the chain returns this fixed text, including the -1 that
                // GetPersonGroupKey returns for an unmapped index.
                Result = "unbekannt";
            }
            return Result;
        }
        // Eof code ref to Method GetPersonGroupString
    }
    // Eof Entity: PersonGroupStringList
    // End code region Class
}
