/*
 * Builds the list of sources a fixed value can be assigned from: no assignment, manual entry, a
 * constant, the employee's and the company's daily, monthly and yearly target hours and target
 * days, calendar days, and months of service counted from the entry or social date. The first
 * twenty-four entries go in through AddVObject with a FixAssignmentEnum member; the last three
 * texts are added with plain Add and get no enum member in this code.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class FixAssignmentEnumStringList : VEnumStringList<FixAssignmentEnum>
	{
		public override void Initialize()
		{
			AddVObject("keine Zuordnung", FixAssignmentEnum.NoAssignment);
			AddVObject("Erfassung", FixAssignmentEnum.Collection);
			AddVObject("konstanter Wert", FixAssignmentEnum.FixIn);
			// Employee (Mitarbeiter) entries: daily target hours, then monthly and yearly target
			// hours, then monthly and yearly target days, each in a concrete and a fixed variant.
			AddVObject("tägl. Sollstd. Mitarbeiter", FixAssignmentEnum.DsDailyTarget);
			AddVObject("monatl. konkrete Sollstd. Mitarbeiter", FixAssignmentEnum.DsConcreteTarget);
			AddVObject("monatl. feste Sollstd. Mitarbeiter", FixAssignmentEnum.DsConstantTarget);
			AddVObject("jährl. konkrete Sollstd. Mitarbeiter", FixAssignmentEnum.DsDailyTargetYearly);
			AddVObject("jährl. feste Sollstd. Mitarbeiter", FixAssignmentEnum.DsConstantTargetYearly);
			AddVObject("monatl. konkrete Solltage Mitarbeiter", FixAssignmentEnum.DsDailyAblTarget);
			AddVObject("monatl. feste Solltage Mitarbeiter", FixAssignmentEnum.DsConstantTargetDays);
			AddVObject("jährl. konkrete Solltage Mitarbeiter", FixAssignmentEnum.DsDailyAblYearly);
			AddVObject("jährl. feste Solltage Mitarbeiter", FixAssignmentEnum.DsConstantTargetDaysYearly);
			// The same nine entries repeat for the company (Betrieb) in the same order.
			AddVObject("tägl. Sollstd. Betrieb", FixAssignmentEnum.OsDailyTarget);
			AddVObject("monatl. konkrete Sollstd. Betrieb", FixAssignmentEnum.OsConcreteTarget);
			AddVObject("monatl. feste Sollstd. Betrieb", FixAssignmentEnum.OsConstantTarget);
			AddVObject("jährl. konkrete Sollstd. Betrieb", FixAssignmentEnum.OsDailyTargetYearly);
			AddVObject("jährl. feste Sollstd. Betrieb", FixAssignmentEnum.OsConstantTargetYearly);
			AddVObject("monatl. konkrete Solltage Betrieb", FixAssignmentEnum.OsDailyAblTarget);
			AddVObject("monatl. feste Solltage Betrieb", FixAssignmentEnum.OsConstantTargetDays);
			AddVObject("jährl. konkrete Solltage Betrieb", FixAssignmentEnum.OsDailyAblYearly);
			AddVObject("jährl. feste Solltage Betrieb", FixAssignmentEnum.OsConstantTargetDaysYearly);
			AddVObject("monatl. konkrete Kalendertage", FixAssignmentEnum.Calendardays);
			// Service length is offered twice, differing only in the start date it is counted
			// from.
			AddVObject("Betriebszugehörigkeit abhängig vom Eintrittsdatum in Monaten", FixAssignmentEnum.MonthsSinceEntrydate);
			AddVObject("Betriebszugehörigkeit abhängig vom Sozialdatum in Monaten", FixAssignmentEnum.MonthsSinceSocialdate);
			// Average, wage factor and tariff table are added as text only, after every AddVObject
			// call, so they follow all enum-backed entries.
			this.Add("Durchschnitt");
			this.Add("Lohnfaktor");
			this.Add("Tariftabelle");
		}
	}
}
