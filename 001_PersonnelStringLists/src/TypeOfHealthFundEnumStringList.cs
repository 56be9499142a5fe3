/*
 * Maps German short names of health funds and other social-insurance bodies, such as pension
 * insurance and the employment agency, to TypeOfHealthFundEnum values. Thirteen entries are added
 * in all.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfHealthFundEnumStringList : VEnumStringList<TypeOfHealthFundEnum>
    {
        public override void Initialize()
        {
            AddVObject("AOK", TypeOfHealthFundEnum.AOK);
            AddVObject("IKK", TypeOfHealthFundEnum.IKK);
            AddVObject("BKK", TypeOfHealthFundEnum.BKK);	
            // The VdAK value is shown under the combined label AEV/VdAK.
            AddVObject("AEV/VdAK", TypeOfHealthFundEnum.VdAK);
            AddVObject("See-Kasse ", TypeOfHealthFundEnum.SeeKrKasse);
            AddVObject("LKK", TypeOfHealthFundEnum.LKK);
            AddVObject("Knappschaft", TypeOfHealthFundEnum.Knappschaft);
            AddVObject("Rentenversicherung", TypeOfHealthFundEnum.Rentenversicherung);
			AddVObject("Versorgung", TypeOfHealthFundEnum.Versorgung);
			AddVObject("ZSS ELENA", TypeOfHealthFundEnum.ZSS_ELENA);
			AddVObject("DGUV", TypeOfHealthFundEnum.DGUV);
			AddVObject("DVKA", TypeOfHealthFundEnum.DVKA);
			AddVObject("Agentur für Arbeit", TypeOfHealthFundEnum.AfArbeit);

		}

    }
}
