/*
 * Registers German display texts for the ten TypeOfUnitEnum members through AddVObject in the
 * Initialize override. The entries are none, two hour variants, two minute variants and five piece
 * variants.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelWrapper;

	// ===================================================================
	/// <summary>
	/// StringList zu PersonnelWrapper.TypeOfUnitEnum
	/// </summary>

	public class TypeOfUnitEnumStringList : VEnumStringList<TypeOfUnitEnum>
	{
		public override void Initialize()
		{
			this.AddVObject("keine Zeit/Menge",			TypeOfUnitEnum.NONE);
			// HOUR1 and MINUTE1 pair with labels marked (100), and HOUR2 and MINUTE2 with (60).
			this.AddVObject("Stunden(100)",				TypeOfUnitEnum.HOUR1);
			this.AddVObject("Stunden(60)",				TypeOfUnitEnum.HOUR2);
			this.AddVObject("Minuten(100)",				TypeOfUnitEnum.MINUTE1);
			this.AddVObject("Minuten(60)",				TypeOfUnitEnum.MINUTE2);
			// PIECE through PIECE4 pair with labels giving 0 to 4 Nk.
			this.AddVObject("Stück ohne Nk",			TypeOfUnitEnum.PIECE);
			this.AddVObject("Stück 1 Nk",				TypeOfUnitEnum.PIECE1);
			this.AddVObject("Stück 2 Nk",				TypeOfUnitEnum.PIECE2);
			this.AddVObject("Stück 3 Nk",				TypeOfUnitEnum.PIECE3);
			this.AddVObject("Stück 4 Nk",				TypeOfUnitEnum.PIECE4);
		}
	}
}
