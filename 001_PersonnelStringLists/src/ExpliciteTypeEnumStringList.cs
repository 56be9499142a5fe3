/*
 * Initialize adds three German display texts paired with ExpliciteTypeEnum members, in order:
 * taxable other emoluments, tax-free emoluments and fictitious gross labour wage.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class ExpliciteTypeEnumStringList : VEnumStringList<ExpliciteTypeEnum>
	{
		public override void Initialize()
		{
			AddVObject("Steuerpflichtige sonstige Bezüge", ExpliciteTypeEnum.TaxableOtherEmolument);
			AddVObject("Steuerfreie Bezüge", ExpliciteTypeEnum.TaxFreeEmoluments);
			AddVObject("Fiktives Bruttoarbeitsentgelt", ExpliciteTypeEnum.FictGrossLabourWage);
		}
	}
}
