/*
 * Holds what the company-disability document shares between its states. This covers enum string
 * lists that turn stored codes into display text, search dialogs for companies, plants, postal
 * codes, employment offices and communities, a working date, the selected company and a row index.
 * States reach these through getters, as the companion plant state does for the legal-form text
 * and the plant search. IsHEEnabled depends on which state is current. Dispose releases the owned
 * members before base disposal and disposes the date last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelGui;
using PForms;
using PersonnelStringLists;
using VarCom10;

namespace VCompanyDisability
{
    public class CompanyDisabilityController : PersonnelGui.VPDocumentController
    {
        private TVCompanyDisabilityForm mForm;
        private TVCompanyFoundationSearchForm mVCompanyFoundationSearchForm;
        private TVPlantSearchForm mVPlantSearchForm;
        private TVPostalCodeSearchForm mVPostalCodeSearchForm;
        public TVCompanyFoundationSearchForm GetCompanyFoundationSearchForm() { return mVCompanyFoundationSearchForm; }
        /// <summary>
        /// Owned by the controller and disposed last. SetVDate and GetVDate only copy into or out
        /// of it, so this instance is never handed out.
        /// </summary>
        private readonly VDate mVDate;

        /// <summary>
        /// Creates the working date, the lookup string lists and the search dialogs of the document.
        /// </summary>
        public CompanyDisabilityController(TVCompanyDisabilityForm form) : base(form)
        {
            mForm = form;
            mVDate = new VDate();
            mIntegrationOfficeEnumStringList = new IntegrationOfficeEnumStringList();
            mTypeOfEmployerEnumStringList = new TypeOfEmployerEnumStringList();
            mLegalFormEnumStringList = new LegalFormEnumStringList();
            mTypeOfPerformanceEnumStringList = new TypeOfPerformanceEnumStringList();
            mReasonOfCreditEnumStringList = new ReasonOfCreditEnumStringList();
            mFormOfAddressEnumStringList = new GlobalFormOfAddressEnumStringList();
            mVCompanyFoundationSearchForm = new TVCompanyFoundationSearchForm();
            mVPlantSearchForm = new TVPlantSearchForm();
            mVPostalCodeSearchForm = new TVPostalCodeSearchForm();
            mVEmploymentOfficeSearchForm = new TVEmploymentOfficeSearchForm();
            mVCommunitySearchForm = new TVCommunitySearchForm();
        }
        /// <summary>
        /// Builds a temporary sorting with an empty element list and hands the caller a new copy of
        /// it. The temporary is disposed by the using block, so only the copy outlives the call.
        /// </summary>
        public static void GetSortierung(ref Sortierung pSortierung)
        {
            using (Sortierung vSortierung = new Sortierung())
            {
                vSortierung.SetSortierungElements(new List<SortierungElement>());
                pSortierung = new Sortierung(vSortierung);
            }
        }

        public override bool IsCompanySelectionEnabled() { return false; }
        /// <summary>
        /// True only when the current state has the id "CompanyDisabilityListState0" and that state
        /// reports IsValid. The cast relies on that id belonging to a CompanyDisabilityListState.
        /// With no state set the result is false.
        /// </summary>
        public bool IsHEEnabled()
        {
            if (mState != null && mState.GetId().Equals("CompanyDisabilityListState0"))
            {
                return ((CompanyDisabilityListState)mState).IsValid();
            }
            else
            {
                return false;
            }
        }
     
        private IntegrationOfficeEnumStringList mIntegrationOfficeEnumStringList;
        public IntegrationOfficeEnumStringList GetIntegrationOfficeEnumStringList() { return mIntegrationOfficeEnumStringList; }
        private TypeOfEmployerEnumStringList mTypeOfEmployerEnumStringList;
        public TypeOfEmployerEnumStringList GetTypeOfEmployerEnumStringList() { return mTypeOfEmployerEnumStringList; }
        private LegalFormEnumStringList mLegalFormEnumStringList;
        public LegalFormEnumStringList GetLegalFormEnumStringList() { return mLegalFormEnumStringList; }
        private TypeOfPerformanceEnumStringList mTypeOfPerformanceEnumStringList;
        public TypeOfPerformanceEnumStringList GetTypeOfPerformanceEnumStringList() { return mTypeOfPerformanceEnumStringList; }
        private ReasonOfCreditEnumStringList mReasonOfCreditEnumStringList;
        public ReasonOfCreditEnumStringList GetReasonOfCreditEnumStringList() { return mReasonOfCreditEnumStringList; }

        private GlobalFormOfAddressEnumStringList mFormOfAddressEnumStringList;
        public GlobalFormOfAddressEnumStringList GetFormOfAddressEnumStringList() { return mFormOfAddressEnumStringList; }

        private TVEmploymentOfficeSearchForm mVEmploymentOfficeSearchForm;
        public TVEmploymentOfficeSearchForm GetEmploymentOfficeSearchForm() { return mVEmploymentOfficeSearchForm; }
        private TVCommunitySearchForm mVCommunitySearchForm;
        public TVCommunitySearchForm GetCommunitySearchForm() { return mVCommunitySearchForm; }
        public TVPlantSearchForm GetPlantSearchForm() { return mVPlantSearchForm; }
        public TVPostalCodeSearchForm GetPostalCodeSearchForm() { return mVPostalCodeSearchForm; }

        /// <summary>
        /// Takes ownership of pVDate. Its value is copied into mVDate and the argument is then
        /// disposed, also when the copy throws, so callers must not use it afterwards.
        /// </summary>
        public void SetVDate(VDate pVDate)
        {
            try
            {
                mVDate.op_Assign(pVDate);
            }
            finally
            {
                if (pVDate != null) pVDate.Dispose();
            }
        }
        /// <summary>
        /// Returns a fresh copy, so changes made by the caller never reach mVDate. The caller owns
        /// the copy and disposes it.
        /// </summary>
        public void GetVDate(ref VDate pVDate) { pVDate = new VDate(mVDate); }
        private int mRowIndex;
        public void SetRowIndex(int pRowIndex) { mRowIndex = pRowIndex; }
        public int GetRowIndex() { return mRowIndex; }

        private PersonnelCompassignmentWrapper.PCompany mPCompany;
        public PersonnelCompassignmentWrapper.PCompany GetPCompany() { return mPCompany; }
        public void SetPCompany(PersonnelCompassignmentWrapper.PCompany pPCompany) { mPCompany = pPCompany; }

        /// <summary>
        /// The null-conditional calls skip members that are not set.
        /// </summary>
        private void DisposeMembers()
        {
            mVCompanyFoundationSearchForm?.Dispose();
            mIntegrationOfficeEnumStringList?.Dispose();
            mLegalFormEnumStringList?.Dispose();
            mTypeOfEmployerEnumStringList?.Dispose();
            mFormOfAddressEnumStringList?.Dispose();
            mTypeOfPerformanceEnumStringList?.Dispose();
            mReasonOfCreditEnumStringList?.Dispose();
            mVEmploymentOfficeSearchForm?.Dispose();
            mVCommunitySearchForm?.Dispose();
            mVPlantSearchForm?.Dispose();
        }

        /// <summary>
        /// Nested finally blocks make base disposal run even if a member's disposal throws, and
        /// mVDate is disposed after both. The finalizer path only calls the base with false and
        /// leaves the managed members untouched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeMembers();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        mVDate.Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
