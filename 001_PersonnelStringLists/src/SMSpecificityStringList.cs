/*
 * Lists SMSpecificity objects and owns two VDate fields, which it releases together with the base
 * list when it is disposed.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;


namespace PersonnelStringLists
{
    public class SMSpecificityStringList : VObjectStringList<SMSpecificity>
    {
        protected override void Dispose(bool isDisposing)
        {
            // On explicit disposal the base list is disposed first, then mValidFrom, then
            // mEffectiveFrom; each finally block makes the next step run even when the one before
            // it throws.
            if (isDisposing)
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
            else
            {
                // On the finalizer path only the base is told to dispose, and the two VDate fields
                // are not touched.
                base.Dispose(false);
            }
        }

        #region object

        /// <summary>
        /// These are created with the instance and are readonly, so Dispose(true) releases exactly
        /// these two objects.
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
        #endregion
    }
}
