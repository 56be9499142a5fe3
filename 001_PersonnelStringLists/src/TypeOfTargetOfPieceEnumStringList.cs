/*
 * Registers German display texts for TypeOfTargetOfPieceEnum through AddVObject in the Initialize
 * override. The entries cover no target plus rate and time-per-piece variants.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelWrapper;

	public class TypeOfTargetOfPieceEnumStringList : VEnumStringList<TypeOfTargetOfPieceEnum>
	{
		public override void Initialize()
		{
			this.AddVObject("keine Vorgabe",			TypeOfTargetOfPieceEnum.NONE);
			// In this list, members ending in 1 always pair with a label marked (100) and members
			// ending in 2 with (60), for minutes and hours alike.
			this.AddVObject("Stück pro Minute(100)",	TypeOfTargetOfPieceEnum.PIECE_PER_MINUTE1);
			this.AddVObject("Stück pro Minute(60)",		TypeOfTargetOfPieceEnum.PIECE_PER_MINUTE2);
			this.AddVObject("Stück pro Stunde(100)",	TypeOfTargetOfPieceEnum.PIECE_PER_HOUR1);
			this.AddVObject("Stück pro Stunde(60)",		TypeOfTargetOfPieceEnum.PIECE_PER_HOUR2);
			this.AddVObject("Minuten(100) pro Stück",	TypeOfTargetOfPieceEnum.MINUTE1_PER_PIECE);
			this.AddVObject("Minuten(60) pro Stück",	TypeOfTargetOfPieceEnum.MINUTE2_PER_PIECE);
			this.AddVObject("Stunden(100) pro Stück",	TypeOfTargetOfPieceEnum.HOUR1_PER_PIECE);
			this.AddVObject("Stunden(60) pro Stück",	TypeOfTargetOfPieceEnum.HOUR2_PER_PIECE);
		}
	}
}
