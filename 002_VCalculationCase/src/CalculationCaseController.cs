using System.Collections.Generic;
using VarCom10;
using BaseWrapper;
using PersonnelGui;
using PersonnelStringLists;

namespace VCalculationCase
{
    /// <summary>
    /// The controller of the calculation-case screen: it owns the trigger-type list and lets the
    /// user pick the company.
    /// </summary>
    public class CalculationCaseController : VPDocumentController
    {
        private TVCalculationCaseForm mForm;

        private InitiateObjectTypeEnumStringList mInitiateObjectTypeEnumStringList;

        public CalculationCaseController(TVCalculationCaseForm form) : base(form)
        {
            this.mForm = form;
            this.mInitiateObjectTypeEnumStringList = new InitiateObjectTypeEnumStringList();
        }

        public InitiateObjectTypeEnumStringList GetInitiateObjectTypeEnumStringList()
        {
            return this.mInitiateObjectTypeEnumStringList;
        }

        public override bool IsCompanySelectionEnabled()
        {
            return true;
        }

        /// <summary>
        /// The cases come in the backend's own order, so the sort order has no elements.
        /// </summary>
        public static void GetSortierung(ref Sortierung e)
        {
            using (Sortierung sortierung = new Sortierung())
            {
                sortierung.SetSortierungElements(new List<SortierungElement>());
                e = new Sortierung(sortierung);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.mInitiateObjectTypeEnumStringList != null)
            {
                this.mInitiateObjectTypeEnumStringList.Dispose();
                this.mInitiateObjectTypeEnumStringList = null;
            }
            base.Dispose(disposing);
        }
    }
}
