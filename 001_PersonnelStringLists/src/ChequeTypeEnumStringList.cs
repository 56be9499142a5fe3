/*
 * Offers two cheque kinds: "Verrechnungscheck" maps to EBankerschecks and "Orderscheck" maps to
 * ECompanyscheck.
 */
using PersonnelCompassignmentWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class ChequeTypeEnumStringList : VEnumStringList<ChequeTypeEnum>
	{
		public override void Initialize()
		{
			AddVObject("Verrechnungscheck", ChequeTypeEnum.EBankerschecks);
			AddVObject("Orderscheck", ChequeTypeEnum.ECompanyscheck);
		}
	}
}
