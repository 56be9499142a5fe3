/*
 * Holds LumpSumIncomeTax objects as a list and looks up the object ID of an active lump-sum tax by
 * its consolidation type.
 */
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelGlobalWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class LumpSumIncomeTaxStringList : VObjectStringList<LumpSumIncomeTax>
    {
        public LumpSumIncomeTaxStringList()
            : base()
        {
            
        }

        /// <summary>
        /// Scans GetActiveLumpSumIncomeTaxs in list order and returns the ID of the first entry
        /// whose root's GetTypeOfConsolidation equals enumtype. Any later matches are ignored, and
        /// if nothing matches the result is "".
        /// </summary>
        public string GetOidFromEnum(ConsolidationIntoALumpSumEnum enumtype)
        {
            List<LumpSumIncomeTax> lumpSumIncomeTaxs = new List<LumpSumIncomeTax>();
		    int i;

            lumpSumIncomeTaxs = LumpSumIncomeTax.GetActiveLumpSumIncomeTaxs();
            for (i = 0; i < lumpSumIncomeTaxs.Count; i++)
            {
                if (lumpSumIncomeTaxs[i].GetRoot().GetTypeOfConsolidation() == enumtype)
                {
                    // GetObjectID is reached through a cast to LumpSumIncomeTaxWrapper.
                    return ((LumpSumIncomeTaxWrapper)lumpSumIncomeTaxs[i]).GetObjectID();
                }
            }
            return "";
        }
    }
}
