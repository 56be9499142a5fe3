/*
 * Completes partial string-list classes. Most constructors store their keys in fields and then
 * call Reload, so each list is filled as soon as it is built. PayScaleLevelStringListBase only
 * stores its dates and leaves Reload to the derived constructor. PayScaleLevelStringList and
 * PWorkflowStringList also supply GetBos, which fetches the business objects, and GetViewString,
 * which turns one of them into its label.
 */
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using System.Collections.Generic;

namespace PersonnelStringLists
{
	public partial class CompanyFoundationsShortObjectStringList
	{
		public CompanyFoundationsShortObjectStringList(string oid, bool withEmptyEntry) : base(withEmptyEntry)
		{
			mOid = oid;
			Reload();
		}
	}

	public partial class CostCenterObjectStringList
	{
		public CostCenterObjectStringList(string oid, bool withEmptyEntry) : base(withEmptyEntry)
		{
			mOid = oid;
			Reload();
		}
	}

	public partial class PayScaleLevelStringListBase
	{
		/// <summary>
		/// Keeps the dates; the derived list sets its own keys and then reloads.
		/// </summary>
		public PayScaleLevelStringListBase(VDate effectiveFrom, VDate validFrom, bool withEmptyEntry, int unused) : base(withEmptyEntry, unused)
		{
			mEffectiveFrom = new VDate(effectiveFrom);
			mValidFrom = new VDate(validFrom);
		}
	}

	public partial class PayScaleLevelStringList
	{
		/// <summary>
		/// Passes false as withEmptyEntry, so this list has no empty entry.
		/// </summary>
		public PayScaleLevelStringList(string oidPayScaleGroup, VDate effectiveFrom, VDate validFrom) : base(effectiveFrom, validFrom, false, 0)
		{
			mOidPayScaleGroup = oidPayScaleGroup;
			// Reload must follow the assignment, because GetBos reads mOidPayScaleGroup together
			// with the dates the base constructor has stored.
			Reload();
		}

		public override List<PayScaleLevel> GetBos()
		{
			return PayScaleLevel.GetPayScaleLevels(mOidPayScaleGroup, mEffectiveFrom, mValidFrom);
		}

		public override bool GetViewString(PayScaleLevel payScaleLevel, ref string viewString)
		{
			// For a level with short description A1, the label is "A1 / " followed by the
			// pay-scale value as FixedHelper shows it with two decimal places.
			viewString = payScaleLevel.GetShortDescription() + " / " + FixedHelper.GetViewFixed(FixedHelper.Format(payScaleLevel.GetPayScaleValue(), 2));
			return true;
		}
	}

	public partial class ValueTypeShortStringList
	{
		/// <summary>
		/// No base arguments are passed, so the base class's parameterless constructor runs here.
		/// </summary>
		public ValueTypeShortStringList(int index, VDate effectiveFrom, VDate validFrom)
		{
			mIndex = index;
			mEffectiveFrom = new VDate(effectiveFrom);
			mValidFrom = new VDate(validFrom);
			Reload();
		}
	}

	public partial class EERelativeSLCache
	{
		/// <summary>
		/// degreeRelationShip picks the relatives: 0 partners, 1 children, any other value all.
		/// </summary>
		public EERelativeSLCache(string oidPCompany, int pnr, int degreeRelationShip, bool withEmptyEntry) : base(withEmptyEntry)
		{
			mOidPCompany = oidPCompany;
			mPnr = pnr;
			mEnumLike = degreeRelationShip;
			Reload();
		}
	}

	public partial class PWorkflowStringList
	{
		/// <summary>
		/// The workflows of the type given to the constructor.
		/// </summary>
		public override List<PWorkflow> GetBos()
		{
			return PWorkflow.GetWorkflows(mWfType);
		}

		public override bool GetViewString(PWorkflow workflow, ref string viewString)
		{
			viewString = workflow.GetDescription();
			return true;
		}
	}
}
