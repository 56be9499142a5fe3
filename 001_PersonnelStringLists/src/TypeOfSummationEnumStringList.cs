/*
 * Registers German display texts for the seven TypeOfSummationEnum members through AddVObject in
 * the Initialize override.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelWrapper;

	// ===================================================================
	/// <summary>
	/// StringList zu PersonnelWrapper.TypeOfSummationEnum
	/// </summary>

	public class TypeOfSummationEnumStringList : VEnumStringList<TypeOfSummationEnum>
	{
		public override void Initialize()
		{
			// NONE comes first. The rest form two groups of three, additional contribution and
			// then levy, each listed as employer, employee, then both, matching the member names.
			this.AddVObject("keine",					TypeOfSummationEnum.NONE);
			this.AddVObject("AG-Zusatzbeitrag",			TypeOfSummationEnum.EMPLOYER_ADDITIONAL);
			this.AddVObject("AN-Zusatzbeitrag",			TypeOfSummationEnum.EMPLOYEE_ADDITIONAL);
			this.AddVObject("AG- und AN-Zusatzbeitrag",	TypeOfSummationEnum.EMPLOYER_AND_EMPLOYEE_ADDITIONAL);
			this.AddVObject("AG-Umlage",				TypeOfSummationEnum.EMPLOYER_LEVY);
			this.AddVObject("AN-Umlage",				TypeOfSummationEnum.EMPLOYEE_LEVY);
			this.AddVObject("AG- und AN-Umlage",		TypeOfSummationEnum.EMPLOYER_AND_EMPLOYEE_LEVY);
		}
	}
}
