/*
 * Builds the selectable list of ERA payment methods by calling AddVObject once per
 * ERAMethodOfPaymentEnum member, each with its German display text, starting with the no-ERA
 * entry.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class ERAMethodOfPaymentEnumStringList : VEnumStringList<ERAMethodOfPaymentEnum>
	{
		public override void Initialize()
		{
			AddVObject("kein ERA-Entgelt", ERAMethodOfPaymentEnum.NoEra);
			AddVObject("Zeitentgelt", ERAMethodOfPaymentEnum.TimeWage);
			AddVObject("Akkordentgelt", ERAMethodOfPaymentEnum.Piecework);
			AddVObject("Prämienentgelt", ERAMethodOfPaymentEnum.PremiumWage);
			AddVObject("Prämienentgelt Angestellte", ERAMethodOfPaymentEnum.PremiumWageEmployees);
		}
	}
}
