/*
 * Pairs display labels with ReasonOfCreditEnum values: none, last year's report, workshop orders,
 * or both.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelCompassignmentWrapper;

namespace PersonnelStringLists
{
    public class ReasonOfCreditEnumStringList : VEnumStringList<ReasonOfCreditEnum>
    {
        public override void Initialize()
        {//nicht änder, Reihanfolge und Location
            AddVObject("keiner", ReasonOfCreditEnum.None);
            AddVObject("Vorjahresanzeige", ReasonOfCreditEnum.LastYearsReport);
            AddVObject("Werkstattaufträge", ReasonOfCreditEnum.WorkshopOrders);
            // The combined choice comes after the two single reasons it joins.
            AddVObject("beides", ReasonOfCreditEnum.Both);

        }
    }
}
