/*
 * Fills the list of taxation kinds for PersonnelBosEEWrapper.TaxacationEnum with fourteen text and
 * value pairs, beginning with an empty text for TAX_UNKNOWN.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class TaxacationEnumStringList : VEnumStringList<PersonnelBosEEWrapper.TaxacationEnum>
	{
        public override void Initialize()
		{
			AddVObject("", PersonnelBosEEWrapper.TaxacationEnum.TAX_UNKNOWN);
			AddVObject("Steuerfreie Beschäftigung", PersonnelBosEEWrapper.TaxacationEnum.TAX_FREELANCE);
			AddVObject("Unbeschränkte Steuerpflicht", PersonnelBosEEWrapper.TaxacationEnum.TAX_FULL);
			// The percentage at the start of each of these four texts is only part of the label;
			// this list attaches it to the enum value without computing anything from it.
			AddVObject("25%-Pauschal: Kurzfristige Beschäftigung (KfB)", PersonnelBosEEWrapper.TaxacationEnum.TAX_HORIZONTAL_PACK_RATE);
			AddVObject("20%-Pauschal: Geringfügige Beschäftigung (GfB)", PersonnelBosEEWrapper.TaxacationEnum.TAX_TWENTY_PACK_RATE);
			AddVObject("2%-Pauschal: Einheitliche Pauschsteuer (GfB)", PersonnelBosEEWrapper.TaxacationEnum.TAX_TWO_PACK_RATE);
			AddVObject("5%-Pauschal: Aushilfskräfte Land-/ Forstwirtschaft", PersonnelBosEEWrapper.TaxacationEnum.TAX_FIVE_PACK_RATE);
			// The remaining entries are not sorted by enum name, so the entry order here follows
			// the order of these calls.
			AddVObject("Beschränkte Steuerpflicht", PersonnelBosEEWrapper.TaxacationEnum.TAX_EXTRA_COUNTRY_LIMITED);
			AddVObject("Belgische Grenzgänger", PersonnelBosEEWrapper.TaxacationEnum.TAX_EXTRA_COUNTRY_BELGIUM);
			AddVObject("Grenzpendler - nicht implementiert", PersonnelBosEEWrapper.TaxacationEnum.TAX_REGIONAL_COMMUTER);
			AddVObject("Schweizer Grenzgänger", PersonnelBosEEWrapper.TaxacationEnum.TAX_EXTRA_COUNTRY_SWISS);
			AddVObject("Schweizer Grenzgänger Abwanderer", PersonnelBosEEWrapper.TaxacationEnum.TAX_EXTRA_COUNTRY_SWISS_OUT);
			AddVObject("DBA Türkei", PersonnelBosEEWrapper.TaxacationEnum.TAX_EXTRA_COUNTRY_TURKEY);
			AddVObject("Steuerfreier Auslandstätigkeitserlass", PersonnelBosEEWrapper.TaxacationEnum.TAX_EXTRA_TAX_FREE_TRAVEL_H);
		}
    }
}
