/*
 * Builds a selection list of company foundation entries fetched by the inherited mOid, each shown
 * under its short name. The constructor only forwards oid and ChangeSign to
 * CompanyFoundationsShortObjectStringList, and Initialize then does the fetch and fills the list.
 */
using System.Collections.Generic;
using VarCom10;
using PersonnelCompassignmentWrapper;
using BaseWrapper;

namespace PersonnelStringLists {
    public class CompFoundsShortOfDEUVSenderStringList : CompanyFoundationsShortObjectStringList {
        public  CompFoundsShortOfDEUVSenderStringList(string oid, bool ChangeSign) : base(oid, ChangeSign) { }

        #region Interfaces
        public override void Initialize() {
            List<CompanyFoundationsShort> allCheckValues = null; // muss vorbelegt werden.
            try {
                // AccessDeniedException and VException failures reach the caller, and the loop
                // below is then never reached, so nothing is added to the list.
                allCheckValues = CCompanyFoundation.GetCompanyFoundationsForDEUVSender(mOid);
            } catch (AccessDeniedException ae) {
                throw ae;
            } catch (VException err) {
                throw err;
            } // try ... catch

            for (int i = 0; i < allCheckValues.Count; i++) {
                CompanyFoundationsShort cfc = allCheckValues[i];
                AddVObjectPointer(cfc.GetShortName(), cfc);
            } // for i
        } // method Initialize
        #endregion
    } // class CompFoundsShortOfDEUVSenderStringList
} // namespace PersonnelStringLists
