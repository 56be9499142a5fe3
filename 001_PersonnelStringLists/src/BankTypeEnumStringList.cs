/*
 * Maps the eight BankTypeEnum values to German bank group names, with Initialize registering them
 * through AddVObject in alphabetical order of the label text.
 */
using VarCom10;
using PersonnelGlobalWrapper;
namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for BankTypeEnumStringList.
	/// </summary>
	public class BankTypeEnumStringList: VEnumStringList<BankTypeEnum>
	{

		public override void Initialize()
		{
			AddVObject("Commerzbank", BankTypeEnum.Commerzbank);
			AddVObject("Commerzbank vormals Dresdner Bank", BankTypeEnum.CommerzbankPreDresdnerBank);
			AddVObject("Deutsche Bank", BankTypeEnum.DeutscheBank);
			AddVObject("Deutsche Bundesbank", BankTypeEnum.DeutscheBundesbank);
			AddVObject("Genossenschaftliche Zentralbanken, Kreditgenossenschaften sowie ehemalige Genossenschaften", BankTypeEnum.CoOperativeBankAndCreditCooperativeasWellasfromerCoOperativeBanks);
			AddVObject("Girozentralen und Sparkassen", BankTypeEnum.SavingsBankAndGiroCentral);
			// Others is the catch-all for institutions outside the other seven groups, and because
			// entries follow label order it comes just before the last entry rather than at the
			// end.
			AddVObject("Kreditinstute, soweit nicht in einer der anderen Gruppe erfasst", BankTypeEnum.Others);
			AddVObject("Postbank", BankTypeEnum.PostBank);
		}	
	}
}
