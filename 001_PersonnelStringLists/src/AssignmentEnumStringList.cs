/*
 * Maps the four AssignmentEnum values to German labels, with Initialize registering fixed, wage
 * factor, average and tariff table in that order.
 */
using VarCom10;
using PersonnelWrapper;
namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for AssignmentEnumStringList.
	/// </summary>
	public class AssignmentEnumStringList: VEnumStringList<AssignmentEnum>
	{

		public override void Initialize()
		{
			AddVObject("fest", AssignmentEnum.Fix);
			AddVObject("mit Lohnfaktor", AssignmentEnum.WithWageFactor);
			AddVObject("mit Durchschnitt", AssignmentEnum.WithSingleAverage);
			AddVObject("mit Tariftabelle", AssignmentEnum.WithColtariTable);		
		}
	}
}
