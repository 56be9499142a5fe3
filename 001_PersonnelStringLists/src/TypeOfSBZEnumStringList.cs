/*
 * Registers the German display text for each TypeOfSBZEnum member via AddVObject in the Initialize
 * override. Each label carries a two-digit code as a prefix.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelWrapper;

	// ===================================================================
	/// <summary>
	/// StringList zu PersonnelWrapper.TypeOfSBZEnum
	/// </summary>

	public class TypeOfSBZEnumStringList : VEnumStringList<TypeOfSBZEnum>
	{
		public override void Initialize()
		{
			// The numeric prefix exists only in the label string and is not derived from the enum
			// value. Entries 01 to 10 run in sequence, and OTHER uses 99.
			this.AddVObject("01 Weihnachtszuwendungen",				TypeOfSBZEnum.ANNUAL_BONUS);
			this.AddVObject("02 13. und 14. Monatsgehälter",		TypeOfSBZEnum.MONTH_13_AND_MONTH_14_SALARY);
			this.AddVObject("03 Urlaubsgelder",						TypeOfSBZEnum.HOLIDAY_PAY );
			this.AddVObject("04 Gratifikationen und Tantiemen",		TypeOfSBZEnum.BONUSES_AND_TANTIEMS);
			this.AddVObject("05 Urlaubsabgeltungen",				TypeOfSBZEnum.VACATION_SETTLEMENT);
			this.AddVObject("06 Jubiläumszuwendungen",				TypeOfSBZEnum.ANNIVERSARY);
			this.AddVObject("07 Abfindungsbrutto",					TypeOfSBZEnum.SEVERANCE_PAY);
			this.AddVObject("08 Störfall-Wertguthaben",				TypeOfSBZEnum.EMERGENCY_ACCOUNT);
			this.AddVObject("09 Entgeltumwandlung",	TypeOfSBZEnum.SALARY_CONVERSION);
			this.AddVObject("10 Nach- und Vorauszahlungen",			TypeOfSBZEnum.POST_AND_PRE_PAY);
			this.AddVObject("99 Sonstiges", TypeOfSBZEnum.OTHER);
		}
	}
}
