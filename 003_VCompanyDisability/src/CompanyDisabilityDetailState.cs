/*
 * Runs the detail page of a company disability record. Initialize takes the record selected in the
 * list state and keeps a shadow copy of it. FillData then copies the record, its company (root)
 * and its history into the frame's fields. RetrieveData writes the fields and the child list
 * states back into the history and the record, but only when something has changed, and then
 * refreshes the shadow copy. The companion plant, order, note and contact list states must be
 * handed in through their setters before Initialize runs, because Initialize calls each of them.
 * Search methods replace the company, employment office or community from lookup forms, and a
 * transfer action exports files for the company.
 */
using PComponents;
using PersonnelCompassignmentWrapper;
using PersonnelGui;
using PersonnelGlobalWrapper;
using PersonnelStringLists;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelWrapper;

namespace VCompanyDisability
{
	/// <summary>
	/// Detail state over CCompanyDisability records. mBo, mNavigator, mChanged and
	/// mDocumentController are not declared here and are inherited from VDetailState.
	/// </summary>
	public class CompanyDisabilityDetailState : VDetailState<CCompanyDisability, EmptyData>
	{
		/// <summary>
		/// Besides handling actions, the controller supplies the enum string lists, the search
		/// forms and the shared valid-from date used throughout this state.
		/// </summary>
		public CompanyDisabilityController mController;
		public static String STATE_ID = "CompanyDisabilityDetailState";
		/// <summary>
		/// Replaced by Initialize with the record's valid-from, and disposed last in Dispose.
		/// </summary>
		public VDate mVDate;
		private TVCompanyDisabilityDetailFrame mFrame;
		/// <summary>
		/// Set by SetListType. Only the value ST_LTActual makes the fields editable in Initialize,
		/// so it has to be set before Initialize runs.
		/// </summary>
		private StateType mListType;
		/// <summary>
		/// Company of the record. FillData reads its key and description, SearchCompanyFoundation
		/// replaces it, and RetrieveData writes it back onto the record with SetRoot.
		/// </summary>
		private PCompany mRoot = null;
		/// <summary>
		/// Wrapper over the record's history. Every field except the company key and description is
		/// read from it and written back into it.
		/// </summary>
		private CompanyDisabilityTP mHistory = null;
		/// <summary>
		/// Copy of the record, taken in Initialize and again after each RetrieveData. RetrieveData
		/// can reset the record to it before writing the fields.
		/// </summary>
		private CCompanyDisability mShadowBo = null;
		/// <summary>
		/// Rebuilt by FillCompanyAccountVComboBox, which disposes the previous list first. It stays
		/// null until that method has run once.
		/// </summary>
		private CompanyAccountStringList mCompanyAccountStringList = null;
		private CompanionPlant mCompanionPlant = null;
		private List<CompanionPlant> mCompanionPlants = null;
		private CompanyOrderDisability mCompanyOrderDisability = null;
		private List<CompanyOrderDisability> mCompanyOrderDisabilitys = null;

		private List<Contact> mContacts = null;
		private Contact mContact = null;
		private List<Note> mNotes = null;
		private Note mNote = null;
		/// <summary>
		/// The four child list states are set from outside and must not be null when Initialize or
		/// RetrieveData runs, since both call them without a check.
		/// </summary>
		private CompanyOrderDisabilityListState mCompanyOrderDisabilityListState = null;
		/// <summary>
		/// Object id of the community shown, set by SetCommunity and SearchCommunity. It is cleared
		/// by SetCommunity on an empty id, but not by SearchCommunity.
		/// </summary>
		private String mOidCommunity = null;
		private NoteListState mNoteListState = null;
		private ContactListState mContactListState = null;
		private CompanionPlantListState mCompanionPlantListState;

		/// <summary>
		/// The shadow record is created empty here so that Initialize can Assign into it.
		/// dataSource goes to the base state as the source of the selected record.
		/// </summary>
		public CompanyDisabilityDetailState(TVCompanyDisabilityDetailFrame frame, CompanyDisabilityController controller, CompanyDisabilityListState dataSource) : base(controller, dataSource)
		{
			this.mFrame = frame;
			this.mController = controller;
			this.mVDate = new VDate();
			this.mShadowBo = new CCompanyDisability();
		}

		/// <summary>
		/// Shows the record selected in the list: the company and a copy of the history are taken
		/// from it, the shadow copy is refreshed, and the child lists get the record. Only a record
		/// of the actual list can be edited; history and effective versions are shown read-only.
		/// </summary>
		public override void Initialize()
		{
			// The frame is pointed at this state before the null check, so it refers here even
			// when nothing is selected. ReleaseResources sets it back to null.
			this.mFrame.SetState(this);
			// With no selection the method returns at once. Fields, child lists and mChanged then
			// stay as they were.
			this.mBo = this.mNavigator.GetSelected();
			if (this.mBo == null)
			{
				return;
			}
			// Root and history are wrapped in new objects, so later edits go to these wrappers
			// until RetrieveData sets them back on the record.
			this.mRoot = new PCompany(this.mBo.GetRoot());
			this.mHistory = new CompanyDisabilityTP(this.mBo.GetHistory());
			this.mShadowBo.Assign(this.mBo);
			// The local date and the controller's date each get their own VDate built from the
			// record's valid-from.
			this.mVDate = new VDate(this.mBo.GetValidFrom());
			this.mController.SetmVDate(new VDate(this.mBo.GetValidFrom()));
			using (VarCom10.Guard s = new VarCom10.Guard(this.mController))
			{
				// FillData opens its own Guard on the controller, so the guards are nested during
				// filling.
				FillData();
				// The frames are enabled before the child lists read their Enabled state.
				FieldsEnabled(this.mListType == StateType.ST_LTActual);
				// Companion plants and orders receive the whole record, while notes and contacts
				// receive only their lists taken from it. Each child state is given its data
				// before its Initialize call.
				this.mCompanionPlantListState.SetBo(this.mBo);
				this.mCompanionPlantListState.Initialize();
				this.mCompanyOrderDisabilityListState.SetBo(this.mBo);
				this.mCompanyOrderDisabilityListState.Initialize();
				this.mNoteListState.SetBos(this.mBo.GetNotes());
				this.mNoteListState.Initialize();
				this.mContactListState.SetBos(this.mBo.GetContacts());
				this.mContactListState.Initialize();
			}
			// Reset after filling so the record starts out unchanged. UpdateTransferAction on the
			// next line enables the transfer only while this flag is false.
			this.mChanged = false;
			// The transfer action is judged by the TabIndex of the page that is open when the
			// record is shown.
			UpdateTransferAction(this.mFrame.PageControl1.ActivePage.TabIndex);
		}

		/// <summary>
		/// With disposing true, three steps run in order: ReleaseResources, then
		/// base.Dispose(true), then disposal of mVDate. Each later step sits in a finally block, so
		/// it still runs if an earlier step throws. With disposing false, only the base is called.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
						try {	base.Dispose(true);}
						finally
						{
								(this.mVDate).Dispose();
						}
				}
			} 
			else
			{
				base.Dispose(false);
			}
		}

		private void ReleaseResources()
		{
				{
						// Disposes the shadow record and the company account list when they exist,
						// then detaches the frame from this state.
						if ((Object)(this.mShadowBo) != null) {CCompanyDisability s = this.mShadowBo;if ((Object)s != null) {s.Dispose();}}if ((Object)(this.mCompanyAccountStringList) != null) {CompanyAccountStringList e = this.mCompanyAccountStringList;if ((Object)e != null) {e.Dispose();}}this.mFrame.SetState(null);
				}
		}

		/// <summary>
		/// Needs mRoot and mHistory from Initialize. All fields are written inside a Guard on the
		/// controller.
		/// </summary>
		public override void FillData()
		{
			using (VarCom10.Guard s = new VarCom10.Guard(this.mController))
			{
				// A new record shows the first day of the month of its valid-from, so a valid-from
				// on the 17th shows the 1st of that month. An existing record shows its internal
				// valid-from instead.
				if (((CCompanyDisability)this.mBo).IsNew())
				{
					this.mFrame.ValidFromVDateField.SetDate(((CCompanyDisability)this.mBo).GetValidFrom().GetFirstDayOfMonth());
				}
				else
				{
					this.mFrame.ValidFromVDateField.SetDate(((CCompanyDisability)this.mBo).GetInternalValidFrom());
				}	
				this.mFrame.KeyVEditPanel.Text = this.mRoot.GetPCompanyKey();
				// Line breaks in the long description are replaced by spaces so the text fits a
				// single-line edit.
				this.mFrame.DescriptionVEdit.Text = this.mRoot.GetLongDescription().Replace(Environment.NewLine, " ");
				// The controller date is taken from the field after it was set, so for a new
				// record it is the first day of the month.
				this.mController.SetVDate(new VDate(this.mFrame.ValidFromVDateField.GetVDate()));
				this.mFrame.IntegrationOfficeVComboBox.SelectedIndex =  this.mController.GetIntegrationOfficeEnumStringList().GetIndex(this.mHistory.GetIntegrationOffice());
				this.mFrame.ReferenceNumberIntegrationOfficeVEdit.Text = this.mHistory.GetReferenceNumberIntegrationOffice();
				// The foundation and employment office are looked up at the record's
				// effective-from and valid-from. If a lookup throws a VException, it is shown, the
				// statements after it in the try do not run, and those fields keep their earlier
				// text. Filling then carries on below.
				if (this.mHistory.GetOidPCompany().Length > 0)
				{
					try
					{
						CCompanyFoundation v = new CCompanyFoundation(CCompanyFoundation.GetObjectFromObjectId(this.mHistory.GetOidPCompany(), ((CCompanyDisability)this.mBo).GetEffectiveFrom(), ((CCompanyDisability)this.mBo).GetValidFrom()));
						// The enum value is cast to int for GetString here;
						// SearchCompanyFoundation passes it without a cast.
						this.mFrame.TypeOfEmployerVEdit.Text = this.mController.GetTypeOfEmployerEnumStringList().GetString((int)v.GetCompanyFoundation().GetFoundation().GetTypeOfEmployer());
						this.mFrame.LegalFormVEdit.Text = this.mController.GetLegalFormEnumStringList().GetString((int)v.GetCompanyFoundation().GetFoundation().GetLegalForm());
						CCompanyEmploymentOffice @as = new CCompanyEmploymentOffice(CCompanyEmploymentOffice.GetObjectFromObjectId(this.mHistory.GetOidPCompany(), ((CCompanyDisability)this.mBo).GetEffectiveFrom(), ((CCompanyDisability)this.mBo).GetValidFrom()));
						this.mFrame.EmployerNumberVEdit.Text = @as.GetHistory().GetGeneralEmploymentOffice().GetEmployerNumber();
					}
					catch (VException exception)
					{
						VException v = exception;
						this.mDocumentController.ShowException(v);
					}
				}
				else
				{
					this.mFrame.TypeOfEmployerVEdit.Text = "";
					this.mFrame.LegalFormVEdit.Text = "";
					this.mFrame.EmployerNumberVEdit.Text = "";
				}
				// The account combo is rebuilt and selected only for existing records. For a new
				// record, FillData leaves it as it was. For an existing one, the stored account
				// oid is turned back into its index in the list.
				if (! ((CCompanyDisability)this.mBo).IsNew())
				{
					FillCompanyAccountVComboBox();
					if (this.mCompanyAccountStringList.Count == 0)
					{
						mFrame.CompanyAccountVComboBox.SelectedIndex = 0;
					}
					else if (mHistory.GetOidCompanyAccount().Length > 0)
					{
						mFrame.CompanyAccountVComboBox.SelectedIndex = this.mCompanyAccountStringList.GetIndexByOid(mHistory.GetOidCompanyAccount());
					}
					else
					{	   
						mFrame.CompanyAccountVComboBox.SelectedIndex = 0;
					}
				}
				// The key is shown first. FillEmploymentOffice then looks up the description, or
				// clears both fields when the key is empty.
				this.mFrame.EmploymentOfficeKeyVEdit.Text = this.mHistory.GetEmploymentOfficeKey();
				this.FillEmploymentOffice(this.mHistory.GetEmploymentOfficeKey());
				// SetCommunity fills the key and description fields and sets mOidCommunity, which
				// RetrieveData later writes back.
				this.SetCommunity(this.mHistory.GetOidCommunity()); 
				// The credit text set here is what FieldsEnabled, called after FillData in
				// Initialize, tests to decide whether the reason combo is enabled.
				this.mFrame.CreditOutOfPreviousYearVNumberField.SetFixed(this.mHistory.GetCreditOutOfPreviousYear());
				this.mFrame.ReasonOfCreditVComboBox.SelectedIndex = this.mController.GetReasonOfCreditEnumStringList().GetIndex(this.mHistory.GetReasonOfCredit());
				this.mFrame.StartBusinessVDateField.SetDate(this.mHistory.GetStartBusiness());
				this.mFrame.EndBusinessVDateField.SetDate(this.mHistory.GetEndBusiness());
				this.mFrame.NumberCompanionPlantVNumberField.SetInt(this.mHistory.GetNumberCompanionPlant());
				this.mFrame.ContactFormOfAddressVComboBox.SelectedIndex = this.mController.GetFormOfAddressEnumStringList().GetIndex(this.mHistory.GetContactFormOfAddress());
				this.mFrame.ContactNameVEdit.Text = this.mHistory.GetContactName();
				this.mFrame.ContactTelephoneNumberVEdit.Text = this.mHistory.GetContactTelephoneNumber();
				this.mFrame.ContactFaxNumberVEdit.Text = this.mHistory.GetContactFaxNumber();
				this.mFrame.ContactMailAddressVEditPanel.Text = this.mHistory.GetContactMailAddress();
				// Responsible and TypeOfCreator are stored as the raw combo index. The
				// form-of-address combos, unlike these, are mapped through the enum string lists.
				this.mFrame.ResponsibleVComboBox.SelectedIndex = this.mHistory.GetResponsible();
				this.mFrame.TypeOfCreatorVComboBox.SelectedIndex = this.mHistory.GetTypeOfCreator();
				this.mFrame.ManagerFormOfAddressVComboBox.SelectedIndex = this.mController.GetFormOfAddressEnumStringList().GetIndex(this.mHistory.GetManagerFormOfAddress());
				this.mFrame.ManagerNameVEdit.Text = this.mHistory.GetManagerName();
				this.mFrame.ManagerTelephoneNumberVEdit.Text = this.mHistory.GetManagerTelephoneNumber();
				this.mFrame.DisabilityFormOfAddressVComboBox.SelectedIndex = this.mController.GetFormOfAddressEnumStringList().GetIndex(this.mHistory.GetDisabilityFormOfAddress());
				this.mFrame.DisabilityNameVEdit.Text = this.mHistory.GetDisabilityName();
				this.mFrame.DisabilityTelephoneNumberVEdit.Text = this.mHistory.GetDisabilityTelephoneNumber();
				this.mFrame.ChairmanFormOfAddressVComboBox.SelectedIndex = this.mController.GetFormOfAddressEnumStringList().GetIndex(this.mHistory.GetChairmanFormOfAddress());
				this.mFrame.ChairmanNameVEdit.Text = this.mHistory.GetChairmanName();
				this.mFrame.ChairmanTelephoneNumberVEdit.Text = this.mHistory.GetChairmanTelephoneNumber();
				this.mFrame.ErAgentFormOfAddressVComboBox.SelectedIndex = this.mController.GetFormOfAddressEnumStringList().GetIndex(this.mHistory.GetErAgentFormOfAddress());
				this.mFrame.ErAgentNameVEdit.Text = this.mHistory.GetErAgentName();
				this.mFrame.ErAgentTelephoneNumberVEdit.Text = this.mHistory.GetErAgentTelephoneNumber();
				// Sets the Required flags of the five name fields to match the forms of address
				// just loaded.
				ContactsRequired();
			}
		}

		/// <summary>
		/// Returns without writing anything when mChanged is false, so an edit must have set the
		/// flag before a save reaches this method.
		/// </summary>
		public override void RetrieveData()
		{
			if (! this.mChanged)
			{
				return ;
			}
			// When the record's Exc flag is set, the record is first reset to the shadow copy, and
			// the field values are then written over it.
			if (((CCompanyDisability)this.mBo).Exc)
			{
				((CCompanyDisability)this.mBo).Assign(this.mShadowBo);
			}
			((CCompanyDisability)this.mBo).SetValidFrom(this.mFrame.ValidFromVDateField.GetVDate());

			// The controller date is set from the new valid-from here and again after all writes.
			this.mController.SetmVDate(new BaseWrapper.VDate(((CCompanyDisability)this.mBo).GetValidFrom()));
			this.mHistory.SetIntegrationOffice(this.mController.GetIntegrationOfficeEnumStringList().GetEnum(this.mFrame.IntegrationOfficeVComboBox.SelectedIndex));
			this.mHistory.SetReferenceNumberIntegrationOffice(this.mFrame.ReferenceNumberIntegrationOfficeVEdit.Text);
			// The selected index is passed by ref to GetObject. The object found there is cast to
			// CompanyAccount, and its object id is stored in the history.
			int mCvSelIndex = this.mFrame.CompanyAccountVComboBox.SelectedIndex;
			mHistory.SetOidCompanyAccount(((CompanyAccount)this.mCompanyAccountStringList.GetObject(ref mCvSelIndex)).GetObjectID());
			mHistory.SetEmploymentOfficeKey(this.mFrame.EmploymentOfficeKeyVEdit.Text);
			// The community oid is written when the field has text; clearing the field clears it.
			mHistory.SetOidCommunity(this.mFrame.OidCommunityVEdit.Text.Length > 0 ? this.mOidCommunity : "");
			mHistory.SetCreditOutOfPreviousYear(this.mFrame.CreditOutOfPreviousYearVNumberField.GetFixed());
			mHistory.SetReasonOfCredit(this.mController.GetReasonOfCreditEnumStringList().GetEnum(this.mFrame.ReasonOfCreditVComboBox.SelectedIndex));
			mHistory.SetStartBusiness(this.mFrame.StartBusinessVDateField.GetVDate());
			mHistory.SetEndBusiness(this.mFrame.EndBusinessVDateField.GetVDate());
			mHistory.SetNumberCompanionPlant(this.mFrame.NumberCompanionPlantVNumberField.GetInt());
			mHistory.SetContactFormOfAddress(this.mController.GetFormOfAddressEnumStringList().GetEnum(this.mFrame.ContactFormOfAddressVComboBox.SelectedIndex));
			mHistory.SetContactName(this.mFrame.ContactNameVEdit.Text);
			mHistory.SetContactTelephoneNumber(this.mFrame.ContactTelephoneNumberVEdit.Text);
			mHistory.SetContactFaxNumber(this.mFrame.ContactFaxNumberVEdit.Text);
			mHistory.SetContactMailAddress(this.mFrame.ContactMailAddressVEditPanel.Text);
			mHistory.SetResponsible(this.mFrame.ResponsibleVComboBox.SelectedIndex);
			mHistory.SetTypeOfCreator(this.mFrame.TypeOfCreatorVComboBox.SelectedIndex);
			mHistory.SetManagerFormOfAddress(this.mController.GetFormOfAddressEnumStringList().GetEnum(this.mFrame.ManagerFormOfAddressVComboBox.SelectedIndex));
			mHistory.SetManagerName(this.mFrame.ManagerNameVEdit.Text);
			mHistory.SetManagerTelephoneNumber(this.mFrame.ManagerTelephoneNumberVEdit.Text);
			mHistory.SetDisabilityFormOfAddress(this.mController.GetFormOfAddressEnumStringList().GetEnum(this.mFrame.DisabilityFormOfAddressVComboBox.SelectedIndex));
			mHistory.SetDisabilityName(this.mFrame.DisabilityNameVEdit.Text);
			mHistory.SetDisabilityTelephoneNumber(this.mFrame.DisabilityTelephoneNumberVEdit.Text);
			mHistory.SetChairmanFormOfAddress(this.mController.GetFormOfAddressEnumStringList().GetEnum(this.mFrame.ChairmanFormOfAddressVComboBox.SelectedIndex));
			mHistory.SetChairmanName(this.mFrame.ChairmanNameVEdit.Text);
			mHistory.SetChairmanTelephoneNumber(this.mFrame.ChairmanTelephoneNumberVEdit.Text);
			mHistory.SetErAgentFormOfAddress(this.mController.GetFormOfAddressEnumStringList().GetEnum(this.mFrame.ErAgentFormOfAddressVComboBox.SelectedIndex));
			mHistory.SetErAgentName(this.mFrame.ErAgentNameVEdit.Text);
			mHistory.SetErAgentTelephoneNumber(this.mFrame.ErAgentTelephoneNumberVEdit.Text);
			// Companion plants go into the history, while orders, contacts and notes go onto the
			// record. The history is set on the record only after all its fields are written. The
			// root is written back so that a company picked by search is saved too.
			mHistory.SetCompanionPlants(this.mCompanionPlantListState.GetmBos());
			mBo.SetHistory(mHistory);
			mBo.SetOrder(mCompanyOrderDisabilityListState.GetmBos());
			mBo.SetContacts(mContactListState.GetmBos());
			mBo.SetNotes(mNoteListState.GetmBos());
			mBo.SetRoot(mRoot);
			// After the writes the controller gets the final valid-from, and the shadow copy is
			// refreshed from the record so that a later reset starts from this saved state.
			this.mController.SetmVDate(new VDate(((CCompanyDisability)this.mBo).GetValidFrom()));
			((CCompanyDisability) this.mShadowBo).Assign(this.mBo);
		}

		public override String GetId()
		{
			return CompanyDisabilityDetailState.STATE_ID;
		}

		/// <summary>
		/// Checks the contact, manager, disability, chairman and ErAgent groups in that order. The
		/// first group with a chosen form of address but an empty name gets the focus and throws a
		/// VException, and later groups are not checked. Every group throws the same message.
		/// </summary>
		public override void CheckValues()
		{
			// Example: if the contact form of address is anything but NotUsed and ContactNameVEdit
			// is empty, focus moves there and the check stops. With NotUsed, the group passes
			// whether or not a name is entered.
			if (mController.GetFormOfAddressEnumStringList().GetEnum(mFrame.ContactFormOfAddressVComboBox.SelectedIndex) != FormOfAddressEnum.NotUsed && mFrame.ContactNameVEdit.Text.Length == 0)
			{
				mFrame.ActiveControl = mFrame.ContactNameVEdit;
				throw new VException("Priravio", "AG-Ansprechpartner: Sie haben eine Anrede ausgewählt, dann ist die Eingabe des Namens Pflicht.", 0);
			}
			if (mController.GetFormOfAddressEnumStringList().GetEnum(mFrame.ManagerFormOfAddressVComboBox.SelectedIndex) != FormOfAddressEnum.NotUsed && mFrame.ManagerNameVEdit.Text.Length == 0)
			{
				mFrame.ActiveControl = mFrame.ManagerNameVEdit;
				throw new VException("Priravio", "AG-Ansprechpartner: Sie haben eine Anrede ausgewählt, dann ist die Eingabe des Namens Pflicht.", 0);
			}
			if (mController.GetFormOfAddressEnumStringList().GetEnum(mFrame.DisabilityFormOfAddressVComboBox.SelectedIndex) != FormOfAddressEnum.NotUsed && mFrame.DisabilityNameVEdit.Text.Length == 0)
			{
				mFrame.ActiveControl = mFrame.DisabilityNameVEdit;
				throw new VException("Priravio", "AG-Ansprechpartner: Sie haben eine Anrede ausgewählt, dann ist die Eingabe des Namens Pflicht.", 0);
			}
			if (mController.GetFormOfAddressEnumStringList().GetEnum(mFrame.ChairmanFormOfAddressVComboBox.SelectedIndex) != FormOfAddressEnum.NotUsed && mFrame.ChairmanNameVEdit.Text.Length == 0)
			{
				mFrame.ActiveControl = mFrame.ChairmanNameVEdit;
				throw new VException("Priravio", "AG-Ansprechpartner: Sie haben eine Anrede ausgewählt, dann ist die Eingabe des Namens Pflicht.", 0);
			}
			if (mController.GetFormOfAddressEnumStringList().GetEnum(mFrame.ErAgentFormOfAddressVComboBox.SelectedIndex) != FormOfAddressEnum.NotUsed && mFrame.ErAgentNameVEdit.Text.Length == 0)
			{
				mFrame.ActiveControl = mFrame.ErAgentNameVEdit;
				throw new VException("Priravio", "AG-Ansprechpartner: Sie haben eine Anrede ausgewählt, dann ist die Eingabe des Namens Pflicht.", 0);
			}
		}

		/// <summary>
		/// Sets every editable field, including valid-from and the transfer inputs, to one state.
		/// The contact and note panels only switch grid editing. The two list frames are both
		/// enabled and have their grids switched.
		/// </summary>
		public void FieldsEnabled(bool enabled)
		{
			this.mFrame.IntegrationOfficeVComboBox.Enabled = enabled;
			this.mFrame.ReferenceNumberIntegrationOfficeVEdit.Enabled = enabled;
			this.mFrame.CompanyAccountVComboBox.Enabled = enabled;
			this.mFrame.EmploymentOfficeKeyVEdit.Enabled = enabled;
			this.mFrame.EmploymentOfficeLongDescriptionVEditPanel.Enabled = enabled;
			this.mFrame.OidCommunityVEdit.Enabled = enabled;
			this.mFrame.OidCommunityVEditPanel.Enabled = enabled;
			this.mFrame.CreditOutOfPreviousYearVNumberField.Enabled = enabled;
			this.mFrame.StartBusinessVDateField.Enabled = enabled;
			this.mFrame.EndBusinessVDateField.Enabled = enabled;
			this.mFrame.NumberCompanionPlantVNumberField.Enabled = enabled;
			this.mFrame.ContactFormOfAddressVComboBox.Enabled = enabled;
			this.mFrame.ContactNameVEdit.Enabled = enabled;
			this.mFrame.ContactTelephoneNumberVEdit.Enabled = enabled;
			this.mFrame.ContactFaxNumberVEdit.Enabled = enabled;
			this.mFrame.ContactMailAddressVEditPanel.Enabled = enabled;
			this.mFrame.ManagerFormOfAddressVComboBox.Enabled = enabled;
			this.mFrame.ResponsibleVComboBox.Enabled = enabled;
			this.mFrame.TypeOfCreatorVComboBox.Enabled = enabled;
			this.mFrame.ManagerNameVEdit.Enabled = enabled;
			this.mFrame.ManagerTelephoneNumberVEdit.Enabled = enabled;
			this.mFrame.DisabilityFormOfAddressVComboBox.Enabled = enabled;
			this.mFrame.DisabilityNameVEdit.Enabled = enabled;
			this.mFrame.DisabilityTelephoneNumberVEdit.Enabled = enabled;
			this.mFrame.ChairmanFormOfAddressVComboBox.Enabled = enabled;
			this.mFrame.ChairmanNameVEdit.Enabled = enabled;
			this.mFrame.ChairmanTelephoneNumberVEdit.Enabled = enabled;
			this.mFrame.ErAgentFormOfAddressVComboBox.Enabled = enabled;
			this.mFrame.ErAgentNameVEdit.Enabled = enabled;
			this.mFrame.ErAgentTelephoneNumberVEdit.Enabled = enabled;
			this.mFrame.ValidFromVDateField.Enabled = enabled;
			this.mFrame.NotificationYearVNumberField.Enabled = enabled;
			this.mFrame.OrderFromVDateField.Enabled = enabled;
			this.mFrame.OrderUntilVDateField.Enabled = enabled;
			this.mFrame.PathNameVEdit.Enabled = enabled;
			this.mFrame.PContactPanel1.SetGridEditable(enabled);
			this.mFrame.PNotePanel1.SetGridEditable(enabled);
			this.mFrame.VCompanionPlantListFrame1.Enabled = enabled;
			this.mFrame.VCompanionPlantListFrame1.SetGridEditable(enabled);
			this.mFrame.VCompanyOrderDisabilityListFrame1.Enabled = enabled;
			this.mFrame.VCompanyOrderDisabilityListFrame1.SetGridEditable(enabled);
			// The reason combo follows the credit field only when that field has text. Example:
			// with enabled true and an empty credit, the reason combo is still disabled.
			if (this.mFrame.CreditOutOfPreviousYearVNumberField.Text.Length == 0)
			{
				this.mFrame.ReasonOfCreditVComboBox.Enabled = false;
			}
			else
			{
				this.mFrame.ReasonOfCreditVComboBox.Enabled = this.mFrame.CreditOutOfPreviousYearVNumberField.Enabled;
			}
		}

		/// <summary>
		/// Has effect only if called before Initialize, which reads the value when enabling the
		/// fields.
		/// </summary>
		public void SetListType(StateType listType)
		{
			this.mListType = listType;
		}

		/// <summary>
		/// Builds a mailer for the given address. It connects and sends only when MailDialog
		/// returns true. The catch takes every Exception, so the Dispose after it is always
		/// reached.
		/// </summary>
		public void DisplayEmailInBrowser(String mailto)
		{
			TVMailer s = null;
			s = new TVMailer();
			s.ToAddress = mailto;
			try
			{
				if (s.MailDialog())
				{
					s.Connect();
					s.SendMail();
				}
			}
			catch (Exception) {
				
			}
			if ((Object) s != null) {(s).Dispose();}
		}

		/// <summary>
		/// Builds a new account list for the company, using the valid-from field's date as both
		/// dates. It then replaces the combo items and selects index 0.
		/// </summary>
		public void FillCompanyAccountVComboBox()
		{
			if (this.mCompanyAccountStringList != null) {mCompanyAccountStringList.Dispose();};
			this.mCompanyAccountStringList = new CompanyAccountStringList(this.mRoot.GetOidCompany(), new VDate(this.mFrame.ValidFromVDateField.GetVDate()), new VDate(this.mFrame.ValidFromVDateField.GetVDate()));
			this.mFrame.CompanyAccountVComboBox.Items.Clear();
			this.mFrame.CompanyAccountVComboBox.Items.AddRange(this.mCompanyAccountStringList.Strings.ToArray());
			this.mFrame.CompanyAccountVComboBox.SelectedIndex = 0;
			// Example: for a new record whose list has exactly 2 entries, index 1 is selected
			// instead of 0. Any other count keeps index 0.
			if (((CCompanyDisability)this.mBo).IsNew() && this.mCompanyAccountStringList.Count == 2)
			{			
				this.mFrame.CompanyAccountVComboBox.SelectedIndex = 1;
			}
		}

		/// <summary>
		/// For a non-empty id, the community is looked up at the record's effective-from and
		/// valid-from, its key and description are shown, and the id is kept. A VException is shown
		/// and leaves the fields and the id unchanged. An empty id clears all three.
		/// </summary>
		public void SetCommunity(string oidCommunity)
		{
			BaseWrapper.VException t = null;
			if (oidCommunity.Length > 0)
			{
				try
				{
					Community s = new Community(Community.GetObjectFromObjectId(this.mHistory.GetOidCommunity(), ((CCompanyDisability)this.mBo).GetEffectiveFrom(), ((CCompanyDisability)this.mBo).GetValidFrom()));
					this.mFrame.OidCommunityVEdit.Text = s.GetRoot().GetGeneralCommunityKey();
					this.mFrame.OidCommunityVEditPanel.Text = s.GetHistory().GetLongDescription();
					this.mOidCommunity = oidCommunity;
				}
				catch (BaseWrapper.VException v)
				{
					t = v;
					this.mDocumentController.ShowException(t);
				}
			}
			else
			{
				this.mFrame.OidCommunityVEdit.Text = "";
				this.mFrame.OidCommunityVEditPanel.Text = "";
				this.mOidCommunity = "";
			}
		}

		/// <summary>
		/// These four setters must be called before Initialize and RetrieveData, which use the list
		/// states without null checks.
		/// </summary>
		public void SetCompanionPlantListState(CompanionPlantListState v) 
		{
			this.mCompanionPlantListState = v;
		}

		public void SetCompanyOrderDisabilityListState(CompanyOrderDisabilityListState listState)
		{
			this.mCompanyOrderDisabilityListState = listState;
		}

		public void SetNoteListState(NoteListState v)
		{
			this.mNoteListState = v;
		}

		public void SetContactListState(ContactListState v)
		{
			this.mContactListState = v;
		}

		/// <summary>
		/// The wait cursor covers the whole export. An empty path shows an exception and returns
		/// without exporting.
		/// </summary>
		public void TransferRehadat()
		{
			String s = null;
			using (VarCom10.VWaitCursor value = new VarCom10.VWaitCursor())
			{
				s = this.mFrame.PathNameVEdit.Text;
				if (String.IsNullOrEmpty(s))
				{
					this.mDocumentController.ShowException(new VException("Priravio", "Der Ausgabepfad ist leer.", 0));
					return;
				}
				try
				{
					// The company comes from the record's stored root, not from mRoot. The
					// notification year is passed as the typed text. A success message follows
					// only when no VException was thrown.
					CCompanyDisability.TransferRehaDatElan(((PCompany)(this.mBo.GetRoot())).GetObjectID(), mFrame.NotificationYearVNumberField.Text, this.mFrame.OrderFromVDateField.GetVDate(), this.mFrame.OrderUntilVDateField.GetVDate(), s);
					VarCom10.TVMessageDialog.MessageDlg("Dateien für IW-Elan erzeugt", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
				}
				catch (VException exception)
				{
					this.mDocumentController.ShowException(exception);
				}
			}
		}
		
		/// <summary>
		/// Each VDate.Today() is disposed by its using block. The notification year is set to
		/// today's year minus 1.
		/// </summary>
		public void SetNotificationYearAndDates()
		{
			VDate value = null;
			VDate s = null;
			VDate t = null;
			VDate v = null;
			VDate @as = null;
			using (VDate v2 = VDate.Today())
			{
				t = v2;
				this.mFrame.NotificationYearVNumberField.SetInt(t.GetYear() - 1);
			}
			using (VDate v1 = VDate.Today())
			{
				s = v1;
				// With today's year Y, the order start is built as VDate(1, 0, Y−1) and the order
				// end as VDate(31, 11, Y−1).
				@as = new VDate(1, 0, s.GetYear() - 1);
				this.mFrame.OrderFromVDateField.SetDate(@as);
			}
			using(VDate v2 = VDate.Today()) {
				value = v2;
				v = new VDate(31, 11, value.GetYear() - 1);
				this.mFrame.OrderUntilVDateField.SetDate(v);
			}
		}
		
		/// <summary>
		/// Sets the export path only when the field is empty, so a path the user typed is kept.
		/// </summary>
		public void SetPathName()
		{
			if (this.mFrame.PathNameVEdit.Text.Length == 0)
			{
				this.mFrame.PathNameVEdit.Text = CCompanyDisability.GetPathForIwElanExport();
			}
		}

		/// <summary>
		/// Enabled only when the tab index is 5, the record is not new and mChanged is false.
		/// Example: tab 5 on an existing record with unsaved edits gives disabled. The controller
		/// then refreshes its actions.
		/// </summary>
		public void UpdateTransferAction(int tabIndex)
		{
			if (tabIndex == 5 && !((CCompanyDisability)this.mBo).IsNew() && this.mChanged == false)
			{
				mFrame.TransferAction.Enabled = true;
			}
			else
			{
				mFrame.TransferAction.Enabled = false;
			}
			mController.UpdateActions();
		}

		/// <summary>
		/// The base state change runs first. Going back to the previous state then also disables
		/// the transfer.
		/// </summary>
		public override void NextState(int id)
		{
			base.NextState(id);

			if (id == StateNavigation.PREVIOUS_STATE)
			{
				mFrame.TransferAction.Enabled = false;
			}
		}

		/// <summary>
		/// Looks the office up by key at the valid-from field's date and shows its description. A
		/// VException is shown and leaves the description unchanged. An empty key clears both
		/// fields.
		/// </summary>
		public void FillEmploymentOffice(string employmentOfficeKey)
		{
			VException value = null;
			EmploymentOffice s = null;
			if (employmentOfficeKey.Length > 0)
			{
				try
				{
					s = new EmploymentOffice(EmploymentOffice.GetObjectByKey(employmentOfficeKey, mFrame.ValidFromVDateField.GetVDate(), mFrame.ValidFromVDateField.GetVDate()));
					this.mFrame.EmploymentOfficeLongDescriptionVEditPanel.Text = s.GetHistory().GetLongDescription();
				}
				catch (VException t)
				{
					value = t;
					this.mDocumentController.ShowException(value);
				}
			}
			else
			{
				this.mFrame.EmploymentOfficeKeyVEdit.Text = "";
				this.mFrame.EmploymentOfficeLongDescriptionVEditPanel.Text = "";
			}
		}

		/// <summary>
		/// Looks the company up by the key typed, or shows the search when asked to. The chosen
		/// company becomes the record's company, with its foundation and employment-office data and
		/// its accounts. When nothing is chosen, the key of the current company is shown again.
		/// </summary>
		public void SearchCompanyFoundation(bool mustShow)
		{
			PForms.TVCompanyFoundationSearchForm form = this.mController.GetCompanyFoundationSearchForm();
			// The typed key is passed to the search form. Any result other than OK restores the
			// current company's key and leaves everything else as it was.
			if (form.Search(this.mFrame.KeyVEditPanel.Text, mustShow) != DialogResult.OK)
			{
				this.mFrame.KeyVEditPanel.Text = this.mRoot.GetPCompanyKey();
				return;
			}
			this.mRoot = new PCompany(form.GetSelected());
			this.mFrame.KeyVEditPanel.Text = this.mRoot.GetPCompanyKey();
			this.mFrame.DescriptionVEdit.Text = this.mRoot.GetLongDescription().Replace(Environment.NewLine, " ");
			try
			{
				// These lookups use the valid-from in the field rather than the record's
				// valid-from, unlike in FillData.
				CCompanyFoundation v = new CCompanyFoundation(CCompanyFoundation.GetObjectFromObjectId(this.mRoot.GetObjectID(), this.mBo.GetEffectiveFrom(), this.mFrame.ValidFromVDateField.GetVDate()));
				this.mFrame.TypeOfEmployerVEdit.Text = this.mController.GetTypeOfEmployerEnumStringList().GetString(v.GetCompanyFoundation().GetFoundation().GetTypeOfEmployer());
				this.mFrame.LegalFormVEdit.Text = this.mController.GetLegalFormEnumStringList().GetString(v.GetCompanyFoundation().GetFoundation().GetLegalForm());
				CCompanyEmploymentOffice @as = new CCompanyEmploymentOffice(CCompanyEmploymentOffice.GetObjectFromObjectId(this.mRoot.GetObjectID(), this.mBo.GetEffectiveFrom(), this.mFrame.ValidFromVDateField.GetVDate()));
				this.mFrame.EmployerNumberVEdit.Text = @as.GetHistory().GetGeneralEmploymentOffice().GetEmployerNumber();
			}
			catch (VException exception)
			{
				this.mDocumentController.ShowException(exception);
			}
			// The account list is rebuilt for the new company even when the lookups above failed,
			// and saving is enabled afterwards.
			FillCompanyAccountVComboBox();
			EnableSave();
		}

		/// <summary>
		/// Looks the employment office up by key or, without a key, by description; the chosen
		/// office fills both fields. When a search on the typed key or description finds none to
		/// choose, both are cleared; a search opened by the button and cancelled keeps them.
		/// </summary>
		public void SearchEmploymentOffice(bool mustShow, string key, string description)
		{
			PForms.TVEmploymentOfficeSearchForm form = this.mController.GetEmploymentOfficeSearchForm();
			// The key is the search text when it is non-empty; otherwise the description is used.
			if (form.Search(key.Length > 0 ? key : description, mustShow) == DialogResult.OK)
			{
				EmploymentOffice office = form.GetSelected();
				this.mFrame.EmploymentOfficeKeyVEdit.Text = office.GetKey();
				this.mFrame.EmploymentOfficeLongDescriptionVEditPanel.Text = office.GetHistory().GetLongDescription();
			}
			else if (!mustShow)
			{
				this.mFrame.EmploymentOfficeKeyVEdit.Text = "";
				this.mFrame.EmploymentOfficeLongDescriptionVEditPanel.Text = "";
			}
			// EnableSave runs on every path, including a cancelled search.
			EnableSave();
		}

		/// <summary>
		/// Looks the community up by its general community key or, without a key, by description;
		/// the chosen community fills both fields and is kept for saving. When a search on the typed
		/// text finds none to choose, both are cleared; a cancelled button search keeps them.
		/// </summary>
		public void SearchCommunity(bool mustShow, string key, string description)
		{
			PForms.TVCommunitySearchForm form = this.mController.GetCommunitySearchForm();
			if (form.Search(key.Length > 0 ? key : description, mustShow) == DialogResult.OK)
			{
				Community community = form.GetSelected();
				this.mFrame.OidCommunityVEdit.Text = community.GetRoot().GetGeneralCommunityKey();
				this.mFrame.OidCommunityVEditPanel.Text = community.GetHistory().GetLongDescription();
				// When the search is not OK and mustShow is false, mOidCommunity keeps its old
				// value. RetrieveData still writes an empty oid, because it tests the cleared key
				// field.
				this.mOidCommunity = community.GetObjectID();
			}
			else if (!mustShow)
			{
				this.mFrame.OidCommunityVEdit.Text = "";
				this.mFrame.OidCommunityVEditPanel.Text = "";
			}
			EnableSave();
		}

		/// <summary>
		/// Rebuilds the items of the seven enum-backed combo boxes from the controller's string
		/// lists and opens the first page. The company account, responsible and type-of-creator
		/// combos are not touched here.
		/// </summary>
		public override void TranslationStarted()
		{
			this.mFrame.IntegrationOfficeVComboBox.Items.Clear();
			this.mFrame.IntegrationOfficeVComboBox.Items.AddRange(this.mController.GetIntegrationOfficeEnumStringList().Strings.ToArray());
			this.mFrame.ContactFormOfAddressVComboBox.Items.Clear();
			this.mFrame.ContactFormOfAddressVComboBox.Items.AddRange(this.mController.GetFormOfAddressEnumStringList().Strings.ToArray());
			this.mFrame.ManagerFormOfAddressVComboBox.Items.Clear();
			this.mFrame.ManagerFormOfAddressVComboBox.Items.AddRange(this.mController.GetFormOfAddressEnumStringList().Strings.ToArray());
			this.mFrame.DisabilityFormOfAddressVComboBox.Items.Clear();
			this.mFrame.DisabilityFormOfAddressVComboBox.Items.AddRange(this.mController.GetFormOfAddressEnumStringList().Strings.ToArray());
			this.mFrame.ChairmanFormOfAddressVComboBox.Items.Clear();
			this.mFrame.ChairmanFormOfAddressVComboBox.Items.AddRange(this.mController.GetFormOfAddressEnumStringList().Strings.ToArray());
			this.mFrame.ErAgentFormOfAddressVComboBox.Items.Clear();
			this.mFrame.ErAgentFormOfAddressVComboBox.Items.AddRange(this.mController.GetFormOfAddressEnumStringList().Strings.ToArray());
			this.mFrame.ReasonOfCreditVComboBox.Items.Clear();
			this.mFrame.ReasonOfCreditVComboBox.Items.AddRange(this.mController.GetReasonOfCreditEnumStringList().Strings.ToArray());
			mFrame.PageControl1.ActivePageIndex = 0;
		}

		/// <summary>
		/// The name field is required exactly when a form of address other than NotUsed is chosen,
		/// the same rule that CheckValues enforces for this group.
		/// </summary>
		public void ContactFormOfAddressVComboBox_SCC()
		{
			if (mController.GetFormOfAddressEnumStringList().GetEnum(mFrame.ContactFormOfAddressVComboBox.SelectedIndex) == FormOfAddressEnum.NotUsed)
			{
				mFrame.ContactNameVEdit.Required = false;
			}
			else
			{
				mFrame.ContactNameVEdit.Required = true;
			}
		}

		/// <summary>
		/// Same rule for the manager name.
		/// </summary>
		public void ManagerFormOfAddressVComboBox_SCC()
		{
			if (mController.GetFormOfAddressEnumStringList().GetEnum(mFrame.ManagerFormOfAddressVComboBox.SelectedIndex) == FormOfAddressEnum.NotUsed)
			{
				mFrame.ManagerNameVEdit.Required = false;
			}
			else
			{
				mFrame.ManagerNameVEdit.Required = true;
			}
		}

		/// <summary>
		/// Same rule for the disability name.
		/// </summary>
		public void DisabilityFormOfAddressVComboBox_SCC()
		{
			if (mController.GetFormOfAddressEnumStringList().GetEnum(mFrame.DisabilityFormOfAddressVComboBox.SelectedIndex) == FormOfAddressEnum.NotUsed)
			{
				mFrame.DisabilityNameVEdit.Required = false;
			}
			else
			{
				mFrame.DisabilityNameVEdit.Required = true;
			}
		}

		/// <summary>
		/// Same rule for the chairman name.
		/// </summary>
		public void ChairmanFormOfAddressVComboBox_SCC()
		{
			if (mController.GetFormOfAddressEnumStringList().GetEnum(mFrame.ChairmanFormOfAddressVComboBox.SelectedIndex) == FormOfAddressEnum.NotUsed)
			{
				mFrame.ChairmanNameVEdit.Required = false;
			}
			else
			{
				mFrame.ChairmanNameVEdit.Required = true;
			}
		}
	   
		/// <summary>
		/// Same rule for the ErAgent name.
		/// </summary>
		public void ErAgentFormOfAddressVComboBox_SCC()
		{
			if (mController.GetFormOfAddressEnumStringList().GetEnum(mFrame.ErAgentFormOfAddressVComboBox.SelectedIndex) == FormOfAddressEnum.NotUsed)
			{
				mFrame.ErAgentNameVEdit.Required = false;
			}
			else
			{
				mFrame.ErAgentNameVEdit.Required = true;
			}
		}

		/// <summary>
		/// Applies all five rules at once. FillData calls it last, so the flags match the record
		/// just loaded.
		/// </summary>
		private void ContactsRequired()
		{
			ContactFormOfAddressVComboBox_SCC();
			ManagerFormOfAddressVComboBox_SCC();
			DisabilityFormOfAddressVComboBox_SCC();
			ChairmanFormOfAddressVComboBox_SCC();
			ErAgentFormOfAddressVComboBox_SCC();
		}
	}
}
