// Stand-in for the VarCom10 framework library: its date helpers and the grid helper that marks
// employees who have left.
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace VarCom10
{
	public static partial class DateHelper
	{
		public static string GetViewDate(VDateTime value) { return value == null ? "" : value.ToString(); }
		public static string GetViewDate(VDate value) { return value == null ? "" : value.ToString(); }
	}

	public static partial class PHelper
	{
		/// <summary>Marks the cell of an employee who has left (withdrawal date reached).</summary>
		public static void MarkWithDrawalEE(DataGridViewCellPaintingEventArgs e, EmployeeShort employee, VStateGrid grid)
		{
			VDate withdrawal = employee.GetDateOfWithDrawal();
			if (!withdrawal.IsEmpty() && withdrawal.CompareTo(VDate.Today()) <= 0)
			{
				e.CellStyle.BackColor = Color.LightCoral;
				e.CellStyle.SelectionBackColor = Color.IndianRed;
			}
		}
	}
}
