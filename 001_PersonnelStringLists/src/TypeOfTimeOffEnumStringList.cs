/*
 * Registers German display texts for the three TypeOfTimeOffEnum members (calendar days, business
 * days and business hours) via AddVObject in Initialize.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelBosEEWrapper;

	public class TypeOfTimeOffEnumStringList : VEnumStringList<TypeOfTimeOffEnum>
	{
		public override void Initialize()
		{
			this.AddVObject("Kalendertage",		PersonnelBosEEWrapper.TypeOfTimeOffEnum.CALENDAR_DAYS);
			this.AddVObject("Arbeitstage",		PersonnelBosEEWrapper.TypeOfTimeOffEnum.BUSINESS_DAYS);
			this.AddVObject("Arbeitsstunden",	PersonnelBosEEWrapper.TypeOfTimeOffEnum.BUSINESS_HOURS);
		}
	}
}
