using System.Windows.Forms;
using BaseWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelStringLists;
using PForms;
using VarCom10;


namespace VCompanyDisability
{
    /// <summary>
    /// Klasse: TVCompanyDisabilityForm
    /// MD-Integration:
    /// -> Gruppenfeld   -> FrameClassProperty: ClassName="TVCompanyDisabilityForm"
    /// -> Formularfelder-> AccessModifier="protected"
    /// </summary>
    partial class TVCompanyDisabilityForm
    {
    }
}
