/*
 * Offers two CivilStatusEnum choices: ESingle, whose label also covers people who live permanently
 * separated, and EMarried.
 */
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class CivilStatusStringList : VEnumStringList<CivilStatusEnum>
	{
		public override void Initialize()
		{
			AddVObject("ledig/dauernd getrennt lebend", CivilStatusEnum.ESingle);
			AddVObject("verheiratet", CivilStatusEnum.EMarried);
		}
	}
}
