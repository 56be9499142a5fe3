/*
 * Initialize pairs six German rounding labels with TruncationEnum values. They run from no
 * rounding through commercial, up and down rounding to two 5-step modes.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class EEBankDetailsTruncationEnumStringList : VEnumStringList<TruncationEnum>
	{
		public override void Initialize()
		{
			this.AddVObject("keine Rundung", TruncationEnum.TruncationEnum_eNoTruncation);
			this.AddVObject("kaufm. Rundung", TruncationEnum.TruncationEnum_eCommercialtruncation);
			this.AddVObject("Aufrundung", TruncationEnum.TruncationEnum_eRoundUp);
			this.AddVObject("Abrundung", TruncationEnum.TruncationEnum_eRoundDown);
			// The two 5-step options are separate enum values: e5Rounding is plain, and
			// e5RoundingUp always rounds up.
			this.AddVObject("auf 5er (Schweiz)", TruncationEnum.TruncationEnum_e5Rounding);
			this.AddVObject("Aufrundung auf 5er", TruncationEnum.TruncationEnum_e5RoundingUp);
		}
	}
}
