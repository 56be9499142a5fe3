/*
 * Hosts a seven-column grid of formulas with a context menu whose New and Delete items are bound
 * to two actions. The frame itself keeps no data: a FormulaListState attaches itself through
 * SetState when it initializes and detaches with SetState(null) when disposed. Grid edits and the
 * action handlers are routed to that state, which fills and reads the grid cells by column index 0
 * to 6 in the order built here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Burkovsky.Controls ;
using VarCom10 ;

using PersonnelWrapper ;
using PersonnelStringLists ;
using PersonnelGui ;

namespace VUserValueType
{
	/// <summary>
	///  Frame fuer die Liste der Formeln
	/// </summary>
	public class TVFormulaListFrame : ImageListUserControl
	{
		public TVPanel Panel_Aligner ;
		public VStateGrid Grid ;
		public TVTranslator VTranslator1 ;
		public TTntActionList ActionList1 ;
		public TTntAction NewFormulaAction ;
		public TTntAction DeleteFormulaAction ;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private VarCom10.VDataGridEditColumn Grid_column_3;
		private VarCom10.VDataGridEditColumn Grid_column_4;
		private VarCom10.VDataGridEditColumn Grid_column_5;
		private VarCom10.VDataGridEditColumn Grid_column_6;
		public System.Windows.Forms.ContextMenuStrip PopupMenu1;
		public System.Windows.Forms.ToolStripMenuItem NewFormula1;
		public System.Windows.Forms.ToolStripMenuItem DeleteFormula1;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		private SharedImageList1 sharedImageList11;

		/// <summary>
		/// Null until a state attaches and again after it is disposed; every forwarding method
		/// checks it, so the menu actions do nothing while no state is attached.
		/// </summary>
		protected FormulaListState mState ;

		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
		public TVFormulaListFrame() : base()
		{
			// Set only after InitializeComponent returns; if it throws, the finally block disposes
			// the partly built control and the exception still propagates.
			bool disposeControl = false;
			try
			{
				InitializeComponent();
				disposeControl = true;
			}
			finally
			{
				if ( !disposeControl )
				{
					base.Dispose(true);
				}
			}
		}

        /// <summary>
        /// setzt Form auf den current state
        /// </summary>
        /// <param name="state">current state</param>
		public void SetState(FormulaListState state)
		{
			mState = state;
		}
		/// <summary>
		/// Setter mGridEditable
		/// </summary>
		/// <param name="v">bool</param>
		public void SetGridEditable(bool v)
		{
			if (mState != null)
			{
				// The state stores the flag, refreshes the grid and enables or disables both
				// formula actions to match.
				mState.SetGridEditable(v);
			}
		}

        /// <summary>
        /// Clean up
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				try
				{
					// The context menu, action list and shared image list were created with this
					// container, so disposing it releases them too.
					if(components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		///  init
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFormulaListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
			this.PopupMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.NewFormula1 = new System.Windows.Forms.ToolStripMenuItem();
			this.DeleteFormula1 = new System.Windows.Forms.ToolStripMenuItem();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.NewFormulaAction = new Burkovsky.Controls.TTntAction();
			this.DeleteFormulaAction = new Burkovsky.Controls.TTntAction();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.PopupMenu1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.SuspendLayout();
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Dock = DockStyle.Fill;
			this.Panel_Aligner.Location = new Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new Size(880, 520);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			DataGridViewCellStyle e1 = new DataGridViewCellStyle();
			e1.BackColor = SystemColors.Info;
			e1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = e1;
			this.Grid.BackgroundColor = SystemColors.Control;
			this.Grid.BorderStyle = BorderStyle.None;
			DataGridViewCellStyle e2 = new DataGridViewCellStyle();
			e2.Alignment = DataGridViewContentAlignment.TopLeft;
			e2.BackColor = SystemColors.Control;
			e2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			e2.ForeColor = SystemColors.WindowText;
			e2.SelectionBackColor = SystemColors.Highlight;
			e2.SelectionForeColor = SystemColors.HighlightText;
			e2.WrapMode = DataGridViewTriState.True;
			this.Grid.ColumnHeadersDefaultCellStyle = e2;
			this.Grid.ColumnHeadersHeight = 35;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			this.Grid.Columns.AddRange(
				new System.Windows.Forms.DataGridViewColumn[] {
					this.Grid_column_0,
					this.Grid_column_1,
					this.Grid_column_2,
					this.Grid_column_3,
					this.Grid_column_4,
					this.Grid_column_5,
					this.Grid_column_6
			});
			this.Grid.ContextMenuStrip = this.PopupMenu1;
			this.Grid.Dock = DockStyle.Fill;
			this.Grid.EditMode = DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new Point(0, 0);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;

			this.Grid.RowTemplate.DefaultCellStyle
				.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new Size(880, 520);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;

			this.Grid_column_0.HeaderText = "Bezugsfeld";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 320;

			this.Grid_column_1.HeaderText = "Reihenfolge der Bearbeitung";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 90;

			this.Grid_column_2.HeaderText = "Vergleichsoperator";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 105;

			this.Grid_column_3.HeaderText = "Wert";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 80;

			this.Grid_column_4.HeaderText = "Prozentsatz";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 80;

			this.Grid_column_5.HeaderText = "fester Betrag";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 80;

			this.Grid_column_6.HeaderText = "anwenden auf";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 85;

			this.PopupMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.NewFormula1,
				this.DeleteFormula1});
			this.PopupMenu1.Name = "PopupMenu1";
			this.PopupMenu1.Size = new Size(119, 48);

			this.ActionList1.SetAction(this.NewFormula1, this.NewFormulaAction);

			this.NewFormula1.ImageTransparentColor = Color.White;
			this.NewFormula1.Name = "NewFormula1";
			this.NewFormula1.Size = new Size(118, 22);
			this.NewFormula1.Text = "Neu";

			this.ActionList1.SetAction(this.DeleteFormula1, this.DeleteFormulaAction);

			this.DeleteFormula1.ImageTransparentColor = Color.White;
			this.DeleteFormula1.Name = "DeleteFormula1";
			this.DeleteFormula1.Size = new Size(118, 22);
			this.DeleteFormula1.Text = "Löschen";

			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = ImageLayout.Center;
			this.VTranslator1.BorderStyle = BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new Point(10, 10);
			this.VTranslator1.MaximumSize = new Size(26, 26);
			this.VTranslator1.MinimumSize = new Size(26, 26);
			this.VTranslator1.Module = "PYAverage";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new Size(26, 26);
			this.VTranslator1.TabIndex = 1;
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.DeleteFormulaAction);
			this.ActionList1.Actions.Add(this.NewFormulaAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = ImageLayout.Center;
			this.ActionList1.Location = new Point(130, 2);
			this.ActionList1.MaximumSize = new Size(26, 26);
			this.ActionList1.MinimumSize = new Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new Size(26, 26);
			this.ActionList1.TabIndex = 2;
			this.ActionList1.Visible = false;
			this.NewFormulaAction.Category = "";
			this.NewFormulaAction.Checked = false;
			this.NewFormulaAction.ID = "NewFormulaAction";
			this.NewFormulaAction.ShortcutKeys = Keys.None;
			this.NewFormulaAction.Text = "Neu";
			this.NewFormulaAction.ToolTipText = "";
			this.NewFormulaAction.Execute += new EventHandler(this.NewFormulaActionExecute);
			this.DeleteFormulaAction.Category = "";
			this.DeleteFormulaAction.Checked = false;
			this.DeleteFormulaAction.ID = "DeleteFormulaAction";
			this.DeleteFormulaAction.ShortcutKeys = Keys.None;
			this.DeleteFormulaAction.Text = "Löschen";
			this.DeleteFormulaAction.ToolTipText = "";
			this.DeleteFormulaAction.Execute += new EventHandler(this.DeleteFormulaActionExecute);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.ActionList1);
			this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVFormulaListFrame";
			this.Size = new Size(880, 520);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.PopupMenu1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

        /// <summary>
        /// Aktion zum Loeschen eines Datensatzes
        /// </summary>
        private void DeleteFormulaActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.Delete();
			}
		}

        /// <summary>
        /// Aktion zum Neuanlegen eines Datensatzes
        /// </summary>
		private void NewFormulaActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				// Adding the new row is left to the state's base class.
				mState.Create();
			}
		}
	}
}
