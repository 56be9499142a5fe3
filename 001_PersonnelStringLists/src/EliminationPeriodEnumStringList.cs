/*
 * Initialize pairs four EliminationPeriodEnum values with labels: 'keine' first, then one entry
 * each for amount, hours or days equal to 0,00.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class EliminationPeriodEnumStringList : VEnumStringList<EliminationPeriodEnum>
	{
		public override void Initialize()
		{
			// 'keine' maps to EliminationPeriodEnum_eEliminationPeriod1, not to a value named for
			// none.
			this.AddVObject("keine", EliminationPeriodEnum.EliminationPeriodEnum_eEliminationPeriod1);
			this.AddVObject("Betrag = 0,00", EliminationPeriodEnum.EliminationPeriodEnum_eEliminationPeriodEarningsLast0);
			this.AddVObject("Stunden = 0,00", EliminationPeriodEnum.EliminationPeriodEnum_eEliminationPeriodHoursLast0);
			this.AddVObject("Tage = 0,00", EliminationPeriodEnum.EliminationPeriodEnum_eEliminationPeriodDaysLast0);
		}
	}
}
