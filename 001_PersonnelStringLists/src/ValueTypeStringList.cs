/*
 * Holds the selection state for a list of full ValueType objects: two dates, ids, an index and
 * status flags. Subclasses read this state when they fill the list. ValueTypeSysActiveStringList
 * treats mIndex as a classification position. Dispose calls the empty hook, then disposes the base
 * list, then the two dates, each step inside a finally so that a throw in one step does not skip
 * the next.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists;

public class ValueTypeStringList : VObjectStringList<ValueType>
{
    /// <summary>
    /// Both dates are created empty and are not set by the constructor shown here.
    /// </summary>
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

    /// <summary>
    /// Only the index is stored. A subclass can compute the index before this runs, as
    /// ValueTypeSysActiveStringList does in its base call.
    /// </summary>
    public ValueTypeStringList(int index)
    {
        mIndex = index;
    }

    /// <summary>
    /// Empty hook that Dispose calls before anything else.
    /// </summary>
    public void ReleaseResources()
    {
    }

    /// <summary>
    /// Same order as the short list: hook, base list, mValidFrom, then mEffectiveFrom.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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
            // The finalizer path leaves both date fields alone.
            base.Dispose(false);
        }
    }
}
