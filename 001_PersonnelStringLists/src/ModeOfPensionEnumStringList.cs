/*
 * Lists four pension kinds for ModeOfPensionEnum, starting with "keine".
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class ModeOfPensionEnumStringList : VEnumStringList<ModeOfPensionEnum>
    {
        public override void Initialize()
        {
            // Each member name joins a number word to a descriptive part, as in
            // einsundzwanzig_keine, and the label shows only a readable form of that descriptive
            // part.
            AddVObject("keine", ModeOfPensionEnum.einsundzwanzig_keine);
            AddVObject("Berufsständische Versorgung", ModeOfPensionEnum.neunundzwanzig_berufsstaendischeViersorgung);
            AddVObject("Versorgungswerk der Presse", ModeOfPensionEnum.sechzig_versorgungswerkDerPresse);
            AddVObject("Versorgungsanstalt der Bühnen", ModeOfPensionEnum.neunundsechzig_versorgungsanstaltDerBühnen);
        }
    }
}
