// Stand-in for the VarCom10 framework library: the members of the grid base (VGrid) that list
// states reach through a cast, and the text cell formatter.
using BaseWrapper;

namespace VarCom10
{
	/// <summary>The grid base's members, as the state grid offers them.</summary>
	public interface VGrid
	{
		bool EditorMode { get; set; }
		int GetRowCount();
		void SetCellValue(int col, int row, object value);
		void SetCellValue(int col, int row, int value);
		void SetCellValue(int col, int row, bool value);
		void SetCellValue(int col, int row, string value);
		bool GetCellValueAsBool(int col, int row);
		string GetCellValueAsString(int col, int row);
		int GetCellValueAsInt(int col, int row);
		VDate GetCellValueAsVDate(int col, int row);
		void AppendRow();
		void SelectRow(int row);
		bool Focus();
		int CellToDataColumnIndex(int col);
		int CellToDataRowIndex(int row);
		bool IsRowIndexValid(int row);
	}

	public partial class VStateGrid : VGrid
	{
		/// <summary>Adds one empty row at the end.</summary>
		public void AppendRow() { SetRowCount(RowCount + 1); }
	}

	public class VTextCellFormatter : VCellFormatter { }
}
