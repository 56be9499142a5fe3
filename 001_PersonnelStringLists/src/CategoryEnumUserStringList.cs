/*
 * Fills an enum string list with German display labels, each paired with a CategoryEnum value.
 * Initialize adds the pairs with one AddVObject call each, in the order they are written.
 */
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class CategoryEnumUserStringList : VEnumStringList<CategoryEnum>
	{
		public override void Initialize()
		{
			// The first twelve entries cover gross and net entitlements, benefits in kind and the
			// three direct-insurance variants, each marked for employer or employee.
			AddVObject("Bruttobezug", CategoryEnum.EEntitledToBruttobezug);
			AddVObject("Nettobezug (AG)", CategoryEnum.EEntitledToNettobezugAG);
			AddVObject("Nettobezug (AN)", CategoryEnum.EEntitledToNettobezugAN);
			AddVObject("Bruttosachbezug", CategoryEnum.EEntitledToBruttosachbezug);
			AddVObject("Bruttosachbezug (AG) 37b EStG", CategoryEnum.EEntitledToBruttosachbezug37b);
			AddVObject("Netto SBZ (AG)", CategoryEnum.EEntitledToNetto_SBZ_AG);
			AddVObject("Netto SBZ (AN)", CategoryEnum.EEntitledToNetto_SBZ_AN);
			AddVObject("Netto erm. SBZ (AG)", CategoryEnum.EEntitledToNetto_ERM_SBZ_AG);
			AddVObject("Netto erm. SBZ (AN)", CategoryEnum.EEntitledToNetto_ERM_SBZ_AN);
			AddVObject("Direktversicherung aus Einmalzahlung (AN)", CategoryEnum.EDirektversicherungEinmalzahlungAN);
			AddVObject("Direktversicherung aus Barlohnumwandlung (AN)", CategoryEnum.EDirektversicherungBarumwandlungAN);
			AddVObject("Direktversicherung als Zusatzleistung (AG)", CategoryEnum.EDirektversicherungZusatzleistungAG);

			// The second group holds six general categories: taxable employer benefits, personal
			// earnings and deductions, cost-accounting only, information only and other.
			AddVObject("steuer- und Sv-pflichtige AG-Leistungen", CategoryEnum.EArAkSvStpflLst);
			AddVObject("Persönlicher Bezug", CategoryEnum.EPersoenlicherBezug);
			AddVObject("Persönlicher Abzug", CategoryEnum.EPersoenlicherAbzug);
			AddVObject("nur für Kostenrechnung", CategoryEnum.EDirecktZahlung);
			AddVObject("zur Information", CategoryEnum.ENurInformation);
			AddVObject("sonstiges", CategoryEnum.ESonstiges);
		}
	}
}
