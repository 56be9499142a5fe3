/*
 * Lists what a value can be compared against: no comparison, the employee's and the company's
 * daily, monthly and yearly target hours and days, or a constant. Twenty entries go in through
 * AddVObject with a FixComparisonEnum member; three more texts follow through plain Add without
 * one.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class FixComparisonEnumStringList : VEnumStringList<FixComparisonEnum>
	{
		public override void Initialize()
		{
			AddVObject("kein Vergleich", FixComparisonEnum.Off);
			// Employee entries run in the same sequence as the company block that starts with the
			// company's daily target hours.
			AddVObject("tägl. Sollstd. Mitarbeiter", FixComparisonEnum.DsDailyTarget);
			AddVObject("monatl. konkrete Sollstd. Mitarbeiter", FixComparisonEnum.DsConcreteTarget);
			AddVObject("monatl. feste Sollstd. Mitarbeiter", FixComparisonEnum.DsConstantTarget);
			AddVObject("jährl. konkrete Sollstd. Mitarbeiter", FixComparisonEnum.DsDailyTargetYearly);
			AddVObject("jährl. feste Sollstd. Mitarbeiter", FixComparisonEnum.DsConstantTargetYearly);
			AddVObject("monatl. konkrete Solltage Mitarbeiter", FixComparisonEnum.DsDailyAblTarget);
			AddVObject("monatl. feste Solltage Mitarbeiter", FixComparisonEnum.DsConstantTargetDays);
			AddVObject("jährl. konkrete Solltage Mitarbeiter", FixComparisonEnum.DsDailyAblYearly);
			AddVObject("jährl. feste Solltage Mitarbeiter", FixComparisonEnum.DsConstantTargetDaysYearly);
			AddVObject("tägl. Sollstd. Betrieb", FixComparisonEnum.OsDailyTarget);
			AddVObject("monatl. konkrete Sollstd. Betrieb", FixComparisonEnum.OsConcreteTarget);
			AddVObject("monatl. feste Sollstd. Betrieb", FixComparisonEnum.OsConstantTarget);
			AddVObject("jährl. konkrete Sollstd. Betrieb", FixComparisonEnum.OsDailyTargetYearly);
			AddVObject("jährl. feste Sollstd. Betrieb", FixComparisonEnum.OsConstantTargetYearly);
			AddVObject("monatl. konkrete Solltage Betrieb", FixComparisonEnum.OsDailyAblTarget);
			AddVObject("monatl. feste Solltage Betrieb", FixComparisonEnum.OsConstantTargetDays);
			AddVObject("jährl. konkrete Solltage Betrieb", FixComparisonEnum.OsDailyAblYearly);
			AddVObject("jährl. feste Solltage Betrieb", FixComparisonEnum.OsConstantTargetDaysYearly);
			// The constant value comes last among the enum-backed entries here, not near the start
			// as in FixAssignmentEnumStringList.
			AddVObject("konstanter Wert", FixComparisonEnum.FixIn);
			// Text-only entries; here the wage factor precedes the average, the reverse of their
			// order in FixAssignmentEnumStringList.
			this.Add("Lohnfaktor");
			this.Add("Durchschnitt");
			this.Add("Tariftabelle");
		}
	}
}
