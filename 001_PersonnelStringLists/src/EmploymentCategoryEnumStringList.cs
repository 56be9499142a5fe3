/*
 * Initialize lists four EmploymentCategoryEnum values: no assignment, quarterly survey, monthly
 * survey, and 'beide'.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class EmploymentCategoryEnumStringList : VEnumStringList<EmploymentCategoryEnum>
	{
		//! Pre-Initialisierung für mötgliche Ausprägungen.
		public override void Initialize()
		{
			// The members are named EmploymentState… although the enum is EmploymentCategoryEnum.
			// 'beide' pairs with the Both member, after the Quarter and Month entries.
			this.AddVObject("keine Zuordnung", EmploymentCategoryEnum.EmploymentStateEmploymentCategoryNone);
			this.AddVObject("Verdiensterhebung vierteljährlich", EmploymentCategoryEnum.EmploymentStateEmploymentCategoryQuarter);
			this.AddVObject("Verdiensterhebung monatlich", EmploymentCategoryEnum.EmploymentStateEmploymentCategoryMonth);
			this.AddVObject("beide", EmploymentCategoryEnum.EmploymentStateEmploymentCategoryBoth);
		}

	}
}
