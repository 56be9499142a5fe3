/*
 * Registers three German display texts for TypeOfSocialSelectionEnum (yes, no and not applicable)
 * through AddVObject in the Initialize override.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelBosEEWrapper;

	// ===================================================================
	/// <summary>
	/// StringList zu PersonnelBosEEWrapper.TypeOfSocialSelectionEnum
	/// </summary>

	public class TypeOfSocialSelectionEnumStringList : VEnumStringList<TypeOfSocialSelectionEnum>
	{
		public override void Initialize()
		{
			this.AddVObject("ja",																TypeOfSocialSelectionEnum.YES);
			this.AddVObject("nein",																TypeOfSocialSelectionEnum.NO);
			// The third label states its reason in parentheses and maps to the member SIF.
			this.AddVObject("entfällt (personenbedingte Entlassung / Kündigung)",				TypeOfSocialSelectionEnum.SIF);
		}
	}
}
