using VarCom10;
using PersonnelCompassignmentWrapper;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PensionschemeSettingsEnumStringList
    public class PensionschemeSettingsEnumStringList : VEnumStringList<PensionschemeSettingsEnum>
    {
        /// <summary>
        /// Only two settings, yearly and monthly; the label doubles as the member name.
        /// </summary>
        public override void Initialize()
        {
            AddVObject("jährlich", PensionschemeSettingsEnum.jährlich);
            AddVObject("monatlich", PensionschemeSettingsEnum.monatlich);
        }
    }
    // Eof Entity: PensionschemeSettingsEnumStringList
    // End code region Class
}
