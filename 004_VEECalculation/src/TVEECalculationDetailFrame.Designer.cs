using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using VarCom10;
using ForwardSoftware.Windows.Forms;
using PersonnelStringLists;

namespace VEECalculation
{
	public class TVEECalculationDetailFrame : VarCom10.ImageListUserControl
	{
		protected EECalculationDetailState mState;
		
		#region Designer
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage TabSheet1;
		public VarCom10.TVLabel ErrorNumberVLabel;
		public VarCom10.TVLabel WhatVLabel;
		public VarCom10.TVLabel ReasonVLabel;
		public VarCom10.TVLabel Domain;
		public VarCom10.TVEdit DomainVEdit;
		public VarCom10.TVNumberField ErrorNumberVNumberField;
		public VarCom10.TVMemo WhatVMemo;
		public VarCom10.TVMemo ReasonVMemo;
		public System.Windows.Forms.Button SendButton;
		public VarCom10.TVPanel VPanel1;
		public VarCom10.TVLabel KeyVLabel;
		public VarCom10.TVEdit KeyVEdit;
		public VarCom10.TVEdit DescriptionVEdit;
		private System.ComponentModel.Container components = null;
		public VarCom10.TVTranslator VTranslator1;

		public TVEECalculationDetailFrame() : base()
		{
			bool success = false;
			try
			{
				InitializeComponent();
				success = true;
			}
			finally
			{
				if (!success)
					base.Dispose(true);
			}
		}
		
		public void SetState(EECalculationDetailState state)
		{
			mState = state;
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool A_0)
		{
			if (A_0)
			{
				try
				{
					CleanupComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		
		private void CleanupComponents()
		{
			if (components != null)
				components.Dispose();
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEECalculationDetailFrame));
			this.PageControl1 = new VarCom10.TVPageControl();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
			this.ErrorNumberVLabel = new VarCom10.TVLabel();
			this.WhatVLabel = new VarCom10.TVLabel();
			this.ReasonVLabel = new VarCom10.TVLabel();
			this.Domain = new VarCom10.TVLabel();
			this.DomainVEdit = new VarCom10.TVEdit();
			this.ErrorNumberVNumberField = new VarCom10.TVNumberField();
			this.WhatVMemo = new VarCom10.TVMemo();
			this.ReasonVMemo = new VarCom10.TVMemo();
			this.SendButton = new System.Windows.Forms.Button();
			this.VPanel1 = new VarCom10.TVPanel();
			this.KeyVLabel = new VarCom10.TVLabel();
			this.KeyVEdit = new VarCom10.TVEdit();
			this.DescriptionVEdit = new VarCom10.TVEdit();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.PageControl1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			this.VPanel1.SuspendLayout();
			this.VTranslator1.BeginInit();
			this.SuspendLayout();
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.TabSheet1;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.TabSheet1);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageControl1.Location = new System.Drawing.Point(0, 65);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(780, 515);
			this.PageControl1.TabIndex = 0;
			// 
			// TabSheet1
			// 
			this.TabSheet1.Controls.Add(this.ErrorNumberVLabel);
			this.TabSheet1.Controls.Add(this.WhatVLabel);
			this.TabSheet1.Controls.Add(this.ReasonVLabel);
			this.TabSheet1.Controls.Add(this.Domain);
			this.TabSheet1.Controls.Add(this.DomainVEdit);
			this.TabSheet1.Controls.Add(this.ErrorNumberVNumberField);
			this.TabSheet1.Controls.Add(this.WhatVMemo);
			this.TabSheet1.Controls.Add(this.ReasonVMemo);
			this.TabSheet1.Controls.Add(this.SendButton);
			this.TabSheet1.Location = new System.Drawing.Point(4, 22);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new System.Drawing.Size(772, 489);
			this.TabSheet1.TabIndex = 0;
			this.TabSheet1.Text = "Abrechnungsfehler";
			// 
			// ErrorNumberVLabel
			// 
			this.ErrorNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ErrorNumberVLabel.AutoTruncate = false;
			this.ErrorNumberVLabel.CheckBox = null;
			this.ErrorNumberVLabel.FocusControl = null;
			this.ErrorNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ErrorNumberVLabel.Location = new System.Drawing.Point(71, 14);
			this.ErrorNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ErrorNumberVLabel.Name = "ErrorNumberVLabel";
			this.ErrorNumberVLabel.Size = new System.Drawing.Size(78, 13);
			this.ErrorNumberVLabel.TabIndex = 0;
			this.ErrorNumberVLabel.Text = "Fehlernummer";
			this.ErrorNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// WhatVLabel
			// 
			this.WhatVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WhatVLabel.AutoTruncate = false;
			this.WhatVLabel.CheckBox = null;
			this.WhatVLabel.FocusControl = null;
			this.WhatVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WhatVLabel.Location = new System.Drawing.Point(109, 33);
			this.WhatVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WhatVLabel.Name = "WhatVLabel";
			this.WhatVLabel.Size = new System.Drawing.Size(40, 13);
			this.WhatVLabel.TabIndex = 1;
			this.WhatVLabel.Text = "Fehler";
			this.WhatVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReasonVLabel
			// 
			this.ReasonVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReasonVLabel.AutoTruncate = false;
			this.ReasonVLabel.CheckBox = null;
			this.ReasonVLabel.FocusControl = null;
			this.ReasonVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReasonVLabel.Location = new System.Drawing.Point(71, 212);
			this.ReasonVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReasonVLabel.Name = "ReasonVLabel";
			this.ReasonVLabel.Size = new System.Drawing.Size(78, 13);
			this.ReasonVLabel.TabIndex = 2;
			this.ReasonVLabel.Text = "Fehlerursache";
			this.ReasonVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Domain
			// 
			this.Domain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Domain.AutoTruncate = false;
			this.Domain.CheckBox = null;
			this.Domain.FocusControl = null;
			this.Domain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Domain.Location = new System.Drawing.Point(104, 390);
			this.Domain.Margin = new System.Windows.Forms.Padding(0);
			this.Domain.Name = "Domain";
			this.Domain.Size = new System.Drawing.Size(45, 13);
			this.Domain.TabIndex = 3;
			this.Domain.Text = "Domain";
			this.Domain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DomainVEdit
			// 
			this.DomainVEdit.Location = new System.Drawing.Point(150, 386);
			this.DomainVEdit.Name = "DomainVEdit";
			this.DomainVEdit.Required = false;
			this.DomainVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DomainVEdit.Size = new System.Drawing.Size(350, 21);
			this.DomainVEdit.TabIndex = 0;
			// 
			// ErrorNumberVNumberField
			// 
			this.ErrorNumberVNumberField.DecimalPlaces = 0;
			this.ErrorNumberVNumberField.EmptyValueAllowed = false;
			this.ErrorNumberVNumberField.IntegerOnly = true;
			this.ErrorNumberVNumberField.Location = new System.Drawing.Point(150, 10);
			this.ErrorNumberVNumberField.MinDigits = 0;
			this.ErrorNumberVNumberField.Name = "ErrorNumberVNumberField";
			this.ErrorNumberVNumberField.Required = false;
			this.ErrorNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ErrorNumberVNumberField.ShowThousandSeparator = false;
			this.ErrorNumberVNumberField.ShowZero = false;
			this.ErrorNumberVNumberField.Size = new System.Drawing.Size(121, 21);
			this.ErrorNumberVNumberField.TabIndex = 1;
			// 
			// WhatVMemo
			// 
			this.WhatVMemo.Location = new System.Drawing.Point(150, 33);
			this.WhatVMemo.MaxLines = -1;
			this.WhatVMemo.Multiline = true;
			this.WhatVMemo.Name = "WhatVMemo";
			this.WhatVMemo.Required = false;
			this.WhatVMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.WhatVMemo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.WhatVMemo.Size = new System.Drawing.Size(547, 169);
			this.WhatVMemo.TabIndex = 2;
			this.WhatVMemo.WordWrap = false;
			// 
			// ReasonVMemo
			// 
			this.ReasonVMemo.Location = new System.Drawing.Point(150, 209);
			this.ReasonVMemo.MaxLines = -1;
			this.ReasonVMemo.Multiline = true;
			this.ReasonVMemo.Name = "ReasonVMemo";
			this.ReasonVMemo.Required = false;
			this.ReasonVMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReasonVMemo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ReasonVMemo.Size = new System.Drawing.Size(547, 169);
			this.ReasonVMemo.TabIndex = 3;
			this.ReasonVMemo.WordWrap = false;
			// 
			// SendButton
			// 
			this.SendButton.Location = new System.Drawing.Point(623, 386);
			this.SendButton.Name = "SendButton";
			this.SendButton.Size = new System.Drawing.Size(75, 25);
			this.SendButton.TabIndex = 4;
			this.SendButton.Text = "Senden";
			this.SendButton.Click += new System.EventHandler(this.SendButtonClick);
			// 
			// VPanel1
			// 
			this.VPanel1.Controls.Add(this.KeyVLabel);
			this.VPanel1.Controls.Add(this.KeyVEdit);
			this.VPanel1.Controls.Add(this.DescriptionVEdit);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel1.Location = new System.Drawing.Point(0, 0);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(780, 65);
			this.VPanel1.TabIndex = 1;
			this.VPanel1.Text = null;
			// 
			// KeyVLabel
			// 
			this.KeyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.KeyVLabel.AutoTruncate = false;
			this.KeyVLabel.CheckBox = null;
			this.KeyVLabel.FocusControl = null;
			this.KeyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyVLabel.Location = new System.Drawing.Point(95, 14);
			this.KeyVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.KeyVLabel.Name = "KeyVLabel";
			this.KeyVLabel.Size = new System.Drawing.Size(54, 13);
			this.KeyVLabel.TabIndex = 1;
			this.KeyVLabel.Text = "Pers.-Nr.";
			this.KeyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// KeyVEdit
			// 
			this.KeyVEdit.Enabled = false;
			this.KeyVEdit.Location = new System.Drawing.Point(150, 10);
			this.KeyVEdit.Name = "KeyVEdit";
			this.KeyVEdit.Required = false;
			this.KeyVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.KeyVEdit.Size = new System.Drawing.Size(65, 21);
			this.KeyVEdit.TabIndex = 0;
			// 
			// DescriptionVEdit
			// 
			this.DescriptionVEdit.Enabled = false;
			this.DescriptionVEdit.Location = new System.Drawing.Point(218, 10);
			this.DescriptionVEdit.Name = "DescriptionVEdit";
			this.DescriptionVEdit.Required = false;
			this.DescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DescriptionVEdit.Size = new System.Drawing.Size(357, 21);
			this.DescriptionVEdit.TabIndex = 1;
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(2, 90);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYEECalculation";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			// 
			// TVEECalculationDetailFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PageControl1);
			this.Controls.Add(this.VPanel1);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVEECalculationDetailFrame";
			this.Size = new System.Drawing.Size(780, 580);
			this.PageControl1.ResumeLayout(false);
			this.TabSheet1.ResumeLayout(false);
			this.TabSheet1.PerformLayout();
			this.VPanel1.ResumeLayout(false);
			this.VPanel1.PerformLayout();
			this.VTranslator1.EndInit();
			this.ResumeLayout(false);
		}
		
		void SendButtonClick(object Sender, EventArgs e)
		{
			if (mState != null) mState.DisplayEmailInBrowser("");
		}
		
		#endregion
	}
}
