// Stand-in for the VarCom10 framework library: a grid row appended at the end, and the text cell
// formatter.
namespace VarCom10
{
	public partial class VGrid
	{
		/// <summary>Adds one empty row at the end.</summary>
		public void AppendRow() { SetRowCount(RowCount + 1); }
	}

	public class VTextCellFormatter : VCellFormatter { }
}
