/*
 * Builds a one-entry enum list in which "Individuell" maps to
 * CauseOfJournalizingEnum.EIndividuell, the only choice offered.
 */
using PersonnelCompassignmentWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class CauseOfJournalizingEnumStringList : VEnumStringList<CauseOfJournalizingEnum>
	{
		public override void Initialize()
		{
			AddVObject("Individuell", CauseOfJournalizingEnum.EIndividuell);
		}
	}
}
