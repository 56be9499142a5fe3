/*
 * Registers German display texts for the eight UnitEnum members through AddVObject in Initialize,
 * writing each value fully qualified with its namespace.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelWrapper;

	// ===================================================================
	/// <summary>
	/// StringList zu PersonnelWrapper.UnitEnum
	/// </summary>

	public class UnitEnumStringList : VEnumStringList<UnitEnum>
	{
		public override void Initialize()
		{
			this.AddVObject("keine",			PersonnelWrapper.UnitEnum.NONE);
			// DAY carries a (100) mark with no (60) counterpart. HOUR1 and MINUTE1 pair with
			// (100), and HOUR2 and MINUTE2 with (60).
			this.AddVObject("Tage(100)",		PersonnelWrapper.UnitEnum.DAY);
			this.AddVObject("Stunden(100)",		PersonnelWrapper.UnitEnum.HOUR1);
			this.AddVObject("Stunden(60)",		PersonnelWrapper.UnitEnum.HOUR2);
			this.AddVObject("Minuten(100)",		PersonnelWrapper.UnitEnum.MINUTE1);
			this.AddVObject("Minuten(60)",		PersonnelWrapper.UnitEnum.MINUTE2);
			this.AddVObject("Anzahl/Menge",		PersonnelWrapper.UnitEnum.QUANTITY);
			this.AddVObject("Betrag",			PersonnelWrapper.UnitEnum.SUM);
		}
	}
}
