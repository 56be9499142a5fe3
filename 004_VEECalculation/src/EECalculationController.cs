/*
 * Keeps the calculation form's controller state: a valid-from date, a create flag and the form,
 * whose client toolbar it can refresh. Dates move in by copy, and the caller hands over ownership.
 * SetValidFrom copies the argument into its own VDate and then disposes the argument. GetValidFrom
 * hands out a new copy, which the caller then owns. GetSortierung is static and returns a sort
 * order built with a null element list. Dispose releases the base class before the two VDate
 * fields the controller owns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Runtime.ExceptionServices;
using System.Security;
using VarCom10;
using BaseWrapper;
using PersonnelGui;
using PersonnelWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;
using PersonnelBosEEWrapper;

namespace VEECalculation {
#pragma warning disable IDE0060
#pragma warning disable IDE0130

	public class EECalculationController : VPDocumentController {
		public EECalculationController(TVEECalculationForm form) : base(form) {
			this.mForm = form;
			this.mValidFrom = new VDate();
			this.mVDate = new VDate();
		}
		/// <summary>
		/// The caller gets a new VDate that it must dispose, so changing e never changes
		/// mValidFrom.
		/// </summary>
		public void GetValidFrom(ref VDate e) {
			VDate t = new VDate(this.mValidFrom);
			e = t;
		}
		/// <summary>
		/// Only the value of A_0 is kept, so callers must not use A_0 after this call. The finally
		/// block disposes A_0 even when the assignment throws.
		/// </summary>
		public void SetValidFrom(VDate A_0) {
			try {
				this.mValidFrom.op_Assign(A_0);
			}
			finally {
				if (A_0 != null) {
					((IDisposable)A_0).Dispose();
				}
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetCreate() {
			return this.mCreate;
		}
		public void SetCreate([MarshalAs(UnmanagedType.U1)] bool A_0) {
			this.mCreate = A_0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCompanySelectionEnabled() {
			return true;
		}
		public void ClientToolBarRefresh() {
			this.mForm.ClientToolBar.Refresh();
		}
		/// <summary>
		/// The temporary sortierung is disposed once its copy is in e. Bit 0 of t records that e
		/// was assigned, so a failure after that point disposes e before the exception is rethrown.
		/// </summary>
		public static void GetSortierung(ref Sortierung e) {
			uint t = 0U;
			try {
				Sortierung sortierung = new Sortierung();
				try {
					Sortierung sortierung2 = sortierung;
					List<SortierungElement> list = null;
					sortierung2.SetSortierungElements(list);
					Sortierung sortierung3 = new Sortierung(sortierung2);
					t |= 1U;
					e = sortierung3;
				}
				finally {
					IDisposable disposable = sortierung;
					if (disposable != null) {
						disposable.Dispose();
					}
				}
			}
			catch
			{
				if ((t & 1U) != 0U) {
					// 4294967294U is 0xFFFFFFFE, so this clears only bit 0.
					t &= 4294967294U;
					((IDisposable)e).Dispose();
				}
				throw;
			}
		}
		private void ReleaseResources() {
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
			// On true, each step runs even if the one before throws: ReleaseResources, then
			// base.Dispose(true), then mVDate, then mValidFrom. The false path touches only the
			// base.
			if (A_0) {
				try {
					this.ReleaseResources();
				}
				finally {
					try {
						base.Dispose(true);
					}
					finally {
						try {
							((IDisposable)this.mVDate).Dispose();
						}
						finally {
							((IDisposable)this.mValidFrom).Dispose();
						}
					}
				}
			} else {
				base.Dispose(false);
			}
		}
		private TVEECalculationForm mForm;

		private string mOid;

		private readonly VDate mValidFrom;

		private string mEECalculation;

		private int mType;

		private bool mCreate;

		private readonly VDate mVDate;

		private bool mResetable;

		private bool mCalculateable;
	}
}
#pragma warning restore IDE0060
#pragma warning restore IDE0130
