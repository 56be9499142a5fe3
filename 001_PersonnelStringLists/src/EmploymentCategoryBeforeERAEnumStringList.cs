/*
 * Initialize offers three EmploymentCategoryBeforeERAEnum choices. 'keine Angabe' comes first,
 * followed by 'Arbeiter' and 'Angestellter', each paired with its own enum value.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class EmploymentCategoryBeforeERAEnumStringList : VEnumStringList<EmploymentCategoryBeforeERAEnum>
	{
		//! Pre-Initialisierung für mötgliche Ausprägungen.
		public override void Initialize()
		{
			this.AddVObject("keine Angabe", EmploymentCategoryBeforeERAEnum.EmploymentCategoryBeforeERAEnumNoIndication);
			this.AddVObject("Arbeiter", EmploymentCategoryBeforeERAEnum.EmploymentCategoryBeforeERAEnumWorkman);
			this.AddVObject("Angestellter", EmploymentCategoryBeforeERAEnum.EmploymentCategoryBeforeERAEnumSalaried);
		}
	}
}
