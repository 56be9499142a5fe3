/*
 * Supplies five German labels for ModeOfAttachmentEnum, from "Abtretung" through to "private
 * Insolvenz".
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class ModeOfAttachmentEnumStringList : VEnumStringList<ModeOfAttachmentEnum>
    {
        public override void Initialize()
        {
            // Each label is bound to a member by name, in the order einsundzwanzig,
            // neunundzwanzig, sechzig, neunundsechzig, neunundneunzig.
            AddVObject("Abtretung", ModeOfAttachmentEnum.einsundzwanzig);
            AddVObject("Vorpfändung", ModeOfAttachmentEnum.neunundzwanzig);
            AddVObject("Sachpfändung", ModeOfAttachmentEnum.sechzig);
            AddVObject("Unterhaltspfändung", ModeOfAttachmentEnum.neunundsechzig);
            AddVObject("private Insolvenz", ModeOfAttachmentEnum.neunundneunzig);
        }
    }
}
