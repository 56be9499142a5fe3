/*
 * Offers two ZvkSettingsEnum choices, labeled 'monatlich' and 'jährlich', when Initialize fills
 * the list.
 */
using BaseWrapper;
using PersonnelCompassignmentWrapper;
using System.Runtime;
using System.Windows.Forms;
using VarCom10;
namespace PersonnelStringLists
{
	public class ZvkSettingsEnumStringList : VEnumStringList<ZvkSettingsEnum>
	{
		public override void Initialize()
		{
			AddVObject("monatlich", ZvkSettingsEnum.Monatlich);
			AddVObject("jährlich", ZvkSettingsEnum.Jaehrlich);
		}
	}
}
