/*
 * Serves as the base string list over Designation objects. It declares protected fields for
 * subclasses to fill and owns two VDate instances, which its Dispose override releases after the
 * base list.
 */
using BaseWrapper;
using PersonnelWrapper;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VarCom10;

namespace PersonnelStringLists
{
	public class DesignationStringListBase : VObjectStringList<Designation>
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

		public void ReleaseResources()
		{
		}

		/// <summary>
		/// Each finally block nests the next step, so mValidFrom and mEffectiveFrom are still
		/// disposed if ReleaseResources or base.Dispose throws. With disposing false, the VDate
		/// fields are skipped.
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
}
