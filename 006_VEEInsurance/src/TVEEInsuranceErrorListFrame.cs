/*
 * A user control holding one grid that fills the control, is read-only and shows three columns:
 * error number, field and error text. SetState only stores the given state in mState.
 */
using System.Windows.Forms;
using VarCom10;

namespace VEEInsurance
{
	/// <summary>
	/// The errors that the backend found on an insurance: number, field and text.
	/// </summary>
	public class TVEEInsuranceErrorListFrame : ImageListUserControl
	{
		private EEInsuranceErrorListState mState;
		public VStateGrid Grid;
		private VDataGridEditColumn Grid_column_0;
		private VDataGridEditColumn Grid_column_1;
		private VDataGridEditColumn Grid_column_2;

		public TVEEInsuranceErrorListFrame()
		{
			InitializeComponent();
		}

		public void SetState(EEInsuranceErrorListState state)
		{
			mState = state;
		}

		private void InitializeComponent()
		{
			this.Grid = new VStateGrid();
			this.Grid_column_0 = new VDataGridEditColumn();
			this.Grid_column_1 = new VDataGridEditColumn();
			this.Grid_column_2 = new VDataGridEditColumn();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.SuspendLayout();
			this.Grid_column_0.HeaderText = "Fehler-Nr.";
			this.Grid_column_0.Width = 70;
			this.Grid_column_1.HeaderText = "Feld";
			this.Grid_column_1.Width = 160;
			this.Grid_column_2.HeaderText = "Fehlertext";
			this.Grid_column_2.Width = 560;
			this.Grid.Columns.AddRange(new DataGridViewColumn[] { this.Grid_column_0, this.Grid_column_1, this.Grid_column_2 });
			this.Grid.Dock = DockStyle.Fill;
			this.Grid.Name = "Grid";
			this.Grid.ReadOnly = true;
			this.Controls.Add(this.Grid);
			this.Name = "TVEEInsuranceErrorListFrame";
			this.Size = new System.Drawing.Size(800, 300);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
