using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VEEEmployment
{
	partial class TVEEEmploymentDetailFrame
	{
		private System.ComponentModel.IContainer components;
		private EEEmploymentDetailState mState;

		public TVTranslator VTranslator1;
		public TVPanel TopVPanel;
		public TVLabel EmployeeVLabel;
		public TVDateField ValidFromVDateField;
		public TVPageControl PageControl1;
		public TabPage EmploymentTabSheet;
		public TabPage OrganisationTabSheet;
		public TabPage WorkplaceTabSheet;
		public TabPage StatisticsTabSheet;
		public TabPage MaternityTabSheet;
		// Beschäftigung
		public TVDateField DateOfEntryVDateField;
		public TVDateField AllowableEntryDateVDateField;
		public TVEditPanel OidEntryReasonVEditPanel;
		public TVEdit OidEntryReasonVEdit;
		public TVComboBox InsolvencyEntryReasonVComboBox;
		public TVDateField DateOfWithDrawalVDateField;
		public TVEditPanel OidWithDrawalReasonVEditPanel;
		public TVEdit OidWithDrawalReasonVEdit;
		public TVEditPanel OidDsmRgnReasonVEditPanel;
		public TVEdit OidDsmRgnReasonVEdit;
		public TVComboBox DsmRgnOnPartOfVComboBox;
		public TVComboBox InsolvencyDsmRgnReasonVComboBox;
		public TVDateField ProbationStartVDateField;
		public TVDateField ProbationEndVDateField;
		public TVCheckBox LimitedEmploymentVCheckBox;
		public TVDateField EmploymentLtdByVDateField;
		public TVCheckBox LimitedByPurposeVCheckBox;
		public TVComboBox TypeOfEmploymentVComboBox;
		public TVComboBox TypeOfTimeOffVComboBox;
		// Organisation
		public TVEditPanel PlantVEditPanel;
		public TVPanel PlantPanel;
		public TVEditPanel PlantPlaceVEditPanel;
		public TVPanel PlantPlaceVPanel;
		public TVEditPanel CostCenterVEditPanel;
		public TVPanel CostCenterPanel;
		public TVEditPanel CostUnitVEditPanel;
		public TVPanel CostUnitPanel;
		public TVEditPanel EmployeeCircleVEditPanel;
		public TVPanel EmployeeCirclePanel;
		public TVEditPanel OidEmployeeGroupVEditPanel;
		public TVPanel OidEmployeeGroupVPanel;
		public TVEditPanel OidEmployeeFunctionVEditPanel;
		public TVPanel OidEmployeeFunctionVPanel;
		public TVEditPanel DepartmentVEditPanel;
		public TVPanel DepartmentPanel;
		public TVEditPanel OrgUnitVEditPanel;
		public TVPanel OrgUnitPanel;
		public TVEditPanel PersonInChargeVEditPanel1;
		public TVPanel PersonInChargePanel1;
		public TVEditPanel PersonInChargeVEditPanel2;
		public TVPanel PersonInChargePanel2;
		// Arbeitsort / Genehmigungen
		public TVEdit DiffWorkplaceStateVEdit;
		public TVEditPanel DiffWorkplaceStateVEditPanel;
		public TVEdit DiffWorkplacePostalcodeVEdit;
		public TVEditPanel DiffWorkplaceDomicileVEditPanel;
		public TVCheckBox LimitedWorkPermitVCheckBox;
		public TVDateField WorkPermitLtdByVDateField;
		public TVCheckBox LtdResidencePermitVCheckBox;
		public TVDateField ResidPermitLtdByVDateField;
		public TVDateField PassportValidToVDateField;
		public TVDateField AllowanceLtdByVDateField;
		// Statistik / Tätigkeit
		public TVComboBox EmploymentCategoryEnumVComboBox;
		public TVComboBox ScaleRuleVComboBox;
		public TVComboBox GroupOfPerformanceVComboBox;
		public TVComboBox TypeOfEarnedIncomVComboBox;
		public TVEdit OidOccupationGroupReEntryVEdit;
		public TVEditPanel OidOccupationGroupReEntryVEditPanel;
		public TVEdit OidOccupationReEntryVEdit;
		public TVEditPanel OidOccupationReEntryVEditPanel;
		public TVEdit OidOccupationGroupPriorERVEdit;
		public TVEditPanel OidOccupationGroupPriorERVEditPanel;
		public TVEdit OidOccupationPriorERVEdit;
		public TVEditPanel OidOccupationPriorERVEditPanel;
		// Mutterschutz
		public TVNumberField NetIncomeVNumberField;
		public TVCheckBox MaternityBenefitVCheckBox;
		public TVDateField MaternityBenefitFromVDateField;

		public TVEEEmploymentDetailFrame()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The handlers of the frame work on this state; with none they do nothing.
		/// </summary>
		public void SetState(EEEmploymentDetailState state)
		{
			mState = state;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private static T Field<T>(T control, string name, int width) where T : Control
		{
			control.Name = name;
			control.Width = width;
			return control;
		}

		private static TVComboBox Combo(string name, int width)
		{
			TVComboBox combo = Field(new TVComboBox(), name, width);
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			return combo;
		}

		private static TVPanel Caption(string name)
		{
			TVPanel panel = Field(new TVPanel(), name, 180);
			panel.Height = 21;
			panel.BorderStyle = BorderStyle.FixedSingle;
			return panel;
		}

		/// <summary>Puts a label and its controls in one row of a column (0 left, 1 right) of a page.</summary>
		private static void Row(Control page, int column, int row, string label, params Control[] controls)
		{
			int x = column == 0 ? 12 : 480, y = 12 + row * 28;
			page.Controls.Add(new TVLabel { Text = label, Location = new Point(x, y + 3), Size = new Size(150, 18) });
			x += 155;
			foreach (Control control in controls)
			{
				control.Location = new Point(x, y);
				page.Controls.Add(control);
				x += control.Width + 6;
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.SuspendLayout();
			this.VTranslator1 = new TVTranslator { Module = "PYEEEmployment", ParentControl = this };
			this.TopVPanel = new TVPanel { Name = "TopVPanel", Dock = DockStyle.Top, Height = 40 };
			this.EmployeeVLabel = new TVLabel { Name = "EmployeeVLabel", Location = new Point(12, 12), Size = new Size(400, 18) };
			this.EmployeeVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			this.ValidFromVDateField = Field(new TVDateField(), "ValidFromVDateField", 90);
			this.ValidFromVDateField.Location = new Point(520, 9);
			this.TopVPanel.Controls.Add(this.EmployeeVLabel);
			this.TopVPanel.Controls.Add(new TVLabel { Text = "gültig ab", Location = new Point(440, 12), Size = new Size(75, 18) });
			this.TopVPanel.Controls.Add(this.ValidFromVDateField);
			this.PageControl1 = new TVPageControl { Name = "PageControl1", Dock = DockStyle.Fill };
			this.EmploymentTabSheet = new TabPage("Beschäftigung") { Name = "EmploymentTabSheet" };
			this.OrganisationTabSheet = new TabPage("Organisation") { Name = "OrganisationTabSheet" };
			this.WorkplaceTabSheet = new TabPage("Arbeitsort / Genehmigungen") { Name = "WorkplaceTabSheet" };
			this.StatisticsTabSheet = new TabPage("Statistik / Tätigkeit") { Name = "StatisticsTabSheet" };
			this.MaternityTabSheet = new TabPage("Mutterschutz") { Name = "MaternityTabSheet" };
			this.PageControl1.Controls.AddRange(new Control[] { this.EmploymentTabSheet, this.OrganisationTabSheet, this.WorkplaceTabSheet, this.StatisticsTabSheet, this.MaternityTabSheet });
			// 
			// EmploymentTabSheet
			// 
			this.DateOfEntryVDateField = Field(new TVDateField(), "DateOfEntryVDateField", 90);
			this.AllowableEntryDateVDateField = Field(new TVDateField(), "AllowableEntryDateVDateField", 90);
			this.OidEntryReasonVEditPanel = Field(new TVEditPanel(), "OidEntryReasonVEditPanel", 90);
			this.OidEntryReasonVEdit = Field(new TVEdit { ReadOnly = true, TabStop = false }, "OidEntryReasonVEdit", 180);
			this.InsolvencyEntryReasonVComboBox = Combo("InsolvencyEntryReasonVComboBox", 280);
			this.DateOfWithDrawalVDateField = Field(new TVDateField(), "DateOfWithDrawalVDateField", 90);
			this.OidWithDrawalReasonVEditPanel = Field(new TVEditPanel(), "OidWithDrawalReasonVEditPanel", 90);
			this.OidWithDrawalReasonVEdit = Field(new TVEdit { ReadOnly = true, TabStop = false }, "OidWithDrawalReasonVEdit", 180);
			this.OidDsmRgnReasonVEditPanel = Field(new TVEditPanel(), "OidDsmRgnReasonVEditPanel", 90);
			this.OidDsmRgnReasonVEdit = Field(new TVEdit { ReadOnly = true, TabStop = false }, "OidDsmRgnReasonVEdit", 180);
			this.DsmRgnOnPartOfVComboBox = Combo("DsmRgnOnPartOfVComboBox", 220);
			this.InsolvencyDsmRgnReasonVComboBox = Combo("InsolvencyDsmRgnReasonVComboBox", 300);
			this.ProbationStartVDateField = Field(new TVDateField(), "ProbationStartVDateField", 90);
			this.ProbationEndVDateField = Field(new TVDateField(), "ProbationEndVDateField", 90);
			this.LimitedEmploymentVCheckBox = Field(new TVCheckBox { Text = "befristet bis" }, "LimitedEmploymentVCheckBox", 100);
			this.EmploymentLtdByVDateField = Field(new TVDateField(), "EmploymentLtdByVDateField", 90);
			this.LimitedByPurposeVCheckBox = Field(new TVCheckBox { Text = "Zweckbefristung" }, "LimitedByPurposeVCheckBox", 130);
			this.TypeOfEmploymentVComboBox = Combo("TypeOfEmploymentVComboBox", 220);
			this.TypeOfTimeOffVComboBox = Combo("TypeOfTimeOffVComboBox", 150);
			Row(this.EmploymentTabSheet, 0, 0, "Eintritt", this.DateOfEntryVDateField);
			Row(this.EmploymentTabSheet, 0, 1, "anrechenbarer Eintritt", this.AllowableEntryDateVDateField);
			Row(this.EmploymentTabSheet, 0, 2, "Eintrittsgrund", this.OidEntryReasonVEditPanel, this.OidEntryReasonVEdit);
			Row(this.EmploymentTabSheet, 0, 3, "Insolvenz Eintrittsgrund", this.InsolvencyEntryReasonVComboBox);
			Row(this.EmploymentTabSheet, 0, 4, "Probezeit von / bis", this.ProbationStartVDateField, this.ProbationEndVDateField);
			Row(this.EmploymentTabSheet, 0, 5, "Beschäftigung", this.LimitedEmploymentVCheckBox, this.EmploymentLtdByVDateField, this.LimitedByPurposeVCheckBox);
			Row(this.EmploymentTabSheet, 0, 6, "Beschäftigungsart", this.TypeOfEmploymentVComboBox);
			Row(this.EmploymentTabSheet, 0, 7, "Urlaubsanspruch in", this.TypeOfTimeOffVComboBox);
			Row(this.EmploymentTabSheet, 1, 0, "Austritt", this.DateOfWithDrawalVDateField);
			Row(this.EmploymentTabSheet, 1, 1, "Austrittsgrund", this.OidWithDrawalReasonVEditPanel, this.OidWithDrawalReasonVEdit);
			Row(this.EmploymentTabSheet, 1, 2, "Kündigungsgrund", this.OidDsmRgnReasonVEditPanel, this.OidDsmRgnReasonVEdit);
			Row(this.EmploymentTabSheet, 1, 3, "Kündigung", this.DsmRgnOnPartOfVComboBox);
			Row(this.EmploymentTabSheet, 1, 4, "Insolvenz Austrittsgrund", this.InsolvencyDsmRgnReasonVComboBox);
			// 
			// OrganisationTabSheet
			// 
			this.PlantVEditPanel = Field(new TVEditPanel(), "PlantVEditPanel", 110);
			this.PlantPanel = Caption("PlantPanel");
			this.PlantPlaceVEditPanel = Field(new TVEditPanel(), "PlantPlaceVEditPanel", 110);
			this.PlantPlaceVPanel = Caption("PlantPlaceVPanel");
			this.CostCenterVEditPanel = Field(new TVEditPanel(), "CostCenterVEditPanel", 110);
			this.CostCenterPanel = Caption("CostCenterPanel");
			this.CostUnitVEditPanel = Field(new TVEditPanel(), "CostUnitVEditPanel", 110);
			this.CostUnitPanel = Caption("CostUnitPanel");
			this.EmployeeCircleVEditPanel = Field(new TVEditPanel(), "EmployeeCircleVEditPanel", 110);
			this.EmployeeCirclePanel = Caption("EmployeeCirclePanel");
			this.OidEmployeeGroupVEditPanel = Field(new TVEditPanel(), "OidEmployeeGroupVEditPanel", 110);
			this.OidEmployeeGroupVPanel = Caption("OidEmployeeGroupVPanel");
			this.OidEmployeeFunctionVEditPanel = Field(new TVEditPanel(), "OidEmployeeFunctionVEditPanel", 110);
			this.OidEmployeeFunctionVPanel = Caption("OidEmployeeFunctionVPanel");
			this.DepartmentVEditPanel = Field(new TVEditPanel(), "DepartmentVEditPanel", 110);
			this.DepartmentPanel = Caption("DepartmentPanel");
			this.OrgUnitVEditPanel = Field(new TVEditPanel(), "OrgUnitVEditPanel", 110);
			this.OrgUnitPanel = Caption("OrgUnitPanel");
			this.PersonInChargeVEditPanel1 = Field(new TVEditPanel(), "PersonInChargeVEditPanel1", 110);
			this.PersonInChargePanel1 = Caption("PersonInChargePanel1");
			this.PersonInChargeVEditPanel2 = Field(new TVEditPanel(), "PersonInChargeVEditPanel2", 110);
			this.PersonInChargePanel2 = Caption("PersonInChargePanel2");
			Row(this.OrganisationTabSheet, 0, 0, "Betrieb", this.PlantVEditPanel, this.PlantPanel);
			Row(this.OrganisationTabSheet, 0, 1, "Betriebsstätte", this.PlantPlaceVEditPanel, this.PlantPlaceVPanel);
			Row(this.OrganisationTabSheet, 0, 2, "Kostenstelle", this.CostCenterVEditPanel, this.CostCenterPanel);
			Row(this.OrganisationTabSheet, 0, 3, "Kostenträger", this.CostUnitVEditPanel, this.CostUnitPanel);
			Row(this.OrganisationTabSheet, 0, 4, "Personenkreis", this.EmployeeCircleVEditPanel, this.EmployeeCirclePanel);
			Row(this.OrganisationTabSheet, 0, 5, "Mitarbeitergruppe", this.OidEmployeeGroupVEditPanel, this.OidEmployeeGroupVPanel);
			Row(this.OrganisationTabSheet, 1, 0, "Funktion", this.OidEmployeeFunctionVEditPanel, this.OidEmployeeFunctionVPanel);
			Row(this.OrganisationTabSheet, 1, 1, "Abteilung", this.DepartmentVEditPanel, this.DepartmentPanel);
			Row(this.OrganisationTabSheet, 1, 2, "Organisationseinheit", this.OrgUnitVEditPanel, this.OrgUnitPanel);
			Row(this.OrganisationTabSheet, 1, 3, "Sachbearbeiter 1", this.PersonInChargeVEditPanel1, this.PersonInChargePanel1);
			Row(this.OrganisationTabSheet, 1, 4, "Sachbearbeiter 2", this.PersonInChargeVEditPanel2, this.PersonInChargePanel2);
			// 
			// WorkplaceTabSheet
			// 
			this.DiffWorkplaceStateVEdit = Field(new TVEdit(), "DiffWorkplaceStateVEdit", 50);
			this.DiffWorkplaceStateVEditPanel = Field(new TVEditPanel(), "DiffWorkplaceStateVEditPanel", 200);
			this.DiffWorkplacePostalcodeVEdit = Field(new TVEdit(), "DiffWorkplacePostalcodeVEdit", 70);
			this.DiffWorkplaceDomicileVEditPanel = Field(new TVEditPanel(), "DiffWorkplaceDomicileVEditPanel", 200);
			this.LimitedWorkPermitVCheckBox = Field(new TVCheckBox { Text = "befristet bis" }, "LimitedWorkPermitVCheckBox", 100);
			this.WorkPermitLtdByVDateField = Field(new TVDateField(), "WorkPermitLtdByVDateField", 90);
			this.LtdResidencePermitVCheckBox = Field(new TVCheckBox { Text = "befristet bis" }, "LtdResidencePermitVCheckBox", 100);
			this.ResidPermitLtdByVDateField = Field(new TVDateField(), "ResidPermitLtdByVDateField", 90);
			this.PassportValidToVDateField = Field(new TVDateField(), "PassportValidToVDateField", 90);
			this.AllowanceLtdByVDateField = Field(new TVDateField(), "AllowanceLtdByVDateField", 90);
			Row(this.WorkplaceTabSheet, 0, 0, "abweichender Arbeitsort: Staat", this.DiffWorkplaceStateVEdit, this.DiffWorkplaceStateVEditPanel);
			Row(this.WorkplaceTabSheet, 0, 1, "PLZ / Ort", this.DiffWorkplacePostalcodeVEdit, this.DiffWorkplaceDomicileVEditPanel);
			Row(this.WorkplaceTabSheet, 1, 0, "Arbeitserlaubnis", this.LimitedWorkPermitVCheckBox, this.WorkPermitLtdByVDateField);
			Row(this.WorkplaceTabSheet, 1, 1, "Aufenthaltserlaubnis", this.LtdResidencePermitVCheckBox, this.ResidPermitLtdByVDateField);
			Row(this.WorkplaceTabSheet, 1, 2, "Pass gültig bis", this.PassportValidToVDateField);
			Row(this.WorkplaceTabSheet, 1, 3, "Zulage befristet bis", this.AllowanceLtdByVDateField);
			// 
			// StatisticsTabSheet
			// 
			this.EmploymentCategoryEnumVComboBox = Combo("EmploymentCategoryEnumVComboBox", 240);
			this.ScaleRuleVComboBox = Combo("ScaleRuleVComboBox", 240);
			this.GroupOfPerformanceVComboBox = Combo("GroupOfPerformanceVComboBox", 360);
			this.TypeOfEarnedIncomVComboBox = Combo("TypeOfEarnedIncomVComboBox", 240);
			this.OidOccupationGroupReEntryVEdit = Field(new TVEdit(), "OidOccupationGroupReEntryVEdit", 60);
			this.OidOccupationGroupReEntryVEditPanel = Field(new TVEditPanel(), "OidOccupationGroupReEntryVEditPanel", 250);
			this.OidOccupationReEntryVEdit = Field(new TVEdit(), "OidOccupationReEntryVEdit", 60);
			this.OidOccupationReEntryVEditPanel = Field(new TVEditPanel(), "OidOccupationReEntryVEditPanel", 250);
			this.OidOccupationGroupPriorERVEdit = Field(new TVEdit(), "OidOccupationGroupPriorERVEdit", 60);
			this.OidOccupationGroupPriorERVEditPanel = Field(new TVEditPanel(), "OidOccupationGroupPriorERVEditPanel", 250);
			this.OidOccupationPriorERVEdit = Field(new TVEdit(), "OidOccupationPriorERVEdit", 60);
			this.OidOccupationPriorERVEditPanel = Field(new TVEditPanel(), "OidOccupationPriorERVEditPanel", 250);
			Row(this.StatisticsTabSheet, 0, 0, "Verdiensterhebung", this.EmploymentCategoryEnumVComboBox);
			Row(this.StatisticsTabSheet, 0, 1, "Tarifregelung", this.ScaleRuleVComboBox);
			Row(this.StatisticsTabSheet, 0, 2, "Leistungsgruppe", this.GroupOfPerformanceVComboBox);
			Row(this.StatisticsTabSheet, 0, 3, "Art des Verdienstes", this.TypeOfEarnedIncomVComboBox);
			Row(this.StatisticsTabSheet, 0, 5, "Wiedereintritt: Berufsgruppe", this.OidOccupationGroupReEntryVEdit, this.OidOccupationGroupReEntryVEditPanel);
			Row(this.StatisticsTabSheet, 0, 6, "Wiedereintritt: Beruf", this.OidOccupationReEntryVEdit, this.OidOccupationReEntryVEditPanel);
			Row(this.StatisticsTabSheet, 0, 7, "Vorarbeitgeber: Berufsgruppe", this.OidOccupationGroupPriorERVEdit, this.OidOccupationGroupPriorERVEditPanel);
			Row(this.StatisticsTabSheet, 0, 8, "Vorarbeitgeber: Beruf", this.OidOccupationPriorERVEdit, this.OidOccupationPriorERVEditPanel);
			// 
			// MaternityTabSheet
			// 
			this.NetIncomeVNumberField = Field(new TVNumberField { DecimalPlaces = 2, ShowThousandSeparator = true }, "NetIncomeVNumberField", 90);
			this.MaternityBenefitVCheckBox = Field(new TVCheckBox { Text = "Zuschuss zum Mutterschaftsgeld" }, "MaternityBenefitVCheckBox", 220);
			this.MaternityBenefitFromVDateField = Field(new TVDateField(), "MaternityBenefitFromVDateField", 90);
			Row(this.MaternityTabSheet, 0, 0, "Nettoentgelt", this.NetIncomeVNumberField);
			Row(this.MaternityTabSheet, 0, 1, "Mutterschaftsgeld", this.MaternityBenefitVCheckBox);
			Row(this.MaternityTabSheet, 0, 2, "Zuschuss ab", this.MaternityBenefitFromVDateField);
			// 
			// events
			// 
			this.ValidFromVDateField.Leave += new System.EventHandler(this.ValidFromVDateFieldVOnExit);
			this.TopVPanel.Leave += new System.EventHandler(this.TopVPanelExit);
			this.OidEntryReasonVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidEntryReasonVEditPanelPanelExit);
			this.OidEntryReasonVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidEntryReasonVEditPanelButtonClick);
			this.OidWithDrawalReasonVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidWithDrawalReasonVEditPanelPanelExit);
			this.OidWithDrawalReasonVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidWithDrawalReasonVEditPanelButtonClick);
			this.OidDsmRgnReasonVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidDsmRgnReasonVEditPanelPanelExit);
			this.OidDsmRgnReasonVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidDsmRgnReasonVEditPanelButtonClick);
			this.PlantVEditPanel.OnPanelExit += new PanelExitEventHandler(this.PlantVEditPanelPanelExit);
			this.PlantVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.PlantVEditPanelButtonClick);
			this.PlantVEditPanel.OnEditChange += new ChangeEventHandler(this.PlantVEditPanel_OnEditChange);
			this.PlantPlaceVEditPanel.OnPanelExit += new PanelExitEventHandler(this.PlantPlaceVEditPanelPanelExit);
			this.PlantPlaceVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.PlantPlaceVEditPanelButtonClick);
			this.CostCenterVEditPanel.OnPanelExit += new PanelExitEventHandler(this.CostCenterVEditPanelPanelExit);
			this.CostCenterVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.CostCenterVEditPanelButtonClick);
			this.CostUnitVEditPanel.OnPanelExit += new PanelExitEventHandler(this.CostUnitVEditPanelPanelExit);
			this.CostUnitVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.CostUnitVEditPanelButtonClick);
			this.EmployeeCircleVEditPanel.OnPanelExit += new PanelExitEventHandler(this.EmployeeCircleVEditPanelPanelExit);
			this.EmployeeCircleVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.EmployeeCircleVEditPanelButtonClick);
			this.OidEmployeeGroupVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidEmployeeGroupVEditPanelPanelExit);
			this.OidEmployeeGroupVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidEmployeeGroupVEditPanelButtonClick);
			this.OidEmployeeFunctionVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidEmployeeFunctionVEditPanelPanelExit);
			this.OidEmployeeFunctionVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidEmployeeFunctionVEditPanelButtonClick);
			this.DepartmentVEditPanel.OnPanelExit += new PanelExitEventHandler(this.DepartmentVEditPanelPanelExit);
			this.DepartmentVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.DepartmentVEditPanelButtonClick);
			this.OrgUnitVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OrgUnitVEditPanelPanelExit);
			this.OrgUnitVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OrgUnitVEditPanelButtonClick);
			this.PersonInChargeVEditPanel1.OnPanelExit += new PanelExitEventHandler(this.PersonInChargeVEditPanel1PanelExit);
			this.PersonInChargeVEditPanel1.OnButtonClick += new ButtonClickEventHandler(this.PersonInChargeVEditPanel1ButtonClick);
			this.PersonInChargeVEditPanel2.OnPanelExit += new PanelExitEventHandler(this.PersonInChargeVEditPanel2PanelExit);
			this.PersonInChargeVEditPanel2.OnButtonClick += new ButtonClickEventHandler(this.PersonInChargeVEditPanel2ButtonClick);
			this.DiffWorkplaceStateVEdit.Leave += new System.EventHandler(this.DiffWorkplaceStateVEditExit);
			this.DiffWorkplaceStateVEditPanel.OnPanelExit += new PanelExitEventHandler(this.DiffWorkplaceStateVEditPanelPanelExit);
			this.DiffWorkplaceStateVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.DiffWorkplaceStateVEditPanelButtonClick);
			this.DiffWorkplacePostalcodeVEdit.Leave += new System.EventHandler(this.DiffWorkplacePostalcodeVEditExit);
			this.DiffWorkplaceDomicileVEditPanel.OnPanelExit += new PanelExitEventHandler(this.DiffWorkplaceDomicileVEditPanelPanelExit);
			this.DiffWorkplaceDomicileVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.DiffWorkplaceDomicileVEditPanelButtonClick);
			this.OidOccupationGroupReEntryVEdit.Leave += new System.EventHandler(this.OidOccupationGroupReEntryVEditExit);
			this.OidOccupationGroupReEntryVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidOccupationGroupReEntryVEditPanelPanelExit);
			this.OidOccupationGroupReEntryVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidOccupationGroupReEntryVEditPanelButtonClick);
			this.OidOccupationReEntryVEdit.Leave += new System.EventHandler(this.OidOccupationReEntryVEditExit);
			this.OidOccupationReEntryVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidOccupationReEntryVEditPanelPanelExit);
			this.OidOccupationReEntryVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidOccupationReEntryVEditPanelButtonClick);
			this.OidOccupationGroupPriorERVEdit.Leave += new System.EventHandler(this.OidOccupationGroupPriorERVEditExit);
			this.OidOccupationGroupPriorERVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidOccupationGroupPriorERVEditPanelPanelExit);
			this.OidOccupationGroupPriorERVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidOccupationGroupPriorERVEditPanelButtonClick);
			this.OidOccupationPriorERVEdit.Leave += new System.EventHandler(this.OidOccupationPriorERVEditExit);
			this.OidOccupationPriorERVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidOccupationPriorERVEditPanelPanelExit);
			this.OidOccupationPriorERVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidOccupationPriorERVEditPanelButtonClick);
			this.LtdResidencePermitVCheckBox.CheckedChanged += new System.EventHandler(this.LtdResidencePermitVCheckBoxClick);
			this.LimitedWorkPermitVCheckBox.CheckedChanged += new System.EventHandler(this.LimitedWorkPermitVCheckBoxClick);
			this.LimitedEmploymentVCheckBox.CheckedChanged += new System.EventHandler(this.LimitedEmploymentVCheckBoxClick);
			this.EmploymentCategoryEnumVComboBox.SelectedIndexChanged += new System.EventHandler(this.EmploymentCategoryEnumVComboBoxChange);
			this.ScaleRuleVComboBox.OnAfterReload += new System.EventHandler(this.ScaleRuleOnAfterReload);
			this.NetIncomeVNumberField.TextChanged += new System.EventHandler(this.NetIncomeVNumberField_TextChanged);
			// every other edit enables saving
			foreach (TVEditPanel panel in new[] { this.OidEntryReasonVEditPanel, this.OidWithDrawalReasonVEditPanel, this.OidDsmRgnReasonVEditPanel,
				this.PlantPlaceVEditPanel, this.CostCenterVEditPanel, this.CostUnitVEditPanel, this.EmployeeCircleVEditPanel,
				this.OidEmployeeGroupVEditPanel, this.OidEmployeeFunctionVEditPanel, this.DepartmentVEditPanel, this.OrgUnitVEditPanel,
				this.PersonInChargeVEditPanel1, this.PersonInChargeVEditPanel2, this.DiffWorkplaceStateVEditPanel, this.DiffWorkplaceDomicileVEditPanel,
				this.OidOccupationGroupReEntryVEditPanel, this.OidOccupationReEntryVEditPanel, this.OidOccupationGroupPriorERVEditPanel, this.OidOccupationPriorERVEditPanel })
				panel.OnEditChange += new ChangeEventHandler(this.Change);
			foreach (TVEdit edit in new TVEdit[] { this.ValidFromVDateField, this.DateOfEntryVDateField, this.AllowableEntryDateVDateField,
				this.DateOfWithDrawalVDateField, this.ProbationStartVDateField, this.ProbationEndVDateField, this.EmploymentLtdByVDateField,
				this.DiffWorkplaceStateVEdit, this.DiffWorkplacePostalcodeVEdit, this.WorkPermitLtdByVDateField, this.ResidPermitLtdByVDateField,
				this.PassportValidToVDateField, this.AllowanceLtdByVDateField, this.OidOccupationGroupReEntryVEdit, this.OidOccupationReEntryVEdit,
				this.OidOccupationGroupPriorERVEdit, this.OidOccupationPriorERVEdit, this.MaternityBenefitFromVDateField })
				edit.TextChanged += new System.EventHandler(this.Change);
			foreach (TVComboBox combo in new[] { this.InsolvencyEntryReasonVComboBox, this.DsmRgnOnPartOfVComboBox, this.InsolvencyDsmRgnReasonVComboBox,
				this.TypeOfEmploymentVComboBox, this.TypeOfTimeOffVComboBox, this.ScaleRuleVComboBox, this.GroupOfPerformanceVComboBox, this.TypeOfEarnedIncomVComboBox })
				combo.SelectedIndexChanged += new System.EventHandler(this.Change);
			this.LimitedByPurposeVCheckBox.CheckedChanged += new System.EventHandler(this.Change);
			this.MaternityBenefitVCheckBox.CheckedChanged += new System.EventHandler(this.Change);
			this.Load += new System.EventHandler(this.TVEEEmploymentDetailFrame_Load);
			// 
			// TVEEEmploymentDetailFrame
			// 
			this.Controls.Add(this.PageControl1);
			this.Controls.Add(this.TopVPanel);
			this.Controls.Add(this.VTranslator1);
			this.Font = new Font("Tahoma", 8.25F);
			this.Name = "TVEEEmploymentDetailFrame";
			this.Size = new Size(1100, 508);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
