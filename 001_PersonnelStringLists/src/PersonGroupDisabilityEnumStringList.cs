/*
 * Fills an enum string list with display texts for 21 PersonGroupDisabilityEnum values. There is
 * one AddVObject call per value, pairing a label with its enum member, and the entries keep the
 * order of the calls.
 */
using VarCom10;
using PersonnelBosEEWrapper;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PersonGroupDisabilityEnumStringList
    public class PersonGroupDisabilityEnumStringList : VEnumStringList<PersonGroupDisabilityEnum>
    {
        public override void Initialize()
        {
            // Each label begins with the name of its enum member, then " = " and a description, so
            // the code in the text matches the value stored with it.
            AddVObject("SB1 = schwerbeh. Mensch mit Anrechnung auf 1 Arbeitsplatz", PersonGroupDisabilityEnum.SB1);
            AddVObject("SBAG = schwerbeh. Arbeitgeber mit Anrechnung auf 1 Arbeitsplatz", PersonGroupDisabilityEnum.SBAG);
            AddVObject("MSB2 = schwerbeh. Mensch mit Mehrfachanr. auf 2 Arbeitspl.", PersonGroupDisabilityEnum.MSB2);
            AddVObject("MSB3 = schwerbeh. Mensch mit Mehrfachanr. auf 3 Arbeitspl.", PersonGroupDisabilityEnum.MSB3);
            AddVObject("SBA2 = schwerbeh. Azubi", PersonGroupDisabilityEnum.SBA2);
            AddVObject("MSBA3 = schwerbeh. Azubi mit Mehrfachanr. auf 3 Arbeitspl.", PersonGroupDisabilityEnum.MSBA3);
            AddVObject("GL1 = gleichgest. Mensch mit Anrechnung auf 1 Arbeitsplatz", PersonGroupDisabilityEnum.GL1);
            AddVObject("MGL2 = gleichgest. Mensch mit Mehrfachanr. auf 2 Arbeitspl.", PersonGroupDisabilityEnum.MGL2);
            AddVObject("MGL3 = gleichgest. Mensch mit Mehrfachanr. auf 3 Arbeitspl.", PersonGroupDisabilityEnum.MGL3);
            AddVObject("GLA2 = gleichgest. Azubi", PersonGroupDisabilityEnum.GLA2);
            AddVObject("MGLA3 = gleichgest. Azubi mit Mehrfachanr. auf 3 Arbeitspl.", PersonGroupDisabilityEnum.MGLA3);
            AddVObject("BS1 = Inhaber eines Bergmannsversorgungsscheins", PersonGroupDisabilityEnum.BS1);
            AddVObject("SBW1 = schwerbeh. WfBM-Beschäft. in Übergangsmaßnahme mit Anrechnung auf 1 Arbeitsplatz", PersonGroupDisabilityEnum.SBW1);
            AddVObject("SBAR2 = schwerbeh. Azubi in Reha-Einricht. gem. § 35 SGB IX mit Mehrfachanr. auf 2 Arbeitspl.", PersonGroupDisabilityEnum.SBAR2);
            AddVObject("SBAF2 = Folgeanrechnung von schwerbeh. Azubi bei nahtl. Übernahme/Neueinst. auf 2 Arbeitspl.", PersonGroupDisabilityEnum.SBAF2);
            AddVObject("GLAF2 = Folgeanrechnung von gleichgest. Azubi bei nahtl. Übernahme/Neueinst. auf 2 Arbeitspl.", PersonGroupDisabilityEnum.GLAF2);
            // "keine" is the only label without that prefix. It is the seventeenth of twenty-one
            // entries, between GLAF2 and SBWF2, not first or last; moving this call changes its
            // position in the list.
            AddVObject("keine", PersonGroupDisabilityEnum.keine);
            // These last four entries follow "keine". Appending new calls at the end leaves the
            // position of every existing entry unchanged.
            AddVObject("SBWF2 = schwerbeh. Mensch unmittelbar aus WfbM/aLA mit Mehrfachanr. auf 2 Arbeitspl.", PersonGroupDisabilityEnum.SBWF2);
            AddVObject("GLWF2 = gleichgest. Mensch unmittelbar aus WfbM/aLa mit Mehrfachanr. auf 2 Arbeitspl.", PersonGroupDisabilityEnum.GLWF2);
            AddVObject("SBBA2 = schwerbeh. Mensch während Budget für Arbeit mit Mehrfachanr. auf 2 Arbeitspl.", PersonGroupDisabilityEnum.SBBA2);
            AddVObject("GLBA2 = gleichgest. Mensch während Budget für Arbeit mit Mehrfachanr. auf 2 Arbeitspl.", PersonGroupDisabilityEnum.GLBA2);
        }
    }
    // Eof Entity: PersonGroupDisabilityEnumStringList
    // End code region Class
}
