// Tests of the string-list library (001): what the lists are for, then the rules they rest on.
// Expected values come from stubs/data/Personnel.xml.
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelStringLists;
using PersonnelWrapper;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Checks the string-list classes that feed combo boxes: each list builds its Strings from an
	/// enum, from fixed labels or from records read for a company, employee or pair of dates, and
	/// maps between index, label, value and object id. The first class shows the common uses; the
	/// rule classes after it pin down blank first entries, sort orders, date and company filters,
	/// and what empty or unknown input gives. Indices from GetIndexByOid count a leading blank
	/// entry when the list has one.
	/// </summary>
	public class StringListsTests
	{
		/// <summary>
		/// Read once and shared by the rule classes below, so every dated list in a run uses the
		/// same day.
		/// </summary>
		internal static readonly VDate Today = VDate.Today();

		[Fact]
		public void EnumListMapsLabelValueAndIndexBothWays()
		{
			var list = new ChoiceOfERAPaymentEnumStringList();
			// Labels follow enum order, so index 2 and the main payment value name the same entry
			// both ways.
			Assert.Equal(new[] { "nicht belegt", "Eingangsentgelt", "Hauptentgelt", "Ausbildungsentgelt" }, list.Strings);
			Assert.Equal(4, list.Count);
			Assert.Equal("Hauptentgelt", list.GetString(ChoiceOfERAPaymentEnum.EMainPayment));
			Assert.Equal(ChoiceOfERAPaymentEnum.EMainPayment, list.GetEnum(2));
			Assert.Equal(ChoiceOfERAPaymentEnum.ETrainingPayment, list.GetEnum("Ausbildungsentgelt"));
			Assert.Equal(1, list.GetIndex(ChoiceOfERAPaymentEnum.EStartPayment));
			// Other enum lists map an index or a label back to their enum value in the same way.
			Assert.Equal(InsolvencyEntryReasonEnum.IERB_WithoutPayInterruption, new InsolvencyEntryReasonEnumStringList().GetEnum(1));
			Assert.Equal(ModeOfDeductionEnum.neunundzwanzig, new ModeOfDeductionEnumStringList().GetEnum("AVWL"));
			Assert.Equal(PersonnelGlobalWrapper.DaysInHoursEnum.DIH_ConstantWeeklyHours, new DaysInHoursEnumStringList().GetEnum("Fest"));
		}

		[Fact]
		public void BusinessObjectListLoadsLabelsAndFindsObjects()
		{
			// Company C1's accounts valid today, after a blank entry at index 0.
			var list = new CompanyAccountStringList("C1", Today, Today);
			Assert.Equal(new[] { "",
				"BIC: COBADEFFXXX Commerzbank Frankfurt  IBAN: DE89370400440532013000",
				"BIC: GENODEF1S01 Volksbank Mitte  IBAN: DE02120300000000202051" }, list.Strings);
			// CA2 is at 2 because the blank entry takes index 0.
			int index = list.GetIndexByOid("CA2");
			Assert.Equal(2, index);
			// GetObject takes the index by reference and returns the account record behind that
			// entry.
			Assert.Equal("DE02120300000000202051", list.GetObject(ref index).GetIban());
		}

		[Fact]
		public void PlainListGivesItsFixedLabels()
		{
			var list = new DuesGroupHIStringList();
			// Eight fixed labels; index 7 is the entry the insurance detail shows for a dues group
			// key starting with nine.
			Assert.Equal(8, list.Count);
			Assert.Equal("allgemeiner Beitrag", list.Strings[1]);
			Assert.Equal("Firmenzahler freiw. KV", list.Strings[7]);
		}

		[Fact]
		public void UnitListMapsEachFactorToItsPlaceAndBack()
		{
			var list = new UnitStringList();
			// For every index, the unit read at that place maps back to the same index.
			for (int i = 0; i < list.Count; i++)
			{
				VFixed unit = null;
				list.GetUnit(ref unit, i);
				Assert.Equal(i, list.IndexOfUnit(unit));
			}
		}
	}

	public class EnumListRules
	{
		[Fact]
		public void ValueNotInListGivesMinusOneAndNoLabel()
		{
			var list = new ChoiceOfERAPaymentEnumStringList();
			// A value the list lacks gives index -1 and an empty label instead of an exception.
			Assert.Equal(-1, list.GetIndex((ChoiceOfERAPaymentEnum)9));
			Assert.Equal("", list.GetString((ChoiceOfERAPaymentEnum)9));
		}

		[Fact]
		public void IntValueMapsLikeEnumValue()
		{
			// The int overload finds the same label an enum value of 3 would.
			Assert.Equal("Lohnsteuerpflicht", new ClassificationEnumStringList().GetString(3));
		}

		[Fact]
		public void LabelOnlyEntriesKeepTheirPlaces()
		{
			// Fourteen entries with label-only ones at 11 and 12, so the enum value after them
			// sits at 13, and its label maps back to it.
			var hourly = new FixHourlyWageInDailyMonthlyOrYearlyWageEnumStringList();
			Assert.Equal(14, hourly.Count);
			Assert.Equal("* DS-Stunden pro Tag", hourly.Strings[11]);
			Assert.Equal("* DS-Stunden pro Monat", hourly.Strings[12]);
			Assert.Equal(13, hourly.GetIndex(FixHourlyWageInDailyMonthlyOrYearlyWageEnum.SixtyOut));
			Assert.Equal(FixHourlyWageInDailyMonthlyOrYearlyWageEnum.SixtyOut, hourly.GetEnum("/ 60"));

			var assignment = new FixAssignmentEnumStringList();
			// The index of an enum value counts every entry before it, here giving 23 in a list of
			// 27.
			Assert.Equal(27, assignment.Count);
			Assert.Equal(23, assignment.GetIndex(FixAssignmentEnum.MonthsSinceSocialdate));
			Assert.Equal(new[] { "Durchschnitt", "Lohnfaktor", "Tariftabelle" }, assignment.Strings.GetRange(24, 3));

			var daily = new FixDailyWageInHourlyMonthlyOrYearlyWageEnumStringList();
			Assert.Equal(11, daily.GetIndex(FixDailyWageInHourlyMonthlyOrYearlyWageEnum.Fixout));
			Assert.Equal("/ DS-Stunden pro Tag", daily.Strings[12]);
		}
	}

	public class CompanyAccountListRules
	{
		[Fact]
		public void AccountsNotYetEffectiveAreLeftOut()
		{
			// An earlier date leaves out C1's second account.
			var list = new CompanyAccountStringList("C1", VDate.Parse("01.06.2022"), VDate.Parse("01.06.2022"));
			Assert.Equal(new[] { "", "BIC: COBADEFFXXX Commerzbank Frankfurt  IBAN: DE89370400440532013000" }, list.Strings);
		}

		[Fact]
		public void OnlyTheCompanysAccountsAreListed()
		{
			// C2 lists only its own account.
			var list = new CompanyAccountStringList("C2", StringListsTests.Today, StringListsTests.Today);
			Assert.Equal(new[] { "", "BIC: GENODEF1S01 Volksbank Mitte  IBAN: DE44500105175407324931" }, list.Strings);
		}

		[Fact]
		public void NoDateGivesEmptyListWithoutBlankEntry()
		{
			// An empty date gives no entries at all, not even the blank one.
			Assert.Equal(0, new CompanyAccountStringList("C1", new VDate(), new VDate()).Count);
		}
	}

	public class CostCenterListRules
	{
		[Fact]
		public void BlankFirstThenBothDesignationsOfTheCompany()
		{
			// Each entry joins key and designation; CC3 is not C1's, so it gives -1.
			var list = new CostCenterShortStringList("C1");
			Assert.Equal(new[] { "", "1000 Verwaltung", "2000 Fertigung" }, list.Strings);
			Assert.Equal(2, list.GetIndexByOid("CC2"));
			Assert.Equal(-1, list.GetIndexByOid("CC3"));
		}

		[Fact]
		public void MissingSecondDesignationLeavesNoTrailingSpace()
		{
			// An entry without a second part has no trailing space.
			Assert.Equal(new[] { "", "3000 Vertrieb", "Lager" }, new CostCenterShortStringList("C2").Strings);
		}
	}

	public class ValueTypeSysListRules
	{
		[Fact]
		public void IndexPicksClassificationAndTypesSortByKey()
		{
			// The first argument picks the classification whose value types are listed, sorted by
			// key; 0 gives an empty list.
			Assert.Equal(new[] { "1000 Lohnsteuer", "1010 Kirchensteuer" }, new ValueTypeSysStringList(3, StringListsTests.Today, StringListsTests.Today).Strings);
			Assert.Equal(new[] { "2000 KV-Beitrag AN" }, new ValueTypeSysStringList(7, StringListsTests.Today, StringListsTests.Today).Strings);
			Assert.Equal(0, new ValueTypeSysStringList(0, StringListsTests.Today, StringListsTests.Today).Count);
		}

		[Fact]
		public void TypesEffectiveLaterAppearFromTheirDate()
		{
			// A later date adds the type that becomes effective then; VT4 is at 1 since these
			// lists have no blank entry.
			var later = VDate.Parse("01.01.2030");
			var list = new ValueTypeSysStringList(3, later, later);
			Assert.Equal(new[] { "1000 Lohnsteuer", "1005 Solidaritätszuschlag", "1010 Kirchensteuer" }, list.Strings);
			Assert.Equal(1, list.GetIndexByOid("VT4"));
		}
	}

	public class DEUVSenderListRules
	{
		[Fact]
		public void SortedByChoicesDescendingThenNameWithLineBreaksAsSpaces()
		{
			// Senders sort by their number of choices, highest first, then by name; DS1 comes
			// last, at 2.
			var list = new DEUVSenderForDateStringList(StringListsTests.Today, StringListsTests.Today);
			Assert.Equal(new[] { "Barmer", "Techniker Krankenkasse", "AOK Baden-Württemberg" }, list.Strings);
			Assert.Equal(2, list.GetIndexByOid("DS1"));
		}
	}

	public class PayScaleLevelERAListRules
	{
		/// <summary>
		/// A null date means today, used for both dates; the employee id is passed by reference, so
		/// a local copy goes in.
		/// </summary>
		private static PayScaleLevelERAModelEEStringList Make(string oidEmployee, ChoiceOfERAPaymentEnum choice, string date, bool withEmptyEntry)
		{
			VDate d = date == null ? StringListsTests.Today : VDate.Parse(date);
			return new PayScaleLevelERAModelEEStringList(ref oidEmployee, choice, d, d, withEmptyEntry);
		}

		[Fact]
		public void LevelsOfTheEmployeesGroupForTheChoice()
		{
			var list = Make("E1", ChoiceOfERAPaymentEnum.EMainPayment, null, false);
			// Labels join level and amount with German grouping; level 2 is at index 1, and level
			// 3, not listed, gives -1.
			Assert.Equal(new[] { "Stufe 1 / 2.450,5", "Stufe 2 / 2.610" }, list.Strings);
			Assert.Equal(1, list.GetIndexFromPayScaleLevel(2));
			Assert.Equal(-1, list.GetIndexFromPayScaleLevel(3));
			Assert.Equal("Stufe 1 / 2.450,5", list.GetStringFromPayScaleLevel(1));
			Assert.Equal(2, list.GetPayScaleLevelFromWideString("Stufe 2 / 2.610"));
		}

		[Fact]
		public void OtherChoiceOrEmployeeOrEarlierDateGivesNoLevels()
		{
			// Another payment choice, an employee without levels or an earlier date each give an
			// empty list.
			Assert.Equal(0, Make("E1", ChoiceOfERAPaymentEnum.EStartPayment, null, false).Count);
			Assert.Equal(0, Make("E2", ChoiceOfERAPaymentEnum.EMainPayment, null, false).Count);
			Assert.Equal(0, Make("E1", ChoiceOfERAPaymentEnum.EMainPayment, "01.01.2019", false).Count);
		}

		[Fact]
		public void EmptyEntryComesFirst()
		{
			// The empty entry is prepended before the same two levels.
			Assert.Equal(new[] { "", "Stufe 1 / 2.450,5", "Stufe 2 / 2.610" }, Make("E1", ChoiceOfERAPaymentEnum.EMainPayment, null, true).Strings);
		}
	}

	public class EERelativeListRules
	{
		[Fact]
		public void DegreePicksPartnersChildrenOrAllSortedByFirstname()
		{
			// Degree 0 gives partners, 1 children sorted by first name, 2 both.
			Assert.Equal(new[] { "Müller, Anna, 12.3.1980" }, new EERelativeStringList("C1", 1001, 0, false).Strings);
			Assert.Equal(new[] { "Müller, Lena, 21.11.2013", "Müller, Paul, 5.7.2010" }, new EERelativeStringList("C1", 1001, 1, false).Strings);
			Assert.Equal(new[] { "Müller, Anna, 12.3.1980", "Müller, Lena, 21.11.2013", "Müller, Paul, 5.7.2010" }, new EERelativeStringList("C1", 1001, 2, false).Strings);
		}

		[Fact]
		public void NoPersonnelNumberGivesEmptyList()
		{
			// Personnel number 0 gives nothing, or just the blank entry when one is asked for.
			Assert.Equal(0, new EERelativeStringList("C1", 0, 2, false).Count);
			Assert.Equal(new[] { "" }, new EERelativeStringList("C1", 0, 2, true).Strings);
		}

		[Fact]
		public void NegativePersonnelNumberListsTheWholeCompany()
		{
			// A negative personnel number lists relatives of the whole company; R4 is at 4
			// counting the blank.
			var list = new EERelativeStringList("C1", -1, 2, true);
			Assert.Equal(new[] { "", "Müller, Anna, 12.3.1980", "Müller, Lena, 21.11.2013", "Müller, Paul, 5.7.2010", "Schmidt, Tom, 1.2.2015" }, list.Strings);
			Assert.Equal(4, list.GetIndexByOid("R4"));
		}
	}

	public class PlainListRules
	{
		[Fact]
		public void DeprecatedEntryKeepsItsPlace()
		{
			var list = new DuesGroupHIStringList();
			// The deprecated label keeps index 2, so the labels after it keep their places too.
			Assert.Equal(2, list.IndexOf("erhöhter Beitrag - ab 01.01.2009 nicht mehr verwenden."));
			Assert.Equal(3, list.IndexOf("ermäßigter Beitrag"));
		}

		[Fact]
		public void KeyTableListsGiveStoredEntriesAfterOptionalBlank()
		{
			// Key-table lists give their stored entries, with a leading blank only when asked for.
			Assert.Equal(new[] { "Freiherr", "Graf" }, new NameAffixStringList().Strings);
			Assert.Equal(new[] { "", "von", "van", "de" }, new NamePrefixStringList(true).Strings);
		}
	}
}
