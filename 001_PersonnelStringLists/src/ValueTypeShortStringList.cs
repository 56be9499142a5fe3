/*
 * Holds the selection state for a list of ValueTypeShort objects: two dates, ids, an index and
 * status flags. Subclasses read these fields when they fill the list. ValueTypeSysStringList, for
 * example, uses mIndex to look up a classification and passes both dates to its query. Dispose
 * cleans up in a fixed order: the empty hook first, then the base list, then the two dates.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists;

public partial class ValueTypeShortStringList : VObjectStringList<ValueTypeShort>
{
    /// <summary>
    /// The list creates and owns both dates, and only the disposing path of Dispose frees them.
    /// </summary>
    protected readonly VDate mEffectiveFrom = new VDate();

    protected readonly VDate mValidFrom = new VDate();

    protected string mOidEmployee;

    protected string mOidPCompany;

    protected string mOid;

    /// <summary>
    /// Subclasses use this index as a position in ClassificationEnumStringList.
    /// </summary>
    protected int mIndex;

    protected int mPnr;

    protected int mEnumLike;

    protected TypeOfDesignationEnum mType;

    protected ThreeStatusEnum mValue1;

    protected ThreeStatusEnum mValue2;

    /// <summary>
    /// Empty hook that runs first when the list is disposed.
    /// </summary>
    public void ReleaseResources()
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            // Each nested finally ensures the next step still runs if the one before it throws, so
            // the dates are freed even if the base Dispose fails.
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
                        mValidFrom.Dispose();
                    }
                    finally
                    {
                        mEffectiveFrom.Dispose();
                    }
                }
            }
        }
        else
        {
            // On the finalizer path only the base list is released; the VDate fields are left
            // untouched.
            base.Dispose(false);
        }
    }
}
