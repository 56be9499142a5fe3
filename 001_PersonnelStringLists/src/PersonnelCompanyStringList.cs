using BaseWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PersonnelCompanyStringList
    public partial class PersonnelCompanyStringList : VNewObjectStringList<Company>
    {
        public PersonnelCompanyStringList() : base()
        {
        }
    }
    // Eof Entity: PersonnelCompanyStringList
    // End code region Class
}
