/*
 * Initialize offers four ModeEnum choices as German labels. They cover a fixed or a variable
 * amount, each either on its own or as a 'Sammelüberweisung' variant.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class EEPaymentDeductionModeEnumStringList : VEnumStringList<ModeEnum>
	{
		public override void Initialize()
		{
			this.AddVObject("fester Betrag", ModeEnum.ModeEnumFixedAmount);
			this.AddVObject("Sammelüberweisung fester Betrag", ModeEnum.ModeEnumCollectFixedAmount);
			this.AddVObject("variabler Betrag", ModeEnum.ModeEnumVariableAmount);
			this.AddVObject("Sammelüberweisung variabler Betrag", ModeEnum.ModeEnumCollectVariableAmount);
		}
	}
}
