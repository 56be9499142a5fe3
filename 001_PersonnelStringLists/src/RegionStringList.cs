/*
 * Keeps Region objects behind their text entries and finds them by description, index or oid. Each
 * lookup hands the caller a new Region built from the stored one. A lookup that finds no Region
 * throws VException, and Dispose empties the list.
 */
using System;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;

namespace PersonnelStringLists
{
    public partial class RegionStringList : TTntStringList, IDisposable
    {
        void Clearing()
        {
            Clear();
        }

        public void GetRegion(ref Region region, string description)
        {
            // Looks up the position of the description and leaves the type check and the result to
            // the index overload.
            GetRegion(ref region, IndexOf(description));
        }

        public void GetRegion(ref Region region, int index)
        {
            Region reg = null;
            reg = Objects[index] as Region;
            if (reg != null)
            {
                // The ref parameter gets a new Region made from the stored one, not the stored
                // reference itself.
                region = new Region(reg);
            }
            else
            {
                throw new VException("RegionStringList", "RegionStringList no Region", 0);
            }
        }

        public void GetRegionFromOid(ref Region region, string oid)
        {
            Region reg = null;
            // Scans the list in order; the first Region whose region TP oid equals oid wins, and
            // region is left unchanged if none matches.
            for (int i = 0; i < Count; i++)
            {
                reg = Objects[i] as Region;
                if (reg != null && reg.GetRegionTP().GetOidRegion() == oid)
                {
                    region = new Region(reg);
                    return;
                }
            }
            throw new VException("RegionStringList", "RegionStringList no Region", 0);
        }

        public int GetIndexOf(Region region)
        {
            // Finds the position by the region's long description text, not by object identity.
            return IndexOf(region.GetRegionTP().GetLongDescription());
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                Clearing();
        }

        public override sealed void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
