/*
 * Maps six employer kinds to TypeOfEmployerEnum values: private employers, supreme federal and
 * state authorities, and other public employers.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelCompassignmentWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfEmployerEnumStringList : VEnumStringList<TypeOfEmployerEnum>
    {
        public override void Initialize()
        {
            AddVObject("Privater Arbeitgeber", TypeOfEmployerEnum.private_emp);
            AddVObject("Oberste Bundesbehörde", TypeOfEmployerEnum.fed_adminauth);
            // This entry and the one for other federal public employers differ from their
            // neighbours only by citing § 159 Abs. 1 SGB IX, matching the nsgb9 and hsgb9 endings
            // of their values.
            AddVObject("Oberste Bundesbehörde n. § 159 Abs.1 SGB IX", TypeOfEmployerEnum.fed_adminauthnsgb9);
            AddVObject("Oberste Landesbehörde", TypeOfEmployerEnum.cou_adminauth);
            AddVObject("Sonstige öffentl. AG", TypeOfEmployerEnum.oth_pub_emp);
            AddVObject("Sonstige öffentl. AG des Bundes n. § 159 Abs.1 SGB IX", TypeOfEmployerEnum.oth_pub_emphsgb9);
        }
    }
}
