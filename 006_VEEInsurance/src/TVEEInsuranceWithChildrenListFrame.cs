/*
 * Builds an 800 by 500 panel with a caption strip docked at the top, holding labels, two date
 * fields and a checkbox, above a grid of twelve edit columns that fills the rest. A state object
 * is handed in through SetState and kept in mState, and the checkbox handler does nothing until it
 * is set. Ticking the checkbox enables the second date field and asks that state to fill it, while
 * unticking clears it. Disposal releases the components container before the base control.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VEEInsurance
{
	public class TVEEInsuranceWithChildrenListFrame : VarCom10.ImageListUserControl
	{
		public EEInsuranceWithChildrenListState mState;
		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.TVPanel CaptionPanel;
		public VarCom10.TVLabel CaptionLabel;
		public VarCom10.TVLabel EffectiveDateVLabel;
		public VarCom10.TVDateField EffectiveDateVDateField;
		public VarCom10.TVLabel NoHistoryVLabel;
		public VarCom10.TVCheckBox NoHistoryVCheckBox;
		public VarCom10.TTntActionList ActionList;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public VarCom10.TVTranslator VTranslator;
		public VarCom10.SharedImageList1 sharedImageList11;
		public System.Windows.Forms.ImageList BaseImageListSmall;
		public VarCom10.TVLabel ValidDateVLabel;
		public VarCom10.TVDateField ValidDateVDateField;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private VarCom10.VDataGridEditColumn Grid_column_3;
		private VarCom10.VDataGridEditColumn Grid_column_6;
		private VarCom10.VDataGridEditColumn Grid_column_7;
		private VarCom10.VDataGridEditColumn Grid_column_8;
		private VarCom10.VDataGridEditColumn Grid_column_9;
		private VarCom10.VDataGridEditColumn Grid_column_10;
		private VarCom10.VDataGridEditColumn Grid_column_11;
		private VarCom10.VDataGridEditColumn Grid_column_12;
		private VarCom10.VDataGridEditColumn Grid_column_13;
		public VarCom10.VStateGrid Grid;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// If InitializeComponent throws, initializing stays false, so the finally block disposes
		/// the half-built control before the exception leaves the constructor.
		/// </summary>
		public TVEEInsuranceWithChildrenListFrame()
		{
			bool initializing = false;
			try
			{
				InitializeComponent();
				initializing = true;
			}
			finally
			{
				if (!initializing)
				{
					base.Dispose(true);
				}
			}
		}
		#region range
	    public void SetState(EEInsuranceWithChildrenListState state)
	    {
	        mState = state;
	    }
		/// <summary>
		/// Disposes the components container, which owns the popup menu, action list and shared
		/// image list created with it.
		/// </summary>
		private void fs()
		{

			if (components != null)
			{
				System.ComponentModel.IContainer container = components;
				if (container != null)
				{
					container.Dispose();
				}

			}
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = null;
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = null;
			System.ComponentModel.ComponentResourceManager componentResourceManager = null;
			System.Windows.Forms.DataGridViewColumn[] dataGridViewColumns = null;
			this.components = new System.ComponentModel.Container();
			dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(VEEInsurance.TVEEInsuranceWithChildrenListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.CaptionPanel = new VarCom10.TVPanel();
			this.ValidDateVLabel = new VarCom10.TVLabel();
			this.ValidDateVDateField = new VarCom10.TVDateField();
			this.CaptionLabel = new VarCom10.TVLabel();
			this.EffectiveDateVLabel = new VarCom10.TVLabel();
			this.EffectiveDateVDateField = new VarCom10.TVDateField();
			this.NoHistoryVLabel = new VarCom10.TVLabel();
			this.NoHistoryVCheckBox = new VarCom10.TVCheckBox();
			this.ActionList = new VarCom10.TTntActionList(this.components);
			this.VTranslator = new VarCom10.TVTranslator();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)this.sharedImageList11).NewImageList(this.components, ((VarCom10.SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.Grid).BeginInit();
			this.CaptionPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ActionList).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.VTranslator).BeginInit();
			base.SuspendLayout();
			((Burkovsky.Controls.ActionListProvider)this.ActionList).SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Controls.Add(this.CaptionPanel);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(800, 500);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.Grid.ColumnHeadersHeight = 35;
			this.Grid.ColumnHidden = (System.Collections.Specialized.StringCollection)componentResourceManager.GetObject("Grid.ColumnHidden");
			this.Grid.ColumnHide = (System.Collections.Specialized.StringCollection)componentResourceManager.GetObject("Grid.ColumnHide");
			dataGridViewColumns = new System.Windows.Forms.DataGridViewColumn[12]
			{
				this.Grid_column_0,
				this.Grid_column_1,
				this.Grid_column_2,
				this.Grid_column_3,
				this.Grid_column_6,
				this.Grid_column_7,
				this.Grid_column_8,
				this.Grid_column_9,
				this.Grid_column_10,
				this.Grid_column_11,
				this.Grid_column_12,
				this.Grid_column_13
			};
			this.Grid.Columns.AddRange(dataGridViewColumns);
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 65);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = true;
			this.Grid.Size = new System.Drawing.Size(800, 435);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.Grid_column_0.HeaderText = "Pers.-Nr.";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 62;
			this.Grid_column_1.HeaderText = "Name, Vorname";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 200;
			this.Grid_column_2.HeaderText = "gültig ab";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 65;
			this.Grid_column_3.HeaderText = "gültig bis";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 65;
			this.Grid_column_6.HeaderText = "Versicherungs-Nr.";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 98;
			this.Grid_column_7.HeaderText = "PGS";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 32;
			this.Grid_column_8.HeaderText = "BGS";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 35;
			this.Grid_column_9.HeaderText = "Anzahl Kinder";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.Width = 80;
			this.Grid_column_10.HeaderText = "Elterneigenschaft PV";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 115;
			this.Grid_column_11.HeaderText = "Eingangsdatum Elterneigenschaft PV";
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.Width = 115;
			this.Grid_column_12.HeaderText = "KVdR Elterneigenschaft PV";
			this.Grid_column_12.Name = "Grid_column_12";
			this.Grid_column_12.Width = 115;
			this.Grid_column_13.HeaderText = "Eingangsdatum KVdR Elterneigenschaft PV";
			this.Grid_column_13.Name = "Grid_column_13";
			this.Grid_column_13.Width = 115;
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(61, 4);
			((Burkovsky.Controls.ActionListProvider)this.ActionList).SetAction(this.CaptionPanel, null);
			this.CaptionPanel.Caption = null;
			this.CaptionPanel.Controls.Add(this.ValidDateVLabel);
			this.CaptionPanel.Controls.Add(this.ValidDateVDateField);
			this.CaptionPanel.Controls.Add(this.CaptionLabel);
			this.CaptionPanel.Controls.Add(this.EffectiveDateVLabel);
			this.CaptionPanel.Controls.Add(this.EffectiveDateVDateField);
			this.CaptionPanel.Controls.Add(this.NoHistoryVLabel);
			this.CaptionPanel.Controls.Add(this.NoHistoryVCheckBox);
			this.CaptionPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.CaptionPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.CaptionPanel.Location = new System.Drawing.Point(0, 0);
			this.CaptionPanel.Name = "CaptionPanel";
			this.CaptionPanel.ShouldTranslate = true;
			this.CaptionPanel.Size = new System.Drawing.Size(800, 65);
			this.CaptionPanel.TabIndex = 1;
			this.CaptionPanel.Text = null;
			this.ValidDateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ValidDateVLabel.AutoTruncate = false;
			this.ValidDateVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ValidDateVLabel.CheckBox = null;
			this.ValidDateVLabel.FocusControl = null;
			this.ValidDateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ValidDateVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ValidDateVLabel.Location = new System.Drawing.Point(702, 36);
			this.ValidDateVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ValidDateVLabel.Name = "ValidDateVLabel";
			this.ValidDateVLabel.Size = new System.Drawing.Size(50, 13);
			this.ValidDateVLabel.TabIndex = 8;
			this.ValidDateVLabel.Text = "gültig für";
			this.ValidDateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ValidDateVDateField.Location = new System.Drawing.Point(756, 32);
			this.ValidDateVDateField.Name = "ValidDateVDateField";
			this.ValidDateVDateField.Required = false;
			this.ValidDateVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ValidDateVDateField.Size = new System.Drawing.Size(65, 21);
			this.ValidDateVDateField.TabIndex = 9;
			this.CaptionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CaptionLabel.AutoTruncate = false;
			this.CaptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.CaptionLabel.CheckBox = null;
			this.CaptionLabel.FocusControl = null;
			this.CaptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.CaptionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CaptionLabel.Location = new System.Drawing.Point(26, 36);
			this.CaptionLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CaptionLabel.Name = "CaptionLabel";
			this.CaptionLabel.Size = new System.Drawing.Size(329, 13);
			this.CaptionLabel.TabIndex = 0;
			this.CaptionLabel.Text = "Entwicklung der Anzahl berücksichtigungsfähiger Kinder (PV-Kinder)";
			this.EffectiveDateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EffectiveDateVLabel.AutoTruncate = false;
			this.EffectiveDateVLabel.BackColor = System.Drawing.Color.Transparent;
			this.EffectiveDateVLabel.CheckBox = null;
			this.EffectiveDateVLabel.FocusControl = null;
			this.EffectiveDateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.EffectiveDateVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.EffectiveDateVLabel.Location = new System.Drawing.Point(464, 36);
			this.EffectiveDateVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.EffectiveDateVLabel.Name = "EffectiveDateVLabel";
			this.EffectiveDateVLabel.Size = new System.Drawing.Size(50, 13);
			this.EffectiveDateVLabel.TabIndex = 4;
			this.EffectiveDateVLabel.Text = "aus Sicht";
			this.EffectiveDateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EffectiveDateVDateField.Location = new System.Drawing.Point(518, 32);
			this.EffectiveDateVDateField.Name = "EffectiveDateVDateField";
			this.EffectiveDateVDateField.Required = false;
			this.EffectiveDateVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.EffectiveDateVDateField.Size = new System.Drawing.Size(65, 21);
			this.EffectiveDateVDateField.TabIndex = 5;
			this.NoHistoryVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NoHistoryVLabel.AutoTruncate = false;
			this.NoHistoryVLabel.BackColor = System.Drawing.Color.Transparent;
			this.NoHistoryVLabel.CheckBox = this.NoHistoryVCheckBox;
			this.NoHistoryVLabel.FocusControl = null;
			this.NoHistoryVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.NoHistoryVLabel.Location = new System.Drawing.Point(600, 36);
			this.NoHistoryVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NoHistoryVLabel.Name = "NoHistoryVLabel";
			this.NoHistoryVLabel.Size = new System.Drawing.Size(70, 13);
			this.NoHistoryVLabel.TabIndex = 6;
			this.NoHistoryVLabel.Text = "ohne Historie";
			this.NoHistoryVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((Burkovsky.Controls.ActionListProvider)this.ActionList).SetAction(this.NoHistoryVCheckBox, null);
			this.NoHistoryVCheckBox.Location = new System.Drawing.Point(673, 35);
			this.NoHistoryVCheckBox.Name = "NoHistoryVCheckBox";
			this.NoHistoryVCheckBox.Size = new System.Drawing.Size(17, 17);
			this.NoHistoryVCheckBox.TabIndex = 7;
			this.NoHistoryVCheckBox.VLabel = this.NoHistoryVLabel;
			this.NoHistoryVCheckBox.Click += new System.EventHandler(this.NoHistoryVCheckBox_Click);
			((Burkovsky.Controls.ActionListProvider)this.ActionList).ActionImages = null;
			this.ActionList.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("ActionList.BackgroundImage");
			this.ActionList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList.Location = new System.Drawing.Point(10, 10);
			this.ActionList.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList.Name = "ActionList";
			this.ActionList.Size = new System.Drawing.Size(26, 26);
			this.ActionList.TabIndex = 1;
			this.ActionList.Visible = false;
			this.VTranslator.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("VTranslator.BackgroundImage");
			this.VTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator.DifferentParent = null;
			this.VTranslator.Location = new System.Drawing.Point(30, 30);
			this.VTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator.Module = "PYScalePayment";
			this.VTranslator.Name = "VTranslator";
			this.VTranslator.ParentControl = this;
			this.VTranslator.Size = new System.Drawing.Size(26, 26);
			this.VTranslator.TabIndex = 2;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.Panel_Aligner);
			base.Controls.Add(this.ActionList);
			base.Controls.Add(this.VTranslator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.Name = "TVEEInsuranceWithChildrenListFrame";
			base.Size = new System.Drawing.Size(800, 500);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.Grid).EndInit();
			this.CaptionPanel.ResumeLayout(false);
			this.CaptionPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.ActionList).EndInit();
			((System.ComponentModel.ISupportInitialize)this.VTranslator).EndInit();
			base.ResumeLayout(false);
		}
		/// <summary>
		/// Acts only when mState is set; the field's enabled state follows the checkbox, so an
		/// unticked box leaves it disabled and emptied.
		/// </summary>
		private void NoHistoryVCheckBox_Click(object sender, System.EventArgs e)
		{
		    if (mState != null)
		    {
		        this.ValidDateVDateField.Enabled = this.NoHistoryVCheckBox.Checked;
		        if (this.NoHistoryVCheckBox.Checked)
		        {
		            mState.InitializeValidDateVDateField();
		        }
		        else
		        {
		            this.ValidDateVDateField.Text = "";
		        }
		    }
		}

		/// <summary>
		/// Base disposal runs in the finally block, so it still happens if releasing the components
		/// container throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
                try
                {
                    this.fs();
                }
                finally
                {
                    base.Dispose(true);
                }
			}
			else
			{
				base.Dispose(false);
			}
		}
    }
	#endregion range
}
