/*
 * Registers German display texts for the ten TypeOfZvkEnum members through AddVObject in the
 * Initialize override.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelWrapper;

	// ===================================================================
	/// <summary>
	/// StringList zu PersonnelWrapper.TypeOfZvkEnum
	/// </summary>
	public class TypeOfZvkEnumStringList : VEnumStringList<TypeOfZvkEnum>
	{
		public override void Initialize()
		{
			// Each label has two parts joined by " - ". The part after the dash is AKA except in
			// the two entries ending in VBL, which matches the member name suffixes.
			this.AddVObject("ZVK West - AKA",				TypeOfZvkEnum.ZVK_WEST_AKA);
			this.AddVObject("ZVK Ost - AKA",				TypeOfZvkEnum.ZVK_EAST_AKA);
			this.AddVObject("VBL - VBL",					TypeOfZvkEnum.VBL_VBL);
			this.AddVObject("KZVK - AKA",					TypeOfZvkEnum.KZVK_AKA);
			this.AddVObject("Abrechnungsverband 1 - AKA",	TypeOfZvkEnum.ZVK_1_AKA);
			this.AddVObject("Abrechnungsverband 2 - AKA",	TypeOfZvkEnum.ZVK_2_AKA);
			this.AddVObject("Bayerische ZVK - AKA",			TypeOfZvkEnum.ZVK_BAYERN_AKA);
            this.AddVObject("ZVK Darmstadt - AKA",			TypeOfZvkEnum.ZVK_DARMSTADT_AKA);
            // These two entries share the first part and differ only after the dash.
            this.AddVObject("ZVE-Datenannahmestelle - AKA",	TypeOfZvkEnum.ZVK_ZVE_DAS_AKA);
            this.AddVObject("ZVE-Datenannahmestelle - VBL",	TypeOfZvkEnum.ZVK_ZVE_DAS_VBL);
		}
	}
}
