/*
 * Fills the choice list for how monthly target hours are found: a no-determination entry first,
 * then concrete and fixed monthly target hours, each for the employee and for the company
 * (Betrieb).
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class EvaluationTargetOfPaymentEnumStringList : VEnumStringList<EvaluationTargetOfPaymentEnum>
	{
		public override void Initialize()
		{
			AddVObject("keine Ermittlung", EvaluationTargetOfPaymentEnum.NoDetermination);
			AddVObject("monatl. konkrete Sollstd. Mitarbeiter", EvaluationTargetOfPaymentEnum.ConcProfHoliday);
			AddVObject("monatl. feste Sollstd. Mitarbeiter", EvaluationTargetOfPaymentEnum.FixedProfHoliday);
			AddVObject("monatl. konkrete Sollstd. Betrieb", EvaluationTargetOfPaymentEnum.ConcOrgHoliday);
			AddVObject("monatl. feste Sollstd. Betrieb", EvaluationTargetOfPaymentEnum.FixedOrgHoliday);
		}
	}
}
