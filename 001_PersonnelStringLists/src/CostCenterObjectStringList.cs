/*
 * Base for lists of CostCenter objects, built the same way as
 * CompanyFoundationsShortObjectStringList. It keeps protected state for subclasses, such as the
 * mOid that CostCenterShortStringList reads, and frees its two VDate fields on disposal.
 */
using System;
using VarCom10;
using PersonnelWrapper;
using BaseWrapper;

namespace PersonnelStringLists {
    public partial class CostCenterObjectStringList : VObjectStringList<CostCenter> {
        /// <summary>
        /// Both dates are readonly and created with the instance, so Dispose always has a non-null
        /// date to release.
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
                try {
                    base.Dispose(true);
                } finally {
                    // The inner finally frees mEffectiveFrom even when the Dispose of mValidFrom
                    // throws.
                    try {
                        ((IDisposable)mValidFrom).Dispose();
                    } finally {
                        ((IDisposable)mEffectiveFrom).Dispose();
                    } // try ... finally
                } // try ... finally
            } else {
                base.Dispose(false);
            } // if
        } // method Dispose
    } // class CostCenterObjectStringList
} // namespace PersonnelStringLists
