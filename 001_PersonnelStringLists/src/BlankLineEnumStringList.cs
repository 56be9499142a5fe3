/*
 * Maps the four BlankLineEnum values to German labels in Initialize: none, blank line before,
 * after, and both before and after.
 */
using VarCom10;
using PersonnelWrapper;
namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for BlankLineEnumStringList.
	/// </summary>
	public class BlankLineEnumStringList: VEnumStringList<BlankLineEnum>
	{

		public override void Initialize()
		{	
			AddVObject("keine Leerzeile", BlankLineEnum.NoBlankLine);
			AddVObject("Leerzeile davor", BlankLineEnum.BlankLineBefore);
			AddVObject("Leerzeile danach", BlankLineEnum.BlankLineAfter);
			AddVObject("Leerzeile davor und danach", BlankLineEnum.BlankLineBeforeAndAfter);

		}
	}
}
