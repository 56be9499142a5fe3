// Stand-in for the VarCom10 framework library: the date and grid helpers that screen 004 adds.
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	public static partial class DateHelper
	{
		/// <summary>The stored (GMT) time point in local time.</summary>
		public static VDateTime GmtToLocalTime(VDateTime value)
		{
			if (value == null || value.IsEmpty()) return new VDateTime();
			return new VDateTime(DateTime.SpecifyKind(value.GetDateTime(), DateTimeKind.Utc).ToLocalTime());
		}
	}

	public static partial class PHelper
	{
		/// <summary>Marks the cell of an employee who has left: the withdrawal date is reached or
		/// the payroll is journalized up to it.</summary>
		public static void MarkWithDrawalEE(DataGridViewCellPaintingEventArgs e, VDate dateOfWithDrawal, VDate journalizedUntil, VStateGrid grid)
		{
			if (dateOfWithDrawal.IsEmpty()) return;
			if (dateOfWithDrawal.CompareTo(VDate.Today()) <= 0 || (!journalizedUntil.IsEmpty() && dateOfWithDrawal.CompareTo(journalizedUntil) <= 0))
			{
				e.CellStyle.BackColor = Color.LightCoral;
				e.CellStyle.SelectionBackColor = Color.IndianRed;
			}
		}
	}
}
