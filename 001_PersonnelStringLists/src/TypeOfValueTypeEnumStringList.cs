/*
 * Registers German display texts for the three TypeOfValueTypeEnum members via AddVObject in
 * Initialize.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelWrapper;

	// ===================================================================
	/// <summary>
	/// StringList zu PersonnelWrapper.TypeOfValueTypeEnum
	/// </summary>


	public class TypeOfValueTypeEnumStringList : VEnumStringList<TypeOfValueTypeEnum>
	{
		public override void Initialize()
		{
			this.AddVObject("neutral",	TypeOfValueTypeEnum.NEUTRAL);
			// The labels do not echo the member names; FILTER, for example, shows as "Bezug". Look
			// up entries by member when changing them.
			this.AddVObject("Bezug",	TypeOfValueTypeEnum.FILTER);
			this.AddVObject("Abzug",	TypeOfValueTypeEnum.REDUCTION);
		}
	}
}
