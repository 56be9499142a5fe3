/*
 * Offers three logging levels, none, short form and long form, each bound to its KindOfLoggingEnum
 * value in Initialize.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class KindOfLoggingStringList : VEnumStringList<KindOfLoggingEnum>
{
	public override void Initialize()
	{
		AddVObject("keine Protokollierung", KindOfLoggingEnum.KOL_None);
		AddVObject("in Kurzform", KindOfLoggingEnum.KOL_ShortForm);
		AddVObject("in Langform", KindOfLoggingEnum.KOL_LongForm);
	}

}
}
