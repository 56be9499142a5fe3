/*
 * Fills a TTntStringList with four fixed German vehicle-type texts, added in the constructor in
 * the order shown.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;

	public class TypeOfVehicleStringList : TTntStringList
	{
		public TypeOfVehicleStringList()
		{
			this.Add("Firmenwagen");
			this.Add("Firmenwagen Hybridfahrzeug");
			this.Add("Firmenwagen Elektrofahrzeug");
            this.Add("Pedelec (über 25 km/h)");
		}
	}
}
