/*
 * Maps German labels for kinds of fictitious gross pay to TypeOfFictitiousIncomeEnum values
 * through AddVObject.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfFictitiousIncomeEnumStringList : VEnumStringList<TypeOfFictitiousIncomeEnum>
    {
        public override void Initialize()
        {
            // FI_none carries the general label with no number. The five specific kinds follow
            // with two-digit prefixes 01 to 05, in the order of the calls.
            AddVObject("fiktives Bruttoarbeitsentgelt", TypeOfFictitiousIncomeEnum.FI_none);
            AddVObject("01 Gleitzone", TypeOfFictitiousIncomeEnum.FI_Slide);
            AddVObject("02 Kurzarbeit", TypeOfFictitiousIncomeEnum.FI_ShortworkAllow);
            AddVObject("03 Wertguthaben", TypeOfFictitiousIncomeEnum.FI_Accountvalue);
            AddVObject("04 Altersteilzeit Altfall", TypeOfFictitiousIncomeEnum.FI_PartTimeOldcase);
            AddVObject("05 Altersteilzeit Neufall", TypeOfFictitiousIncomeEnum.FI_PartTimeNewcase);
        }
    }
}
