/*
 * Offers three employment types for ELENA handling, each as a German label bound to a
 * TypeOfEmploymentEnum value: no ELENA employment, ELENA employment, and civil servants, judges
 * and soldiers.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfEmploymentEnumStringList : VEnumStringList<TypeOfEmploymentEnum>
    {
        public override void Initialize()
        {
            AddVObject("keine ELENA-Beschäftigung", TypeOfEmploymentEnum.nobeschaeft);
            AddVObject("ELENA-Beschäftigung", TypeOfEmploymentEnum.beschaeftigung);
            AddVObject("Beamte, Richter, Soldaten", TypeOfEmploymentEnum.beamte);
        }

    }
}
