/*
 * Registers German display texts for the six TypeOfYieldEnum members through AddVObject in the
 * Initialize override.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelWrapper;

	// ===================================================================
	/// <summary>
	/// StringList zu PersonnelWrapper.TypeOfYieldEnum
	/// </summary>

	public class TypeOfYieldEnumStringList : VEnumStringList<TypeOfYieldEnum>
	{
		public override void Initialize()
		{
			this.AddVObject("keine Menge",		TypeOfYieldEnum.NONE);
			// These piece labels repeat those of TypeOfUnitEnumStringList, PIECE to PIECE4 with 0
			// to 4 Nk, but they belong to a separate enum.
			this.AddVObject("Stück ohne Nk",	TypeOfYieldEnum.PIECE);
			this.AddVObject("Stück 1 Nk",		TypeOfYieldEnum.PIECE1);
			this.AddVObject("Stück 2 Nk",		TypeOfYieldEnum.PIECE2);
			this.AddVObject("Stück 3 Nk",		TypeOfYieldEnum.PIECE3);
			this.AddVObject("Stück 4 Nk",		TypeOfYieldEnum.PIECE4);
		}
	}
}
