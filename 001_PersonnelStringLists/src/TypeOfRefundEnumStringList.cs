/*
 * Registers German display texts for the three TypeOfRefundEnum members, one inherited AddVObject
 * call each, inside the Initialize override.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelCompassignmentWrapper;

	// ===================================================================
	/// <summary>
	/// StringList zu PersonnelCompassignmentWrapper.TypeOfRefundEnum
	/// </summary>

	public class TypeOfRefundEnumStringList : VEnumStringList<TypeOfRefundEnum>
	{
		/// <summary>
		/// Labels and values are added in the order shown, one call per member.
		/// </summary>
		public override void Initialize()
		{	
            this.AddVObject("Überweisung",	TypeOfRefundEnum.ELECTRONIC_FUND_TRANSFER);
            this.AddVObject("Verrechnung",	TypeOfRefundEnum.OFFSETTING);
			this.AddVObject("Gutschrift",	TypeOfRefundEnum.CREDIT);
		}
	}
}
