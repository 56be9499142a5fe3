/*
 * Offers three ways of keeping name records as German labels for TypeOfNameRecordEnum values:
 * none, with annual reports and deregistrations, or with deregistration on leaving.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfNameRecordEnumStringList : VEnumStringList<TypeOfNameRecordEnum>
    {

        public override void Initialize()
        {
            AddVObject("keine", TypeOfNameRecordEnum.nokindofnameproof);
            AddVObject("mit Jahresmeldungen und Abmeldungen", TypeOfNameRecordEnum.namerecordyearlyMandatoryReports);
            AddVObject("mit Abmeldung bei Austritt", TypeOfNameRecordEnum.namerecordbyquit);
        }
    }
}
