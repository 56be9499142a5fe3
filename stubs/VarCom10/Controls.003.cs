// Stand-in for the VarCom10 framework library: the edit panel (a text box with a look-up button)
// and the mailer, which composes a mail in a small dialog and takes it into its outbox.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	public delegate void PanelExitEventHandler(object sender);
	public delegate void ButtonClickEventHandler(object sender);
	public delegate void ChangeEventHandler(object sender);

	/// <summary>A text box with a button beside it: the button and leaving the panel raise their
	/// events, typing raises OnEditChange; IsChanged tells whether the user edited the text since the
	/// panel was entered (a text the program sets, e.g. from a look-up, counts as no edit).</summary>
	public class TVEditPanel : UserControl
	{
		private readonly TextBox mEdit = new TextBox();
		private readonly Button mButton = new Button();

		public event PanelExitEventHandler OnPanelExit;
		public event ButtonClickEventHandler OnButtonClick;
		public event ChangeEventHandler OnEditChange;

		public bool Required { get; set; }
		public Color RequiredColor { get; set; }

		public TVEditPanel()
		{
			mButton.Text = "...";
			mButton.Width = 22;
			mButton.Dock = DockStyle.Right;
			mButton.TabStop = false;
			mButton.Click += (s, e) => PerformButtonClick();
			mEdit.Dock = DockStyle.Fill;
			mEdit.TextChanged += (s, e) => { if (OnEditChange != null) OnEditChange(this); };
			Controls.Add(mEdit);
			Controls.Add(mButton);
			Height = 21;
		}

		public override string Text
		{
			get { return mEdit.Text; }
			set
			{
				mEdit.Text = value ?? "";
				mEdit.Modified = false;
			}
		}

		public int MaxLength
		{
			get { return mEdit.MaxLength; }
			set { mEdit.MaxLength = value; }
		}

		public Image Bitmap
		{
			get { return mButton.Image; }
			set { mButton.Image = value; }
		}

		public bool IsChanged() { return mEdit.Modified; }

		/// <summary>Runs the button as a click does.</summary>
		public void PerformButtonClick()
		{
			if (Enabled && OnButtonClick != null) OnButtonClick(this);
		}

		protected override void OnEnter(EventArgs e)
		{
			mEdit.Modified = false;
			base.OnEnter(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			if (OnPanelExit != null) OnPanelExit(this);
		}

		public new bool Focus() { return mEdit.Focus(); }
	}

	/// <summary>Sends a mail: the dialog lets the user write it, SendMail takes it into the outbox
	/// (the stand-in delivers nothing further).</summary>
	public class TVMailer : IDisposable
	{
		/// <summary>The mails taken so far, newest last.</summary>
		public static readonly List<TVMailer> Outbox = new List<TVMailer>();

		/// <summary>When set, answers the mail dialog in place of the user (for tests).</summary>
		public static Func<TVMailer, bool> Answer;

		private bool mConnected;

		public string ToAddress { get; set; }
		public string Subject { get; set; }
		public string Body { get; set; }

		/// <summary>Shows the mail to write; true when the user sends it.</summary>
		public bool MailDialog()
		{
			if (Answer != null) return Answer(this);
			using (var form = new Form())
			{
				form.Text = "E-Mail";
				form.Size = new Size(480, 360);
				form.StartPosition = FormStartPosition.CenterParent;
				var to = new TextBox { Dock = DockStyle.Top, Text = ToAddress ?? "" };
				var subject = new TextBox { Dock = DockStyle.Top, Text = Subject ?? "" };
				var body = new TextBox { Dock = DockStyle.Fill, Multiline = true, Text = Body ?? "" };
				var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
				var send = new Button { Text = "Senden", DialogResult = DialogResult.OK };
				var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
				buttons.Controls.Add(cancel);
				buttons.Controls.Add(send);
				form.Controls.Add(body);
				form.Controls.Add(subject);
				form.Controls.Add(to);
				form.Controls.Add(buttons);
				form.CancelButton = cancel;
				if (form.ShowDialog() != DialogResult.OK) return false;
				ToAddress = to.Text;
				Subject = subject.Text;
				Body = body.Text;
				return true;
			}
		}

		public void Connect() { mConnected = true; }

		public void SendMail()
		{
			if (!mConnected) throw new InvalidOperationException("Der Mailer ist nicht verbunden.");
			if (string.IsNullOrEmpty(ToAddress)) throw new InvalidOperationException("Es ist kein Empfänger angegeben.");
			Outbox.Add(this);
		}

		public void Dispose() { mConnected = false; }
	}
}
