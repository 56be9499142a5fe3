/*
 * Holds a typed list of Assessment objects on top of VObjectStringList and declares protected
 * identifier, index, date and enum-typed fields for subclasses. Dispose chains cleanup through
 * nested try/finally blocks, so the base list and both VDate members are each disposed even when
 * an earlier step throws.
 */
using System;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for AssessmentStringLit.
	/// </summary>
	public class AssessmentStringList : VObjectStringList<PersonnelWrapper.Assessment>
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

		public void Cleanup()
		{
		}
		protected override void Dispose(System.Boolean disposing)
		{
			if (disposing)
			{
				try
				{
					Cleanup();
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
							((System.IDisposable)mValidFrom).Dispose();
						}
						finally
						{
							try
							{
								((System.IDisposable)mEffectiveFrom).Dispose();
							}
							finally
							{
							}
						}
					}
				}
			}
			else
			{
				// On the finalizer path only the base list is released, because the VDate members
				// may already be finalized.
				base.Dispose(false);
			}
		}

	}
}
