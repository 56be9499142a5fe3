/*
 * Registers German display texts for the four TagEnum members via AddVObject in Initialize. The
 * class name says TypeOfTag, but the enum it fills is TagEnum.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelWrapper;

	// ===================================================================
	/// <summary>
	/// StringList zu PersonnelWrapper.TagEnum
	/// </summary>

	public class TypeOfTagEnumStringList : VEnumStringList<TagEnum>
	{
		public override void Initialize()	
		{	
			this.AddVObject("Anzahl/Menge",		TagEnum.QUANTITY);
			this.AddVObject("Lohnsatz",			TagEnum.RAGE);
			this.AddVObject("Prozentsatz",		TagEnum.PERCENT);
			this.AddVObject("Leistungsfaktor",	TagEnum.POWER_FACTOR);
		}
	}
}
