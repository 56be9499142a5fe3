/*
 * Pairs German labels with ChoiceOfERAPaymentEnum values: "nicht belegt" for ENotDefined, then
 * entry-level, main and training payment, added in that order.
 */
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class ChoiceOfERAPaymentEnumStringList : VEnumStringList<ChoiceOfERAPaymentEnum>
	{
		public override void Initialize()
		{
			AddVObject("nicht belegt", ChoiceOfERAPaymentEnum.ENotDefined);
			AddVObject("Eingangsentgelt", ChoiceOfERAPaymentEnum.EStartPayment);
			AddVObject("Hauptentgelt", ChoiceOfERAPaymentEnum.EMainPayment);
			AddVObject("Ausbildungsentgelt", ChoiceOfERAPaymentEnum.ETrainingPayment);
		}
	}
}
