/*
 * Binds six German texts about multiple employment and contribution sharing to members of
 * MultiplyEmploymentEnum.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class MultiplyEmploymentEnumStringList : VEnumStringList<MultiplyEmploymentEnum>
    {
        public override void Initialize()
        {
            AddVObject("keine", MultiplyEmploymentEnum.einsundzwanzig_keine);

            // Each member name carries a number word plus a description, and the text shows only
            // the description in readable form.
            AddVObject("unbekanntes 2. Entgelt / ohne Beitragsteilung", MultiplyEmploymentEnum.neunundzwanzig_unbekanntes2EntgeltOderOhneBeitragsteilung);
            AddVObject("Beitragsteilung", MultiplyEmploymentEnum.sechzig_beitragsteilung);
            AddVObject("Beitragsteilung und anderer Rechtskreis", MultiplyEmploymentEnum.neunundsechzig_beitragsteilungUndAndererRechtskreis);

            // The last two members share the prefix neunundneunzig_ but are distinct members, each
            // with its own text; both texts end in "ohne BV".
            AddVObject("Beitragsteilung ohne BV", MultiplyEmploymentEnum.neunundneunzig_beitragsteilungOhneBV);
            AddVObject("Beitragsteilung und anderer Rechtskreis ohne BV", MultiplyEmploymentEnum.neunundneunzig_beitragsteilungUndAndererRechtskreisOhneBV);
        }
    }
}
