/*
 * Shows the calculation result for one employee in a detail frame. Initialize binds the frame to
 * this state and takes the selected entry from the data source. It copies that entry's employee
 * into mRoot and then calls FillData. FillData writes the personnel number and "surname,
 * firstname" into the frame. If the entry carries an exception, it also writes the error number,
 * what, reason and domain; otherwise it clears those fields. DisplayEmailInBrowser turns the What
 * memo into a mail body and sends it once the mail dialog is confirmed. Dispose unbinds the frame
 * and releases the string list and the employee copy.
 */
using System;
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

	public class EECalculationDetailState : VDetailState<EmployeeAfterCalculate, EmptyData> {
		/// <summary>
		/// Shows the employee selected in the list; of the string list only entry 5, the subject of
		/// the error mail, is read.
		/// </summary>
		public EECalculationDetailState(TVEECalculationDetailFrame frame, EECalculationController controller, DataSource<EmployeeAfterCalculate, EmptyData> dataSource) : base(controller) {
			this.mFrame = frame;
			this.mController = controller;
			this.mDataSource = dataSource;
			this.mRoot = new PersonnelBosEEWrapper.Employee();
			this.mStringList = new TTntStringList();
			// Five empty entries fill indexes 0 to 4, so the next Add lands at index 5.
			for (int i = 0; i < 5; i++) {
				this.mStringList.Add("");
			}
			this.mStringList.Add("Abrechnungsfehler");
		}
		public override void FillData() {
			VarCom10.Guard guard = null;
			// The guard wraps the whole fill, and the finally block disposes it even when a getter
			// throws.
			VarCom10.Guard guard2 = new VarCom10.Guard(this.mController);
			try {
				guard = guard2;
				this.mFrame.KeyVEdit.Text = this.mRoot.GetEeShort().GetPersonnelNumber().ToString();
				// Surname and first name are joined with a comma and a space.
				this.mFrame.DescriptionVEdit.Text = this.mRoot.GetEeShort().GetSurname() + ", " + this.mRoot.GetEeShort().GetFirstname();
				if (this.mBo.HasException()) {
					this.mFrame.ErrorNumberVNumberField.SetInt(this.mBo.GetException().ErrorNumber());
					this.mFrame.WhatVMemo.Text = this.mBo.GetException().What();
					this.mFrame.ReasonVMemo.Text = this.mBo.GetException().Reason();
					this.mFrame.DomainVEdit.Text = this.mBo.GetException().Domain();
				} else {
					// Resetting the fields keeps values from an earlier entry with an exception
					// off the frame.
					this.mFrame.ErrorNumberVNumberField.SetInt(0);
					this.mFrame.WhatVMemo.Text = "";
					this.mFrame.ReasonVMemo.Text = "";
					this.mFrame.DomainVEdit.Text = "";
				}
			}
			finally {
				IDisposable disposable = guard;
				if (disposable != null) {
					disposable.Dispose();
				}
			}
		}
		public override void RetrieveData() {
		}
		/// <summary>
		/// This must run before FillData, because it is the only place mBo is set. mRoot is the
		/// employee created in the constructor, refilled by Assign rather than replaced.
		/// </summary>
		public override void Initialize() {
			this.mFrame.SetState(this);
			this.mBo = this.mDataSource.GetSelected();
			this.mRoot.Assign(this.mBo.GetEmployee());
			this.mBo.HasException();
			this.FillData();
		}
		public override string GetId() {
			return EECalculationDetailState.STATE_ID;
		}
		public void FieldsEnabled([MarshalAs(UnmanagedType.U1)] bool A_0) {
		}
		public void SetListType(StateType A_0) {
			this.mListType = A_0;
		}
		public override void CheckValues() {
		}
		public void DisplayEmailInBrowser(string mailto) {
			TVMailer tvmailer = null;
			TTntStringList ttntStringList = null;
			tvmailer = new TVMailer();
			tvmailer.ToAddress = mailto;
			tvmailer.Subject = this.mStringList.Strings[5];
			// The loop reads the lines of the memo from this list one by one. An empty memo gives
			// an empty body.
			ttntStringList = new TTntStringList();
			ttntStringList.Text = this.mFrame.WhatVMemo.Text;
			for (int i = 0; i < ttntStringList.Count; i++) {
				// A line break goes between the lines, so the body keeps the lines of the memo.
				if (i > 0)
					tvmailer.Body += Environment.NewLine;
				tvmailer.Body += ttntStringList.Strings[i];
			}
			try {
				// Connect and SendMail run only when the dialog returns true. Any exception from
				// the dialog, the connect or the send ends here, so disposal below still runs.
				if (tvmailer.MailDialog()) {
					tvmailer.Connect();
					tvmailer.SendMail();
				}
			} catch (Exception) {
			}
			if (tvmailer != null) {
				((IDisposable)tvmailer).Dispose();
			}
			ttntStringList.Clear();
			IDisposable disposable = ttntStringList as IDisposable;
			if (disposable != null) {
				disposable.Dispose();
			}
		}
		/// <summary>
		/// SetState(null) undoes the SetState(this) in Initialize, so the frame no longer points at
		/// a disposed state.
		/// </summary>
		private void ReleaseResources() {
			IDisposable disposable = this.mStringList as IDisposable;
			if (disposable != null) {
				disposable.Dispose();
			}
			this.mFrame.SetState(null);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
			// On true, ReleaseResources runs first, then the base, then mRoot. Each step runs even
			// if the one before throws.
			if (A_0) {
				try {
					this.ReleaseResources();
				} finally {
					try {
						base.Dispose(true);
					} finally {
						((IDisposable)this.mRoot).Dispose();
					}
				}
			} else {
				base.Dispose(false);
			}
		}

		private TVEECalculationDetailFrame mFrame;

		private EECalculationController mController;

		private StateType mListType;

		private readonly PersonnelBosEEWrapper.Employee mRoot;

		private TTntStringList mStringList;

		/// <summary>
		/// GetId returns this value.
		/// </summary>
		public static string STATE_ID = "EECalculationDetailState";
	}
}
#pragma warning restore IDE0060
#pragma warning restore IDE0130
