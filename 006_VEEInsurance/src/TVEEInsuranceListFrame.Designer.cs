namespace VEEInsurance
{
    partial class TVEEInsuranceListFrame
    {
        public PersonnelBosEEWrapper.EEEmployment mEEEmployment = null;

        private System.ComponentModel.IContainer components;

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEEInsuranceListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Panel1 = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.History1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Effective1 = new System.Windows.Forms.ToolStripMenuItem();
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PTopPanel1 = new PComponents.TPTopPanel();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.HistoryAction = new Burkovsky.Controls.TTntAction();
            this.EffectiveAction = new Burkovsky.Controls.TTntAction();
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.VObjectDetails1 = new VarCom10.TVObjectDetails();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_14 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_15 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_16 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_17 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_18 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_19 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_20 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_21 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_22 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_23 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_24 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_25 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_26 = new VarCom10.VDataGridEditColumn();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Caption = null;
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(900, 508);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // Panel1
            // 
            this.ActionList1.SetAction(this.Panel1, null);
            this.Panel1.Caption = null;
            this.Panel1.Controls.Add(this.Grid);
            this.Panel1.Controls.Add(this.PTopPanel1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(900, 508);
            this.Panel1.TabIndex = 1;
            this.Panel1.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid.ColumnHeadersHeight = 35;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Grid_column_6,
            this.Grid_column_7,
            this.Grid_column_8,
            this.Grid_column_9,
            this.Grid_column_10,
            this.Grid_column_11,
            this.Grid_column_12,
            this.Grid_column_13,
            this.Grid_column_14,
            this.Grid_column_15,
            this.Grid_column_16,
            this.Grid_column_17,
            this.Grid_column_18,
            this.Grid_column_19,
            this.Grid_column_20,
            this.Grid_column_21,
            this.Grid_column_22,
            this.Grid_column_23,
            this.Grid_column_24,
            this.Grid_column_25,
            this.Grid_column_26});
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 65);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(900, 443);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            // 
            // TablePopupMenu
            // 
            this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.History1,
            this.Effective1,
            this.New1,
            this.Detail1,
            this.Delete1});
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(199, 114);
            // 
            // History1
            // 
            this.ActionList1.SetAction(this.History1, this.HistoryAction);
            this.History1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.History1.Image = ((System.Drawing.Image)(resources.GetObject("History1.Image")));
            this.History1.ImageTransparentColor = System.Drawing.Color.White;
            this.History1.Name = "History1";
            this.History1.Size = new System.Drawing.Size(198, 22);
            this.History1.Text = "Aktuell wirksame Werte";
            this.History1.ToolTipText = "Aktuell wirksame Werte";
            // 
            // Effective1
            // 
            this.ActionList1.SetAction(this.Effective1, this.EffectiveAction);
            this.Effective1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Effective1.Image = ((System.Drawing.Image)(resources.GetObject("Effective1.Image")));
            this.Effective1.ImageTransparentColor = System.Drawing.Color.White;
            this.Effective1.Name = "Effective1";
            this.Effective1.Size = new System.Drawing.Size(198, 22);
            this.Effective1.Text = "Komplette Historie";
            this.Effective1.ToolTipText = "Komplette Historie";
            // 
            // New1
            // 
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(198, 22);
            this.New1.Text = "Neu";
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(198, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(198, 22);
            this.Delete1.Text = "Löschen";
            // 
            // PTopPanel1
            // 
            this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PTopPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PTopPanel1.KeyLabel = null;
            this.PTopPanel1.Left0 = 100;
            this.PTopPanel1.Location = new System.Drawing.Point(0, 0);
            this.PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
            this.PTopPanel1.Name = "PTopPanel1";
            this.PTopPanel1.Size = new System.Drawing.Size(900, 65);
            this.PTopPanel1.TabIndex = 2;
            this.PTopPanel1.TopLabel = null;
            this.PTopPanel1.TopLabelVisible = false;
            this.PTopPanel1.Type = PComponents.TopPanelValues.Single_Key;
            this.PTopPanel1.VDateLabel = null;
            this.PTopPanel1.Visible = false;
            // 
            // VTranslator1
            // 
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(488, 32721);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "PYEEInsurance";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 2;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.HistoryAction);
            this.ActionList1.Actions.Add(this.EffectiveAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(48, 8);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            // 
            // HistoryAction
            // 
            this.HistoryAction.Category = "";
            this.HistoryAction.Checked = false;
            this.HistoryAction.ID = "HistoryAction";
            this.HistoryAction.ImageIndex = 33;
            this.HistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.HistoryAction.Text = "Aktuell wirksame Werte";
            this.HistoryAction.ToolTipText = "Aktuell wirksame Werte";
            this.HistoryAction.Execute += new System.EventHandler(this.HistoryActionExecute);
            // 
            // EffectiveAction
            // 
            this.EffectiveAction.Category = "";
            this.EffectiveAction.Checked = false;
            this.EffectiveAction.ID = "EffectiveAction";
            this.EffectiveAction.ImageIndex = 48;
            this.EffectiveAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.EffectiveAction.Text = "Komplette Historie";
            this.EffectiveAction.ToolTipText = "Komplette Historie";
            this.EffectiveAction.Execute += new System.EventHandler(this.EffectiveActionExecute);
            // 
            // NewAction
            // 
            this.NewAction.Category = "";
            this.NewAction.Checked = false;
            this.NewAction.ID = "NewAction";
            this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.NewAction.Text = "Neu";
            this.NewAction.ToolTipText = "";
            this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
            // 
            // DetailAction
            // 
            this.DetailAction.Category = "";
            this.DetailAction.Checked = false;
            this.DetailAction.ID = "DetailAction";
            this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DetailAction.Text = "Detail";
            this.DetailAction.ToolTipText = "";
            this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
            // 
            // DeleteAction
            // 
            this.DeleteAction.Category = "";
            this.DeleteAction.Checked = false;
            this.DeleteAction.ID = "DeleteAction";
            this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeleteAction.Text = "Löschen";
            this.DeleteAction.ToolTipText = "";
            this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
            // 
            // VObjectDetails1
            // 
            this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails1.BackgroundImage")));
            this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VObjectDetails1.FormClassName = null;
            this.VObjectDetails1.ListStateGridName = null;
            this.VObjectDetails1.Location = new System.Drawing.Point(594, 34);
            this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.ModuleType = VarCom10.EnumModuleType.Personnel;
            this.VObjectDetails1.Name = "VObjectDetails1";
            this.VObjectDetails1.ObjectID = null;
            this.VObjectDetails1.OIDCompany = null;
            this.VObjectDetails1.PackageName = null;
            this.VObjectDetails1.Parameter = null;
            this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.SlaveComponentName = null;
            this.VObjectDetails1.SwitchToDetail = false;
            this.VObjectDetails1.TabIndex = 4;
            this.VObjectDetails1.UseExisting = false;
            this.VObjectDetails1.OnReceiveMessage += new VarCom10.MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Pers.-Nr.";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.Width = 62;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Name, Vorname";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.Width = 200;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "wirksam ab";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.Width = 66;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "wirksam bis";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.Width = 67;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.HeaderText = "gültig ab";
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.Width = 65;
            // 
            // Grid_column_5
            // 
            this.Grid_column_5.HeaderText = "gültig bis";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.Width = 65;
            // 
            // Grid_column_6
            // 
            this.Grid_column_6.HeaderText = "Krankenkasse";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.Width = 150;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.HeaderText = "KV der Rentner";
            this.Grid_column_7.Name = "Grid_column_7";
            this.Grid_column_7.Width = 150;
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.HeaderText = "Versicherungs-Nr.";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.Width = 98;
            // 
            // Grid_column_9
            // 
            this.Grid_column_9.HeaderText = "PGS";
            this.Grid_column_9.Name = "Grid_column_9";
            this.Grid_column_9.Width = 32;
            // 
            // Grid_column_10
            // 
            this.Grid_column_10.HeaderText = "BGS";
            this.Grid_column_10.Name = "Grid_column_10";
            this.Grid_column_10.Width = 35;
            // 
            // Grid_column_11
            // 
            this.Grid_column_11.HeaderText = "Umlagepflicht";
            this.Grid_column_11.Name = "Grid_column_11";
            this.Grid_column_11.Width = 80;
            // 
            // Grid_column_12
            // 
            this.Grid_column_12.HeaderText = "InsG-Umlagepflicht";
            this.Grid_column_12.Name = "Grid_column_12";
            this.Grid_column_12.Width = 103;
            // 
            // Grid_column_13
            // 
            this.Grid_column_13.HeaderText = "Beitragsklasse freiw. KV";
            this.Grid_column_13.Name = "Grid_column_13";
            this.Grid_column_13.Width = 82;
            // 
            // Grid_column_14
            // 
            this.Grid_column_14.HeaderText = "Beitragsklasse private KV";
            this.Grid_column_14.Name = "Grid_column_14";
            this.Grid_column_14.Width = 82;
            // 
            // Grid_column_15
            // 
            this.Grid_column_15.HeaderText = "Beitrag PKV";
            this.Grid_column_15.Name = "Grid_column_15";
            this.Grid_column_15.Width = 70;
            // 
            // Grid_column_16
            // 
            this.Grid_column_16.HeaderText = "Beitrag PPV";
            this.Grid_column_16.Name = "Grid_column_16";
            this.Grid_column_16.Width = 70;
            // 
            // Grid_column_17
            // 
            this.Grid_column_17.HeaderText = "Tätigkeit";
            this.Grid_column_17.Name = "Grid_column_17";
            this.Grid_column_17.Width = 55;
            // 
            // Grid_column_18
            // 
            this.Grid_column_18.HeaderText = "Schulabschluss";
            this.Grid_column_18.Name = "Grid_column_18";
            this.Grid_column_18.Width = 85;
            // 
            // Grid_column_19
            // 
            this.Grid_column_19.HeaderText = "Ausbildungsabschluss";
            this.Grid_column_19.Name = "Grid_column_19";
            this.Grid_column_19.Width = 117;
            // 
            // Grid_column_20
            // 
            this.Grid_column_20.HeaderText = "AN-Überlassung";
            this.Grid_column_20.Name = "Grid_column_20";
            this.Grid_column_20.Width = 90;
            // 
            // Grid_column_21
            // 
            this.Grid_column_21.HeaderText = "Vertragsform";
            this.Grid_column_21.Name = "Grid_column_21";
            this.Grid_column_21.Width = 77;
            // 
            // Grid_column_22
            // 
            this.Grid_column_22.HeaderText = "besonderes SV-Merkmal";
            this.Grid_column_22.Name = "Grid_column_22";
            this.Grid_column_22.Width = 130;
            // 
            // Grid_column_23
            // 
            this.Grid_column_23.HeaderText = "Mehrfachbeschäftigung";
            this.Grid_column_23.Name = "Grid_column_23";
            this.Grid_column_23.Width = 128;
            // 
            // Grid_column_24
            // 
            this.Grid_column_24.HeaderText = "BGS a. AG";
            this.Grid_column_24.Name = "Grid_column_24";
            this.Grid_column_24.Width = 65;
            // 
            // Grid_column_25
            // 
            this.Grid_column_25.HeaderText = "Staatsangehörigkeit";
            this.Grid_column_25.Name = "Grid_column_25";
            this.Grid_column_25.Width = 110;
            // 
            // Grid_column_26
            // 
            this.Grid_column_26.HeaderText = "gesetzliche KV bei";
            this.Grid_column_26.Name = "Grid_column_26";
            this.Grid_column_26.Width = 150;
            // 
            // TVEEInsuranceListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.VTranslator1);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.VObjectDetails1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "TVEEInsuranceListFrame";
            this.Size = new System.Drawing.Size(900, 508);
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public VarCom10.TVPanel Panel_Aligner;
        public VarCom10.TVPanel Panel1;

        public VarCom10.VStateGrid Grid;

        protected internal System.Windows.Forms.ImageList BaseImageListSmall;

        private VarCom10.SharedImageList1 sharedImageList11;
        public PComponents.TPTopPanel PTopPanel1;
        public VarCom10.TVTranslator VTranslator1;
        public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
        public System.Windows.Forms.ToolStripMenuItem History1;
        public System.Windows.Forms.ToolStripMenuItem Effective1;
        public System.Windows.Forms.ToolStripMenuItem New1;
        public System.Windows.Forms.ToolStripMenuItem Detail1;
        public System.Windows.Forms.ToolStripMenuItem Delete1;
        public VarCom10.TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction HistoryAction;
        public Burkovsky.Controls.TTntAction EffectiveAction;
        public Burkovsky.Controls.TTntAction DeleteAction;
        public Burkovsky.Controls.TTntAction DetailAction;
        public Burkovsky.Controls.TTntAction NewAction;
        private VarCom10.VDataGridEditColumn Grid_column_0;
        private VarCom10.VDataGridEditColumn Grid_column_1;
        private VarCom10.VDataGridEditColumn Grid_column_2;
        private VarCom10.VDataGridEditColumn Grid_column_3;
        private VarCom10.VDataGridEditColumn Grid_column_4;
        private VarCom10.VDataGridEditColumn Grid_column_5;
        private VarCom10.VDataGridEditColumn Grid_column_6;
        private VarCom10.VDataGridEditColumn Grid_column_7;
        private VarCom10.VDataGridEditColumn Grid_column_8;
        private VarCom10.VDataGridEditColumn Grid_column_9;
        private VarCom10.VDataGridEditColumn Grid_column_10;
        private VarCom10.VDataGridEditColumn Grid_column_11;
        private VarCom10.VDataGridEditColumn Grid_column_12;
        private VarCom10.VDataGridEditColumn Grid_column_13;
        private VarCom10.VDataGridEditColumn Grid_column_14;
        private VarCom10.VDataGridEditColumn Grid_column_15;
        private VarCom10.VDataGridEditColumn Grid_column_16;
        private VarCom10.VDataGridEditColumn Grid_column_17;
        private VarCom10.VDataGridEditColumn Grid_column_18;
        private VarCom10.VDataGridEditColumn Grid_column_19;
        private VarCom10.VDataGridEditColumn Grid_column_20;
        private VarCom10.VDataGridEditColumn Grid_column_21;
        private VarCom10.VDataGridEditColumn Grid_column_22;
        private VarCom10.VDataGridEditColumn Grid_column_23;
        private VarCom10.VDataGridEditColumn Grid_column_24;
        private VarCom10.VDataGridEditColumn Grid_column_25;
        private VarCom10.VDataGridEditColumn Grid_column_26;

        public VarCom10.TVObjectDetails VObjectDetails1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    fn();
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
}
