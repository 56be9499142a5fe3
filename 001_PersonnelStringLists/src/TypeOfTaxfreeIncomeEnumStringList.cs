/*
 * Registers German display texts for the TypeOfTaxfreeIncomeEnum members through AddVObject in the
 * Initialize override. Each label starts with a two-digit code, and several also cite the section
 * of the income tax act (EStG) they refer to.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelWrapper;

	// ===================================================================
	/// <summary>
	/// StringList zu PersonnelWrapper.TypeOfTaxfreeIncomeEnum
	/// </summary>

	public class TypeOfTaxfreeIncomeEnumStringList : VEnumStringList<TypeOfTaxfreeIncomeEnum>
	{
		public override void Initialize()
		{
			// The codes exist only in the label text. They skip 08 and 17 and end with 99 for
			// OTHER, so a code cannot be computed from an entry's position.
			this.AddVObject("01 steuerfreie S/F/N-Zuschläge § 3b EStG", TypeOfTaxfreeIncomeEnum.SFN_ALLOWANCE);
			this.AddVObject("02 Zuwendungen/Beiträge des AG an PK, PF, DV § 3 Nr. 56, 63 EStG", TypeOfTaxfreeIncomeEnum.EMPLOYER_FUND);
			// NOT_IN_USE1 and NOT_IN_USE2 keep their entries, with labels saying they are
			// unoccupied and no longer to be used, so these values still get a text.
			this.AddVObject("03 unbesetzt ab 1.7.2010 nicht mehr verwenden", TypeOfTaxfreeIncomeEnum.NOT_IN_USE1);
			this.AddVObject("04 steuerfreie Beiträge des AN § 3 Nr. 63 EStG", TypeOfTaxfreeIncomeEnum.EMPLOYEE_FUND);
			this.AddVObject("05 unbesetzt ab 1.7.2010 nicht mehr verwenden", TypeOfTaxfreeIncomeEnum.NOT_IN_USE2);
			this.AddVObject("06 Kurzarbeitergeld", TypeOfTaxfreeIncomeEnum.SHORT_ALLOWANCE);
			this.AddVObject("07 Kurzarbeiterkrankengeld", TypeOfTaxfreeIncomeEnum.SHORT_ALLOWANCE_SICKNESS);
			this.AddVObject("09 RV-Aufstockung ATZ § 3 Nr. 28 EStG", TypeOfTaxfreeIncomeEnum.PENSION_INSURANCE_UPGRADE);
			this.AddVObject("10 Bruttoaufstockung ATZ", TypeOfTaxfreeIncomeEnum.GROSS_UPGRADE);
			this.AddVObject("11 Zuschuss bei Mutterschaft", TypeOfTaxfreeIncomeEnum.MATERNITY_ALLOWANCE);
			this.AddVObject("12 Zuschuss bei Beschäftigungsverboten", TypeOfTaxfreeIncomeEnum.MATERNITY_ALLOWANCE_2);
			this.AddVObject("13 zusätzliche AG-Leistungen Kinderbetreuung § 3 Nr. 31 EStG", TypeOfTaxfreeIncomeEnum.CHILD_CARE);
			this.AddVObject("14 steuerfreie Fahrtkostenzuschüsse", TypeOfTaxfreeIncomeEnum.TRAVEL_ALLOWANCE);
			this.AddVObject("15 Überlassung von Berufsbekleidung § 3 Nr. 30 EStG", TypeOfTaxfreeIncomeEnum.CLOTHING_ALLOWANCE);
			this.AddVObject("16 Werkzeuggeld § 3 Nr. 30 EStG", TypeOfTaxfreeIncomeEnum.TOOL_ALLOWANCE);
			this.AddVObject("18 Störfall-Wertguthaben", TypeOfTaxfreeIncomeEnum.EMERGENCY_ACCOUNT);
			this.AddVObject("99 Sonstiges", TypeOfTaxfreeIncomeEnum.OTHER);

		}
	}
}
