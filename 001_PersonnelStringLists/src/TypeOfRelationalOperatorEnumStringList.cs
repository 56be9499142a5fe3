/*
 * Maps each TypeOfRelationalOperatorEnum member to its operator symbol as display text, registered
 * through AddVObject when Initialize runs.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelWrapper;

	// ===================================================================
	/// <summary>
	/// StringList zu PersonnelWrapper.TypeOfRelationalOperatorEnum
	/// </summary>

	public class TypeOfRelationalOperatorEnumStringList : VEnumStringList<TypeOfRelationalOperatorEnum>
	{
		public override void Initialize()
		{
			// The symbols use C-style forms, so inequality shows as "!=" while equality shows as a
			// single "=".
			this.AddVObject("<",		TypeOfRelationalOperatorEnum.LESS_THAN);
			this.AddVObject("<=",		TypeOfRelationalOperatorEnum.LESS_THAN_OR_EQUAL_TO);
			this.AddVObject(">",		TypeOfRelationalOperatorEnum.GREATER_THAN);
			this.AddVObject(">=",		TypeOfRelationalOperatorEnum.GREATER_THAN_OR_EQUAL_TO);
			this.AddVObject("=",		TypeOfRelationalOperatorEnum.EQUAL_TO);
			this.AddVObject("!=",		TypeOfRelationalOperatorEnum.NOT_EQUAL_TO);
		}
	}
}
