// Stand-in for the enums of the PersonnelBosEEWrapper library that screen 006 names and the shared
// enum file lacks.
namespace PersonnelBosEEWrapper
{
	/// <summary>The annual earnings limit (JAE-Grenze) that applies to a privately insured employee.</summary>
	public enum AnnualLimitPHIEnum
	{
		None = 0,
		General = 1,
		Special = 2,
	}
}
