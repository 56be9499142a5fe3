/*
 * Builds a string list of a company's bank accounts that are valid at given dates. The base class
 * keeps the company id and its own VDate pair and disposes them. The concrete list stores the
 * company id and calls Reload. Its Initialize queries the accounts, opens each account's bank to
 * read the BIC and short name, and adds one labelled CompanyAccount per account after an empty
 * entry.
 */
using BaseWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VarCom10;

namespace PersonnelStringLists
{
	public class CompanyAccountStringListBase : VObjectStringList<CompanyAccount>
	{
		protected readonly VDate mEffectiveFrom = new VDate();

		protected readonly VDate mValidFrom = new VDate();

		protected string mOidEmployee;

		protected string mOidCompany;

		protected string mOid;

		protected int mIndex;

		protected int mPnr;

		protected int mEnumLike;

		protected TypeOfDesignationEnum mType;

		protected ThreeStatusEnum mValue1;

		protected ThreeStatusEnum mValue2;

		/// <summary>
		/// The dates are wrapped in new VDate instances built from the arguments, and Dispose
		/// releases those instances rather than the caller's.
		/// </summary>
		public CompanyAccountStringListBase(string oidCompany, VDate effectiveFrom, VDate validFrom)
		{
			mOidCompany = oidCompany;
			mEffectiveFrom = new VDate(effectiveFrom);
			mValidFrom = new VDate(validFrom);
		}

		public void ReleaseResources()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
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
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	public class CompanyAccountStringList : CompanyAccountStringListBase
	{
		private string mOidPCompany;

		private string mOidPlant;

		/// <summary>
		/// The company id reaches both mOidCompany in the base and mOidPCompany here, and it is set
		/// before Reload runs.
		/// </summary>
		public CompanyAccountStringList(string oidPCompany, VDate effectiveFrom, VDate validFrom) : base(oidPCompany, effectiveFrom, validFrom)
		{
			mOidPCompany = oidPCompany;
			Reload();
		}

		public override void Initialize()
		{
			// If the effective date is empty, nothing is added to the list, not even the blank
			// entry.
			if (!mEffectiveFrom.IsEmpty())
			{
				List<CompanyAccount> list = (!string.IsNullOrEmpty(mOidPlant)) ? CompanyAccount.GetCompanyAccountsWithPlant(mOidPCompany, mOidPlant, mEffectiveFrom, mValidFrom) : CompanyAccount.GetCompanyAccounts(mOidPCompany, mEffectiveFrom, mValidFrom);
				AddVObjectPointer("", new CompanyAccount());
				for (int num = 0; num < list.Count; num++)
				{
					CompanyAccount companyAccount = list[num];
					// Each account's bank is looked up by the root's bank id at the list's own two
					// dates. The Bank is disposed in the finally block even if building the label
					// throws.
					Bank bank = new Bank(Bank.GetObjectFromObjectId(companyAccount.GetRoot().GetOidBank(), mEffectiveFrom, mValidFrom));
					try
					{
						// For example, BIC X1, short name Main and IBAN Y2 give the label "BIC: X1
						// Main  IBAN: Y2". The list stores its own CompanyAccount built from the
						// fetched one.
						AddVObjectPointer("BIC: " + bank.GetHistory().GetBicCode() + " " + bank.GetHistory().GetShortDescription() + "  IBAN: " + list[num].GetHistory().GetIban(), new CompanyAccount(companyAccount));
					}
					finally
					{
						bank.Dispose();
					}
				}
			}
		}
	}
}
