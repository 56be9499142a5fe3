/*
 * Builds a selection list of cost centers fetched by the inherited mOid, each shown under its two
 * designations. The constructor always passes true as the second base argument.
 */
using System;
using System.Collections.Generic;
using VarCom10;
using PersonnelWrapper;
using BaseWrapper;

namespace PersonnelStringLists {
    public class CostCenterShortStringList : CostCenterObjectStringList {
        public  CostCenterShortStringList(string oid) : base(oid, true) { }

        #region Interfaces
        public override void Initialize() {
            List<CostCenter> allCheckValues = null; // muss vorbelegt werden.
            try {
                allCheckValues = CCostCenter.GetCcForPc(mOid);
            } catch (AccessDeniedException ae) {
                throw ae;
            } catch (VException err) {
                throw err;
            } // try ... catch

            for (int i = 0; i < allCheckValues.Count; i++) {
                CostCenter cfc = allCheckValues[i];
                // The two designations are joined with a space and trimmed: "Lager" and "Nord"
                // give "Lager Nord", while an empty or null second designation formats as empty
                // and gives just "Lager", with no trailing space.
                AddVObjectPointer(string.Format("{0} {1}", cfc.GetDesignation(), cfc.GetDesignation2()).Trim() , cfc);
            } // for i
        } // method Initialize
        #endregion
    } // class CostCenterShortStringList
} // namespace PersonnelStringLists
