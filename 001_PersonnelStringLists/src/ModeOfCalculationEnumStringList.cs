using System.Resources;
using System.Windows.Forms;

using bravatia.utils;
using bravatia.api;
using bravatia.tt.gui;
using bravatia.tt.global;
using bravatia.applicationinterface;
using bravatia.tt.api;
using bravatia.tt.@base.messages;
using bravatia.tt.@base.service;
using bravatia.tt.@base.utils;
using bravatia.tt.servicewrapper;

using VarCom10;

using PersonnelBosEEWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    /// <summary>
    /// The pairing text to member is the only link between a calculation mode and its stored value;
    /// keep it when reordering.
    /// </summary>
    public class ModeOfCalculationEnumStringList : VEnumStringList<ModeOfCalculationEnum>
    {
        public override void Initialize()
        {
            AddVObject("tatsächliches Entgelt", ModeOfCalculationEnum.einsundzwanzig);
            AddVObject("halber Gesamtbeitrag", ModeOfCalculationEnum.neunundzwanzig);
            AddVObject("pauschaler Beitrag GfB", ModeOfCalculationEnum.sechzig);
        }
    }
}
