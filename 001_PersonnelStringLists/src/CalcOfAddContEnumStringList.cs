/*
 * Maps the four CalcOfAddContEnum values to German labels in Initialize: none, employer lump sum,
 * employee lump sum and individual.
 */
using VarCom10;
using PersonnelBosEEWrapper;
namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for CalcOfAdditionalContributionsEnum.
	/// </summary>
	public class CalcOfAddContEnumStringList: VEnumStringList<CalcOfAddContEnum>
	{

		public override void Initialize()
		{
			AddVObject("keine", CalcOfAddContEnum.None);
			AddVObject("pauschaliert AG", CalcOfAddContEnum.EmployerLumpSum);
			AddVObject("pauschaliert AN", CalcOfAddContEnum.Lumpsum);
			AddVObject("individuell", CalcOfAddContEnum.Individual);	
		}
	}
}
