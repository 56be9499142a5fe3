/*
 * Base for lists of CompanyFoundationsShort objects. It keeps protected state for its subclasses,
 * such as mOid, which CompFoundsShortOfDEUVSenderStringList uses for its fetch, and frees its two
 * VDate fields when disposed.
 */
using System;
using VarCom10;
using PersonnelWrapper;
using PersonnelCompassignmentWrapper;
using BaseWrapper;

namespace PersonnelStringLists {
    public partial class CompanyFoundationsShortObjectStringList : VObjectStringList<CompanyFoundationsShort> {
        /// <summary>
        /// Both dates are readonly and created with the instance, so Dispose never meets a null or
        /// replaced date.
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

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The nested finally blocks free both dates even if base.Dispose or the first
                // date's Dispose throws.
                try {
                    base.Dispose(true);
                } finally {
                    try {
                        ((IDisposable)mValidFrom).Dispose();
                    } finally {
                        ((IDisposable)mEffectiveFrom).Dispose();
                    } // try ... finally
                } // try ... finally
            } else {
                // When not disposing, only the base runs and the managed VDate fields are left
                // alone.
                base.Dispose(false);
            } // if
        } // method Dispose
    } // class CompanyFoundationsShortObjectStringList
} // namespace PersonnelStringLists
