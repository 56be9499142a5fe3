/*
 * Maps ten recipient kinds, such as building societies, life insurers, supplementary pension funds
 * and statistics, to TypeOfRecipientEnum values through AddVObject.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfRecipientEnumStringList : VEnumStringList<TypeOfRecipientEnum>
    {
        public override void Initialize()
        {
            AddVObject("Sonstige", TypeOfRecipientEnum.Others);
            AddVObject("Bausparkasse", TypeOfRecipientEnum.BausparKasse);
            AddVObject("Lebensversicherung", TypeOfRecipientEnum.LifeInsurance);
            AddVObject("Versorgungswerk der Presse", TypeOfRecipientEnum.PublishingHousseHealthFund);
            // HealthFund, labelled Versorgungseinrichtung, appears only in this list.
            // TypeOfRecipientEnumWithoutOwnDialogStringList omits it and otherwise uses the same
            // values and labels in the same order.
            AddVObject("Versorgungseinrichtung", TypeOfRecipientEnum.HealthFund);
            AddVObject("Statistiken", TypeOfRecipientEnum.Statistics);
            AddVObject("Zusatzversorgungskasse", TypeOfRecipientEnum.EmployerSupplementaryPensionScheme);
            AddVObject("VBLU", TypeOfRecipientEnum.VBLU);
            AddVObject("Bundeskasse", TypeOfRecipientEnum.BK);
            AddVObject("PKK", TypeOfRecipientEnum.PKK);
        }
    }
}
