/*
 * Gives the three WorkflowTypeEnum values their German labels when Initialize runs; the third
 * label keeps the abbreviation 'Folgepnr.' exactly as it is shown.
 */
using BaseWrapper;
using PersonnelWrapper;
using System.Runtime;
using System.Windows.Forms;
using VarCom10;
namespace PersonnelStringLists
{
	public class WorkflowTypeEnumStringList : VEnumStringList<WorkflowTypeEnum>
	{
		public override void Initialize()
		{
			AddVObject("Eintritt Mitarbeiter", WorkflowTypeEnum.EintrittMitarbeiter);
			AddVObject("Änderung Mitarbeiter", WorkflowTypeEnum.AenderungMitarbeiter);
			AddVObject("Eintritt mit Folgepnr.", WorkflowTypeEnum.EintrittMitFolgepnr);
		}
	}
}
