using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VEEInsurance
{
	/// <summary>
	/// Panel listing long-term care insurance rows with a caption bar holding the reference date,
	/// the "without history" switch and the "valid for" date field.
	/// </summary>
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
		public TVEEInsuranceWithChildrenListFrame()
		{
			// If InitializeComponent throws, the flag stays false and the partly built control is
			// disposed before the exception leaves the constructor.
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
	    /// <summary>
	    /// Must be called before the checkbox has any effect; the frame keeps the reference and
	    /// does not own the state.
	    /// </summary>
	    public void SetState(EEInsuranceWithChildrenListState state)
	    {
	        mState = state;
	    }
		/// <summary>
		/// Releases the designer container and, through it, every component created with it, such
		/// as the popup menu and action list.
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
			System.Drawing.Point point = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Location = point;
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			System.Drawing.Size size = new System.Drawing.Size(800, 500);
			this.Panel_Aligner.Size = size;
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			((VarCom10.VGrid)this.Grid).AdditionalExcelInfo = null;
			((VarCom10.VGrid)this.Grid).AdvanceOnEnter = true;
			System.Drawing.Color infoColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle.BackColor = infoColor;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			System.Drawing.Color color = System.Drawing.SystemColors.Control;
			this.Grid.BackgroundColor = color;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			System.Drawing.Color controlColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.BackColor = controlColor;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			System.Drawing.Color windowText = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.ForeColor = windowText;
			System.Drawing.Color color2 = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.SelectionBackColor = color2;
			System.Drawing.Color windowText2 = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionForeColor = windowText2;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.Grid.ColumnHeadersHeight = 35;
			((VarCom10.VGrid)this.Grid).ColumnHidden = (System.Collections.Specialized.StringCollection)componentResourceManager.GetObject("Grid.ColumnHidden");
			((VarCom10.VGrid)this.Grid).ColumnHide = (System.Collections.Specialized.StringCollection)componentResourceManager.GetObject("Grid.ColumnHide");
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
			((VarCom10.VGrid)this.Grid).EditorMode = false;
			((VarCom10.VGrid)this.Grid).FixedCols = 0;
			((VarCom10.VGrid)this.Grid).GridImages = null;
			System.Drawing.Point point2 = new System.Drawing.Point(0, 65);
			this.Grid.Location = point2;
			this.Grid.Name = "Grid";
			((VarCom10.VGrid)this.Grid).RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			((VarCom10.VGrid)this.Grid).ShowMaxMinDate = false;
			((VarCom10.VGrid)this.Grid).ShowZero = true;
			System.Drawing.Size size2 = new System.Drawing.Size(800, 435);
			this.Grid.Size = size2;
			this.Grid.TabIndex = 0;
			((VarCom10.VGrid)this.Grid).VFixedColumns = 0;
			((VarCom10.VGrid)this.Grid).VRowSelection = false;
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
			System.Drawing.Size size3 = new System.Drawing.Size(61, 4);
			this.TablePopupMenu.Size = size3;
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
			System.Drawing.Point point3 = new System.Drawing.Point(0, 0);
			this.CaptionPanel.Location = point3;
			this.CaptionPanel.Name = "CaptionPanel";
			this.CaptionPanel.ShouldTranslate = true;
			System.Drawing.Size size4 = new System.Drawing.Size(800, 65);
			this.CaptionPanel.Size = size4;
			this.CaptionPanel.TabIndex = 1;
			this.CaptionPanel.Text = null;
			this.ValidDateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ValidDateVLabel.AutoTruncate = false;
			System.Drawing.Color transparent = System.Drawing.Color.Transparent;
			this.ValidDateVLabel.BackColor = transparent;
			this.ValidDateVLabel.CheckBox = null;
			this.ValidDateVLabel.FocusControl = null;
			this.ValidDateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			System.Drawing.Color controlText = System.Drawing.SystemColors.ControlText;
			this.ValidDateVLabel.ForeColor = controlText;
			System.Drawing.Point point4 = new System.Drawing.Point(702, 36);
			this.ValidDateVLabel.Location = point4;
			System.Windows.Forms.Padding padding = new System.Windows.Forms.Padding(0);
			this.ValidDateVLabel.Margin = padding;
			this.ValidDateVLabel.Name = "ValidDateVLabel";
			System.Drawing.Size size5 = new System.Drawing.Size(50, 13);
			this.ValidDateVLabel.Size = size5;
			this.ValidDateVLabel.TabIndex = 8;
			this.ValidDateVLabel.Text = "gültig für";
			this.ValidDateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			System.Drawing.Point point5 = new System.Drawing.Point(756, 32);
			this.ValidDateVDateField.Location = point5;
			this.ValidDateVDateField.Name = "ValidDateVDateField";
			((VarCom10.TVEdit)this.ValidDateVDateField).Required = false;
			System.Drawing.Color activeCaption = System.Drawing.SystemColors.ActiveCaption;
			((VarCom10.TVEdit)this.ValidDateVDateField).RequiredColor = activeCaption;
			System.Drawing.Size size6 = new System.Drawing.Size(65, 21);
			this.ValidDateVDateField.Size = size6;
			this.ValidDateVDateField.TabIndex = 9;
			this.CaptionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CaptionLabel.AutoTruncate = false;
			System.Drawing.Color transparent2 = System.Drawing.Color.Transparent;
			this.CaptionLabel.BackColor = transparent2;
			this.CaptionLabel.CheckBox = null;
			this.CaptionLabel.FocusControl = null;
			this.CaptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			System.Drawing.Color controlText2 = System.Drawing.SystemColors.ControlText;
			this.CaptionLabel.ForeColor = controlText2;
			System.Drawing.Point point6 = new System.Drawing.Point(26, 36);
			this.CaptionLabel.Location = point6;
			System.Windows.Forms.Padding padding2 = new System.Windows.Forms.Padding(0);
			this.CaptionLabel.Margin = padding2;
			this.CaptionLabel.Name = "CaptionLabel";
			System.Drawing.Size size7 = new System.Drawing.Size(329, 13);
			this.CaptionLabel.Size = size7;
			this.CaptionLabel.TabIndex = 0;
			this.CaptionLabel.Text = "Entwicklung der Anzahl berücksichtigungsfähiger Kinder (PV-Kinder)";
			this.EffectiveDateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EffectiveDateVLabel.AutoTruncate = false;
			System.Drawing.Color transparent3 = System.Drawing.Color.Transparent;
			this.EffectiveDateVLabel.BackColor = transparent3;
			this.EffectiveDateVLabel.CheckBox = null;
			this.EffectiveDateVLabel.FocusControl = null;
			this.EffectiveDateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			System.Drawing.Color controlText3 = System.Drawing.SystemColors.ControlText;
			this.EffectiveDateVLabel.ForeColor = controlText3;
			System.Drawing.Point point7 = new System.Drawing.Point(464, 36);
			this.EffectiveDateVLabel.Location = point7;
			System.Windows.Forms.Padding padding3 = new System.Windows.Forms.Padding(0);
			this.EffectiveDateVLabel.Margin = padding3;
			this.EffectiveDateVLabel.Name = "EffectiveDateVLabel";
			System.Drawing.Size size8 = new System.Drawing.Size(50, 13);
			this.EffectiveDateVLabel.Size = size8;
			this.EffectiveDateVLabel.TabIndex = 4;
			this.EffectiveDateVLabel.Text = "aus Sicht";
			this.EffectiveDateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			System.Drawing.Point point8 = new System.Drawing.Point(518, 32);
			this.EffectiveDateVDateField.Location = point8;
			this.EffectiveDateVDateField.Name = "EffectiveDateVDateField";
			((VarCom10.TVEdit)this.EffectiveDateVDateField).Required = false;
			System.Drawing.Color activeCaption2 = System.Drawing.SystemColors.ActiveCaption;
			((VarCom10.TVEdit)this.EffectiveDateVDateField).RequiredColor = activeCaption2;
			System.Drawing.Size size9 = new System.Drawing.Size(65, 21);
			this.EffectiveDateVDateField.Size = size9;
			this.EffectiveDateVDateField.TabIndex = 5;
			this.NoHistoryVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NoHistoryVLabel.AutoTruncate = false;
			System.Drawing.Color transparent4 = System.Drawing.Color.Transparent;
			this.NoHistoryVLabel.BackColor = transparent4;
			this.NoHistoryVLabel.CheckBox = this.NoHistoryVCheckBox;
			this.NoHistoryVLabel.FocusControl = null;
			this.NoHistoryVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			System.Drawing.Point point9 = new System.Drawing.Point(600, 36);
			this.NoHistoryVLabel.Location = point9;
			System.Windows.Forms.Padding padding4 = new System.Windows.Forms.Padding(0);
			this.NoHistoryVLabel.Margin = padding4;
			this.NoHistoryVLabel.Name = "NoHistoryVLabel";
			System.Drawing.Size size10 = new System.Drawing.Size(70, 13);
			this.NoHistoryVLabel.Size = size10;
			this.NoHistoryVLabel.TabIndex = 6;
			this.NoHistoryVLabel.Text = "ohne Historie";
			this.NoHistoryVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((Burkovsky.Controls.ActionListProvider)this.ActionList).SetAction(this.NoHistoryVCheckBox, null);
			System.Drawing.Point point10 = new System.Drawing.Point(673, 35);
			this.NoHistoryVCheckBox.Location = point10;
			this.NoHistoryVCheckBox.Name = "NoHistoryVCheckBox";
			System.Drawing.Size size11 = new System.Drawing.Size(17, 17);
			this.NoHistoryVCheckBox.Size = size11;
			this.NoHistoryVCheckBox.TabIndex = 7;
			this.NoHistoryVCheckBox.VLabel = this.NoHistoryVLabel;
			this.NoHistoryVCheckBox.Click += new System.EventHandler(this.NoHistoryVCheckBox_Click);
			((Burkovsky.Controls.ActionListProvider)this.ActionList).ActionImages = null;
			this.ActionList.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("ActionList.BackgroundImage");
			this.ActionList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			System.Drawing.Point point11 = new System.Drawing.Point(10, 10);
			this.ActionList.Location = point11;
			System.Drawing.Size size12 = new System.Drawing.Size(26, 26);
			this.ActionList.MaximumSize = size12;
			System.Drawing.Size size13 = new System.Drawing.Size(26, 26);
			this.ActionList.MinimumSize = size13;
			this.ActionList.Name = "ActionList";
			System.Drawing.Size size14 = new System.Drawing.Size(26, 26);
			this.ActionList.Size = size14;
			this.ActionList.TabIndex = 1;
			this.ActionList.Visible = false;
			this.VTranslator.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("VTranslator.BackgroundImage");
			this.VTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator.DifferentParent = null;
			System.Drawing.Point point12 = new System.Drawing.Point(30, 30);
			this.VTranslator.Location = point12;
			System.Drawing.Size size15 = new System.Drawing.Size(26, 26);
			this.VTranslator.MaximumSize = size15;
			System.Drawing.Size size16 = new System.Drawing.Size(26, 26);
			this.VTranslator.MinimumSize = size16;
			this.VTranslator.Module = "PYScalePayment";
			this.VTranslator.Name = "VTranslator";
			this.VTranslator.ParentControl = this;
			System.Drawing.Size size17 = new System.Drawing.Size(26, 26);
			this.VTranslator.Size = size17;
			this.VTranslator.TabIndex = 2;
			System.Drawing.SizeF sizeF = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleDimensions = sizeF;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.Panel_Aligner);
			base.Controls.Add(this.ActionList);
			base.Controls.Add(this.VTranslator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.Name = "TVEEInsuranceWithChildrenListFrame";
			System.Drawing.Size size18 = new System.Drawing.Size(800, 500);
			base.Size = size18;
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.Grid).EndInit();
			this.CaptionPanel.ResumeLayout(false);
			this.CaptionPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.ActionList).EndInit();
			((System.ComponentModel.ISupportInitialize)this.VTranslator).EndInit();
			base.ResumeLayout(false);
		}
		/// <summary>
		/// The valid-for date is editable only while "without history" is checked; unchecking
		/// clears it. Nothing happens until SetState has supplied a state.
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

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Managed components are released only on an explicit dispose; the finally block still
			// runs the base dispose when releasing the container throws.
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
