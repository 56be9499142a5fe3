/*
 * Builds a Windows Forms user control for editing an employee's social insurance values and passes
 * its user events on to an EEInsuranceDetailState. The constructor first configures and lays out
 * the controls in InitializeComponent, then attaches handlers in WireEvents. Every handler goes
 * through Call, so nothing reaches the state until SetState has supplied one. Edits in the public
 * edit, panel, combo and check box fields report a generic Change. Chosen controls also start
 * lookups or dependent updates on the state. Layout is done in code by the nested Rows helper,
 * which stacks label-and-field rows in two columns on each tab page.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using PComponents;
using VarCom10;

namespace VEEInsurance
{
	/// <summary>
	/// The detail of an employee's social insurance: the top panel with the employee and the date
	/// the values are valid from, and the values on the tabs of PageControl1 (the contributions on
	/// the tabs of PageControl2). The fields are laid out plainly, in rows of label and fields.
	/// </summary>
	public class TVEEInsuranceDetailFrame : ImageListUserControl
	{
		/// <summary>
		/// Target of every handler through Call; null until SetState is called.
		/// </summary>
		private EEInsuranceDetailState mState;

		public TVTranslator VTranslator1 = new TVTranslator();
		public TPTopPanel PTopPanel1 = new TPTopPanel();
		/// <summary>
		/// Holds the eight top-level pages and fills the area below PTopPanel1; its
		/// InitializeOriginalState runs last in the constructor.
		/// </summary>
		public TVPageControl PageControl1 = new TVPageControl();
		/// <summary>
		/// Nested inside KVRVAVPVTabSheet rather than added to PageControl1.
		/// </summary>
		public TVPageControl PageControl2 = new TVPageControl();
		public TabPage AllgemeinTabSheet = new TabPage("Allgemeines");
		public TabPage MeldedatenTabSheet = new TabPage("Meldedaten");
		public TabPage TaetigkeitTabSheet = new TabPage("Tätigkeitsschlüssel");
		/// <summary>
		/// Holds nothing but PageControl2, whose four pages carry the fields, and it is left out of
		/// the AutoScroll list, unlike those nested pages.
		/// </summary>
		public TabPage KVRVAVPVTabSheet = new TabPage("KV RV AV PV");
		public TabPage VersorgungTabSheet = new TabPage("Versorgung");
		public TabPage AltersteilzeitTabSheet = new TabPage("Altersteilzeit");
		public TabPage TaetSlAltTabSheet = new TabPage("Tätigkeitsschlüssel alt");
		/// <summary>
		/// Holds only VEEInsuranceErrorListFrame1, docked to fill it, and gets no AutoScroll.
		/// </summary>
		public TabPage ErrorTntTabSheet = new TabPage("Fehler");
		public TabPage KVRVAVPVAllgemeinTabSheet = new TabPage("Allgemein");
		public TabPage KVPVTabSheet = new TabPage("KV / PV");
		public TabPage RVTabSheet = new TabPage("RV");
		public TabPage KVdRTabSheet = new TabPage("KVdR");
		public TVEEInsuranceErrorListFrame VEEInsuranceErrorListFrame1 = new TVEEInsuranceErrorListFrame();
		// TVEdit
		public TVEdit InsuranceNoVEdit = new TVEdit();
		/// <summary>
		/// Limited to 4 characters; leaving it after a change runs the dues group handlers in
		/// WireEvents.
		/// </summary>
		public TVEdit DuesGroupKeyVEdit = new TVEdit();
		public TVEdit MembershipNumberVEdit = new TVEdit();
		public TVEdit ProcessNoVEdit = new TVEdit();
		public TVEdit StateKeyVEdit = new TVEdit();
		public TVEdit OccupationGroupVEdit = new TVEdit();
		public TVEdit OccupationVEdit = new TVEdit();
		public TVEdit OidOccupationLongVEdit = new TVEdit();
		public TVEdit NameAtBirthVEdit = new TVEdit();
		public TVEdit PlaceOfBirthVEdit = new TVEdit();
		public TVEdit EuInsuranceNoVEdit = new TVEdit();
		public TVEdit EUStateOfBirthVEdit = new TVEdit();
		public TVEdit MembershipKVdRVEdit = new TVEdit();
		public TVEdit CustomerNoPTAVEdit = new TVEdit();
		public TVEdit PpMembershipNumberVEdit = new TVEdit();
		public TVEdit PostalCodeVEdit = new TVEdit();
		public TVEdit GroupKeyOfOtherVEdit = new TVEdit();
		/// <summary>
		/// Disabled in InitializeComponent and skipped by WireEvents, so changes to its text report
		/// no Change.
		/// </summary>
		public TVEdit SIStatusDescriptionVEdit = new TVEdit();
		public TVEdit ReferenceNumberVEdit = new TVEdit();
		public TVEdit ReferenceNumberHealthFundVEdit = new TVEdit();
		public TVEdit ReferenceNumberZahlsVEdit = new TVEdit();
		public TVEdit ReferenceNumberZahlsCapitalPaymentVEdit = new TVEdit();
		public TVEdit ReferenceNumberHealthFundCapitalPaymentVEdit = new TVEdit();
		public TVEdit SurnameEdit = new TVEdit();
		public TVEdit FirstnameEdit = new TVEdit();
		public TVEdit StreetEdit = new TVEdit();
		public TVEdit StreetNumberEdit = new TVEdit();
		public TVEdit AddressAddendumEdit = new TVEdit();
		// TVEditPanel
		public TVEditPanel HealthFundKeyVEditPanel = new TVEditPanel();
		public TVEditPanel HealthFundKeyRVVEditPanel = new TVEditPanel();
		public TVEditPanel HealthFundKeyAVVEditPanel = new TVEditPanel();
		public TVEditPanel HealthFundKeyPVVEditPanel = new TVEditPanel();
		public TVEditPanel OidLegalHealthFundVEditPanel = new TVEditPanel();
		public TVEditPanel InsolvencyHealthFundVEditPanel = new TVEditPanel();
		public TVEditPanel AssessmentHealthFundVEditPanel = new TVEditPanel();
		public TVEditPanel OidHealthFundKVdRVEditPanel = new TVEditPanel();
		public TVEditPanel SIStatusKeyVEditPanel = new TVEditPanel();
		public TVEditPanel StateLongDescriptionVEditPanel = new TVEditPanel();
		public TVEditPanel EUStateOfBirthLongDescriptionVEditPanel = new TVEditPanel();
		public TVEditPanel PersonGroupKeyVEditPanel = new TVEditPanel();
		public TVEditPanel OccupationGroupVEditPanel = new TVEditPanel();
		public TVEditPanel OccupationVEditPanel = new TVEditPanel();
		public TVEditPanel OidOccupationLongVEditPanel = new TVEditPanel();
		public TVEditPanel AgePartTimeModelSearchVEditPanel = new TVEditPanel();
		public TVEditPanel CompanyKeyOfReplacerVEditPanel = new TVEditPanel();
		public TVEditPanel PersonnelnumberReplacerVEditPanel = new TVEditPanel();
		public TVEditPanel OidRecipientVEditPanel = new TVEditPanel();
		public TVEditPanel OidRecipientDisabledInstituteVEditPanel = new TVEditPanel();
		public TVEditPanel OidRecipientPHIVEditPanel = new TVEditPanel();
		public TVEditPanel DomicileVEditPanel = new TVEditPanel();
		// TVComboBox
		public TVComboBox AssessmentDutyVComboBox = new TVComboBox();
		public TVComboBox AeinsHIdutyVComboBox = new TVComboBox();
		public TVComboBox NoExcemptionOfInsuranceSGBVIVComboBox = new TVComboBox();
		public TVComboBox SchoolLeavingVComboBox = new TVComboBox();
		public TVComboBox ProfessionalEducationVComboBox = new TVComboBox();
		public TVComboBox ManPowerProvisionVComboBox = new TVComboBox();
		public TVComboBox TypeOfContractVComboBox = new TVComboBox();
		public TVComboBox StatusCodeVComboBox = new TVComboBox();
		public TVComboBox ExclusionFactsVComboBox = new TVComboBox();
		public TVComboBox OrphanBenefitVComboBox = new TVComboBox();
		public TVComboBox ExclusionFactsCapitalVComboBox = new TVComboBox();
		public TVComboBox DemandOfFreeAmountVComboBox = new TVComboBox();
		public TVComboBox ChoiseOfDuesHIVComboBox = new TVComboBox();
		public TVComboBox ChoiseOfDuesNIVComboBox = new TVComboBox();
		public TVComboBox ModeOfPensionVComboBox = new TVComboBox();
		public TVComboBox ModeOfCalculationVComboBox = new TVComboBox();
		public TVComboBox RemittanceVComboBox = new TVComboBox();
		public TVComboBox AnnualLimitPHIEnumVComboBox = new TVComboBox();
		public TVComboBox MultipleIncomeEnumVComboBox = new TVComboBox();
		public TVComboBox IntervalKVDRVComboBox = new TVComboBox();
		public TVComboBox AuthorizedForAidVComboBox = new TVComboBox();
		public TVComboBox TypeAgePartTimeVComboBox = new TVComboBox();
		public TVComboBox SpecialCategoryOfPersonComboBox = new TVComboBox();
		public TVComboBox DuesGroupHIComboBox = new TVComboBox();
		public TVComboBox DuesGroupPIComboBox = new TVComboBox();
		public TVComboBox DuesGroupUIComboBox = new TVComboBox();
		public TVComboBox DuesGroupNIComboBox = new TVComboBox();
		public TVComboBox ERAllowanceVHIComboBox = new TVComboBox();
		public TVComboBox ERAllowancePHIComboBox = new TVComboBox();
		public TVComboBox ERAllowancePNIComboBox = new TVComboBox();
		public TVComboBox ERAllowanceVNIComboBox = new TVComboBox();
		public TVComboBox ContributionScalePHIComboBox = new TVComboBox();
		public TVComboBox ContributionScaleVHIComboBox = new TVComboBox();
		public TVComboBox ContributionScaleVNIComboBox = new TVComboBox();
		public TVComboBox MultiplyEmploymentComboBox = new TVComboBox();
		public TVComboBox TypeOfPensionComboBox = new TVComboBox();
		public TVComboBox PositionOfJobComboBox = new TVComboBox();
		public TVComboBox EducationComboBox = new TVComboBox();
		public TVComboBox NamePrefixAtBirthComboBox = new TVComboBox();
		public TVComboBox NameAffixAtBirthComboBox = new TVComboBox();
		// TVCheckBox
		public TVCheckBox NoExemptionPFVCheckBox = new TVCheckBox();
		/// <summary>
		/// Captions are set in InitializeComponent, and every public TVCheckBox is made AutoSize
		/// there by reflection.
		/// </summary>
		public TVCheckBox UseTransitionBy31122022VCheckBox = new TVCheckBox();
		public TVCheckBox ManagingDirectorVCheckBox = new TVCheckBox();
		public TVCheckBox SeasonalworkerVCheckBox = new TVCheckBox();
		public TVCheckBox FreeingOfERDuesUIVCheckBox = new TVCheckBox();
		public TVCheckBox NiChildEducationVCheckBox = new TVCheckBox();
		public TVCheckBox StartOfPensionWith65VCheckBox = new TVCheckBox();
		public TVCheckBox IsNoPensionForParagraph229VCheckBox = new TVCheckBox();
		public TVCheckBox IsNoPensionForPar229CapitalVCheckBox = new TVCheckBox();
		public TVCheckBox NoRegistrationKVDRVCheckBox = new TVCheckBox();
		public TVCheckBox NiChildOfEducKVdRVCheckBox = new TVCheckBox();
		public TVCheckBox UseAgePartTimeVCheckBox = new TVCheckBox();
		public TVCheckBox DepositVCheckBox = new TVCheckBox();
		public TVCheckBox StoerfallVCheckBox = new TVCheckBox();
		public TVCheckBox PrivateHI31122002VCheckBox = new TVCheckBox();
		public TVCheckBox InsGOfOtherVCheckBox = new TVCheckBox();
		public TVCheckBox ChangeOfRecipientVCheckBox = new TVCheckBox();
		public TVCheckBox AdjustmentLimitOfDuesVCheckBox = new TVCheckBox();
		public TVCheckBox ChangeNumberHealthFundVCheckBox = new TVCheckBox();
		public TVCheckBox OldLowWageAreaVCheckBox = new TVCheckBox();
		public TVCheckBox DifferentPensionschemeSettingVCheckBox = new TVCheckBox();
		public TVCheckBox OfferForExemptionFromPIVCheckBox = new TVCheckBox();
		public TVCheckBox DecreaseOfDuesInReducedHoursVCheckBox = new TVCheckBox();
		public TVCheckBox ErPaysNISurchargeVCheckBox = new TVCheckBox();
		public TVCheckBox PiRehabResponsibleVCheckBox = new TVCheckBox();
		public TVCheckBox NoElstamListeKVPVVCheckBox = new TVCheckBox();
		public TVCheckBox ErPaysHIVCheckBox = new TVCheckBox();
		public TVCheckBox IncreasedDuesMinersPIShemeVCheckBox = new TVCheckBox();
		public TVCheckBox InsolvencyDutyVCheckBox = new TVCheckBox();
		public TVCheckBox PrivateHICheckBox = new TVCheckBox();
		public TVCheckBox PrivateNICheckBox = new TVCheckBox();
		public TVCheckBox SIidCardCheckBox = new TVCheckBox();
		// TVDateField
		public TVDateField DateNoExemptionPFVDateField = new TVDateField();
		public TVDateField StartOfPensionPaymentVDateField = new TVDateField();
		public TVDateField RegistrSIidCardVDateField = new TVDateField();
		public TVDateField DateOfReceiptVDateField = new TVDateField();
		public TVDateField DateOfStartOfPensionWith65VDateField = new TVDateField();
		public TVDateField DateOfReceiptKVdRVDateField = new TVDateField();
		public TVDateField BeginAgePartTimeVDateField = new TVDateField();
		public TVDateField EndAgePartTimeVDateField = new TVDateField();
		public TVDateField BeginWorkExemptionVDateField = new TVDateField();
		public TVDateField StartingDatePHIVDateField = new TVDateField();
		public TVDateField DateOfPensionBalanceVDateField = new TVDateField();
		public TVDateField BeginKVDRVDateField = new TVDateField();
		public TVDateField EndKVDRVDateField = new TVDateField();
		public TVDateField DateCapitalPaymentVDateField = new TVDateField();
		public TVDateField BeginCapitalPaymentVDateField = new TVDateField();
		public TVDateField EndCapitalPaymentVDateField = new TVDateField();
		public TVDateField DateOfferForExemptionFromPIVDateField = new TVDateField();
		// TVNumberField
		public TVNumberField PersonGroupKeyVNumberField = new TVNumberField();
		public TVNumberField TotalRateToPHIVNumberField = new TVNumberField();
		public TVNumberField TotalRateToPNIVNumberField = new TVNumberField();
		public TVNumberField ErAllowanceHIFarmVNumberField = new TVNumberField();
		public TVNumberField ErAllowanceNIFarmVNumberField = new TVNumberField();
		public TVNumberField PositionOfJobVNumberField = new TVNumberField();
		public TVNumberField EducationVNumberField = new TVNumberField();
		public TVNumberField SchoolLeavingVNumberField = new TVNumberField();
		public TVNumberField ProfessionalEducationVNumberField = new TVNumberField();
		public TVNumberField ManPowerProvisionVNumberField = new TVNumberField();
		public TVNumberField TypeOfContractVNumberField = new TVNumberField();
		public TVNumberField BaseRatePrivateInsuranceVNumberField = new TVNumberField();
		public TVNumberField AnnaulEarningsGLZVNumberField = new TVNumberField();
		public TVNumberField FreeAmountVNumberField = new TVNumberField();
		public TVNumberField LimitOfDuesVNumberField = new TVNumberField();
		public TVNumberField LegalPensionVNumberField = new TVNumberField();
		public TVNumberField DuesHIVNumberField = new TVNumberField();
		public TVNumberField DuesNIVNumberField = new TVNumberField();
		public TVNumberField TotalDuesVNumberField = new TVNumberField();
		public TVNumberField ChangePersonnelnumberVNumberField = new TVNumberField();
		public TVNumberField CapitalPaymentVNumberField = new TVNumberField();
		public TVNumberField MonthFirstPaymentKVDRVNumberField = new TVNumberField();
		public TVNumberField DuesKVDRVNumberField = new TVNumberField();
		/// <summary>
		/// Both view fields are disabled, skipped by WireEvents, and followed in their row by an
		/// EUR label.
		/// </summary>
		public TVNumberField TotalRateToVNIViewVNumberField = new TVNumberField();
		public TVNumberField TotalRateToVHIViewVNumberField = new TVNumberField();
		// TVLabel
		public TVLabel BeginWorkExemptionVLabel = new TVLabel();
		/// <summary>
		/// Given their text in InitializeComponent and placed through the Label overload of Rows,
		/// which uses them as they are instead of creating a new label.
		/// </summary>
		public TVLabel IncreasedDuesMinersPIShemeVLabel = new TVLabel();
		public TVLabel TotalRateToVNIViewEuroVLabel = new TVLabel();
		public TVLabel TotalRateToVHIViewEuroVLabel = new TVLabel();

		public TVEEInsuranceDetailFrame()
		{
			// Runs before any handler exists, so setting text, items and widths here raises
			// nothing into the state.
			InitializeComponent();
			// The handlers attached here only take effect once SetState supplies a state.
			WireEvents();
			// Called after all pages have been added to PageControl1.
			PageControl1.InitializeOriginalState();
		}

		/// <summary>
		/// Can be called at any time: handlers read mState when they fire, so the latest state gets
		/// all later events, and null switches them off again.
		/// </summary>
		public void SetState(EEInsuranceDetailState state)
		{
			mState = state;
		}

		/// <summary>
		/// Places label and fields in rows, two columns to a page.
		/// </summary>
		private sealed class Rows
		{
			/// <summary>
			/// The page that receives labels and controls; Rows only adds to its Controls and never
			/// removes anything.
			/// </summary>
			private readonly Control mPage;
			/// <summary>
			/// Cursor for the next row: mX is the column's left edge and mY is the row's top. Both
			/// start at 8, each Row adds 25 to mY, and Column adds 440 to mX and resets mY.
			/// </summary>
			private int mX = 8, mY = 8;

			public Rows(Control page) { mPage = page; }

			public Rows Row(string label, params Control[] controls)
			{
				// An empty text still creates and adds a label; check box rows use this so the
				// check box lines up with the field column.
				return Row(new TVLabel { Text = label, AutoSize = true }, controls);
			}

			/// <summary>
			/// Worked example for the first row of a page: the label goes to (8, 11), 3 pixels
			/// below the fields. A 40-wide number field goes to (183, 8), and the panel after it
			/// goes to (227, 8).
			/// </summary>
			public Rows Row(Label label, params Control[] controls)
			{
				label.Location = new Point(mX, mY + 3);
				mPage.Controls.Add(label);
				// Fields start at a fixed 175 pixels from the column edge, so the fields of a
				// column line up whatever the label width.
				int x = mX + 175;
				foreach (Control c in controls)
				{
					c.Location = new Point(x, mY);
					mPage.Controls.Add(c);
					// The next control starts 4 pixels after this one's right edge, so each
					// control's Width must be final before Row places it.
					x += c.Width + 4;
				}
				// Fixed 25-pixel row step, whatever the heights of the controls.
				mY += 25;
				// Returns itself so that rows can be chained.
				return this;
			}

			public Rows Column()
			{
				// With the first column at 8, second-column labels sit at 448 and their fields at
				// 623.
				mX += 440;
				mY = 8;
				return this;
			}
		}

		/// <summary>
		/// Works in a fixed order. It names each public Control field after its field via
		/// reflection, sets widths, styles and captions, lays out the rows, and then nests the
		/// pages. Widths must come before the Rows calls, because Rows reads Width to place the
		/// next control. The seven Ja/Nein combos appear in both combo loops, and the later loop
		/// wins: they end 60 wide with the items "", "Ja" and "Nein". PTopPanel1 is added after the
		/// fill-docked PageControl1, and WinForms docks the last-added control first, so the top
		/// strip is reserved before the fill.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				var control = field.GetValue(this) as Control;
				if (control != null)
					control.Name = field.Name;
			}
			foreach (TVEditPanel panel in new[] { HealthFundKeyVEditPanel, HealthFundKeyRVVEditPanel, HealthFundKeyAVVEditPanel, HealthFundKeyPVVEditPanel, OidLegalHealthFundVEditPanel, InsolvencyHealthFundVEditPanel, AssessmentHealthFundVEditPanel, OidHealthFundKVdRVEditPanel, SIStatusKeyVEditPanel, CompanyKeyOfReplacerVEditPanel, PersonnelnumberReplacerVEditPanel })
				panel.Width = 120;
			foreach (TVEditPanel panel in new[] { StateLongDescriptionVEditPanel, EUStateOfBirthLongDescriptionVEditPanel, PersonGroupKeyVEditPanel, OccupationGroupVEditPanel, OccupationVEditPanel, OidOccupationLongVEditPanel, AgePartTimeModelSearchVEditPanel, OidRecipientVEditPanel, OidRecipientDisabledInstituteVEditPanel, OidRecipientPHIVEditPanel, DomicileVEditPanel })
				panel.Width = 180;
			foreach (TVComboBox comboBox in new[] { AssessmentDutyVComboBox, AeinsHIdutyVComboBox, NoExcemptionOfInsuranceSGBVIVComboBox, SchoolLeavingVComboBox, ProfessionalEducationVComboBox, ManPowerProvisionVComboBox, TypeOfContractVComboBox, StatusCodeVComboBox, ExclusionFactsVComboBox, OrphanBenefitVComboBox, ExclusionFactsCapitalVComboBox, DemandOfFreeAmountVComboBox, ChoiseOfDuesHIVComboBox, ChoiseOfDuesNIVComboBox, ModeOfPensionVComboBox, ModeOfCalculationVComboBox, RemittanceVComboBox, AnnualLimitPHIEnumVComboBox, MultipleIncomeEnumVComboBox, IntervalKVDRVComboBox, AuthorizedForAidVComboBox, TypeAgePartTimeVComboBox, SpecialCategoryOfPersonComboBox, DuesGroupHIComboBox, DuesGroupPIComboBox, DuesGroupUIComboBox, DuesGroupNIComboBox, ERAllowanceVHIComboBox, ERAllowancePHIComboBox, ERAllowancePNIComboBox, ERAllowanceVNIComboBox, ContributionScalePHIComboBox, ContributionScaleVHIComboBox, ContributionScaleVNIComboBox, MultiplyEmploymentComboBox, TypeOfPensionComboBox, PositionOfJobComboBox, EducationComboBox, NamePrefixAtBirthComboBox, NameAffixAtBirthComboBox })
			{
				comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
				comboBox.Width = 230;
			}
			foreach (TVComboBox comboBox in new[] { NoExcemptionOfInsuranceSGBVIVComboBox, AeinsHIdutyVComboBox, ExclusionFactsVComboBox, OrphanBenefitVComboBox, ExclusionFactsCapitalVComboBox, DemandOfFreeAmountVComboBox, AuthorizedForAidVComboBox })
			{
				comboBox.Items.AddRange(new object[] { "", "Ja", "Nein" });
				comboBox.Width = 60;
			}
			foreach (TVDateField date in new[] { DateNoExemptionPFVDateField, StartOfPensionPaymentVDateField, RegistrSIidCardVDateField, DateOfReceiptVDateField, DateOfStartOfPensionWith65VDateField, DateOfReceiptKVdRVDateField, BeginAgePartTimeVDateField, EndAgePartTimeVDateField, BeginWorkExemptionVDateField, StartingDatePHIVDateField, DateOfPensionBalanceVDateField, BeginKVDRVDateField, EndKVDRVDateField, DateCapitalPaymentVDateField, BeginCapitalPaymentVDateField, EndCapitalPaymentVDateField, DateOfferForExemptionFromPIVDateField })
				date.Width = 80;
			foreach (TVNumberField number in new[] { PersonGroupKeyVNumberField, PositionOfJobVNumberField, EducationVNumberField, SchoolLeavingVNumberField, ProfessionalEducationVNumberField, ManPowerProvisionVNumberField, TypeOfContractVNumberField, ChangePersonnelnumberVNumberField, MonthFirstPaymentKVDRVNumberField })
			{
				number.IntegerOnly = true;
				number.Width = 40;
			}
			foreach (TVNumberField number in new[] { TotalRateToPHIVNumberField, TotalRateToPNIVNumberField, ErAllowanceHIFarmVNumberField, ErAllowanceNIFarmVNumberField, BaseRatePrivateInsuranceVNumberField, AnnaulEarningsGLZVNumberField, FreeAmountVNumberField, LimitOfDuesVNumberField, LegalPensionVNumberField, DuesHIVNumberField, DuesNIVNumberField, TotalDuesVNumberField, CapitalPaymentVNumberField, DuesKVDRVNumberField, TotalRateToVNIViewVNumberField, TotalRateToVHIViewVNumberField })
			{
				number.DecimalPlaces = 2;
				number.ShowThousandSeparator = true;
				number.Width = 80;
			}
			foreach (TVEdit edit in new[] { DuesGroupKeyVEdit, StateKeyVEdit, OccupationGroupVEdit, OccupationVEdit, OidOccupationLongVEdit, EUStateOfBirthVEdit, PostalCodeVEdit, GroupKeyOfOtherVEdit, StreetNumberEdit })
				edit.Width = 60;
			foreach (TVEdit edit in new[] { SIStatusDescriptionVEdit, SurnameEdit, FirstnameEdit, StreetEdit, AddressAddendumEdit, NameAtBirthVEdit, PlaceOfBirthVEdit })
				edit.Width = 180;
			SIStatusDescriptionVEdit.Enabled = false;
			TotalRateToVNIViewVNumberField.Enabled = false;
			TotalRateToVHIViewVNumberField.Enabled = false;
			DuesGroupKeyVEdit.MaxLength = 4;
			TotalRateToVNIViewEuroVLabel.Text = "EUR";
			TotalRateToVHIViewEuroVLabel.Text = "EUR";
			BeginWorkExemptionVLabel.Text = "Beginn Freistellungsphase";
			IncreasedDuesMinersPIShemeVLabel.Text = "erhöhter Beitrag knappschaftl. RV";
			foreach (Label label in new Label[] { BeginWorkExemptionVLabel, IncreasedDuesMinersPIShemeVLabel, TotalRateToVNIViewEuroVLabel, TotalRateToVHIViewEuroVLabel })
				label.AutoSize = true;
			NoExemptionPFVCheckBox.Text = "Verzicht auf RV-Freiheit / RV-Reduzierung";
			UseTransitionBy31122022VCheckBox.Text = "Übergangsregelung bis 31.12.2022";
			ManagingDirectorVCheckBox.Text = "Geschäftsführer";
			SeasonalworkerVCheckBox.Text = "Saisonarbeitnehmer";
			FreeingOfERDuesUIVCheckBox.Text = "Befreiung AG-Anteil AV";
			NiChildEducationVCheckBox.Text = "Elterneigenschaft PV";
			StartOfPensionWith65VCheckBox.Text = "Renteneintritt mit 65";
			IsNoPensionForParagraph229VCheckBox.Text = "kein Versorgungsbezug nach § 229 SGB V";
			IsNoPensionForPar229CapitalVCheckBox.Text = "Kapitalleistung kein Versorgungsbezug § 229";
			NoRegistrationKVDRVCheckBox.Text = "keine KVdR-Meldung";
			NiChildOfEducKVdRVCheckBox.Text = "KVdR Elterneigenschaft PV";
			UseAgePartTimeVCheckBox.Text = "Altersteilzeit";
			DepositVCheckBox.Text = "Einzahlung";
			StoerfallVCheckBox.Text = "Störfall";
			PrivateHI31122002VCheckBox.Text = "privat versichert am 31.12.2002";
			InsGOfOtherVCheckBox.Text = "InsG-Umlage über andere Firma";
			ChangeOfRecipientVCheckBox.Text = "Wechsel des Zahlungsempfängers";
			AdjustmentLimitOfDuesVCheckBox.Text = "Anpassung Beitragsbemessungsgrenze";
			ChangeNumberHealthFundVCheckBox.Text = "Kassenwechsel";
			OldLowWageAreaVCheckBox.Text = "altes Niedriglohngebiet";
			DifferentPensionschemeSettingVCheckBox.Text = "abweichende Versorgungseinstellung";
			OfferForExemptionFromPIVCheckBox.Text = "Befreiungsantrag RV";
			DecreaseOfDuesInReducedHoursVCheckBox.Text = "Beitragsminderung bei Kurzarbeit";
			ErPaysNISurchargeVCheckBox.Text = "AG trägt PV-Zuschlag";
			PiRehabResponsibleVCheckBox.Text = "RV-Träger für Reha zuständig";
			NoElstamListeKVPVVCheckBox.Text = "keine ELStAM-Liste KV/PV";
			ErPaysHIVCheckBox.Text = "AG zahlt KV";
			InsolvencyDutyVCheckBox.Text = "InsG-Umlagepflicht";
			PrivateHICheckBox.Text = "private KV";
			PrivateNICheckBox.Text = "private PV";
			SIidCardCheckBox.Text = "SV-Ausweis";
			foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				var checkBox = field.GetValue(this) as TVCheckBox;
				if (checkBox != null)
					checkBox.AutoSize = true;
			}

			new Rows(AllgemeinTabSheet)
				.Row("Krankenkasse KV", HealthFundKeyVEditPanel).Row("Krankenkasse RV", HealthFundKeyRVVEditPanel)
				.Row("Krankenkasse AV", HealthFundKeyAVVEditPanel).Row("Krankenkasse PV", HealthFundKeyPVVEditPanel)
				.Row("gesetzliche KV bei", OidLegalHealthFundVEditPanel).Row("Versicherungs-Nr.", InsuranceNoVEdit)
				.Row("Mitgliedsnummer", MembershipNumberVEdit).Row("PGS", PersonGroupKeyVNumberField, PersonGroupKeyVEditPanel)
				.Row("BGS", DuesGroupKeyVEdit).Row("BGS KV", DuesGroupHIComboBox).Row("BGS RV", DuesGroupPIComboBox)
				.Row("BGS AV", DuesGroupUIComboBox).Row("BGS PV", DuesGroupNIComboBox)
				.Column()
				.Row("Staatsangehörigkeit", StateKeyVEdit, StateLongDescriptionVEditPanel).Row("SV-Status", SIStatusKeyVEditPanel, SIStatusDescriptionVEdit)
				.Row("besonderes SV-Merkmal", SpecialCategoryOfPersonComboBox).Row("Mehrfachbeschäftigung", MultiplyEmploymentComboBox)
				.Row("BGS a. AG", GroupKeyOfOtherVEdit).Row("Rentenbeginn", StartOfPensionPaymentVDateField)
				.Row("", NoExemptionPFVCheckBox).Row("Eingangsdatum Verzicht", DateNoExemptionPFVDateField).Row("Verfahrensnummer", ProcessNoVEdit);
			new Rows(MeldedatenTabSheet)
				.Row("Name", SurnameEdit).Row("Vorname", FirstnameEdit).Row("Straße / Nr.", StreetEdit, StreetNumberEdit)
				.Row("Adresszusatz", AddressAddendumEdit).Row("PLZ / Ort", PostalCodeVEdit, DomicileVEditPanel)
				.Row("Geburtsname", NameAtBirthVEdit).Row("Vorsatzwort", NamePrefixAtBirthComboBox).Row("Namenszusatz", NameAffixAtBirthComboBox)
				.Column()
				.Row("Geburtsort", PlaceOfBirthVEdit).Row("Geburtsland", EUStateOfBirthVEdit, EUStateOfBirthLongDescriptionVEditPanel)
				.Row("EU-Versicherungsnummer", EuInsuranceNoVEdit).Row("", SIidCardCheckBox).Row("SV-Ausweis erfasst am", RegistrSIidCardVDateField)
				.Row("Statuskennzeichen", StatusCodeVComboBox).Row("", ManagingDirectorVCheckBox).Row("", SeasonalworkerVCheckBox);
			new Rows(TaetigkeitTabSheet)
				.Row("Tätigkeit", OidOccupationLongVEdit, OidOccupationLongVEditPanel).Row("Schulabschluss", SchoolLeavingVNumberField, SchoolLeavingVComboBox)
				.Row("Ausbildungsabschluss", ProfessionalEducationVNumberField, ProfessionalEducationVComboBox)
				.Row("AN-Überlassung", ManPowerProvisionVNumberField, ManPowerProvisionVComboBox).Row("Vertragsform", TypeOfContractVNumberField, TypeOfContractVComboBox);
			new Rows(KVRVAVPVAllgemeinTabSheet)
				.Row("Umlagepflicht", AssessmentDutyVComboBox).Row("Umlagekasse", AssessmentHealthFundVEditPanel).Row("", InsolvencyDutyVCheckBox)
				.Row("InsG-Umlagekasse", InsolvencyHealthFundVEditPanel).Row("", InsGOfOtherVCheckBox).Row("AAG-Pflicht KV", AeinsHIdutyVComboBox)
				.Row("Rentenart", TypeOfPensionComboBox).Row("keine RV-Befreiung (SGB VI)", NoExcemptionOfInsuranceSGBVIVComboBox)
				.Row("", StartOfPensionWith65VCheckBox).Row("Eingangsdatum Rente mit 65", DateOfStartOfPensionWith65VDateField)
				.Column()
				.Row("", UseTransitionBy31122022VCheckBox).Row("", OldLowWageAreaVCheckBox).Row("", FreeingOfERDuesUIVCheckBox)
				.Row("", ErPaysNISurchargeVCheckBox).Row("", DecreaseOfDuesInReducedHoursVCheckBox).Row("", NoElstamListeKVPVVCheckBox)
				.Row("", ChangeOfRecipientVCheckBox).Row("Pers.-Nr.-Änderung", ChangePersonnelnumberVNumberField)
				.Row("Mehrfachbezug", MultipleIncomeEnumVComboBox).Row("", PiRehabResponsibleVCheckBox).Row("", DifferentPensionschemeSettingVCheckBox);
			new Rows(KVPVTabSheet)
				.Row("", PrivateHICheckBox).Row("", PrivateNICheckBox).Row("Beitrag PKV", TotalRateToPHIVNumberField).Row("Beitrag PPV", TotalRateToPNIVNumberField)
				.Row("AG-Zuschuss freiw. KV", ERAllowanceVHIComboBox).Row("AG-Zuschuss PKV", ERAllowancePHIComboBox)
				.Row("AG-Zuschuss PPV", ERAllowancePNIComboBox).Row("AG-Zuschuss freiw. PV", ERAllowanceVNIComboBox)
				.Row("Beitragsklasse PKV", ContributionScalePHIComboBox).Row("Beitragsklasse freiw. KV", ContributionScaleVHIComboBox)
				.Row("Beitrag freiw. KV", TotalRateToVHIViewVNumberField, TotalRateToVHIViewEuroVLabel)
				.Row("Beitragsklasse freiw. PV", ContributionScaleVNIComboBox).Row("Beitrag freiw. PV", TotalRateToVNIViewVNumberField, TotalRateToVNIViewEuroVLabel)
				.Row("", ErPaysHIVCheckBox)
				.Column()
				.Row("AG-Zuschuss LKK KV", ErAllowanceHIFarmVNumberField).Row("AG-Zuschuss LKK PV", ErAllowanceNIFarmVNumberField)
				.Row("", NiChildEducationVCheckBox).Row("Eingangsdatum Elterneigenschaft", DateOfReceiptVDateField).Row("", PrivateHI31122002VCheckBox)
				.Row("Beginn PKV", StartingDatePHIVDateField).Row("JAE-Grenze", AnnualLimitPHIEnumVComboBox).Row("beihilfeberechtigt", AuthorizedForAidVComboBox)
				.Row("Basistarif PKV", BaseRatePrivateInsuranceVNumberField).Row("Zahlungsempfänger PKV", OidRecipientPHIVEditPanel)
				.Row("Beitrag KV", DuesHIVNumberField).Row("Beitrag PV", DuesNIVNumberField).Row(IncreasedDuesMinersPIShemeVLabel, IncreasedDuesMinersPIShemeVCheckBox);
			new Rows(RVTabSheet)
				.Row("", OfferForExemptionFromPIVCheckBox).Row("Eingangsdatum Befreiungsantrag", DateOfferForExemptionFromPIVDateField)
				.Row("Jahresentgelt GLZ", AnnaulEarningsGLZVNumberField).Row("", IsNoPensionForParagraph229VCheckBox)
				.Row("Ausschlusstatbestand", ExclusionFactsVComboBox).Row("Waisenrente", OrphanBenefitVComboBox)
				.Row("Freibetrag beantragt", DemandOfFreeAmountVComboBox).Row("Freibetrag", FreeAmountVNumberField)
				.Column()
				.Row("Zahlungsempfänger", OidRecipientVEditPanel).Row("Empfänger Behinderteneinrichtung", OidRecipientDisabledInstituteVEditPanel)
				.Row("Aktenzeichen", ReferenceNumberVEdit).Row("Versorgungsausgleich", DateOfPensionBalanceVDateField);
			new Rows(KVdRTabSheet)
				.Row("", NoRegistrationKVDRVCheckBox).Row("KVdR-Kasse", OidHealthFundKVdRVEditPanel).Row("Mitgliedsnummer KVdR", MembershipKVdRVEdit)
				.Row("Beitragsbemessungsgrenze", LimitOfDuesVNumberField).Row("gesetzliche Rente", LegalPensionVNumberField)
				.Row("Beitragswahl KV", ChoiseOfDuesHIVComboBox).Row("Beitragswahl PV", ChoiseOfDuesNIVComboBox).Row("", NiChildOfEducKVdRVCheckBox)
				.Row("Eingangsdatum KVdR", DateOfReceiptKVdRVDateField).Row("Beginn / Ende KVdR", BeginKVDRVDateField, EndKVDRVDateField)
				.Row("Zahlungsintervall", IntervalKVDRVComboBox).Row("erster Zahlmonat", MonthFirstPaymentKVDRVNumberField).Row("Beitrag KVdR", DuesKVDRVNumberField)
				.Column()
				.Row("Aktenzeichen Kasse", ReferenceNumberHealthFundVEdit).Row("Aktenzeichen Zahlstelle", ReferenceNumberZahlsVEdit)
				.Row("", AdjustmentLimitOfDuesVCheckBox).Row("", ChangeNumberHealthFundVCheckBox).Row("Kapitalleistung", CapitalPaymentVNumberField)
				.Row("Auszahlung Kapitalleistung", DateCapitalPaymentVDateField).Row("Beginn / Ende Kapitalleistung", BeginCapitalPaymentVDateField, EndCapitalPaymentVDateField)
				.Row("", IsNoPensionForPar229CapitalVCheckBox).Row("Ausschlusstatbestand Kapital", ExclusionFactsCapitalVComboBox)
				.Row("Aktenzeichen Zahlstelle Kapital", ReferenceNumberZahlsCapitalPaymentVEdit).Row("Aktenzeichen Kasse Kapital", ReferenceNumberHealthFundCapitalPaymentVEdit);
			new Rows(VersorgungTabSheet)
				.Row("Versorgungsart", ModeOfPensionVComboBox).Row("Berechnungsart", ModeOfCalculationVComboBox).Row("Gesamtbeitrag", TotalDuesVNumberField)
				.Row("Abführung", RemittanceVComboBox).Row("", DepositVCheckBox).Row("", StoerfallVCheckBox).Row("Mitgliedsnummer", PpMembershipNumberVEdit);
			new Rows(AltersteilzeitTabSheet)
				.Row("", UseAgePartTimeVCheckBox).Row("Modell", AgePartTimeModelSearchVEditPanel).Row("Kunden-Nr.", CustomerNoPTAVEdit)
				.Row("Beginn / Ende", BeginAgePartTimeVDateField, EndAgePartTimeVDateField).Row("Art", TypeAgePartTimeVComboBox)
				.Row(BeginWorkExemptionVLabel, BeginWorkExemptionVDateField).Row("Betrieb der Ersatzkraft", CompanyKeyOfReplacerVEditPanel)
				.Row("Pers.-Nr. der Ersatzkraft", PersonnelnumberReplacerVEditPanel);
			new Rows(TaetSlAltTabSheet)
				.Row("Berufsgruppe", OccupationGroupVEdit, OccupationGroupVEditPanel).Row("Tätigkeit", OccupationVEdit, OccupationVEditPanel)
				.Row("Stellung im Beruf", PositionOfJobVNumberField, PositionOfJobComboBox).Row("Ausbildung", EducationVNumberField, EducationComboBox);
			VEEInsuranceErrorListFrame1.Dock = DockStyle.Fill;
			ErrorTntTabSheet.Controls.Add(VEEInsuranceErrorListFrame1);

			PageControl2.Dock = DockStyle.Fill;
			PageControl2.TabPages.AddRange(new[] { KVRVAVPVAllgemeinTabSheet, KVPVTabSheet, RVTabSheet, KVdRTabSheet });
			KVRVAVPVTabSheet.Controls.Add(PageControl2);
			PageControl1.Dock = DockStyle.Fill;
			PageControl1.TabPages.AddRange(new[] { AllgemeinTabSheet, MeldedatenTabSheet, TaetigkeitTabSheet, KVRVAVPVTabSheet, VersorgungTabSheet, AltersteilzeitTabSheet, TaetSlAltTabSheet, ErrorTntTabSheet });
			foreach (TabPage page in new[] { AllgemeinTabSheet, MeldedatenTabSheet, TaetigkeitTabSheet, VersorgungTabSheet, AltersteilzeitTabSheet, TaetSlAltTabSheet, KVRVAVPVAllgemeinTabSheet, KVPVTabSheet, RVTabSheet, KVdRTabSheet })
				page.AutoScroll = true;
			PTopPanel1.Dock = DockStyle.Top;
			PTopPanel1.Height = 65;
			PTopPanel1.Type = TopPanelValues.Single_Key;
			VTranslator1.Module = "PYEEInsurance";
			VTranslator1.ParentControl = this;
			Controls.Add(PageControl1);
			Controls.Add(PTopPanel1);
			Controls.Add(VTranslator1);
			Font = new Font("Tahoma", 8.25F);
			Size = new Size(892, 524);
			ResumeLayout(false);
		}

		/// <summary>
		/// Single gate for every handler: while no state is set, events are dropped instead of
		/// failing on null.
		/// </summary>
		private void Call(Action<EEInsuranceDetailState> action)
		{
			if (mState != null)
				action(mState);
		}

		/// <summary>
		/// A look-up panel: its button shows the search form, leaving it after an edit searches.
		/// </summary>
		private void LookUp(TVEditPanel panel, Action<EEInsuranceDetailState, bool> search)
		{
			// The button always calls search with true, so the bool tells the state the call came
			// from the button.
			panel.OnButtonClick += sender => Call(state => search(state, true));
			// Leaving calls search with false, and only when IsChanged reports an edit, so tabbing
			// through an untouched panel starts no search.
			panel.OnPanelExit += sender => { if (panel.IsChanged()) Call(state => search(state, false)); };
		}

		/// <summary>
		/// Leave fires on every loss of focus; the IsChanged test limits the action to edited text.
		/// </summary>
		private void Exit(TVEdit edit, Action<EEInsuranceDetailState> action)
		{
			edit.Leave += (sender, e) => { if (edit.IsChanged()) Call(action); };
		}

		private void Picked(ComboBox comboBox, Action<EEInsuranceDetailState> action)
		{
			// SelectionChangeCommitted is raised for user choices but not when code sets
			// SelectedIndex, so loading values starts none of these actions. The generic Change in
			// WireEvents uses SelectedIndexChanged and sees both kinds of change.
			comboBox.SelectionChangeCommitted += (sender, e) => Call(action);
		}

		/// <summary>
		/// A check box that enables its date field while the fields can be edited.
		/// </summary>
		private void DateOf(CheckBox checkBox, TVDateField date)
		{
			// Hooked to Click, which setting Checked in code does not raise. While the check box
			// is disabled, the date field keeps whatever Enabled value it has.
			checkBox.Click += (sender, e) => { if (checkBox.Enabled) date.Enabled = checkBox.Checked; };
		}

		private void WireEvents()
		{
			// Reflection covers every public instance field, so a new public field of one of the
			// four types below is wired to Change automatically.
			foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				object control = field.GetValue(this);
				// The three disabled view controls are skipped, so writing into them does not
				// count as an edit.
				if (control == SIStatusDescriptionVEdit || control == TotalRateToVNIViewVNumberField || control == TotalRateToVHIViewVNumberField)
					continue;
				// Each control matches at most one branch, the first type it passes.
				if (control is TVEdit)
					((TVEdit)control).TextChanged += (sender, e) => Call(state => state.Change());
				else if (control is TVEditPanel)
					((TVEditPanel)control).OnEditChange += sender => Call(state => state.Change());
				else if (control is TVComboBox)
					((TVComboBox)control).SelectedIndexChanged += (sender, e) => Call(state => state.Change());
				else if (control is TVCheckBox)
					((TVCheckBox)control).CheckedChanged += (sender, e) => Call(state => state.Change());
			}
			// The valid-from date lives inside the top panel, not in a field of this class, so it
			// is wired by hand. Typing reports a Change, and every leave, edited or not, calls
			// SetValidFromDependings.
			PTopPanel1.VDateField.TextChanged += (sender, e) => Call(state => state.Change());
			PTopPanel1.VDateField.Leave += (sender, e) => Call(state => state.SetValidFromDependings());

			// Either way of entering the dues group ends in DuesGroupEdited, after the handler for
			// the control used: a pick in any of the four combos, or leaving the key edit after a
			// change.
			foreach (ComboBox comboBox in new[] { DuesGroupHIComboBox, DuesGroupPIComboBox, DuesGroupUIComboBox, DuesGroupNIComboBox })
				Picked(comboBox, state => { state.DuesGroupComboBoxChanged(); state.DuesGroupEdited(); });
			Exit(DuesGroupKeyVEdit, state => { state.DuesGroupKeyVEditChanged(); state.DuesGroupEdited(); });
			Picked(PositionOfJobComboBox, state => state.PositionOfJobComboBoxChange());
			Picked(EducationComboBox, state => state.EducationComboBoxChange());
			// These number fields use TextChanged, so they call the state on every keystroke and
			// also on text set from code, unlike their paired combos, which react only to user
			// picks.
			PositionOfJobVNumberField.TextChanged += (sender, e) => Call(state => state.PositionOfJobVNumberFieldChange());
			EducationVNumberField.TextChanged += (sender, e) => Call(state => state.EducationVNumberFieldChange());
			SchoolLeavingVNumberField.TextChanged += (sender, e) => Call(state => state.SchoolLeavingVNumberFieldChange());
			ProfessionalEducationVNumberField.TextChanged += (sender, e) => Call(state => state.ProfessionalEducationVNumberFieldChange());
			ManPowerProvisionVNumberField.TextChanged += (sender, e) => Call(state => state.ManPowerProvisionVNumberFieldChange());
			TypeOfContractVNumberField.TextChanged += (sender, e) => Call(state => state.TypeOfContractVNumberFieldChange());
			Picked(SchoolLeavingVComboBox, state => state.SchoolLeavingVComboBoxChange());
			Picked(ProfessionalEducationVComboBox, state => state.ProfessionalEducationVComboBoxChange());
			Picked(ManPowerProvisionVComboBox, state => state.ManPowerProvisionVComboBoxChange());
			Picked(TypeOfContractVComboBox, state => state.TypeOfContractVComboBoxChange());
			Picked(TypeAgePartTimeVComboBox, state => state.SetBeginWorkExemption());
			// The selected index is read when the event fires and passed along; the VHI call below
			// takes no argument.
			Picked(ContributionScaleVNIComboBox, state => state.SetTotalRateToVNIView(ContributionScaleVNIComboBox.SelectedIndex));
			Picked(ContributionScaleVHIComboBox, state => state.SetTotalRateToVHIView());
			Picked(AssessmentDutyVComboBox, state => state.AssessmentHealthFundVEditPanelEnabled());
			Picked(MultiplyEmploymentComboBox, state => state.MultiplyEmploymentChange());
			// Dependent fields are set before the required fields are worked out.
			Picked(TypeOfPensionComboBox, state => { state.SetFieldsDependOnTypeOfPension(); state.SetRequiredFields(); });
			// Toggling this check box runs the same recalculation as picking a VNI scale, with the
			// current scale index.
			NiChildEducationVCheckBox.Click += (sender, e) => Call(state => state.SetTotalRateToVNIView(ContributionScaleVNIComboBox.SelectedIndex));
			InsolvencyDutyVCheckBox.Click += (sender, e) => Call(state => state.InsolvencyHealthFundVEditPanelEnabled());
			UseTransitionBy31122022VCheckBox.Click += (sender, e) => Call(state => state.ControlAgePartTimeVisible());
			// Passes whether the end date field itself is enabled at the moment it loses focus;
			// runs on every leave, edited or not.
			EndKVDRVDateField.Leave += (sender, e) => Call(state => state.KVdRSpecialFieldsEnabled(EndKVDRVDateField.Enabled));
			// Each of these five check boxes controls one date field through DateOf.
			DateOf(NoExemptionPFVCheckBox, DateNoExemptionPFVDateField);
			DateOf(SIidCardCheckBox, RegistrSIidCardVDateField);
			DateOf(NiChildEducationVCheckBox, DateOfReceiptVDateField);
			DateOf(StartOfPensionWith65VCheckBox, DateOfStartOfPensionWith65VDateField);
			DateOf(OfferForExemptionFromPIVCheckBox, DateOfferForExemptionFromPIVDateField);

			foreach (TVEditPanel panel in new[] { HealthFundKeyVEditPanel, HealthFundKeyRVVEditPanel, HealthFundKeyAVVEditPanel, HealthFundKeyPVVEditPanel })
			{
				// Each lambda captures its own panel, so SearchHealthFund receives the key panel
				// that was used.
				TVEditPanel keyPanel = panel;
				LookUp(keyPanel, (state, show) => state.SearchHealthFund(keyPanel, show));
			}
			// These four panels share one search and are told apart only by the index passed, 0 to
			// 3 in this order.
			LookUp(OidLegalHealthFundVEditPanel, (state, show) => state.SearchOtherHealthFund(0, show));
			LookUp(InsolvencyHealthFundVEditPanel, (state, show) => state.SearchOtherHealthFund(1, show));
			LookUp(AssessmentHealthFundVEditPanel, (state, show) => state.SearchOtherHealthFund(2, show));
			LookUp(OidHealthFundKVdRVEditPanel, (state, show) => state.SearchOtherHealthFund(3, show));
			// The person group is searched either from the panel, passing 0 and the panel text, or
			// on leaving the number field after an edit. That second path passes its integer and
			// an empty text and never asks for the search form.
			LookUp(PersonGroupKeyVEditPanel, (state, show) => state.SearchPersonGroup(show, 0, PersonGroupKeyVEditPanel.Text));
			Exit(PersonGroupKeyVNumberField, state => state.SearchPersonGroup(false, PersonGroupKeyVNumberField.GetInt(), ""));
			LookUp(SIStatusKeyVEditPanel, (state, show) => state.SearchSIStatus(show, SIStatusKeyVEditPanel.Text));
			// The first argument is false for the StateLongDescription and StateKey controls and
			// true for the EUStateOfBirth ones; the plain edits always pass false for showing the
			// form.
			LookUp(StateLongDescriptionVEditPanel, (state, show) => state.SearchState(false, show, StateLongDescriptionVEditPanel.Text));
			Exit(StateKeyVEdit, state => state.SearchState(false, false, StateKeyVEdit.Text));
			LookUp(EUStateOfBirthLongDescriptionVEditPanel, (state, show) => state.SearchState(true, show, EUStateOfBirthLongDescriptionVEditPanel.Text));
			Exit(EUStateOfBirthVEdit, state => state.SearchState(true, false, EUStateOfBirthVEdit.Text));
			// Panel and plain edit share SearchOccupationLong, each passing its own text; only the
			// panel button asks for the form.
			LookUp(OidOccupationLongVEditPanel, (state, show) => state.SearchOccupationLong(show, OidOccupationLongVEditPanel.Text));
			Exit(OidOccupationLongVEdit, state => state.SearchOccupationLong(false, OidOccupationLongVEdit.Text));
			// The first argument is true for the group panel and false for the occupation panel;
			// neither has a plain-edit counterpart wired.
			LookUp(OccupationGroupVEditPanel, (state, show) => state.SearchOldOccupation(true, show, OccupationGroupVEditPanel.Text));
			LookUp(OccupationVEditPanel, (state, show) => state.SearchOldOccupation(false, show, OccupationVEditPanel.Text));
			// The three recipient panels share one search, told apart by the index 0 to 2.
			LookUp(OidRecipientVEditPanel, (state, show) => state.SearchRecipient(0, show));
			LookUp(OidRecipientDisabledInstituteVEditPanel, (state, show) => state.SearchRecipient(1, show));
			LookUp(OidRecipientPHIVEditPanel, (state, show) => state.SearchRecipient(2, show));
			LookUp(AgePartTimeModelSearchVEditPanel, (state, show) => state.SearchAgePartTimeModel(show));
			LookUp(CompanyKeyOfReplacerVEditPanel, (state, show) => state.SearchCompanyOfReplacer(show));
			LookUp(PersonnelnumberReplacerVEditPanel, (state, show) => state.SearchReplacer(show));
			// The domicile panel searches with its own text; the postal code edit searches with
			// its text and without the form after a change.
			LookUp(DomicileVEditPanel, (state, show) => state.SearchPostalCode(show, DomicileVEditPanel.Text));
			Exit(PostalCodeVEdit, state => state.SearchPostalCode(false, PostalCodeVEdit.Text));
		}
	}
}
