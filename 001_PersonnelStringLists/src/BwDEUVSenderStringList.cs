/*
 * Loads DEUV senders for a pair of dates into a string list, pairing each display name with its
 * sender object. The base class owns VDate instances built from the constructor arguments and
 * disposes them. The derived class loads in its constructor. Its Initialize fetches senders with
 * an empty filter list and a two-key sort, then adds one entry per sender in the returned order.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists {

public class DEUVSenderObjectStringList : VObjectStringList<DEUVSender>
{
	protected readonly VDate mEffectiveFrom = new VDate();
	protected readonly VDate mValidFrom = new VDate();
	protected string mOidEmployee;
	protected string mOidPCompany;
	protected string mOid;
	protected int mIndex;
	protected int mPnr;
	protected int mEnumLike;
	protected TypeOfDesignationEnum mType;
	protected ThreeStatusEnum mValue1;
	protected ThreeStatusEnum mValue2;

	public DEUVSenderObjectStringList(VDate effectiveFrom, VDate validFrom)
	{
		mEffectiveFrom = new VDate(effectiveFrom);
		mValidFrom = new VDate(validFrom);
	}

	public void ReleaseResources()
	{
	}

	/// <summary>
	/// Each finally nests the next step, so all four steps run even if an earlier one throws:
	/// ReleaseResources, base.Dispose(true), mValidFrom, then mEffectiveFrom. The VDate instances
	/// disposed are the ones the constructor built, not the caller's. With disposing false, only
	/// the base is called.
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
				try
				{
					base.Dispose(true);
				}
				finally
				{
					try
					{
						((System.IDisposable)mValidFrom).Dispose();
					}
					finally
					{
						((System.IDisposable)mEffectiveFrom).Dispose();
					}
				}
			}
		}
		else
		{
			base.Dispose(false);
		}
	}
}

public class DEUVSenderForDateStringList : DEUVSenderObjectStringList
{
	public DEUVSenderForDateStringList(VDate effectiveFrom, VDate validFrom) : base(effectiveFrom, validFrom)
	{
		// Reload runs only after the base constructor has stored both dates, so loading sees them.
		Reload();
	}

	public override void Initialize()
	{
		List<DEUVSenderFilter> deuVSenderFilters = null;
		Sortierung sortierung = null;
		List<SortierungElement> sortierungElements = null;
		SortierungElement sortierungElement = null;
		List<DEUVSender> deuVSenders = null;
		AccessDeniedException accessDeniedException = null;
		VException vException = null;
		System.IDisposable disposable;
		int i;
	
		DEUVSender deuVSender = null;
		try 
		{
			deuVSenderFilters = new List<DEUVSenderFilter>();

			sortierung = new Sortierung();
			sortierungElements = new List<SortierungElement>();

			sortierungElement = new SortierungElement();
			sortierungElement.SetAttributeName("choices");
			sortierungElement.SetOrder(false);
			sortierungElements.Add(sortierungElement);

			sortierungElement = new SortierungElement();
			sortierungElement.SetAttributeName("name");
			sortierungElement.SetOrder(true);
			sortierungElements.Add(sortierungElement);
			sortierung.SetSortierungElements(sortierungElements);

			deuVSenders = null;

			deuVSenders = DEUVSender.GetDEUVSenders(deuVSenderFilters, sortierung, mEffectiveFrom, mValidFrom);
		} 
		catch (AccessDeniedException adEx) 
		{
			// Both catches rethrow, so a failed fetch adds no entries and the loop below never
			// runs.
			accessDeniedException = adEx;
			throw accessDeniedException;
		} 
		catch (VException veEx) 
		{
			vException = veEx;
			throw vException;
		} 
		for (i = 0; i < deuVSenders.Count; i++) 
		{
			string str;

			deuVSender = deuVSenders[i];

			// Each Environment.NewLine is replaced by a space so the entry stays on one line; for
			// example "Nord" + NewLine + "West" becomes "Nord West".
			str = deuVSender.GetHistory().GetName().Replace(System.Environment.NewLine, " ");

			AddVObjectPointer(str, deuVSender);
		}
		disposable = deuVSenders as System.IDisposable;
		if (null != disposable)
			disposable.Dispose();
	}

}
}
