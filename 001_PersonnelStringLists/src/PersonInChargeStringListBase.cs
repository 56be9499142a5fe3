/*
 * Keeps a string list of PersonInCharge objects and two VDate fields created with each instance.
 * Dispose(true) calls Cleanup, disposes the base list, then frees mValidFrom and mEffectiveFrom;
 * Dispose(false) only reaches the base.
 */
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PersonInChargeStringListBase
    public class PersonInChargeStringListBase : VObjectStringList<PersonInCharge>
    {
        /// <summary>
        /// Readonly, so the instances disposed below are always the ones created here.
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
                    // The nesting keeps the teardown order, and each later step runs even if an
                    // earlier one throws.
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
                // Only the base is disposed here; the owned dates are freed solely on the
                // disposing path.
                base.Dispose(false);
            }
        }
    }
    // Eof Entity: PersonInChargeStringListBase
    // End code region Class
}
