using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    /// <summary>
    /// Display list for reasons an employment ended. The comment after each entry gives the full
    /// wording of the reason that its short label stands for.
    /// </summary>
    public class TypeOfDismissalEnumStringList : VEnumStringList<TypeOfDismissalEnum>
    {
        public override void Initialize()
        {
            // The empty label keeps nokind selectable while showing a blank field.
            AddVObject("", TypeOfDismissalEnum.nokind);//     Fehlender oder falscher Eintrag/Fehlerhafter Eintrag bei Tabelle 4 
            AddVObject("durch den AG", TypeOfDismissalEnum.EmployerByEmployer);      //     Beendigung durch Kündigung des Arbeitgebers bzw. durch den Arbeitgeber mit entsprechender Kündigungsfrist 
            // The entries ending in _NoEC and _EC differ only in whether the employer would have
            // given notice at the same time.
            AddVObject("durch den AN, AG hätte nicht zum selben Zeitpunkt gekündigt", TypeOfDismissalEnum.EmpByEmployee_NoEC);    //     Beendigung durch Kündigung durch den Arbeitnehmer, der Arbeitgeber hätte nicht zum selben Zeitpunkt gekündigt 
            AddVObject("durch den AN, AG hätte zum selben Zeitpunkt gekündigt", TypeOfDismissalEnum.EmpByEmployee_EC); //     Beendigung durch Kündigung durch den Arbeitnehmer, der Arbeitgeber hätte zum selben Zeitpunkt gekündigt 
            AddVObject("durch Aufhebungsvertrag, AG hätte nicht zum selben Zeitpunkt gekündigt", TypeOfDismissalEnum.MutualAgr_NoEC);//     Beendigung über Aufhebungsvertrag, der Arbeitgeber hätte nicht zum selben Zeitpunkt gekündigt 
            AddVObject("durch Aufhebungsvertrag, AG hätte zum selben Zeitpunkt gekündigt", TypeOfDismissalEnum.MutualAgr_EC);//     Beendigung über Aufhebungsvertrag, der Arbeitgeber hätte zum selben Zeitpunkt gekündigt 
            AddVObject("kraft Gesetz oder Tarifvertrag", TypeOfDismissalEnum.ByLawTariff);      //     Beendigung kraft Gesetz, Tarifvertrag, sonstigem Rechtsgrund oder aufgrund behördlicher Entscheidung 
        }

    }
}
