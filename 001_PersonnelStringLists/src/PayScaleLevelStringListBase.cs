/*
 * Holds a string list of PayScaleLevel objects together with two owned VDate fields, and tears
 * them down in a fixed order. Disposing runs Cleanup, then the base list's disposal, then frees
 * mValidFrom and mEffectiveFrom; the non-disposing path only calls the base.
 */
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PayScaleLevelStringListBase
    public partial class PayScaleLevelStringListBase : VObjectStringList<PayScaleLevel>
    {
        /// <summary>
        /// Readonly and created per instance, so disposal always frees the objects made here.
        /// </summary>
        protected readonly VDate mEffectiveFrom = new VDate();
        protected readonly VDate mValidFrom = new VDate();
        protected string mOidEmployeeBase;
        protected string mOidPCompany;
        protected string mOid;
        protected int mIndex;
        protected int mPnr;
        protected int mEnumLike;
        protected TypeOfDesignationEnum mType;
        protected ThreeStatusEnum mValue1;
        protected ThreeStatusEnum mValue2;

        public void Cleanup()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    Cleanup();
                }
                finally
                {
                    // The finally nesting keeps the order base list, mValidFrom, mEffectiveFrom,
                    // and each step still runs when an earlier one throws.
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
                // The VDate fields are left untouched when disposing is false.
                base.Dispose(false);
            }
        }
    }
    // Eof Entity: PayScaleLevelStringListBase
    // End code region Class
}
