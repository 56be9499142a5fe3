/*
 * Fills an enum string list with three display labels, each paired with one WageTaxReturnEnum
 * value, when Initialize runs.
 */
using BaseWrapper;
using PersonnelCompassignmentWrapper;
using System.Runtime;
using System.Security;
using System.Windows.Forms;
using VarCom10;
namespace PersonnelStringLists
{
	public class WageTaxReturnEnumStringList : VEnumStringList<WageTaxReturnEnum>
	{
		public override void Initialize()
		{
			AddVObject("ELSTER", WageTaxReturnEnum.ELSTER);
			AddVObject("Telefax", WageTaxReturnEnum.Telefax);
			AddVObject("Formular", WageTaxReturnEnum.Formular);
		}
	}
}
