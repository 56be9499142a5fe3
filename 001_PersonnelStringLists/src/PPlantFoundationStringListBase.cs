/*
 * Keeps a string list of PPlantFoundation objects and owns two VDate fields. Disposal with
 * disposing true empties nothing itself: it calls Cleanup, then disposes the base list, then both
 * dates. The other path only calls the base.
 */
using BaseWrapper;
using PersonnelWrapper;
using PersonnelCompassignmentWrapper;
using VarCom10;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PPlantFoundationStringListBase
    public class PPlantFoundationStringListBase : VObjectStringList<PPlantFoundation>
    {
        /// <summary>
        /// Both dates are readonly and created with the instance, so the two Dispose calls below
        /// always reach the objects made here.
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
                    // Each step sits in the finally of the one before it, so a throw from Cleanup
                    // or from the base disposal still lets mValidFrom and then mEffectiveFrom be
                    // freed.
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
                // The owned dates are released only on the disposing path above.
                base.Dispose(false);
            }
        }
    }
    // Eof Entity: PPlantFoundationStringListBase
    // End code region Class
}
