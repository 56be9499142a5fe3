/*
 * Holds a string list of PCostUnit objects plus two VDate values that each instance creates and
 * owns. Dispose(true) runs Cleanup, then the base list's disposal, then frees both dates;
 * Dispose(false) only forwards to the base.
 */
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PCostUnitStringListBase
    public class PCostUnitStringListBase : VObjectStringList<PCostUnit>
    {
        /// <summary>
        /// Created along with the object and never replaced, because the fields are readonly, so
        /// Dispose(true) always frees these same two instances.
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
        /// Called first during disposal; it has an empty body here.
        /// </summary>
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
                    // Nested finally blocks make each later step run even if an earlier one
                    // throws. The base disposal goes first, then mValidFrom, then mEffectiveFrom.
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
                // With disposing false the owned VDate objects are not touched.
                base.Dispose(false);
            }
        }
    }
    // Eof Entity: PCostUnitStringListBase
    // End code region Class
}
