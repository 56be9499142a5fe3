/*
 * Shows a read-only information dialog with an OK button. When it is shown, it fills the rich-text
 * memo with the entries of Calculation.GetDetailsToNumberOfCalculation, one per line, and puts the
 * focus on OK. On load it takes its icon from the first form in Application.OpenForms. If
 * InitializeComponent throws, the constructor disposes the form before the exception leaves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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

	public class TCalculationInfoOkDialog : TVForm {
		public TCalculationInfoOkDialog() {
			// The flag is set only after InitializeComponent returns. On any throw, the finally
			// block disposes the base before the exception propagates.
			bool flag = false;
			try {
				this.InitializeComponent();
				flag = true;
			} finally {
				if (!flag) {
					base.Dispose(true);
				}
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
			if (A_0) {
				try {
					this.ReleaseResources();
				} finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		}
		private void ReleaseResources() {
			if (this.components != null) {
				IDisposable disposable = this.components;
				if (disposable != null) {
					disposable.Dispose();
				}
			}
		}
		/// <summary>
		/// The client height of 255 is Panel1 at 214 plus the bottom Panel2 at 41. Equal minimum
		/// and maximum sizes of 550x294 keep the window from being resized.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCalculationInfoOkDialog));
			this.Panel1 = new VarCom10.TVPanel();
			this.Panel2 = new VarCom10.TVPanel();
			this.OkButton = new System.Windows.Forms.Button();
			this.ButtonTranslator = new VarCom10.TVTranslator();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.InfoTVMemo = new System.Windows.Forms.RichTextBox();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ButtonTranslator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			base.SuspendLayout();
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add(this.InfoTVMemo);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new System.Drawing.Size(534, 214);
			this.Panel1.TabIndex = 0;
			this.Panel1.Text = null;
			this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel2.Caption = null;
			this.Panel2.Controls.Add(this.OkButton);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel2.Location = new System.Drawing.Point(0, 214);
			this.Panel2.Name = "Panel2";
			this.Panel2.ShouldTranslate = true;
			this.Panel2.Size = new System.Drawing.Size(534, 41);
			this.Panel2.TabIndex = 1;
			this.Panel2.Text = null;
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(427, 7);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 25);
			this.OkButton.TabIndex = 0;
			this.OkButton.Text = "OK";
			this.ButtonTranslator.BackgroundImage = (Image)resources.GetObject("ButtonTranslator.BackgroundImage");
			this.ButtonTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ButtonTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ButtonTranslator.DifferentParent = "button";
			this.ButtonTranslator.Location = new System.Drawing.Point(80, 170);
			this.ButtonTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ButtonTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ButtonTranslator.Module = "base";
			this.ButtonTranslator.Name = "ButtonTranslator";
			this.ButtonTranslator.ParentControl = this;
			this.ButtonTranslator.Size = new System.Drawing.Size(26, 26);
			this.ButtonTranslator.TabIndex = 2;
			this.VTranslator1.BackgroundImage = (Image)resources.GetObject("VTranslator1.BackgroundImage");
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(112, 40);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "OkCancelDialog";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 3;
			this.InfoTVMemo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InfoTVMemo.Location = new System.Drawing.Point(0, 0);
			this.InfoTVMemo.Name = "InfoTVMemo";
			this.InfoTVMemo.ReadOnly = true;
			this.InfoTVMemo.Size = new System.Drawing.Size(534, 214);
			this.InfoTVMemo.TabIndex = 0;
			this.InfoTVMemo.Text = "";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			base.ClientSize = new System.Drawing.Size(534, 255);
			base.Controls.Add(this.Panel1);
			base.Controls.Add(this.Panel2);
			base.Controls.Add(this.ButtonTranslator);
			base.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			base.ID = "ChangePersonnelnumberOkCancelDialog";
			base.Location = new System.Drawing.Point(400, 250);
			base.MaximizeBox = false;
			base.MaximumSize = new System.Drawing.Size(550, 294);
			base.MinimizeBox = false;
			base.MinimumSize = new System.Drawing.Size(550, 294);
			base.Name = "TCalculationInfoOkDialog";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Information";
			base.Load += new System.EventHandler(this.TCalculationInfoOkDialog_Load);
			base.Shown += new System.EventHandler(this.FormShow);
			this.Panel1.ResumeLayout(false);
			this.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ButtonTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			base.ResumeLayout(false);
		}
		private void FormShow(object Sender, EventArgs e) {
			this.InfoTVMemo.ReadOnly = true;
			List<string> detailsToNumberOfCalculation = PersonnelBosEEWrapper.Calculation.GetDetailsToNumberOfCalculation();
			// The list is copied into an array for Lines, one element per line. An empty list
			// leaves the memo blank.
			string[] lines = new string[detailsToNumberOfCalculation.Count];
			for (int i = 0; i < detailsToNumberOfCalculation.Count; i++) {
				lines[i] = detailsToNumberOfCalculation[i];
			}
			this.InfoTVMemo.Lines = lines;
			this.OkButton.Focus();
		}
		private void TCalculationInfoOkDialog_Load(object sender, EventArgs e) {
			// The icon comes from the first entry of OpenForms.
			base.Icon = Application.OpenForms[0].Icon;
		}

#pragma warning disable IDE1006
		public PersonnelBosEEWrapper.EmployeeQuantity mEQ;

		public TVPanel Panel1;

		public TVPanel Panel2;

		public Button CancelButton;

		public Button OkButton;

		public TVTranslator ButtonTranslator;

		public RichTextBox InfoTVMemo;

		public TVTranslator VTranslator1;

		private System.ComponentModel.Container components;

	}
#pragma warning restore IDE1006
}
#pragma warning restore IDE0060
#pragma warning restore IDE0130
