/*
 * Provides a WinForms detail frame for a company's disability record. A header panel holds the
 * company key and valid-from date, and six tab pages hold the integration-office data, employer
 * contacts, an orders list, contacts, notes and transfer-file settings. The frame holds almost no
 * logic: every handler forwards to the CompanyDisabilityDetailState given through SetState, and
 * each does nothing while that state is null. Most inputs share the Change handler, which enables
 * saving and refreshes the transfer action. Lookup fields for the company, employment office and
 * community search on leave only when their text changed, or on button click unconditionally.
 * Paired code/description fields clear each other when one is emptied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Burkovsky.Controls;
using PComponents;
using VarCom10;
using VCompanyDisability;

namespace VCompanyDisability {
  public class TVCompanyDisabilityDetailFrame : ImageListUserControl {

    public TVPageControl PageControl1;
    public System.Windows.Forms.TabPage CompanyDisabilityTabSheet;
    public TVPanel VPanel2;
    public TVCompanionPlantListFrame VCompanionPlantListFrame1;
    public TVPanel VPanel3;
    public TVLabel IntegrationOfficeVLabel;
    public TVLabel ReferenceNumberIntegrationOfficeVLabel;
    public TVLabel CompanyAccountVLabel;
    public TVLabel EmploymentOfficeKeyVLabel;
    public TVLabel OidCommunityVLabel;
    public TVLabel CreditOutOfPreviousYearVLabel;
    public TVLabel EmployerNumberVLabel;
    public TVLabel TypeOfEmployerVLabel;
    public TVLabel LegalFormVLabel;
    public TVLabel StartBusinessVLabel;
    public TVLabel EndBusinessVLabel;
    public TVLabel NumberCompanionPlantVLabel;
    public TVLabel VLabel4;
    public TVLabel ReasonOfCreditVLabel;
    public TVComboBox IntegrationOfficeVComboBox;
    public TVEdit ReferenceNumberIntegrationOfficeVEdit;
    public TVComboBox CompanyAccountVComboBox;
    public TVEdit OidCommunityVEdit;
    public TVEditPanel OidCommunityVEditPanel;
    public TVNumberField CreditOutOfPreviousYearVNumberField;
    public TVDateField StartBusinessVDateField;
    public TVDateField EndBusinessVDateField;
    public TVNumberField NumberCompanionPlantVNumberField;
    public TVEdit TypeOfEmployerVEdit;
    public TVEdit LegalFormVEdit;
    public TVEdit EmployerNumberVEdit;
    public TVEditPanel EmploymentOfficeLongDescriptionVEditPanel;
    public TVEdit EmploymentOfficeKeyVEdit;
    public TVComboBox ReasonOfCreditVComboBox;
    public System.Windows.Forms.TabPage TabSheet3;
    public TVLabel ContactFormOfAddressVLabel;
    public TVLabel ContactTelephoneNumberVLabel;
    public TVLabel ContactMailAddressVLabel;
    public TVLabel VLabel3;
    public TVLabel ManagerFormOfAddressVLabel;
    public TVLabel ManagerTelephoneNumberVLabel;
    public TVLabel VLabel7;
    public TVLabel DisabilityVLabel;
    public TVLabel DisabilityTelephoneNumberVLabel;
    public TVLabel VLabel11;
    public TVLabel ChairmanFormOfAddressVLabel;
    public TVLabel ChairmanTelephoneNumberVLabel;
    public TVLabel VLabel15;
    public TVLabel ErAgentFormOfAddressVLabel;
    public TVLabel ErAgentTelephoneNumberVLabel;
    public TVLabel VLabel19;
    public TVLabel ContactFaxNumberVLabel;
    public TVComboBox ContactFormOfAddressVComboBox;
    public TVEdit ContactNameVEdit;
    public TVEdit ContactTelephoneNumberVEdit;
    public TVEditPanel ContactMailAddressVEditPanel;
    public TVComboBox ManagerFormOfAddressVComboBox;
    public TVEdit ManagerNameVEdit;
    public TVEdit ManagerTelephoneNumberVEdit;
    public TVComboBox DisabilityFormOfAddressVComboBox;
    public TVEdit DisabilityNameVEdit;
    public TVEdit DisabilityTelephoneNumberVEdit;
    public TVComboBox ChairmanFormOfAddressVComboBox;
    public TVEdit ChairmanNameVEdit;
    public TVEdit ChairmanTelephoneNumberVEdit;
    public TVComboBox ErAgentFormOfAddressVComboBox;
    public TVEdit ErAgentNameVEdit;
    public TVEdit ErAgentTelephoneNumberVEdit;
    public TVEdit ContactFaxNumberVEdit;
    public System.Windows.Forms.TabPage TabSheet4;
    public TVCompanyOrderDisabilityListFrame VCompanyOrderDisabilityListFrame1;
    public System.Windows.Forms.TabPage ContactsTabSheet;
    public TPContactPanel PContactPanel1;
    public System.Windows.Forms.TabPage NotesTabSheet;
    public TPNotePanel PNotePanel1;
    public System.Windows.Forms.TabPage TransferTabSheet;
    public TVLabel NotificationYearVLabel;
    public TVLabel PathNameVLabel;
    public TVLabel OrderFromVLabel;
    public TVLabel OrderUntilVLabel;
    public TVNumberField NotificationYearVNumberField;
    public TVEdit PathNameVEdit;
    public TVDateField OrderFromVDateField;
    public TVDateField OrderUntilVDateField;
    public TVPanel VPanel4;
    public TVLabel KeyVLabel;
    public TVLabel ValidFromVLabel;
    public TVEditPanel KeyVEditPanel;
    public TVEdit DescriptionVEdit;
    public TVDateField ValidFromVDateField;
    public TVTranslator VTranslator1_2;
    public TTntActionList ActionList1_1;
    public System.Windows.Forms.ContextMenuStrip PopupMenu1;
    public System.Windows.Forms.ToolStripMenuItem New1;
    public System.Windows.Forms.ToolStripMenuItem Delete1;
    protected internal System.Windows.Forms.ImageList BaseImageListSmall;
    public Burkovsky.Controls.TTntAction DeleteAction;
    public Burkovsky.Controls.TTntAction NewAction;
    public Burkovsky.Controls.TTntAction TransferAction;
    public TVLabel ResponsibleVLabel;
    public TVComboBox ResponsibleVComboBox;
    public TVComboBox TypeOfCreatorVComboBox;
    private VarCom10.SharedImageList1 sharedImageList11;
    /// <summary>
    /// Receives every user event from this frame. It stays null until SetState is called, so edits
    /// made before then are silently ignored.
    /// </summary>
    protected CompanyDisabilityDetailState mState;
    private System.ComponentModel.IContainer components;
    private bool mFill;

    public TVCompanyDisabilityDetailFrame() {
      InitializeComponent();
    }


    /// <summary>
    /// Only stores the reference; it can be called at any time after construction because the
    /// constructor only builds controls. A later call replaces the earlier state.
    /// </summary>
    public void SetState(CompanyDisabilityDetailState state) {
      this.mState = state;
    }

    /// <summary>
    /// The components container owns PopupMenu1, ActionList1_1 and sharedImageList11, which were
    /// created with it. Child controls are released by base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if(disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// VPanel4 is added after PageControl1, so WinForms docks it first at the top (65 high) and
    /// PageControl1 fills the rest. The tab pages' TabIndex values 0 to 5 are what
    /// PageControl1Change hands to UpdateTransferAction. The transfer tab's fields have no change
    /// handlers, so editing them never enables saving. TransferAction starts disabled.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCompanyDisabilityDetailFrame));
      this.PageControl1 = new TVPageControl();
      this.TabSheet3 = new System.Windows.Forms.TabPage();
      this.TypeOfCreatorVComboBox = new TVComboBox();
      this.ResponsibleVComboBox = new TVComboBox();
      this.ResponsibleVLabel = new TVLabel();
      this.ContactFormOfAddressVLabel = new TVLabel();
      this.ContactTelephoneNumberVLabel = new TVLabel();
      this.ContactMailAddressVLabel = new TVLabel();
      this.VLabel3 = new TVLabel();
      this.ManagerFormOfAddressVLabel = new TVLabel();
      this.ManagerTelephoneNumberVLabel = new TVLabel();
      this.VLabel7 = new TVLabel();
      this.DisabilityVLabel = new TVLabel();
      this.DisabilityTelephoneNumberVLabel = new TVLabel();
      this.VLabel11 = new TVLabel();
      this.ChairmanFormOfAddressVLabel = new TVLabel();
      this.ChairmanTelephoneNumberVLabel = new TVLabel();
      this.VLabel15 = new TVLabel();
      this.ErAgentFormOfAddressVLabel = new TVLabel();
      this.ErAgentTelephoneNumberVLabel = new TVLabel();
      this.VLabel19 = new TVLabel();
      this.ContactFaxNumberVLabel = new TVLabel();
      this.ContactFormOfAddressVComboBox = new TVComboBox();
      this.ContactNameVEdit = new TVEdit();
      this.ContactTelephoneNumberVEdit = new TVEdit();
      this.ContactMailAddressVEditPanel = new TVEditPanel();
      this.ManagerFormOfAddressVComboBox = new TVComboBox();
      this.ManagerNameVEdit = new TVEdit();
      this.ManagerTelephoneNumberVEdit = new TVEdit();
      this.DisabilityFormOfAddressVComboBox = new TVComboBox();
      this.DisabilityNameVEdit = new TVEdit();
      this.DisabilityTelephoneNumberVEdit = new TVEdit();
      this.ChairmanFormOfAddressVComboBox = new TVComboBox();
      this.ChairmanNameVEdit = new TVEdit();
      this.ChairmanTelephoneNumberVEdit = new TVEdit();
      this.ErAgentFormOfAddressVComboBox = new TVComboBox();
      this.ErAgentNameVEdit = new TVEdit();
      this.ErAgentTelephoneNumberVEdit = new TVEdit();
      this.ContactFaxNumberVEdit = new TVEdit();
      this.PopupMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.New1 = new System.Windows.Forms.ToolStripMenuItem();
      this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
      this.CompanyDisabilityTabSheet = new System.Windows.Forms.TabPage();
      this.VPanel2 = new TVPanel();
      this.VCompanionPlantListFrame1 = new TVCompanionPlantListFrame();
      this.VPanel3 = new TVPanel();
      this.IntegrationOfficeVLabel = new TVLabel();
      this.ReferenceNumberIntegrationOfficeVLabel = new TVLabel();
      this.CompanyAccountVLabel = new TVLabel();
      this.EmploymentOfficeKeyVLabel = new TVLabel();
      this.OidCommunityVLabel = new TVLabel();
      this.CreditOutOfPreviousYearVLabel = new TVLabel();
      this.EmployerNumberVLabel = new TVLabel();
      this.TypeOfEmployerVLabel = new TVLabel();
      this.LegalFormVLabel = new TVLabel();
      this.StartBusinessVLabel = new TVLabel();
      this.EndBusinessVLabel = new TVLabel();
      this.NumberCompanionPlantVLabel = new TVLabel();
      this.VLabel4 = new TVLabel();
      this.ReasonOfCreditVLabel = new TVLabel();
      this.IntegrationOfficeVComboBox = new TVComboBox();
      this.ReferenceNumberIntegrationOfficeVEdit = new TVEdit();
      this.CompanyAccountVComboBox = new TVComboBox();
      this.OidCommunityVEdit = new TVEdit();
      this.OidCommunityVEditPanel = new TVEditPanel();
      this.CreditOutOfPreviousYearVNumberField = new TVNumberField();
      this.StartBusinessVDateField = new TVDateField();
      this.EndBusinessVDateField = new TVDateField();
      this.NumberCompanionPlantVNumberField = new TVNumberField();
      this.TypeOfEmployerVEdit = new TVEdit();
      this.LegalFormVEdit = new TVEdit();
      this.EmployerNumberVEdit = new TVEdit();
      this.EmploymentOfficeLongDescriptionVEditPanel = new TVEditPanel();
      this.EmploymentOfficeKeyVEdit = new TVEdit();
      this.ReasonOfCreditVComboBox = new TVComboBox();
      this.TabSheet4 = new System.Windows.Forms.TabPage();
      this.VCompanyOrderDisabilityListFrame1 = new TVCompanyOrderDisabilityListFrame();
      this.ContactsTabSheet = new System.Windows.Forms.TabPage();
      this.PContactPanel1 = new TPContactPanel();
      this.NotesTabSheet = new System.Windows.Forms.TabPage();
      this.PNotePanel1 = new TPNotePanel();
      this.TransferTabSheet = new System.Windows.Forms.TabPage();
      this.NotificationYearVLabel = new TVLabel();
      this.PathNameVLabel = new TVLabel();
      this.OrderFromVLabel = new TVLabel();
      this.OrderUntilVLabel = new TVLabel();
      this.NotificationYearVNumberField = new TVNumberField();
      this.PathNameVEdit = new TVEdit();
      this.OrderFromVDateField = new TVDateField();
      this.OrderUntilVDateField = new TVDateField();
      this.VPanel4 = new TVPanel();
      this.KeyVLabel = new TVLabel();
      this.ValidFromVLabel = new TVLabel();
      this.KeyVEditPanel = new TVEditPanel();
      this.DescriptionVEdit = new TVEdit();
      this.ValidFromVDateField = new TVDateField();
      this.VTranslator1_2 = new TVTranslator();
      this.ActionList1_1 = new TTntActionList(this.components);
      this.NewAction = new Burkovsky.Controls.TTntAction();
      this.DeleteAction = new Burkovsky.Controls.TTntAction();
      this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
      this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
      this.TransferAction = new Burkovsky.Controls.TTntAction();
      this.PageControl1.SuspendLayout();
      this.TabSheet3.SuspendLayout();
      this.PopupMenu1.SuspendLayout();
      this.CompanyDisabilityTabSheet.SuspendLayout();
      this.VPanel2.SuspendLayout();
      this.VPanel3.SuspendLayout();
      this.TabSheet4.SuspendLayout();
      this.ContactsTabSheet.SuspendLayout();
      this.NotesTabSheet.SuspendLayout();
      this.TransferTabSheet.SuspendLayout();
      this.VPanel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.VTranslator1_2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1_1)).BeginInit();
      this.SuspendLayout();
      // 
      // PageControl1
      // 
      this.PageControl1.ActivePage = this.CompanyDisabilityTabSheet;
      this.PageControl1.ActivePageIndex = 0;
      this.PageControl1.ContextMenuStrip = this.PopupMenu1;
      this.PageControl1.Controls.Add(this.CompanyDisabilityTabSheet);
      this.PageControl1.Controls.Add(this.TabSheet3);
      this.PageControl1.Controls.Add(this.TabSheet4);
      this.PageControl1.Controls.Add(this.ContactsTabSheet);
      this.PageControl1.Controls.Add(this.NotesTabSheet);
      this.PageControl1.Controls.Add(this.TransferTabSheet);
      this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PageControl1.Location = new System.Drawing.Point(0, 65);
      this.PageControl1.Name = "PageControl1";
      this.PageControl1.SelectedIndex = 0;
      this.PageControl1.Size = new System.Drawing.Size(785, 515);
      this.PageControl1.TabIndex = 1;
      this.PageControl1.SelectedIndexChanged += new System.EventHandler(this.PageControl1Change);
      // 
      // TabSheet3
      // 
      this.ActionList1_1.SetAction(this.TabSheet3, null);
      this.TabSheet3.Controls.Add(this.TypeOfCreatorVComboBox);
      this.TabSheet3.Controls.Add(this.ResponsibleVComboBox);
      this.TabSheet3.Controls.Add(this.ResponsibleVLabel);
      this.TabSheet3.Controls.Add(this.ContactFormOfAddressVLabel);
      this.TabSheet3.Controls.Add(this.ContactTelephoneNumberVLabel);
      this.TabSheet3.Controls.Add(this.ContactMailAddressVLabel);
      this.TabSheet3.Controls.Add(this.VLabel3);
      this.TabSheet3.Controls.Add(this.ManagerFormOfAddressVLabel);
      this.TabSheet3.Controls.Add(this.ManagerTelephoneNumberVLabel);
      this.TabSheet3.Controls.Add(this.VLabel7);
      this.TabSheet3.Controls.Add(this.DisabilityVLabel);
      this.TabSheet3.Controls.Add(this.DisabilityTelephoneNumberVLabel);
      this.TabSheet3.Controls.Add(this.VLabel11);
      this.TabSheet3.Controls.Add(this.ChairmanFormOfAddressVLabel);
      this.TabSheet3.Controls.Add(this.ChairmanTelephoneNumberVLabel);
      this.TabSheet3.Controls.Add(this.VLabel15);
      this.TabSheet3.Controls.Add(this.ErAgentFormOfAddressVLabel);
      this.TabSheet3.Controls.Add(this.ErAgentTelephoneNumberVLabel);
      this.TabSheet3.Controls.Add(this.VLabel19);
      this.TabSheet3.Controls.Add(this.ContactFaxNumberVLabel);
      this.TabSheet3.Controls.Add(this.ContactFormOfAddressVComboBox);
      this.TabSheet3.Controls.Add(this.ContactNameVEdit);
      this.TabSheet3.Controls.Add(this.ContactTelephoneNumberVEdit);
      this.TabSheet3.Controls.Add(this.ContactMailAddressVEditPanel);
      this.TabSheet3.Controls.Add(this.ManagerFormOfAddressVComboBox);
      this.TabSheet3.Controls.Add(this.ManagerNameVEdit);
      this.TabSheet3.Controls.Add(this.ManagerTelephoneNumberVEdit);
      this.TabSheet3.Controls.Add(this.DisabilityFormOfAddressVComboBox);
      this.TabSheet3.Controls.Add(this.DisabilityNameVEdit);
      this.TabSheet3.Controls.Add(this.DisabilityTelephoneNumberVEdit);
      this.TabSheet3.Controls.Add(this.ChairmanFormOfAddressVComboBox);
      this.TabSheet3.Controls.Add(this.ChairmanNameVEdit);
      this.TabSheet3.Controls.Add(this.ChairmanTelephoneNumberVEdit);
      this.TabSheet3.Controls.Add(this.ErAgentFormOfAddressVComboBox);
      this.TabSheet3.Controls.Add(this.ErAgentNameVEdit);
      this.TabSheet3.Controls.Add(this.ErAgentTelephoneNumberVEdit);
      this.TabSheet3.Controls.Add(this.ContactFaxNumberVEdit);
      this.TabSheet3.ImageIndex = 4;
      this.TabSheet3.Location = new System.Drawing.Point(4, 22);
      this.TabSheet3.Name = "TabSheet3";
      this.TabSheet3.Size = new System.Drawing.Size(777, 489);
      this.TabSheet3.TabIndex = 1;
      this.TabSheet3.Text = "AG-Ansprechpartner";
      // 
      // TypeOfCreatorVComboBox
      // 
      this.TypeOfCreatorVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.TypeOfCreatorVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.TypeOfCreatorVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.TypeOfCreatorVComboBox.Delimiter = '\0';
      this.TypeOfCreatorVComboBox.DropDownColumns = 1;
      this.TypeOfCreatorVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.TypeOfCreatorVComboBox.FormattingEnabled = true;
      this.TypeOfCreatorVComboBox.ItemIndex = -1;
      this.TypeOfCreatorVComboBox.Items.AddRange(new object[] {
            "A = beim Arbeitgeber",
            "D = Dritter (z.B. Steuerbüro)",
            "IV = Insolvenzverwalter/in"});
      this.TypeOfCreatorVComboBox.LicenseCode = null;
      this.TypeOfCreatorVComboBox.Location = new System.Drawing.Point(200, 9);
      this.TypeOfCreatorVComboBox.Name = "TypeOfCreatorVComboBox";
      this.TypeOfCreatorVComboBox.OldIndex = -1;
      this.TypeOfCreatorVComboBox.Required = false;
      this.TypeOfCreatorVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.TypeOfCreatorVComboBox.Size = new System.Drawing.Size(183, 21);
      this.TypeOfCreatorVComboBox.TabIndex = 0;
      this.TypeOfCreatorVComboBox.VItems = null;
      this.TypeOfCreatorVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
      // 
      // ResponsibleVComboBox
      // 
      this.ResponsibleVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.ResponsibleVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ResponsibleVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.ResponsibleVComboBox.Delimiter = '\0';
      this.ResponsibleVComboBox.DropDownColumns = 1;
      this.ResponsibleVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ResponsibleVComboBox.FormattingEnabled = true;
      this.ResponsibleVComboBox.ItemIndex = -1;
      this.ResponsibleVComboBox.Items.AddRange(new object[] {
            "Geschäftsführer/in",
            "Inhaber/in",
            "Personalleiter/in",
            "Sonstiges",
            "Insolvenzverwalter/in"});
      this.ResponsibleVComboBox.LicenseCode = null;
      this.ResponsibleVComboBox.Location = new System.Drawing.Point(448, 110);
      this.ResponsibleVComboBox.Name = "ResponsibleVComboBox";
      this.ResponsibleVComboBox.OldIndex = 0;
      this.ResponsibleVComboBox.Required = false;
      this.ResponsibleVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ResponsibleVComboBox.Size = new System.Drawing.Size(150, 21);
      this.ResponsibleVComboBox.TabIndex = 6;
      this.ResponsibleVComboBox.VItems = null;
      this.ResponsibleVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
      // 
      // ResponsibleVLabel
      // 
      this.ResponsibleVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ResponsibleVLabel.AutoTruncate = false;
      this.ResponsibleVLabel.BackColor = System.Drawing.Color.Transparent;
      this.ResponsibleVLabel.CheckBox = null;
      this.ResponsibleVLabel.FocusControl = null;
      this.ResponsibleVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ResponsibleVLabel.Location = new System.Drawing.Point(293, 114);
      this.ResponsibleVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ResponsibleVLabel.Name = "ResponsibleVLabel";
      this.ResponsibleVLabel.Size = new System.Drawing.Size(151, 13);
      this.ResponsibleVLabel.TabIndex = 19;
      this.ResponsibleVLabel.Text = "verantwortlich für die Anzeige";
      // 
      // ContactFormOfAddressVLabel
      // 
      this.ContactFormOfAddressVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ContactFormOfAddressVLabel.AutoTruncate = false;
      this.ContactFormOfAddressVLabel.BackColor = System.Drawing.Color.Transparent;
      this.ContactFormOfAddressVLabel.CheckBox = null;
      this.ContactFormOfAddressVLabel.FocusControl = null;
      this.ContactFormOfAddressVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ContactFormOfAddressVLabel.Location = new System.Drawing.Point(117, 36);
      this.ContactFormOfAddressVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ContactFormOfAddressVLabel.Name = "ContactFormOfAddressVLabel";
      this.ContactFormOfAddressVLabel.Size = new System.Drawing.Size(79, 13);
      this.ContactFormOfAddressVLabel.TabIndex = 0;
      this.ContactFormOfAddressVLabel.Text = "Anrede / Name";
      this.ContactFormOfAddressVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ContactTelephoneNumberVLabel
      // 
      this.ContactTelephoneNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ContactTelephoneNumberVLabel.AutoTruncate = false;
      this.ContactTelephoneNumberVLabel.BackColor = System.Drawing.Color.Transparent;
      this.ContactTelephoneNumberVLabel.CheckBox = null;
      this.ContactTelephoneNumberVLabel.FocusControl = null;
      this.ContactTelephoneNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ContactTelephoneNumberVLabel.Location = new System.Drawing.Point(134, 59);
      this.ContactTelephoneNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ContactTelephoneNumberVLabel.Name = "ContactTelephoneNumberVLabel";
      this.ContactTelephoneNumberVLabel.Size = new System.Drawing.Size(62, 13);
      this.ContactTelephoneNumberVLabel.TabIndex = 1;
      this.ContactTelephoneNumberVLabel.Text = "Telefon-Nr.";
      this.ContactTelephoneNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ContactMailAddressVLabel
      // 
      this.ContactMailAddressVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ContactMailAddressVLabel.AutoTruncate = false;
      this.ContactMailAddressVLabel.BackColor = System.Drawing.Color.Transparent;
      this.ContactMailAddressVLabel.CheckBox = null;
      this.ContactMailAddressVLabel.FocusControl = null;
      this.ContactMailAddressVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ContactMailAddressVLabel.Location = new System.Drawing.Point(118, 82);
      this.ContactMailAddressVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ContactMailAddressVLabel.Name = "ContactMailAddressVLabel";
      this.ContactMailAddressVLabel.Size = new System.Drawing.Size(78, 13);
      this.ContactMailAddressVLabel.TabIndex = 2;
      this.ContactMailAddressVLabel.Text = "E-Mail-Adresse";
      this.ContactMailAddressVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // VLabel3
      // 
      this.VLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.VLabel3.AutoTruncate = false;
      this.VLabel3.BackColor = System.Drawing.Color.Transparent;
      this.VLabel3.CheckBox = null;
      this.VLabel3.FocusControl = null;
      this.VLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.VLabel3.Location = new System.Drawing.Point(142, 13);
      this.VLabel3.Margin = new System.Windows.Forms.Padding(0);
      this.VLabel3.Name = "VLabel3";
      this.VLabel3.Size = new System.Drawing.Size(54, 13);
      this.VLabel3.TabIndex = 3;
      this.VLabel3.Text = "Ersteller";
      this.VLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ManagerFormOfAddressVLabel
      // 
      this.ManagerFormOfAddressVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ManagerFormOfAddressVLabel.AutoTruncate = false;
      this.ManagerFormOfAddressVLabel.BackColor = System.Drawing.Color.Transparent;
      this.ManagerFormOfAddressVLabel.CheckBox = null;
      this.ManagerFormOfAddressVLabel.FocusControl = null;
      this.ManagerFormOfAddressVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ManagerFormOfAddressVLabel.Location = new System.Drawing.Point(117, 137);
      this.ManagerFormOfAddressVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ManagerFormOfAddressVLabel.Name = "ManagerFormOfAddressVLabel";
      this.ManagerFormOfAddressVLabel.Size = new System.Drawing.Size(79, 13);
      this.ManagerFormOfAddressVLabel.TabIndex = 4;
      this.ManagerFormOfAddressVLabel.Text = "Anrede / Name";
      this.ManagerFormOfAddressVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ManagerTelephoneNumberVLabel
      // 
      this.ManagerTelephoneNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ManagerTelephoneNumberVLabel.AutoTruncate = false;
      this.ManagerTelephoneNumberVLabel.BackColor = System.Drawing.Color.Transparent;
      this.ManagerTelephoneNumberVLabel.CheckBox = null;
      this.ManagerTelephoneNumberVLabel.FocusControl = null;
      this.ManagerTelephoneNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ManagerTelephoneNumberVLabel.Location = new System.Drawing.Point(134, 160);
      this.ManagerTelephoneNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ManagerTelephoneNumberVLabel.Name = "ManagerTelephoneNumberVLabel";
      this.ManagerTelephoneNumberVLabel.Size = new System.Drawing.Size(62, 13);
      this.ManagerTelephoneNumberVLabel.TabIndex = 5;
      this.ManagerTelephoneNumberVLabel.Text = "Telefon-Nr.";
      this.ManagerTelephoneNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // VLabel7
      // 
      this.VLabel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.VLabel7.AutoTruncate = false;
      this.VLabel7.BackColor = System.Drawing.Color.Transparent;
      this.VLabel7.CheckBox = null;
      this.VLabel7.FocusControl = null;
      this.VLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.VLabel7.Location = new System.Drawing.Point(94, 114);
      this.VLabel7.Margin = new System.Windows.Forms.Padding(0);
      this.VLabel7.Name = "VLabel7";
      this.VLabel7.Size = new System.Drawing.Size(102, 13);
      this.VLabel7.TabIndex = 6;
      this.VLabel7.Text = "Verantwortlicher";
      this.VLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // DisabilityVLabel
      // 
      this.DisabilityVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.DisabilityVLabel.AutoTruncate = false;
      this.DisabilityVLabel.BackColor = System.Drawing.Color.Transparent;
      this.DisabilityVLabel.CheckBox = null;
      this.DisabilityVLabel.FocusControl = null;
      this.DisabilityVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DisabilityVLabel.Location = new System.Drawing.Point(117, 214);
      this.DisabilityVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.DisabilityVLabel.Name = "DisabilityVLabel";
      this.DisabilityVLabel.Size = new System.Drawing.Size(79, 13);
      this.DisabilityVLabel.TabIndex = 7;
      this.DisabilityVLabel.Text = "Anrede / Name";
      this.DisabilityVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // DisabilityTelephoneNumberVLabel
      // 
      this.DisabilityTelephoneNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.DisabilityTelephoneNumberVLabel.AutoTruncate = false;
      this.DisabilityTelephoneNumberVLabel.BackColor = System.Drawing.Color.Transparent;
      this.DisabilityTelephoneNumberVLabel.CheckBox = null;
      this.DisabilityTelephoneNumberVLabel.FocusControl = null;
      this.DisabilityTelephoneNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DisabilityTelephoneNumberVLabel.Location = new System.Drawing.Point(134, 237);
      this.DisabilityTelephoneNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.DisabilityTelephoneNumberVLabel.Name = "DisabilityTelephoneNumberVLabel";
      this.DisabilityTelephoneNumberVLabel.Size = new System.Drawing.Size(62, 13);
      this.DisabilityTelephoneNumberVLabel.TabIndex = 8;
      this.DisabilityTelephoneNumberVLabel.Text = "Telefon-Nr.";
      this.DisabilityTelephoneNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // VLabel11
      // 
      this.VLabel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.VLabel11.AutoTruncate = false;
      this.VLabel11.BackColor = System.Drawing.Color.Transparent;
      this.VLabel11.CheckBox = null;
      this.VLabel11.FocusControl = null;
      this.VLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
      this.VLabel11.Location = new System.Drawing.Point(17, 191);
      this.VLabel11.Margin = new System.Windows.Forms.Padding(0);
      this.VLabel11.Name = "VLabel11";
      this.VLabel11.Size = new System.Drawing.Size(179, 13);
      this.VLabel11.TabIndex = 9;
      this.VLabel11.Text = "Schwerbehindertenvertretung";
      this.VLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ChairmanFormOfAddressVLabel
      // 
      this.ChairmanFormOfAddressVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ChairmanFormOfAddressVLabel.AutoTruncate = false;
      this.ChairmanFormOfAddressVLabel.BackColor = System.Drawing.Color.Transparent;
      this.ChairmanFormOfAddressVLabel.CheckBox = null;
      this.ChairmanFormOfAddressVLabel.FocusControl = null;
      this.ChairmanFormOfAddressVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ChairmanFormOfAddressVLabel.Location = new System.Drawing.Point(117, 292);
      this.ChairmanFormOfAddressVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ChairmanFormOfAddressVLabel.Name = "ChairmanFormOfAddressVLabel";
      this.ChairmanFormOfAddressVLabel.Size = new System.Drawing.Size(79, 13);
      this.ChairmanFormOfAddressVLabel.TabIndex = 10;
      this.ChairmanFormOfAddressVLabel.Text = "Anrede / Name";
      this.ChairmanFormOfAddressVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ChairmanTelephoneNumberVLabel
      // 
      this.ChairmanTelephoneNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ChairmanTelephoneNumberVLabel.AutoTruncate = false;
      this.ChairmanTelephoneNumberVLabel.BackColor = System.Drawing.Color.Transparent;
      this.ChairmanTelephoneNumberVLabel.CheckBox = null;
      this.ChairmanTelephoneNumberVLabel.FocusControl = null;
      this.ChairmanTelephoneNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ChairmanTelephoneNumberVLabel.Location = new System.Drawing.Point(134, 315);
      this.ChairmanTelephoneNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ChairmanTelephoneNumberVLabel.Name = "ChairmanTelephoneNumberVLabel";
      this.ChairmanTelephoneNumberVLabel.Size = new System.Drawing.Size(62, 13);
      this.ChairmanTelephoneNumberVLabel.TabIndex = 11;
      this.ChairmanTelephoneNumberVLabel.Text = "Telefon-Nr.";
      this.ChairmanTelephoneNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // VLabel15
      // 
      this.VLabel15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.VLabel15.AutoTruncate = false;
      this.VLabel15.BackColor = System.Drawing.Color.Transparent;
      this.VLabel15.CheckBox = null;
      this.VLabel15.FocusControl = null;
      this.VLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
      this.VLabel15.Location = new System.Drawing.Point(17, 269);
      this.VLabel15.Margin = new System.Windows.Forms.Padding(0);
      this.VLabel15.Name = "VLabel15";
      this.VLabel15.Size = new System.Drawing.Size(179, 13);
      this.VLabel15.TabIndex = 12;
      this.VLabel15.Text = "Betriebs-/ Personalratsvorsitz";
      this.VLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ErAgentFormOfAddressVLabel
      // 
      this.ErAgentFormOfAddressVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ErAgentFormOfAddressVLabel.AutoTruncate = false;
      this.ErAgentFormOfAddressVLabel.BackColor = System.Drawing.Color.Transparent;
      this.ErAgentFormOfAddressVLabel.CheckBox = null;
      this.ErAgentFormOfAddressVLabel.FocusControl = null;
      this.ErAgentFormOfAddressVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ErAgentFormOfAddressVLabel.Location = new System.Drawing.Point(117, 368);
      this.ErAgentFormOfAddressVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ErAgentFormOfAddressVLabel.Name = "ErAgentFormOfAddressVLabel";
      this.ErAgentFormOfAddressVLabel.Size = new System.Drawing.Size(79, 13);
      this.ErAgentFormOfAddressVLabel.TabIndex = 13;
      this.ErAgentFormOfAddressVLabel.Text = "Anrede / Name";
      this.ErAgentFormOfAddressVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ErAgentTelephoneNumberVLabel
      // 
      this.ErAgentTelephoneNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ErAgentTelephoneNumberVLabel.AutoTruncate = false;
      this.ErAgentTelephoneNumberVLabel.BackColor = System.Drawing.Color.Transparent;
      this.ErAgentTelephoneNumberVLabel.CheckBox = null;
      this.ErAgentTelephoneNumberVLabel.FocusControl = null;
      this.ErAgentTelephoneNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ErAgentTelephoneNumberVLabel.Location = new System.Drawing.Point(134, 391);
      this.ErAgentTelephoneNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ErAgentTelephoneNumberVLabel.Name = "ErAgentTelephoneNumberVLabel";
      this.ErAgentTelephoneNumberVLabel.Size = new System.Drawing.Size(62, 13);
      this.ErAgentTelephoneNumberVLabel.TabIndex = 14;
      this.ErAgentTelephoneNumberVLabel.Text = "Telefon-Nr.";
      this.ErAgentTelephoneNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // VLabel19
      // 
      this.VLabel19.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.VLabel19.AutoTruncate = false;
      this.VLabel19.BackColor = System.Drawing.Color.Transparent;
      this.VLabel19.CheckBox = null;
      this.VLabel19.FocusControl = null;
      this.VLabel19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
      this.VLabel19.Location = new System.Drawing.Point(48, 345);
      this.VLabel19.Margin = new System.Windows.Forms.Padding(0);
      this.VLabel19.Name = "VLabel19";
      this.VLabel19.Size = new System.Drawing.Size(148, 13);
      this.VLabel19.TabIndex = 15;
      this.VLabel19.Text = "Arbeitgeberbeauftragter";
      this.VLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ContactFaxNumberVLabel
      // 
      this.ContactFaxNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ContactFaxNumberVLabel.AutoTruncate = false;
      this.ContactFaxNumberVLabel.BackColor = System.Drawing.Color.Transparent;
      this.ContactFaxNumberVLabel.CheckBox = null;
      this.ContactFaxNumberVLabel.FocusControl = null;
      this.ContactFaxNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ContactFaxNumberVLabel.Location = new System.Drawing.Point(382, 59);
      this.ContactFaxNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ContactFaxNumberVLabel.Name = "ContactFaxNumberVLabel";
      this.ContactFaxNumberVLabel.Size = new System.Drawing.Size(62, 13);
      this.ContactFaxNumberVLabel.TabIndex = 16;
      this.ContactFaxNumberVLabel.Text = "Telefax-Nr.";
      this.ContactFaxNumberVLabel.Visible = false;
      // 
      // ContactFormOfAddressVComboBox
      // 
      this.ContactFormOfAddressVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.ContactFormOfAddressVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ContactFormOfAddressVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.ContactFormOfAddressVComboBox.Delimiter = '|';
      this.ContactFormOfAddressVComboBox.DropDownColumns = 1;
      this.ContactFormOfAddressVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ContactFormOfAddressVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ContactFormOfAddressVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ContactFormOfAddressVComboBox.ItemHeight = 13;
      this.ContactFormOfAddressVComboBox.ItemIndex = -1;
      this.ContactFormOfAddressVComboBox.LicenseCode = null;
      this.ContactFormOfAddressVComboBox.Location = new System.Drawing.Point(200, 32);
      this.ContactFormOfAddressVComboBox.Name = "ContactFormOfAddressVComboBox";
      this.ContactFormOfAddressVComboBox.OldIndex = -1;
      this.ContactFormOfAddressVComboBox.Required = false;
      this.ContactFormOfAddressVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ContactFormOfAddressVComboBox.Size = new System.Drawing.Size(102, 21);
      this.ContactFormOfAddressVComboBox.TabIndex = 1;
      this.ContactFormOfAddressVComboBox.VItems = null;
      this.ContactFormOfAddressVComboBox.SelectionChangeCommitted += new System.EventHandler(this.ContactFormOfAddressVComboBox_SelectionChangeCommitted);
      // 
      // ContactNameVEdit
      // 
      this.ContactNameVEdit.Location = new System.Drawing.Point(305, 32);
      this.ContactNameVEdit.Name = "ContactNameVEdit";
      this.ContactNameVEdit.Required = false;
      this.ContactNameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ContactNameVEdit.Size = new System.Drawing.Size(293, 21);
      this.ContactNameVEdit.TabIndex = 2;
      this.ContactNameVEdit.TextChanged += new System.EventHandler(this.Change);
      // 
      // ContactTelephoneNumberVEdit
      // 
      this.ContactTelephoneNumberVEdit.Location = new System.Drawing.Point(200, 55);
      this.ContactTelephoneNumberVEdit.Name = "ContactTelephoneNumberVEdit";
      this.ContactTelephoneNumberVEdit.Required = false;
      this.ContactTelephoneNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ContactTelephoneNumberVEdit.Size = new System.Drawing.Size(150, 21);
      this.ContactTelephoneNumberVEdit.TabIndex = 3;
      this.ContactTelephoneNumberVEdit.TextChanged += new System.EventHandler(this.Change);
      // 
      // ContactMailAddressVEditPanel
      // 
      this.ContactMailAddressVEditPanel.Bitmap = null;
      this.ContactMailAddressVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ContactMailAddressVEditPanel.Location = new System.Drawing.Point(200, 78);
      this.ContactMailAddressVEditPanel.MaxLength = 32767;
      this.ContactMailAddressVEditPanel.Name = "ContactMailAddressVEditPanel";
      this.ContactMailAddressVEditPanel.Required = false;
      this.ContactMailAddressVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ContactMailAddressVEditPanel.Size = new System.Drawing.Size(398, 21);
      this.ContactMailAddressVEditPanel.TabIndex = 5;
      this.ContactMailAddressVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.ContactMailAddressVEditPanelButtonClick);
      this.ContactMailAddressVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
      // 
      // ManagerFormOfAddressVComboBox
      // 
      this.ManagerFormOfAddressVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.ManagerFormOfAddressVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ManagerFormOfAddressVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.ManagerFormOfAddressVComboBox.Delimiter = '|';
      this.ManagerFormOfAddressVComboBox.DropDownColumns = 1;
      this.ManagerFormOfAddressVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ManagerFormOfAddressVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ManagerFormOfAddressVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ManagerFormOfAddressVComboBox.ItemHeight = 13;
      this.ManagerFormOfAddressVComboBox.ItemIndex = -1;
      this.ManagerFormOfAddressVComboBox.LicenseCode = null;
      this.ManagerFormOfAddressVComboBox.Location = new System.Drawing.Point(200, 133);
      this.ManagerFormOfAddressVComboBox.Name = "ManagerFormOfAddressVComboBox";
      this.ManagerFormOfAddressVComboBox.OldIndex = 0;
      this.ManagerFormOfAddressVComboBox.Required = false;
      this.ManagerFormOfAddressVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ManagerFormOfAddressVComboBox.Size = new System.Drawing.Size(102, 21);
      this.ManagerFormOfAddressVComboBox.TabIndex = 7;
      this.ManagerFormOfAddressVComboBox.VItems = null;
      this.ManagerFormOfAddressVComboBox.SelectionChangeCommitted += new System.EventHandler(this.ManagerFormOfAddressVComboBox_SelectionChangeCommitted);
      // 
      // ManagerNameVEdit
      // 
      this.ManagerNameVEdit.Location = new System.Drawing.Point(305, 133);
      this.ManagerNameVEdit.Name = "ManagerNameVEdit";
      this.ManagerNameVEdit.Required = false;
      this.ManagerNameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ManagerNameVEdit.Size = new System.Drawing.Size(293, 21);
      this.ManagerNameVEdit.TabIndex = 8;
      this.ManagerNameVEdit.TextChanged += new System.EventHandler(this.Change);
      // 
      // ManagerTelephoneNumberVEdit
      // 
      this.ManagerTelephoneNumberVEdit.Location = new System.Drawing.Point(200, 156);
      this.ManagerTelephoneNumberVEdit.Name = "ManagerTelephoneNumberVEdit";
      this.ManagerTelephoneNumberVEdit.Required = false;
      this.ManagerTelephoneNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ManagerTelephoneNumberVEdit.Size = new System.Drawing.Size(150, 21);
      this.ManagerTelephoneNumberVEdit.TabIndex = 9;
      this.ManagerTelephoneNumberVEdit.TextChanged += new System.EventHandler(this.Change);
      // 
      // DisabilityFormOfAddressVComboBox
      // 
      this.DisabilityFormOfAddressVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.DisabilityFormOfAddressVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.DisabilityFormOfAddressVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.DisabilityFormOfAddressVComboBox.Delimiter = '|';
      this.DisabilityFormOfAddressVComboBox.DropDownColumns = 1;
      this.DisabilityFormOfAddressVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DisabilityFormOfAddressVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DisabilityFormOfAddressVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.DisabilityFormOfAddressVComboBox.ItemHeight = 13;
      this.DisabilityFormOfAddressVComboBox.ItemIndex = -1;
      this.DisabilityFormOfAddressVComboBox.LicenseCode = null;
      this.DisabilityFormOfAddressVComboBox.Location = new System.Drawing.Point(200, 210);
      this.DisabilityFormOfAddressVComboBox.Name = "DisabilityFormOfAddressVComboBox";
      this.DisabilityFormOfAddressVComboBox.OldIndex = 0;
      this.DisabilityFormOfAddressVComboBox.Required = false;
      this.DisabilityFormOfAddressVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.DisabilityFormOfAddressVComboBox.Size = new System.Drawing.Size(102, 21);
      this.DisabilityFormOfAddressVComboBox.TabIndex = 10;
      this.DisabilityFormOfAddressVComboBox.VItems = null;
      this.DisabilityFormOfAddressVComboBox.SelectionChangeCommitted += new System.EventHandler(this.DisabilityFormOfAddressVComboBox_SelectionChangeCommitted);
      // 
      // DisabilityNameVEdit
      // 
      this.DisabilityNameVEdit.Location = new System.Drawing.Point(305, 210);
      this.DisabilityNameVEdit.Name = "DisabilityNameVEdit";
      this.DisabilityNameVEdit.Required = false;
      this.DisabilityNameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.DisabilityNameVEdit.Size = new System.Drawing.Size(293, 21);
      this.DisabilityNameVEdit.TabIndex = 11;
      this.DisabilityNameVEdit.TextChanged += new System.EventHandler(this.Change);
      // 
      // DisabilityTelephoneNumberVEdit
      // 
      this.DisabilityTelephoneNumberVEdit.Location = new System.Drawing.Point(200, 233);
      this.DisabilityTelephoneNumberVEdit.Name = "DisabilityTelephoneNumberVEdit";
      this.DisabilityTelephoneNumberVEdit.Required = false;
      this.DisabilityTelephoneNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.DisabilityTelephoneNumberVEdit.Size = new System.Drawing.Size(150, 21);
      this.DisabilityTelephoneNumberVEdit.TabIndex = 12;
      this.DisabilityTelephoneNumberVEdit.TextChanged += new System.EventHandler(this.Change);
      // 
      // ChairmanFormOfAddressVComboBox
      // 
      this.ChairmanFormOfAddressVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.ChairmanFormOfAddressVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ChairmanFormOfAddressVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.ChairmanFormOfAddressVComboBox.Delimiter = '|';
      this.ChairmanFormOfAddressVComboBox.DropDownColumns = 1;
      this.ChairmanFormOfAddressVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ChairmanFormOfAddressVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ChairmanFormOfAddressVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ChairmanFormOfAddressVComboBox.ItemHeight = 13;
      this.ChairmanFormOfAddressVComboBox.ItemIndex = -1;
      this.ChairmanFormOfAddressVComboBox.LicenseCode = null;
      this.ChairmanFormOfAddressVComboBox.Location = new System.Drawing.Point(200, 288);
      this.ChairmanFormOfAddressVComboBox.Name = "ChairmanFormOfAddressVComboBox";
      this.ChairmanFormOfAddressVComboBox.OldIndex = 0;
      this.ChairmanFormOfAddressVComboBox.Required = false;
      this.ChairmanFormOfAddressVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ChairmanFormOfAddressVComboBox.Size = new System.Drawing.Size(102, 21);
      this.ChairmanFormOfAddressVComboBox.TabIndex = 13;
      this.ChairmanFormOfAddressVComboBox.VItems = null;
      this.ChairmanFormOfAddressVComboBox.SelectionChangeCommitted += new System.EventHandler(this.ChairmanFormOfAddressVComboBox_SelectionChangeCommitted);
      // 
      // ChairmanNameVEdit
      // 
      this.ChairmanNameVEdit.Location = new System.Drawing.Point(305, 288);
      this.ChairmanNameVEdit.Name = "ChairmanNameVEdit";
      this.ChairmanNameVEdit.Required = false;
      this.ChairmanNameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ChairmanNameVEdit.Size = new System.Drawing.Size(293, 21);
      this.ChairmanNameVEdit.TabIndex = 14;
      this.ChairmanNameVEdit.TextChanged += new System.EventHandler(this.Change);
      // 
      // ChairmanTelephoneNumberVEdit
      // 
      this.ChairmanTelephoneNumberVEdit.Location = new System.Drawing.Point(200, 311);
      this.ChairmanTelephoneNumberVEdit.Name = "ChairmanTelephoneNumberVEdit";
      this.ChairmanTelephoneNumberVEdit.Required = false;
      this.ChairmanTelephoneNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ChairmanTelephoneNumberVEdit.Size = new System.Drawing.Size(150, 21);
      this.ChairmanTelephoneNumberVEdit.TabIndex = 15;
      this.ChairmanTelephoneNumberVEdit.TextChanged += new System.EventHandler(this.Change);
      // 
      // ErAgentFormOfAddressVComboBox
      // 
      this.ErAgentFormOfAddressVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.ErAgentFormOfAddressVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ErAgentFormOfAddressVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.ErAgentFormOfAddressVComboBox.Delimiter = '|';
      this.ErAgentFormOfAddressVComboBox.DropDownColumns = 1;
      this.ErAgentFormOfAddressVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ErAgentFormOfAddressVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ErAgentFormOfAddressVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ErAgentFormOfAddressVComboBox.ItemHeight = 13;
      this.ErAgentFormOfAddressVComboBox.ItemIndex = -1;
      this.ErAgentFormOfAddressVComboBox.LicenseCode = null;
      this.ErAgentFormOfAddressVComboBox.Location = new System.Drawing.Point(200, 364);
      this.ErAgentFormOfAddressVComboBox.Name = "ErAgentFormOfAddressVComboBox";
      this.ErAgentFormOfAddressVComboBox.OldIndex = 0;
      this.ErAgentFormOfAddressVComboBox.Required = false;
      this.ErAgentFormOfAddressVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ErAgentFormOfAddressVComboBox.Size = new System.Drawing.Size(102, 21);
      this.ErAgentFormOfAddressVComboBox.TabIndex = 16;
      this.ErAgentFormOfAddressVComboBox.VItems = null;
      this.ErAgentFormOfAddressVComboBox.SelectionChangeCommitted += new System.EventHandler(this.ErAgentFormOfAddressVComboBox_SelectionChangeCommitted);
      // 
      // ErAgentNameVEdit
      // 
      this.ErAgentNameVEdit.Location = new System.Drawing.Point(305, 364);
      this.ErAgentNameVEdit.Name = "ErAgentNameVEdit";
      this.ErAgentNameVEdit.Required = false;
      this.ErAgentNameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ErAgentNameVEdit.Size = new System.Drawing.Size(293, 21);
      this.ErAgentNameVEdit.TabIndex = 17;
      this.ErAgentNameVEdit.TextChanged += new System.EventHandler(this.Change);
      // 
      // ErAgentTelephoneNumberVEdit
      // 
      this.ErAgentTelephoneNumberVEdit.Location = new System.Drawing.Point(200, 387);
      this.ErAgentTelephoneNumberVEdit.Name = "ErAgentTelephoneNumberVEdit";
      this.ErAgentTelephoneNumberVEdit.Required = false;
      this.ErAgentTelephoneNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ErAgentTelephoneNumberVEdit.Size = new System.Drawing.Size(150, 21);
      this.ErAgentTelephoneNumberVEdit.TabIndex = 18;
      this.ErAgentTelephoneNumberVEdit.TextChanged += new System.EventHandler(this.Change);
      // 
      // ContactFaxNumberVEdit
      // 
      this.ContactFaxNumberVEdit.Location = new System.Drawing.Point(448, 55);
      this.ContactFaxNumberVEdit.Name = "ContactFaxNumberVEdit";
      this.ContactFaxNumberVEdit.Required = false;
      this.ContactFaxNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ContactFaxNumberVEdit.Size = new System.Drawing.Size(150, 21);
      this.ContactFaxNumberVEdit.TabIndex = 4;
      this.ContactFaxNumberVEdit.Visible = false;
      this.ContactFaxNumberVEdit.TextChanged += new System.EventHandler(this.Change);
      // 
      // PopupMenu1
      // 
      this.PopupMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.New1,
            this.Delete1});
      this.PopupMenu1.Name = "PopupMenu1";
      this.PopupMenu1.Size = new System.Drawing.Size(108, 48);
      // 
      // New1
      // 
      this.ActionList1_1.SetAction(this.New1, this.NewAction);
      this.New1.ImageTransparentColor = System.Drawing.Color.White;
      this.New1.Name = "New1";
      this.New1.Size = new System.Drawing.Size(107, 22);
      this.New1.Text = "New";
      // 
      // Delete1
      // 
      this.ActionList1_1.SetAction(this.Delete1, this.DeleteAction);
      this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
      this.Delete1.Name = "Delete1";
      this.Delete1.Size = new System.Drawing.Size(107, 22);
      this.Delete1.Text = "Delete";
      // 
      // CompanyDisabilityTabSheet
      // 
      this.ActionList1_1.SetAction(this.CompanyDisabilityTabSheet, null);
      this.CompanyDisabilityTabSheet.Controls.Add(this.VPanel2);
      this.CompanyDisabilityTabSheet.Controls.Add(this.VPanel3);
      this.CompanyDisabilityTabSheet.Location = new System.Drawing.Point(4, 22);
      this.CompanyDisabilityTabSheet.Name = "CompanyDisabilityTabSheet";
      this.CompanyDisabilityTabSheet.Size = new System.Drawing.Size(777, 489);
      this.CompanyDisabilityTabSheet.TabIndex = 0;
      this.CompanyDisabilityTabSheet.Text = "Integrationsamt";
      // 
      // VPanel2
      // 
      this.ActionList1_1.SetAction(this.VPanel2, null);
      this.VPanel2.Caption = null;
      this.VPanel2.Controls.Add(this.VCompanionPlantListFrame1);
      this.VPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VPanel2.Location = new System.Drawing.Point(0, 321);
      this.VPanel2.Name = "VPanel2";
      this.VPanel2.ShouldTranslate = true;
      this.VPanel2.Size = new System.Drawing.Size(777, 168);
      this.VPanel2.TabIndex = 1;
      this.VPanel2.Text = null;
      // 
      // VCompanionPlantListFrame1
      // 
      this.VCompanionPlantListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VCompanionPlantListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VCompanionPlantListFrame1.Location = new System.Drawing.Point(0, 0);
      this.VCompanionPlantListFrame1.Name = "VCompanionPlantListFrame1";
      this.VCompanionPlantListFrame1.Size = new System.Drawing.Size(777, 168);
      this.VCompanionPlantListFrame1.TabIndex = 1;
      // 
      // VPanel3
      // 
      this.ActionList1_1.SetAction(this.VPanel3, null);
      this.VPanel3.Caption = null;
      this.VPanel3.Controls.Add(this.IntegrationOfficeVLabel);
      this.VPanel3.Controls.Add(this.ReferenceNumberIntegrationOfficeVLabel);
      this.VPanel3.Controls.Add(this.CompanyAccountVLabel);
      this.VPanel3.Controls.Add(this.EmploymentOfficeKeyVLabel);
      this.VPanel3.Controls.Add(this.OidCommunityVLabel);
      this.VPanel3.Controls.Add(this.CreditOutOfPreviousYearVLabel);
      this.VPanel3.Controls.Add(this.EmployerNumberVLabel);
      this.VPanel3.Controls.Add(this.TypeOfEmployerVLabel);
      this.VPanel3.Controls.Add(this.LegalFormVLabel);
      this.VPanel3.Controls.Add(this.StartBusinessVLabel);
      this.VPanel3.Controls.Add(this.EndBusinessVLabel);
      this.VPanel3.Controls.Add(this.NumberCompanionPlantVLabel);
      this.VPanel3.Controls.Add(this.VLabel4);
      this.VPanel3.Controls.Add(this.ReasonOfCreditVLabel);
      this.VPanel3.Controls.Add(this.IntegrationOfficeVComboBox);
      this.VPanel3.Controls.Add(this.ReferenceNumberIntegrationOfficeVEdit);
      this.VPanel3.Controls.Add(this.CompanyAccountVComboBox);
      this.VPanel3.Controls.Add(this.OidCommunityVEdit);
      this.VPanel3.Controls.Add(this.OidCommunityVEditPanel);
      this.VPanel3.Controls.Add(this.CreditOutOfPreviousYearVNumberField);
      this.VPanel3.Controls.Add(this.StartBusinessVDateField);
      this.VPanel3.Controls.Add(this.EndBusinessVDateField);
      this.VPanel3.Controls.Add(this.NumberCompanionPlantVNumberField);
      this.VPanel3.Controls.Add(this.TypeOfEmployerVEdit);
      this.VPanel3.Controls.Add(this.LegalFormVEdit);
      this.VPanel3.Controls.Add(this.EmployerNumberVEdit);
      this.VPanel3.Controls.Add(this.EmploymentOfficeLongDescriptionVEditPanel);
      this.VPanel3.Controls.Add(this.EmploymentOfficeKeyVEdit);
      this.VPanel3.Controls.Add(this.ReasonOfCreditVComboBox);
      this.VPanel3.Dock = System.Windows.Forms.DockStyle.Top;
      this.VPanel3.Location = new System.Drawing.Point(0, 0);
      this.VPanel3.Name = "VPanel3";
      this.VPanel3.ShouldTranslate = true;
      this.VPanel3.Size = new System.Drawing.Size(777, 321);
      this.VPanel3.TabIndex = 0;
      this.VPanel3.Text = null;
      // 
      // IntegrationOfficeVLabel
      // 
      this.IntegrationOfficeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.IntegrationOfficeVLabel.AutoTruncate = false;
      this.IntegrationOfficeVLabel.BackColor = System.Drawing.Color.Transparent;
      this.IntegrationOfficeVLabel.CheckBox = null;
      this.IntegrationOfficeVLabel.FocusControl = null;
      this.IntegrationOfficeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.IntegrationOfficeVLabel.Location = new System.Drawing.Point(112, 14);
      this.IntegrationOfficeVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.IntegrationOfficeVLabel.Name = "IntegrationOfficeVLabel";
      this.IntegrationOfficeVLabel.Size = new System.Drawing.Size(84, 13);
      this.IntegrationOfficeVLabel.TabIndex = 1;
      this.IntegrationOfficeVLabel.Text = "Integrationsamt";
      this.IntegrationOfficeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ReferenceNumberIntegrationOfficeVLabel
      // 
      this.ReferenceNumberIntegrationOfficeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ReferenceNumberIntegrationOfficeVLabel.AutoTruncate = false;
      this.ReferenceNumberIntegrationOfficeVLabel.BackColor = System.Drawing.Color.Transparent;
      this.ReferenceNumberIntegrationOfficeVLabel.CheckBox = null;
      this.ReferenceNumberIntegrationOfficeVLabel.FocusControl = null;
      this.ReferenceNumberIntegrationOfficeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ReferenceNumberIntegrationOfficeVLabel.Location = new System.Drawing.Point(14, 38);
      this.ReferenceNumberIntegrationOfficeVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ReferenceNumberIntegrationOfficeVLabel.Name = "ReferenceNumberIntegrationOfficeVLabel";
      this.ReferenceNumberIntegrationOfficeVLabel.Size = new System.Drawing.Size(182, 13);
      this.ReferenceNumberIntegrationOfficeVLabel.TabIndex = 2;
      this.ReferenceNumberIntegrationOfficeVLabel.Text = "Aktenzeichen des Integrationsamtes";
      this.ReferenceNumberIntegrationOfficeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CompanyAccountVLabel
      // 
      this.CompanyAccountVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CompanyAccountVLabel.AutoTruncate = false;
      this.CompanyAccountVLabel.BackColor = System.Drawing.Color.Transparent;
      this.CompanyAccountVLabel.CheckBox = null;
      this.CompanyAccountVLabel.FocusControl = null;
      this.CompanyAccountVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CompanyAccountVLabel.Location = new System.Drawing.Point(75, 135);
      this.CompanyAccountVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CompanyAccountVLabel.Name = "CompanyAccountVLabel";
      this.CompanyAccountVLabel.Size = new System.Drawing.Size(121, 13);
      this.CompanyAccountVLabel.TabIndex = 3;
      this.CompanyAccountVLabel.Text = "Bankverbindung des AG";
      this.CompanyAccountVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // EmploymentOfficeKeyVLabel
      // 
      this.EmploymentOfficeKeyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.EmploymentOfficeKeyVLabel.AutoTruncate = false;
      this.EmploymentOfficeKeyVLabel.BackColor = System.Drawing.Color.Transparent;
      this.EmploymentOfficeKeyVLabel.CheckBox = null;
      this.EmploymentOfficeKeyVLabel.FocusControl = null;
      this.EmploymentOfficeKeyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.EmploymentOfficeKeyVLabel.Location = new System.Drawing.Point(52, 158);
      this.EmploymentOfficeKeyVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.EmploymentOfficeKeyVLabel.Name = "EmploymentOfficeKeyVLabel";
      this.EmploymentOfficeKeyVLabel.Size = new System.Drawing.Size(144, 13);
      this.EmploymentOfficeKeyVLabel.TabIndex = 4;
      this.EmploymentOfficeKeyVLabel.Text = "Schlüssel der Arbeitsagentur";
      this.EmploymentOfficeKeyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // OidCommunityVLabel
      // 
      this.OidCommunityVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.OidCommunityVLabel.AutoTruncate = false;
      this.OidCommunityVLabel.BackColor = System.Drawing.Color.Transparent;
      this.OidCommunityVLabel.CheckBox = null;
      this.OidCommunityVLabel.FocusControl = null;
      this.OidCommunityVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.OidCommunityVLabel.Location = new System.Drawing.Point(75, 181);
      this.OidCommunityVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.OidCommunityVLabel.Name = "OidCommunityVLabel";
      this.OidCommunityVLabel.Size = new System.Drawing.Size(121, 13);
      this.OidCommunityVLabel.TabIndex = 5;
      this.OidCommunityVLabel.Text = "AGS der Arbeitsagentur";
      this.OidCommunityVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CreditOutOfPreviousYearVLabel
      // 
      this.CreditOutOfPreviousYearVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CreditOutOfPreviousYearVLabel.AutoTruncate = false;
      this.CreditOutOfPreviousYearVLabel.BackColor = System.Drawing.Color.Transparent;
      this.CreditOutOfPreviousYearVLabel.CheckBox = null;
      this.CreditOutOfPreviousYearVLabel.FocusControl = null;
      this.CreditOutOfPreviousYearVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CreditOutOfPreviousYearVLabel.Location = new System.Drawing.Point(84, 204);
      this.CreditOutOfPreviousYearVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CreditOutOfPreviousYearVLabel.Name = "CreditOutOfPreviousYearVLabel";
      this.CreditOutOfPreviousYearVLabel.Size = new System.Drawing.Size(112, 13);
      this.CreditOutOfPreviousYearVLabel.TabIndex = 6;
      this.CreditOutOfPreviousYearVLabel.Text = "Guthaben aus Vorjahr";
      this.CreditOutOfPreviousYearVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // EmployerNumberVLabel
      // 
      this.EmployerNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.EmployerNumberVLabel.AutoTruncate = false;
      this.EmployerNumberVLabel.BackColor = System.Drawing.Color.Transparent;
      this.EmployerNumberVLabel.CheckBox = null;
      this.EmployerNumberVLabel.FocusControl = null;
      this.EmployerNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.EmployerNumberVLabel.Location = new System.Drawing.Point(46, 63);
      this.EmployerNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.EmployerNumberVLabel.Name = "EmployerNumberVLabel";
      this.EmployerNumberVLabel.Size = new System.Drawing.Size(150, 13);
      this.EmployerNumberVLabel.TabIndex = 7;
      this.EmployerNumberVLabel.Text = "Betriebs-Nr. des Arbeitgebers";
      this.EmployerNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TypeOfEmployerVLabel
      // 
      this.TypeOfEmployerVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.TypeOfEmployerVLabel.AutoTruncate = false;
      this.TypeOfEmployerVLabel.BackColor = System.Drawing.Color.Transparent;
      this.TypeOfEmployerVLabel.CheckBox = null;
      this.TypeOfEmployerVLabel.FocusControl = null;
      this.TypeOfEmployerVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TypeOfEmployerVLabel.Location = new System.Drawing.Point(89, 86);
      this.TypeOfEmployerVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.TypeOfEmployerVLabel.Name = "TypeOfEmployerVLabel";
      this.TypeOfEmployerVLabel.Size = new System.Drawing.Size(107, 13);
      this.TypeOfEmployerVLabel.TabIndex = 8;
      this.TypeOfEmployerVLabel.Text = "Art des Arbeitgebers";
      this.TypeOfEmployerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // LegalFormVLabel
      // 
      this.LegalFormVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.LegalFormVLabel.AutoTruncate = false;
      this.LegalFormVLabel.BackColor = System.Drawing.Color.Transparent;
      this.LegalFormVLabel.CheckBox = null;
      this.LegalFormVLabel.FocusControl = null;
      this.LegalFormVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LegalFormVLabel.Location = new System.Drawing.Point(49, 110);
      this.LegalFormVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.LegalFormVLabel.Name = "LegalFormVLabel";
      this.LegalFormVLabel.Size = new System.Drawing.Size(147, 13);
      this.LegalFormVLabel.TabIndex = 9;
      this.LegalFormVLabel.Text = "Rechtsform des Arbeitgebers";
      this.LegalFormVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // StartBusinessVLabel
      // 
      this.StartBusinessVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.StartBusinessVLabel.AutoTruncate = false;
      this.StartBusinessVLabel.BackColor = System.Drawing.Color.Transparent;
      this.StartBusinessVLabel.CheckBox = null;
      this.StartBusinessVLabel.FocusControl = null;
      this.StartBusinessVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.StartBusinessVLabel.Location = new System.Drawing.Point(118, 227);
      this.StartBusinessVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.StartBusinessVLabel.Name = "StartBusinessVLabel";
      this.StartBusinessVLabel.Size = new System.Drawing.Size(78, 13);
      this.StartBusinessVLabel.TabIndex = 10;
      this.StartBusinessVLabel.Text = "Betriebsbeginn";
      this.StartBusinessVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // EndBusinessVLabel
      // 
      this.EndBusinessVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.EndBusinessVLabel.AutoTruncate = false;
      this.EndBusinessVLabel.BackColor = System.Drawing.Color.Transparent;
      this.EndBusinessVLabel.CheckBox = null;
      this.EndBusinessVLabel.FocusControl = null;
      this.EndBusinessVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.EndBusinessVLabel.Location = new System.Drawing.Point(361, 227);
      this.EndBusinessVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.EndBusinessVLabel.Name = "EndBusinessVLabel";
      this.EndBusinessVLabel.Size = new System.Drawing.Size(70, 13);
      this.EndBusinessVLabel.TabIndex = 11;
      this.EndBusinessVLabel.Text = "Betriebsende";
      // 
      // NumberCompanionPlantVLabel
      // 
      this.NumberCompanionPlantVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NumberCompanionPlantVLabel.AutoTruncate = false;
      this.NumberCompanionPlantVLabel.BackColor = System.Drawing.Color.Transparent;
      this.NumberCompanionPlantVLabel.CheckBox = null;
      this.NumberCompanionPlantVLabel.FocusControl = null;
      this.NumberCompanionPlantVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.NumberCompanionPlantVLabel.Location = new System.Drawing.Point(64, 250);
      this.NumberCompanionPlantVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.NumberCompanionPlantVLabel.Name = "NumberCompanionPlantVLabel";
      this.NumberCompanionPlantVLabel.Size = new System.Drawing.Size(132, 13);
      this.NumberCompanionPlantVLabel.TabIndex = 12;
      this.NumberCompanionPlantVLabel.Text = "Anzahl der Nebenbetriebe";
      this.NumberCompanionPlantVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // VLabel4
      // 
      this.VLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.VLabel4.AutoTruncate = false;
      this.VLabel4.BackColor = System.Drawing.Color.Transparent;
      this.VLabel4.CheckBox = null;
      this.VLabel4.FocusControl = null;
      this.VLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.VLabel4.Location = new System.Drawing.Point(24, 296);
      this.VLabel4.Margin = new System.Windows.Forms.Padding(0);
      this.VLabel4.Name = "VLabel4";
      this.VLabel4.Size = new System.Drawing.Size(90, 13);
      this.VLabel4.TabIndex = 13;
      this.VLabel4.Text = "Nebenbetriebe";
      // 
      // ReasonOfCreditVLabel
      // 
      this.ReasonOfCreditVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ReasonOfCreditVLabel.AutoTruncate = false;
      this.ReasonOfCreditVLabel.BackColor = System.Drawing.Color.Transparent;
      this.ReasonOfCreditVLabel.CheckBox = null;
      this.ReasonOfCreditVLabel.FocusControl = null;
      this.ReasonOfCreditVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ReasonOfCreditVLabel.Location = new System.Drawing.Point(349, 204);
      this.ReasonOfCreditVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ReasonOfCreditVLabel.Name = "ReasonOfCreditVLabel";
      this.ReasonOfCreditVLabel.Size = new System.Drawing.Size(82, 13);
      this.ReasonOfCreditVLabel.TabIndex = 14;
      this.ReasonOfCreditVLabel.Text = "Guthabengrund";
      // 
      // IntegrationOfficeVComboBox
      // 
      this.IntegrationOfficeVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.IntegrationOfficeVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.IntegrationOfficeVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.IntegrationOfficeVComboBox.Delimiter = '|';
      this.IntegrationOfficeVComboBox.DropDownColumns = 1;
      this.IntegrationOfficeVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.IntegrationOfficeVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.IntegrationOfficeVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.IntegrationOfficeVComboBox.ItemHeight = 13;
      this.IntegrationOfficeVComboBox.ItemIndex = -1;
      this.IntegrationOfficeVComboBox.LicenseCode = null;
      this.IntegrationOfficeVComboBox.Location = new System.Drawing.Point(200, 10);
      this.IntegrationOfficeVComboBox.Name = "IntegrationOfficeVComboBox";
      this.IntegrationOfficeVComboBox.OldIndex = 0;
      this.IntegrationOfficeVComboBox.Required = true;
      this.IntegrationOfficeVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.IntegrationOfficeVComboBox.Size = new System.Drawing.Size(145, 21);
      this.IntegrationOfficeVComboBox.TabIndex = 0;
      this.IntegrationOfficeVComboBox.VItems = null;
      this.IntegrationOfficeVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
      // 
      // ReferenceNumberIntegrationOfficeVEdit
      // 
      this.ReferenceNumberIntegrationOfficeVEdit.Location = new System.Drawing.Point(200, 34);
      this.ReferenceNumberIntegrationOfficeVEdit.Name = "ReferenceNumberIntegrationOfficeVEdit";
      this.ReferenceNumberIntegrationOfficeVEdit.Required = false;
      this.ReferenceNumberIntegrationOfficeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ReferenceNumberIntegrationOfficeVEdit.Size = new System.Drawing.Size(144, 21);
      this.ReferenceNumberIntegrationOfficeVEdit.TabIndex = 1;
      this.ReferenceNumberIntegrationOfficeVEdit.TextChanged += new System.EventHandler(this.Change);
      // 
      // CompanyAccountVComboBox
      // 
      this.CompanyAccountVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.CompanyAccountVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.CompanyAccountVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.CompanyAccountVComboBox.Delimiter = '|';
      this.CompanyAccountVComboBox.DropDownColumns = 1;
      this.CompanyAccountVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CompanyAccountVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CompanyAccountVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.CompanyAccountVComboBox.ItemHeight = 13;
      this.CompanyAccountVComboBox.ItemIndex = -1;
      this.CompanyAccountVComboBox.LicenseCode = null;
      this.CompanyAccountVComboBox.Location = new System.Drawing.Point(200, 131);
      this.CompanyAccountVComboBox.Name = "CompanyAccountVComboBox";
      this.CompanyAccountVComboBox.OldIndex = 0;
      this.CompanyAccountVComboBox.Required = true;
      this.CompanyAccountVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CompanyAccountVComboBox.Size = new System.Drawing.Size(380, 21);
      this.CompanyAccountVComboBox.TabIndex = 2;
      this.CompanyAccountVComboBox.VItems = null;
      this.CompanyAccountVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
      // 
      // OidCommunityVEdit
      // 
      this.OidCommunityVEdit.Location = new System.Drawing.Point(200, 177);
      this.OidCommunityVEdit.Name = "OidCommunityVEdit";
      this.OidCommunityVEdit.Required = false;
      this.OidCommunityVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.OidCommunityVEdit.Size = new System.Drawing.Size(57, 21);
      this.OidCommunityVEdit.TabIndex = 5;
      this.OidCommunityVEdit.TextChanged += new System.EventHandler(this.Change);
      this.OidCommunityVEdit.Leave += new System.EventHandler(this.OidCommunityVEditExit);
      // 
      // OidCommunityVEditPanel
      // 
      this.OidCommunityVEditPanel.Bitmap = null;
      this.OidCommunityVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.OidCommunityVEditPanel.Location = new System.Drawing.Point(259, 177);
      this.OidCommunityVEditPanel.MaxLength = 32767;
      this.OidCommunityVEditPanel.Name = "OidCommunityVEditPanel";
      this.OidCommunityVEditPanel.Required = false;
      this.OidCommunityVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.OidCommunityVEditPanel.Size = new System.Drawing.Size(321, 21);
      this.OidCommunityVEditPanel.TabIndex = 6;
      this.OidCommunityVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidCommunityVEditPanelPanelExit);
      this.OidCommunityVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidCommunityVEditPanelButtonClick);
      // 
      // CreditOutOfPreviousYearVNumberField
      // 
      this.CreditOutOfPreviousYearVNumberField.DecimalPlaces = 2;
      this.CreditOutOfPreviousYearVNumberField.EmptyValueAllowed = false;
      this.CreditOutOfPreviousYearVNumberField.IntegerOnly = false;
      this.CreditOutOfPreviousYearVNumberField.Location = new System.Drawing.Point(200, 200);
      this.CreditOutOfPreviousYearVNumberField.MinDigits = 0;
      this.CreditOutOfPreviousYearVNumberField.Name = "CreditOutOfPreviousYearVNumberField";
      this.CreditOutOfPreviousYearVNumberField.Required = false;
      this.CreditOutOfPreviousYearVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CreditOutOfPreviousYearVNumberField.ShowThousandSeparator = true;
      this.CreditOutOfPreviousYearVNumberField.ShowZero = false;
      this.CreditOutOfPreviousYearVNumberField.Size = new System.Drawing.Size(65, 21);
      this.CreditOutOfPreviousYearVNumberField.TabIndex = 7;
      this.CreditOutOfPreviousYearVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.CreditOutOfPreviousYearVNumberField.TextChanged += new System.EventHandler(this.CreditOutOfPreviousYearVNumberFieldChange);
      // 
      // StartBusinessVDateField
      // 
      this.StartBusinessVDateField.Location = new System.Drawing.Point(200, 223);
      this.StartBusinessVDateField.Name = "StartBusinessVDateField";
      this.StartBusinessVDateField.Required = false;
      this.StartBusinessVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.StartBusinessVDateField.Size = new System.Drawing.Size(65, 21);
      this.StartBusinessVDateField.TabIndex = 9;
      this.StartBusinessVDateField.TextChanged += new System.EventHandler(this.Change);
      // 
      // EndBusinessVDateField
      // 
      this.EndBusinessVDateField.Location = new System.Drawing.Point(435, 223);
      this.EndBusinessVDateField.Name = "EndBusinessVDateField";
      this.EndBusinessVDateField.Required = false;
      this.EndBusinessVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.EndBusinessVDateField.Size = new System.Drawing.Size(65, 21);
      this.EndBusinessVDateField.TabIndex = 10;
      this.EndBusinessVDateField.TextChanged += new System.EventHandler(this.Change);
      // 
      // NumberCompanionPlantVNumberField
      // 
      this.NumberCompanionPlantVNumberField.DecimalPlaces = 0;
      this.NumberCompanionPlantVNumberField.EmptyValueAllowed = false;
      this.NumberCompanionPlantVNumberField.IntegerOnly = false;
      this.NumberCompanionPlantVNumberField.Location = new System.Drawing.Point(200, 246);
      this.NumberCompanionPlantVNumberField.MinDigits = 0;
      this.NumberCompanionPlantVNumberField.Name = "NumberCompanionPlantVNumberField";
      this.NumberCompanionPlantVNumberField.Required = true;
      this.NumberCompanionPlantVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.NumberCompanionPlantVNumberField.ShowThousandSeparator = true;
      this.NumberCompanionPlantVNumberField.ShowZero = true;
      this.NumberCompanionPlantVNumberField.Size = new System.Drawing.Size(56, 21);
      this.NumberCompanionPlantVNumberField.TabIndex = 11;
      this.NumberCompanionPlantVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.NumberCompanionPlantVNumberField.TextChanged += new System.EventHandler(this.Change);
      // 
      // TypeOfEmployerVEdit
      // 
      this.TypeOfEmployerVEdit.Enabled = false;
      this.TypeOfEmployerVEdit.Location = new System.Drawing.Point(200, 82);
      this.TypeOfEmployerVEdit.Name = "TypeOfEmployerVEdit";
      this.TypeOfEmployerVEdit.Required = true;
      this.TypeOfEmployerVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.TypeOfEmployerVEdit.Size = new System.Drawing.Size(240, 21);
      this.TypeOfEmployerVEdit.TabIndex = 12;
      // 
      // LegalFormVEdit
      // 
      this.LegalFormVEdit.Enabled = false;
      this.LegalFormVEdit.Location = new System.Drawing.Point(200, 106);
      this.LegalFormVEdit.Name = "LegalFormVEdit";
      this.LegalFormVEdit.Required = true;
      this.LegalFormVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.LegalFormVEdit.Size = new System.Drawing.Size(121, 21);
      this.LegalFormVEdit.TabIndex = 13;
      this.LegalFormVEdit.TextChanged += new System.EventHandler(this.Change);
      // 
      // EmployerNumberVEdit
      // 
      this.EmployerNumberVEdit.Enabled = false;
      this.EmployerNumberVEdit.Location = new System.Drawing.Point(200, 58);
      this.EmployerNumberVEdit.Name = "EmployerNumberVEdit";
      this.EmployerNumberVEdit.Required = true;
      this.EmployerNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.EmployerNumberVEdit.Size = new System.Drawing.Size(121, 21);
      this.EmployerNumberVEdit.TabIndex = 14;
      // 
      // EmploymentOfficeLongDescriptionVEditPanel
      // 
      this.EmploymentOfficeLongDescriptionVEditPanel.Bitmap = null;
      this.EmploymentOfficeLongDescriptionVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.EmploymentOfficeLongDescriptionVEditPanel.Location = new System.Drawing.Point(259, 154);
      this.EmploymentOfficeLongDescriptionVEditPanel.MaxLength = 32767;
      this.EmploymentOfficeLongDescriptionVEditPanel.Name = "EmploymentOfficeLongDescriptionVEditPanel";
      this.EmploymentOfficeLongDescriptionVEditPanel.Required = false;
      this.EmploymentOfficeLongDescriptionVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.EmploymentOfficeLongDescriptionVEditPanel.Size = new System.Drawing.Size(321, 21);
      this.EmploymentOfficeLongDescriptionVEditPanel.TabIndex = 4;
      this.EmploymentOfficeLongDescriptionVEditPanel.OnPanelExit += new PanelExitEventHandler(this.EmploymentOfficeLongDescriptionVEditPanelPanelExit);
      this.EmploymentOfficeLongDescriptionVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.EmploymentOfficeLongDescriptionVEditPanelButtonClick);
      this.EmploymentOfficeLongDescriptionVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
      // 
      // EmploymentOfficeKeyVEdit
      // 
      this.EmploymentOfficeKeyVEdit.Location = new System.Drawing.Point(200, 154);
      this.EmploymentOfficeKeyVEdit.Name = "EmploymentOfficeKeyVEdit";
      this.EmploymentOfficeKeyVEdit.Required = false;
      this.EmploymentOfficeKeyVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.EmploymentOfficeKeyVEdit.Size = new System.Drawing.Size(57, 21);
      this.EmploymentOfficeKeyVEdit.TabIndex = 3;
      this.EmploymentOfficeKeyVEdit.TextChanged += new System.EventHandler(this.Change);
      this.EmploymentOfficeKeyVEdit.Leave += new System.EventHandler(this.EmploymentOfficeKeyVEditExit);
      // 
      // ReasonOfCreditVComboBox
      // 
      this.ReasonOfCreditVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.ReasonOfCreditVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ReasonOfCreditVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.ReasonOfCreditVComboBox.Delimiter = '|';
      this.ReasonOfCreditVComboBox.DropDownColumns = 1;
      this.ReasonOfCreditVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ReasonOfCreditVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ReasonOfCreditVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ReasonOfCreditVComboBox.ItemHeight = 13;
      this.ReasonOfCreditVComboBox.ItemIndex = -1;
      this.ReasonOfCreditVComboBox.LicenseCode = null;
      this.ReasonOfCreditVComboBox.Location = new System.Drawing.Point(435, 200);
      this.ReasonOfCreditVComboBox.Name = "ReasonOfCreditVComboBox";
      this.ReasonOfCreditVComboBox.OldIndex = 0;
      this.ReasonOfCreditVComboBox.Required = false;
      this.ReasonOfCreditVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ReasonOfCreditVComboBox.Size = new System.Drawing.Size(145, 21);
      this.ReasonOfCreditVComboBox.TabIndex = 8;
      this.ReasonOfCreditVComboBox.VItems = null;
      this.ReasonOfCreditVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
      // 
      // TabSheet4
      // 
      this.ActionList1_1.SetAction(this.TabSheet4, null);
      this.TabSheet4.Controls.Add(this.VCompanyOrderDisabilityListFrame1);
      this.TabSheet4.ImageIndex = 5;
      this.TabSheet4.Location = new System.Drawing.Point(4, 22);
      this.TabSheet4.Name = "TabSheet4";
      this.TabSheet4.Size = new System.Drawing.Size(777, 489);
      this.TabSheet4.TabIndex = 2;
      this.TabSheet4.Text = "WfB-Aufträge";
      // 
      // VCompanyOrderDisabilityListFrame1
      // 
      this.VCompanyOrderDisabilityListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VCompanyOrderDisabilityListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VCompanyOrderDisabilityListFrame1.Location = new System.Drawing.Point(0, 0);
      this.VCompanyOrderDisabilityListFrame1.Name = "VCompanyOrderDisabilityListFrame1";
      this.VCompanyOrderDisabilityListFrame1.Size = new System.Drawing.Size(777, 489);
      this.VCompanyOrderDisabilityListFrame1.TabIndex = 0;
      // 
      // ContactsTabSheet
      // 
      this.ActionList1_1.SetAction(this.ContactsTabSheet, null);
      this.ContactsTabSheet.Controls.Add(this.PContactPanel1);
      this.ContactsTabSheet.ImageIndex = 2;
      this.ContactsTabSheet.Location = new System.Drawing.Point(4, 22);
      this.ContactsTabSheet.Name = "ContactsTabSheet";
      this.ContactsTabSheet.Size = new System.Drawing.Size(777, 489);
      this.ContactsTabSheet.TabIndex = 3;
      this.ContactsTabSheet.Text = "Kontakte";
      // 
      // PContactPanel1
      // 
      this.PContactPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PContactPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PContactPanel1.Left0 = 142;
      this.PContactPanel1.Location = new System.Drawing.Point(0, 0);
      this.PContactPanel1.MinimumSize = new System.Drawing.Size(546, 85);
      this.PContactPanel1.Name = "PContactPanel1";
      this.PContactPanel1.Size = new System.Drawing.Size(777, 489);
      this.PContactPanel1.TabIndex = 0;
      this.PContactPanel1.Width0 = 379;
      // 
      // NotesTabSheet
      // 
      this.ActionList1_1.SetAction(this.NotesTabSheet, null);
      this.NotesTabSheet.Controls.Add(this.PNotePanel1);
      this.NotesTabSheet.ImageIndex = 3;
      this.NotesTabSheet.Location = new System.Drawing.Point(4, 22);
      this.NotesTabSheet.Name = "NotesTabSheet";
      this.NotesTabSheet.Size = new System.Drawing.Size(777, 489);
      this.NotesTabSheet.TabIndex = 4;
      this.NotesTabSheet.Text = "Notizen";
      // 
      // PNotePanel1
      // 
      this.PNotePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PNotePanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PNotePanel1.Left0 = 142;
      this.PNotePanel1.Location = new System.Drawing.Point(0, 0);
      this.PNotePanel1.MinimumSize = new System.Drawing.Size(546, 85);
      this.PNotePanel1.Name = "PNotePanel1";
      this.PNotePanel1.Size = new System.Drawing.Size(777, 489);
      this.PNotePanel1.TabIndex = 0;
      this.PNotePanel1.Width0 = 379;
      // 
      // TransferTabSheet
      // 
      this.ActionList1_1.SetAction(this.TransferTabSheet, null);
      this.TransferTabSheet.Controls.Add(this.NotificationYearVLabel);
      this.TransferTabSheet.Controls.Add(this.PathNameVLabel);
      this.TransferTabSheet.Controls.Add(this.OrderFromVLabel);
      this.TransferTabSheet.Controls.Add(this.OrderUntilVLabel);
      this.TransferTabSheet.Controls.Add(this.NotificationYearVNumberField);
      this.TransferTabSheet.Controls.Add(this.PathNameVEdit);
      this.TransferTabSheet.Controls.Add(this.OrderFromVDateField);
      this.TransferTabSheet.Controls.Add(this.OrderUntilVDateField);
      this.TransferTabSheet.ImageIndex = 6;
      this.TransferTabSheet.Location = new System.Drawing.Point(4, 22);
      this.TransferTabSheet.Name = "TransferTabSheet";
      this.TransferTabSheet.Size = new System.Drawing.Size(777, 489);
      this.TransferTabSheet.TabIndex = 5;
      this.TransferTabSheet.Text = "Dateien für IW-Elan";
      // 
      // NotificationYearVLabel
      // 
      this.NotificationYearVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NotificationYearVLabel.AutoTruncate = false;
      this.NotificationYearVLabel.BackColor = System.Drawing.Color.Transparent;
      this.NotificationYearVLabel.CheckBox = null;
      this.NotificationYearVLabel.FocusControl = null;
      this.NotificationYearVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.NotificationYearVLabel.Location = new System.Drawing.Point(122, 14);
      this.NotificationYearVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.NotificationYearVLabel.Name = "NotificationYearVLabel";
      this.NotificationYearVLabel.Size = new System.Drawing.Size(64, 13);
      this.NotificationYearVLabel.TabIndex = 0;
      this.NotificationYearVLabel.Text = "Anzeigejahr";
      this.NotificationYearVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PathNameVLabel
      // 
      this.PathNameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PathNameVLabel.AutoTruncate = false;
      this.PathNameVLabel.BackColor = System.Drawing.Color.Transparent;
      this.PathNameVLabel.CheckBox = null;
      this.PathNameVLabel.FocusControl = null;
      this.PathNameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PathNameVLabel.Location = new System.Drawing.Point(115, 60);
      this.PathNameVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.PathNameVLabel.Name = "PathNameVLabel";
      this.PathNameVLabel.Size = new System.Drawing.Size(71, 13);
      this.PathNameVLabel.TabIndex = 1;
      this.PathNameVLabel.Text = "Ausgabepfad";
      this.PathNameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // OrderFromVLabel
      // 
      this.OrderFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.OrderFromVLabel.AutoTruncate = false;
      this.OrderFromVLabel.BackColor = System.Drawing.Color.Transparent;
      this.OrderFromVLabel.CheckBox = null;
      this.OrderFromVLabel.FocusControl = null;
      this.OrderFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.OrderFromVLabel.Location = new System.Drawing.Point(15, 37);
      this.OrderFromVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.OrderFromVLabel.Name = "OrderFromVLabel";
      this.OrderFromVLabel.Size = new System.Drawing.Size(171, 13);
      this.OrderFromVLabel.TabIndex = 2;
      this.OrderFromVLabel.Text = "WfB-Aufträge Zahlungsdatum von";
      this.OrderFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // OrderUntilVLabel
      // 
      this.OrderUntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.OrderUntilVLabel.AutoTruncate = false;
      this.OrderUntilVLabel.BackColor = System.Drawing.Color.Transparent;
      this.OrderUntilVLabel.CheckBox = null;
      this.OrderUntilVLabel.FocusControl = null;
      this.OrderUntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.OrderUntilVLabel.Location = new System.Drawing.Point(278, 37);
      this.OrderUntilVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.OrderUntilVLabel.Name = "OrderUntilVLabel";
      this.OrderUntilVLabel.Size = new System.Drawing.Size(20, 13);
      this.OrderUntilVLabel.TabIndex = 3;
      this.OrderUntilVLabel.Text = "bis";
      // 
      // NotificationYearVNumberField
      // 
      this.NotificationYearVNumberField.DecimalPlaces = 0;
      this.NotificationYearVNumberField.EmptyValueAllowed = false;
      this.NotificationYearVNumberField.IntegerOnly = true;
      this.NotificationYearVNumberField.Location = new System.Drawing.Point(190, 10);
      this.NotificationYearVNumberField.MaxLength = 4;
      this.NotificationYearVNumberField.MinDigits = 0;
      this.NotificationYearVNumberField.Name = "NotificationYearVNumberField";
      this.NotificationYearVNumberField.Required = true;
      this.NotificationYearVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.NotificationYearVNumberField.ShowThousandSeparator = false;
      this.NotificationYearVNumberField.ShowZero = false;
      this.NotificationYearVNumberField.Size = new System.Drawing.Size(35, 21);
      this.NotificationYearVNumberField.TabIndex = 0;
      this.NotificationYearVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // PathNameVEdit
      // 
      this.PathNameVEdit.Location = new System.Drawing.Point(190, 56);
      this.PathNameVEdit.Name = "PathNameVEdit";
      this.PathNameVEdit.Required = true;
      this.PathNameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.PathNameVEdit.Size = new System.Drawing.Size(352, 21);
      this.PathNameVEdit.TabIndex = 3;
      // 
      // OrderFromVDateField
      // 
      this.OrderFromVDateField.Location = new System.Drawing.Point(190, 33);
      this.OrderFromVDateField.Name = "OrderFromVDateField";
      this.OrderFromVDateField.Required = true;
      this.OrderFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.OrderFromVDateField.Size = new System.Drawing.Size(65, 21);
      this.OrderFromVDateField.TabIndex = 1;
      // 
      // OrderUntilVDateField
      // 
      this.OrderUntilVDateField.Location = new System.Drawing.Point(302, 33);
      this.OrderUntilVDateField.Name = "OrderUntilVDateField";
      this.OrderUntilVDateField.Required = true;
      this.OrderUntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.OrderUntilVDateField.Size = new System.Drawing.Size(65, 21);
      this.OrderUntilVDateField.TabIndex = 2;
      // 
      // VPanel4
      // 
      this.ActionList1_1.SetAction(this.VPanel4, null);
      this.VPanel4.Caption = null;
      this.VPanel4.Controls.Add(this.KeyVLabel);
      this.VPanel4.Controls.Add(this.ValidFromVLabel);
      this.VPanel4.Controls.Add(this.KeyVEditPanel);
      this.VPanel4.Controls.Add(this.DescriptionVEdit);
      this.VPanel4.Controls.Add(this.ValidFromVDateField);
      this.VPanel4.Dock = System.Windows.Forms.DockStyle.Top;
      this.VPanel4.Location = new System.Drawing.Point(0, 0);
      this.VPanel4.Name = "VPanel4";
      this.VPanel4.ShouldTranslate = true;
      this.VPanel4.Size = new System.Drawing.Size(785, 65);
      this.VPanel4.TabIndex = 0;
      this.VPanel4.Text = null;
      this.VPanel4.Leave += new System.EventHandler(this.VPanel4Exit);
      // 
      // KeyVLabel
      // 
      this.KeyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.KeyVLabel.AutoTruncate = false;
      this.KeyVLabel.BackColor = System.Drawing.Color.Transparent;
      this.KeyVLabel.CheckBox = null;
      this.KeyVLabel.FocusControl = null;
      this.KeyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.KeyVLabel.Location = new System.Drawing.Point(163, 14);
      this.KeyVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.KeyVLabel.Name = "KeyVLabel";
      this.KeyVLabel.Size = new System.Drawing.Size(33, 13);
      this.KeyVLabel.TabIndex = 1;
      this.KeyVLabel.Text = "Firma";
      this.KeyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ValidFromVLabel
      // 
      this.ValidFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ValidFromVLabel.AutoTruncate = false;
      this.ValidFromVLabel.BackColor = System.Drawing.Color.Transparent;
      this.ValidFromVLabel.CheckBox = null;
      this.ValidFromVLabel.FocusControl = null;
      this.ValidFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ValidFromVLabel.Location = new System.Drawing.Point(148, 37);
      this.ValidFromVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ValidFromVLabel.Name = "ValidFromVLabel";
      this.ValidFromVLabel.Size = new System.Drawing.Size(48, 13);
      this.ValidFromVLabel.TabIndex = 2;
      this.ValidFromVLabel.Text = "gültig ab";
      this.ValidFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // KeyVEditPanel
      // 
      this.KeyVEditPanel.Bitmap = null;
      this.KeyVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.KeyVEditPanel.Location = new System.Drawing.Point(200, 10);
      this.KeyVEditPanel.MaxLength = 32767;
      this.KeyVEditPanel.Name = "KeyVEditPanel";
      this.KeyVEditPanel.Required = false;
      this.KeyVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.KeyVEditPanel.Size = new System.Drawing.Size(84, 21);
      this.KeyVEditPanel.TabIndex = 0;
      this.KeyVEditPanel.OnPanelExit += new PanelExitEventHandler(this.KeyVEditPanelExit);
      this.KeyVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.KeyVEditPanelButtonClick);
      this.KeyVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
      // 
      // DescriptionVEdit
      // 
      this.DescriptionVEdit.Enabled = false;
      this.DescriptionVEdit.Location = new System.Drawing.Point(287, 10);
      this.DescriptionVEdit.Name = "DescriptionVEdit";
      this.DescriptionVEdit.Required = false;
      this.DescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.DescriptionVEdit.Size = new System.Drawing.Size(292, 21);
      this.DescriptionVEdit.TabIndex = 1;
      // 
      // ValidFromVDateField
      // 
      this.ValidFromVDateField.Location = new System.Drawing.Point(200, 33);
      this.ValidFromVDateField.Name = "ValidFromVDateField";
      this.ValidFromVDateField.Required = true;
      this.ValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ValidFromVDateField.Size = new System.Drawing.Size(65, 21);
      this.ValidFromVDateField.TabIndex = 2;
      this.ValidFromVDateField.TextChanged += new System.EventHandler(this.ValidFromVDateFieldChange);
      // 
      // VTranslator1_2
      // 
      this.VTranslator1_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1_2.BackgroundImage")));
      this.VTranslator1_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.VTranslator1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.VTranslator1_2.DifferentParent = null;
      this.VTranslator1_2.Location = new System.Drawing.Point(514, 18);
      this.VTranslator1_2.MaximumSize = new System.Drawing.Size(26, 26);
      this.VTranslator1_2.MinimumSize = new System.Drawing.Size(26, 26);
      this.VTranslator1_2.Module = "PYCompanyDisability";
      this.VTranslator1_2.Name = "VTranslator1_2";
      this.VTranslator1_2.ParentControl = this;
      this.VTranslator1_2.Size = new System.Drawing.Size(26, 26);
      this.VTranslator1_2.TabIndex = 4;
      // 
      // ActionList1_1
      // 
      this.ActionList1_1.ActionImages = this.BaseImageListSmall;
      this.ActionList1_1.Actions.Add(this.DeleteAction);
      this.ActionList1_1.Actions.Add(this.NewAction);
      this.ActionList1_1.Actions.Add(this.TransferAction);
      this.ActionList1_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1_1.BackgroundImage")));
      this.ActionList1_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ActionList1_1.Location = new System.Drawing.Point(620, 17);
      this.ActionList1_1.MaximumSize = new System.Drawing.Size(26, 26);
      this.ActionList1_1.MinimumSize = new System.Drawing.Size(26, 26);
      this.ActionList1_1.Name = "ActionList1_1";
      this.ActionList1_1.Size = new System.Drawing.Size(26, 26);
      this.ActionList1_1.TabIndex = 5;
      this.ActionList1_1.Visible = false;
      // 
      // NewAction
      // 
      this.NewAction.Category = "";
      this.NewAction.Checked = false;
      this.NewAction.ID = "NewAction";
      this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.NewAction.Text = "New";
      this.NewAction.ToolTipText = "";
      // 
      // DeleteAction
      // 
      this.DeleteAction.Category = "";
      this.DeleteAction.Checked = false;
      this.DeleteAction.ID = "DeleteAction";
      this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.DeleteAction.Text = "Delete";
      this.DeleteAction.ToolTipText = "";
      // 
      // TransferAction
      // 
      this.TransferAction.Category = "";
      this.TransferAction.Checked = false;
      this.TransferAction.Enabled = false;
      this.TransferAction.ID = "";
      this.TransferAction.ImageIndex = 95;
      this.TransferAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.TransferAction.Text = "Transfer";
      this.TransferAction.ToolTipText = "Dateien für IW-Elan erzeugen";
      this.TransferAction.Execute += new System.EventHandler(this.TransferActionExecute);
      // 
      // TVCompanyDisabilityDetailFrame
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.PageControl1);
      this.Controls.Add(this.VPanel4);
      this.Controls.Add(this.VTranslator1_2);
      this.Controls.Add(this.ActionList1_1);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "TVCompanyDisabilityDetailFrame";
      this.Size = new System.Drawing.Size(785, 580);
      this.PageControl1.ResumeLayout(false);
      this.TabSheet3.ResumeLayout(false);
      this.TabSheet3.PerformLayout();
      this.PopupMenu1.ResumeLayout(false);
      this.CompanyDisabilityTabSheet.ResumeLayout(false);
      this.VPanel2.ResumeLayout(false);
      this.VPanel3.ResumeLayout(false);
      this.VPanel3.PerformLayout();
      this.TabSheet4.ResumeLayout(false);
      this.ContactsTabSheet.ResumeLayout(false);
      this.NotesTabSheet.ResumeLayout(false);
      this.TransferTabSheet.ResumeLayout(false);
      this.TransferTabSheet.PerformLayout();
      this.VPanel4.ResumeLayout(false);
      this.VPanel4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.VTranslator1_2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1_1)).EndInit();
      this.ResumeLayout(false);
    }


    // This method is called when someone executes the Transfer action
    private void TransferActionExecute(object Sender, EventArgs e) {
      // Runs only when TransferAction is enabled and its Execute fires; without a state the click
      // does nothing.
      if(mState != null) {
        this.mState.TransferRehadat();
      }
    }

    private void ValidFromVDateFieldChange(object Sender, EventArgs e) {
      // Enable the save action when the valid from date was changed
      if(mState != null && KeyVEditPanel.Text.Length > 0) {
        mState.EnableSave();
        mState.UpdateTransferAction(1);
      }
    }

    /// <summary>
    /// Searches only when the key text was edited, so tabbing through an unchanged key does not
    /// repeat the lookup. This path passes false; the button click passes true.
    /// </summary>
    private void KeyVEditPanelExit(object Sender) {
      if(mState != null && KeyVEditPanel.IsChanged()) {
        this.mState.SearchCompanyFoundation(false);
      }
    }

    private void KeyVEditPanelButtonClick(object Sender) {
      if(mState != null) this.mState.SearchCompanyFoundation(true);
    }

    /// <summary>
    /// Fires when focus leaves the header panel. The state and controller get the new date only if
    /// it differs from mState.mVDate, so leaving without editing the date triggers no SetVDate
    /// call.
    /// </summary>
    private void VPanel4Exit(object Sender, EventArgs e) {
      if(mState != null) {
        if(!mState.mVDate.Equals(ValidFromVDateField.GetVDate())) {
          mState.mVDate = ValidFromVDateField.GetVDate();
          mState.mController.SetVDate(new BaseWrapper.VDate(ValidFromVDateField.GetVDate()));
        }
      }
    }

    /// <summary>
    /// Hands over the panel text as it stands, including an empty string.
    /// </summary>
    private void ContactMailAddressVEditPanelButtonClick(object Sender) {
      if(mState != null) {
        mState.DisplayEmailInBrowser(this.ContactMailAddressVEditPanel.Text);
      }
    }

    private void EmploymentOfficeKeyVEditExit(object Sender, EventArgs e) {
      if(mState != null) {
        // Reset values, if no value was inserted
        if(this.EmploymentOfficeKeyVEdit.Text.Length == 0) {
            this.EmploymentOfficeLongDescriptionVEditPanel.Text = "";
        }
        // Only search arbeitsagentur_neu_mid, if new value was entered
        if(this.EmploymentOfficeKeyVEdit.Text.Length > 0 && this.EmploymentOfficeKeyVEdit.IsChanged()) {
          mState.SearchEmploymentOffice(false,this.EmploymentOfficeKeyVEdit.Text, "");
        }
      }
    }

    private void EmploymentOfficeLongDescriptionVEditPanelPanelExit(object Sender) {
      if(mState != null) {
        // Reset values, if no value was inserted
        if(this.EmploymentOfficeLongDescriptionVEditPanel.Text.Length == 0) {
          this.EmploymentOfficeKeyVEdit.Text = "";
        }
        // Only search arbeitsagentur_neu_mid, if new value was entered
        if(this.EmploymentOfficeLongDescriptionVEditPanel.Text.Length > 0 && this.EmploymentOfficeLongDescriptionVEditPanel.IsChanged()) {
          mState.SearchEmploymentOffice(false,"", this.EmploymentOfficeLongDescriptionVEditPanel.Text);
        }
      }
    }

    /// <summary>
    /// Unlike the exit handler, the button searches even when the text is empty or unchanged.
    /// </summary>
    private void EmploymentOfficeLongDescriptionVEditPanelButtonClick(object Sender) {
      if(mState != null) {
        mState.SearchEmploymentOffice(true,"", this.EmploymentOfficeLongDescriptionVEditPanel.Text);
      }
    }

    private void CreditOutOfPreviousYearVNumberFieldChange(object Sender, EventArgs e) {
      if(mState != null) {
        mState.EnableSave();
        // Empty values in the ReasonOfCreditVComboBox if no creditOutOfPreviousYear value is entered
        if(this.CreditOutOfPreviousYearVNumberField.Text.Length == 0) {
          this.ReasonOfCreditVComboBox.SelectedIndex = 0;
          this.ReasonOfCreditVComboBox.Enabled = false;
        } else {
          this.ReasonOfCreditVComboBox.Enabled = this.CreditOutOfPreviousYearVNumberField.Enabled;
        }
      }
    }

    private void OidCommunityVEditPanelPanelExit(object Sender) {
      if(mState != null) {
        // Reset values, if no value was inserted
        if(this.OidCommunityVEditPanel.Text.Trim().Length == 0) {
          this.OidCommunityVEdit.Text = "";
        }
        // Only search the community, if new value was entered
        if(this.OidCommunityVEditPanel.Text.Length > 0 && this.OidCommunityVEditPanel.IsChanged()) {
          mState.SearchCommunity(false,"", this.OidCommunityVEditPanel.Text);
        }
      }
    }

    /// <summary>
    /// Searches by description on every click, whatever the text.
    /// </summary>
    private void OidCommunityVEditPanelButtonClick(object Sender) {
      if(mState != null) {
        mState.SearchCommunity(true,"", this.OidCommunityVEditPanel.Text);
      }
    }

    private void OidCommunityVEditExit(object Sender, EventArgs e) {
      if(mState != null) {
        // Reset values, if no value was inserted
        if(this.OidCommunityVEdit.Text.Trim().Length == 0) {
          this.OidCommunityVEditPanel.Text = "";
        }
        // Only search the community, if new value was entered
        if(this.OidCommunityVEdit.Text.Length > 0 && this.OidCommunityVEdit.IsChanged()) {
          mState.SearchCommunity(false,this.OidCommunityVEdit.Text, "");
        }
      }
    }
    
    #region Change
    /// <summary>
    /// Adapter for the EventHandler-based events of edits, date and number fields and combos. It
    /// drops the EventArgs and uses the shared logic below.
    /// </summary>
    private void Change(object Sender, EventArgs e) {
      Change(Sender);
    }

    /// <summary>
    /// Target of the edit panels' OnEditChange, whose delegate supplies only a sender. This is the
    /// single place most field edits turn into enabling save and refreshing the transfer action.
    /// </summary>
    private void Change(object Sender) {
      if(mState != null) {
        mState.EnableSave();
        mState.UpdateTransferAction(1);
      }
    }
    #endregion

    private void PageControl1Change(object Sender, EventArgs e) {
      if(mState != null) {
        // Passes the newly selected page's TabIndex, 5 for the transfer sheet, then refreshes the
        // notification year, order dates and output path on every tab switch, not only when the
        // transfer tab is chosen.
        mState.UpdateTransferAction(this.PageControl1.ActivePage.TabIndex);
        mState.SetNotificationYearAndDates();
        mState.SetPathName();
      }
    }

    #region Title
    /// <summary>
    /// Each form-of-address combo enables save and then calls its own state method. Unlike Change,
    /// these do not call UpdateTransferAction.
    /// </summary>
    private void ContactFormOfAddressVComboBox_SelectionChangeCommitted(object sender, EventArgs e) {
      if(mState != null) {
        mState.EnableSave();
        mState.ContactFormOfAddressVComboBox_SCC();
      }
    }

    private void ManagerFormOfAddressVComboBox_SelectionChangeCommitted(object sender, EventArgs e) {
      if(mState != null) {
        mState.EnableSave();
        mState.ManagerFormOfAddressVComboBox_SCC();
      }
    }

    private void DisabilityFormOfAddressVComboBox_SelectionChangeCommitted(object sender, EventArgs e) {
      if(mState != null) {
        mState.EnableSave();
        mState.DisabilityFormOfAddressVComboBox_SCC();
      }
    }

    private void ChairmanFormOfAddressVComboBox_SelectionChangeCommitted(object sender, EventArgs e) {
      if(mState != null) {
        mState.EnableSave();
        mState.ChairmanFormOfAddressVComboBox_SCC();
      }
    }

    private void ErAgentFormOfAddressVComboBox_SelectionChangeCommitted(object sender, EventArgs e) {
      if(mState != null) {
        mState.EnableSave();
        mState.ErAgentFormOfAddressVComboBox_SCC();
      }
    }
    #endregion
  }
}
