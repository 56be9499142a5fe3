// Stand-in for the PForms library: the search forms for value types, pay scales, pay-scale
// groups and levels, credit models and designations.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PersonnelWrapper;

namespace PForms
{
	/// <summary>Every value type in force, system and user ones, by number.</summary>
	public class TVValueTypeAllSearchForm : TVSearchForm<ValueType>
	{
		public TVValueTypeAllSearchForm() : base("Wertarten", "Wertart", "Kurzbezeichnung", "Bezeichnung") { }

		protected override IEnumerable<ValueType> GetItems()
		{
			return ValueType.GetActiveSystemValueTypes(null, null).Concat(ValueType.GetActiveUserValueTypes(null, null)).OrderBy(v => v.GetRoot().GetVTypeKey());
		}

		protected override string[] GetRow(ValueType v)
		{
			FoundationGeneral g = v.GetHistory().GetFoundation().GetFoundationGeneral();
			return new[] { v.GetRoot().GetVTypeKey().ToString(CultureInfo.InvariantCulture), g.GetShortDescription(), g.GetLongDescription() };
		}
	}

	/// <summary>The user value types in force, by number.</summary>
	public class TVValueTypeUserSearchForm : TVValueTypeAllSearchForm
	{
		protected override IEnumerable<ValueType> GetItems() { return ValueType.GetActiveUserValueTypes(null, null); }
	}

	public class TVPayScaleSearchForm : TVSearchForm<PayScale>
	{
		public TVPayScaleSearchForm() : base("Tarife", "Tarif", "Bezeichnung") { }
		protected override IEnumerable<PayScale> GetItems() { return PayScale.GetPayScales(); }
		protected override string[] GetRow(PayScale p) { return new[] { p.GetPayScaleKey(), p.GetLongDescription() }; }
	}

	/// <summary>The groups of the pay scale set in OidPayScale (all groups when it is empty).</summary>
	public class TVPayScaleGroupSearchForm : TVSearchForm<PayScaleGroup>
	{
		public string OidPayScale { get; set; }
		public TVPayScaleGroupSearchForm() : base("Tarifgruppen", "Tarifgruppe", "Bezeichnung") { }
		protected override IEnumerable<PayScaleGroup> GetItems() { return PayScaleGroup.GetPayScaleGroups(OidPayScale); }
		protected override string[] GetRow(PayScaleGroup g) { return new[] { g.GetPayScaleGroupKey(), g.GetLongDescription() }; }
	}

	/// <summary>The levels of the pay-scale group set in OidPayScaleGroup.</summary>
	public class TVPayScaleLevelSearchForm : TVSearchForm<PayScaleLevel>
	{
		public string OidPayScaleGroup { get; set; }
		public TVPayScaleLevelSearchForm() : base("Tarifstufen", "Stufe", "Bezeichnung") { }
		protected override IEnumerable<PayScaleLevel> GetItems() { return PayScaleLevel.GetPayScaleLevels(OidPayScaleGroup, null, null); }
		protected override string[] GetRow(PayScaleLevel l) { return new[] { l.GetPayScaleLevel().ToString(CultureInfo.InvariantCulture), l.GetShortDescription() }; }
	}

	public class TVCreditModelSearchForm : TVSearchForm<CreditModel>
	{
		public TVCreditModelSearchForm() : base("Anrechnungsmodelle", "Modell", "Bezeichnung") { }
		protected override IEnumerable<CreditModel> GetItems() { return CreditModel.GetCreditModels(); }
		protected override string[] GetRow(CreditModel c) { return new[] { c.GetCreditModelKey(), c.GetLongDescription() }; }
	}

	/// <summary>The designations of the type set in TypeOfDesignation.</summary>
}
