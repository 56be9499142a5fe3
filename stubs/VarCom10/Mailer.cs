// Stand-in for the VarCom10 framework library: its mailer. The mail dialog lets the user check
// address, subject and text; "sending" hands the mail to the stand-in's outbox instead of a mail
// server, where it stays for the session (and notes it on the console).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	public class TVMailer : IDisposable
	{
		/// <summary>A mail that was sent.</summary>
		public class Mail
		{
			public string ToAddress, Subject, Body;
		}

		/// <summary>The mails sent so far, newest last.</summary>
		public static readonly List<Mail> Outbox = new List<Mail>();

		/// <summary>When set, answers the mail dialog in place of the user (for tests): it may
		/// change the mailer's fields and tells whether to send.</summary>
		public static Func<TVMailer, bool> Answer;

		private bool mConnected;

		public string ToAddress { get; set; }
		public string Subject { get; set; }
		public string Body { get; set; }

		/// <summary>Shows address, subject and text for editing; true when the user sends.</summary>
		public bool MailDialog()
		{
			if (Answer != null) return Answer(this);
			using (var form = new Form { Text = "E-Mail senden", Size = new Size(520, 380), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
			{
				var to = new TextBox { Text = ToAddress ?? "", Location = new Point(80, 10), Width = 410 };
				var subject = new TextBox { Text = Subject ?? "", Location = new Point(80, 38), Width = 410 };
				var body = new TextBox { Text = Body ?? "", Location = new Point(80, 66), Size = new Size(410, 220), Multiline = true, ScrollBars = ScrollBars.Both };
				var send = new Button { Text = "Senden", DialogResult = DialogResult.OK, Location = new Point(334, 300) };
				var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(415, 300) };
				form.Controls.AddRange(new Control[] {
					new Label { Text = "An", Location = new Point(10, 13), AutoSize = true }, to,
					new Label { Text = "Betreff", Location = new Point(10, 41), AutoSize = true }, subject,
					new Label { Text = "Text", Location = new Point(10, 69), AutoSize = true }, body, send, cancel });
				form.AcceptButton = send;
				form.CancelButton = cancel;
				if (form.ShowDialog() != DialogResult.OK) return false;
				ToAddress = to.Text;
				Subject = subject.Text;
				Body = body.Text;
				return true;
			}
		}

		public void Connect() { mConnected = true; }

		/// <summary>Hands the mail to the outbox; the mailer must be connected.</summary>
		public void SendMail()
		{
			if (!mConnected) throw new InvalidOperationException("Der Mailer ist nicht verbunden.");
			Outbox.Add(new Mail { ToAddress = ToAddress ?? "", Subject = Subject ?? "", Body = Body ?? "" });
			Console.WriteLine("TVMailer: Mail an \"" + ToAddress + "\", Betreff \"" + Subject + "\": " + Body);
		}

		public void Dispose() { mConnected = false; }
	}
}
