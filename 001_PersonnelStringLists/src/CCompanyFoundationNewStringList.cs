/*
 * Gives a string list of CCompanyFoundation objects two ThreeStatusEnum settings and a pair of
 * VDate fields that it owns and releases in its Dispose override. CCompanyFoundationNewStringList
 * adds nothing and only forwards its constructor arguments.
 */
using BaseWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelWrapper;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VarCom10;

namespace PersonnelStringLists
{
	public class CompanyFoundationStringListBase : VObjectStringList<CCompanyFoundation>
	{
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
		/// value1 and value2 are stored for subclasses to use, and withEmptyEntry goes straight to
		/// the VObjectStringList constructor.
		/// </summary>
		public CompanyFoundationStringListBase(ThreeStatusEnum value1, ThreeStatusEnum value2, bool withEmptyEntry) : base(withEmptyEntry)
		{
			mValue1 = value1;
			mValue2 = value2;
		}

		public void ReleaseResources()
		{
		}

		/// <summary>
		/// The nested finally blocks keep the order ReleaseResources, base list, mValidFrom,
		/// mEffectiveFrom, and each later step still runs if an earlier one throws. With disposing
		/// false, only the base is disposed and the VDate fields are left alone.
		/// </summary>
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

	public class CCompanyFoundationNewStringList : CompanyFoundationStringListBase
	{
		public CCompanyFoundationNewStringList(ThreeStatusEnum value1, ThreeStatusEnum value2, [MarshalAs(UnmanagedType.U1)] bool flag)
			: base(value1, value2, flag)
		{
		}
	}
}
