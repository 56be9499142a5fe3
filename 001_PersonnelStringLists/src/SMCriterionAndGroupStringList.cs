/*
 * Lists SMCriterion objects and owns two VDate fields, which it releases together with the base
 * list when it is disposed.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;


namespace PersonnelStringLists
{
    public class SMCriterionAndGroupStringList : VObjectStringList<SMCriterion>
    {
        protected override void Dispose(bool isDisposing)
        {
            // On explicit disposal the base list goes first, then mValidFrom, then mEffectiveFrom;
            // the nested finally blocks make each later step run even if an earlier one throws.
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
                // On the finalizer path only the base is told to dispose, and the VDate fields are
                // left alone.
                base.Dispose(false);
            }
        }






        #region object

        /// <summary>
        /// These are created with the instance and are readonly, so Dispose(true) releases these
        /// same two objects.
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
