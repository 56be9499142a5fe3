/*
 * Pairs six display texts with PossibleCertificateEnum values in call order, starting with "nicht
 * belegt" for nichtBelegt.
 */
using VarCom10;
using PersonnelCompassignmentWrapper;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PossibleCertificateEnumStringList
    public class PossibleCertificateEnumStringList : VEnumStringList<PossibleCertificateEnum>
    {
        public override void Initialize()
        {
            AddVObject("nicht belegt", PossibleCertificateEnum.nichtBelegt);
            AddVObject("DFÜ", PossibleCertificateEnum.DFÜ);
            // The label and the member name are spelled differently here: the text "E-Mail" maps
            // to EMail.
            AddVObject("E-Mail", PossibleCertificateEnum.EMail);
            AddVObject("Datenträger", PossibleCertificateEnum.Datenträger);
            AddVObject("Fax", PossibleCertificateEnum.Fax);
            AddVObject("Formular", PossibleCertificateEnum.Formular);
        }
    }
    // Eof Entity: PossibleCertificateEnumStringList
    // End code region Class
}
