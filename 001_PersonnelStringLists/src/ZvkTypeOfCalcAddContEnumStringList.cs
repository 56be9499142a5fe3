/*
 * Lists six ZvkTypeOfCalcAddContEnum choices for how the calculation treats a contract, from no
 * calculation through new and old contract variants.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using System.Security;
using System.Runtime;
using System.Windows.Forms;
using VarCom10;
namespace PersonnelStringLists
{
	public class ZvkTypeOfCalcAddContEnumStringList : VEnumStringList<ZvkTypeOfCalcAddContEnum>
	{
		public override void Initialize()
		{
			AddVObject("keine Berechnung", ZvkTypeOfCalcAddContEnum.NoCalculation);
			AddVObject("Neuvertrag", ZvkTypeOfCalcAddContEnum.NewContract);
			AddVObject("Altvertrag", ZvkTypeOfCalcAddContEnum.OldContract);
			// The label 'Altvertrag Gruppenversicherung' belongs to RentengemeinschaftContract.
			AddVObject("Altvertrag Gruppenversicherung", ZvkTypeOfCalcAddContEnum.RentengemeinschaftContract);
			// The labels say '1800 EUR (bis 2017)', while the enum names say 1800Units.
			AddVObject("Neuvertrag ohne 1800 EUR (bis 2017)", ZvkTypeOfCalcAddContEnum.NewContractWithout1800Units);
			AddVObject("Neuvertrag mit 1800 EUR (bis 2017)", ZvkTypeOfCalcAddContEnum.NewContractWith1800Units);
		}
	}
}
