// Stand-in for the VarCom10 framework library: the silent abort of a step, the object-detail
// component through which screens send each other objects, the object a document shows, the
// message dialog with a WinForms default button, and the licence check.
using System;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	/// <summary>Ends a step (a save) without a message, e.g. after the user answered No.</summary>
	public class InternalException : VException
	{
		public InternalException() : base("InternalException", "", 0) { }
	}

	public delegate void MasterMessageEvent(int param0, object param1);

	/// <summary>The component through which another screen hands a screen an object (a workflow,
	/// a personnel number); the receiving screen handles OnReceiveMessage.</summary>
	public class TVObjectDetails : Panel
	{
		public event MasterMessageEvent OnReceiveMessage;

		public TVObjectDetails() { Visible = false; }

		public string FormClassName { get; set; }
		public string ListStateGridName { get; set; }
		public EnumModuleType ModuleType { get; set; }
		public string ObjectID { get; set; }
		public string OIDCompany { get; set; }
		public string PackageName { get; set; }
		public string Parameter { get; set; }
		public string SlaveComponentName { get; set; }
		public bool SwitchToDetail { get; set; }
		public bool UseExisting { get; set; }

		public void ReceiveMessage(int kind, object message)
		{
			if (OnReceiveMessage != null) OnReceiveMessage(kind, message);
		}

		/// <summary>Sends the object that the text names to the component of that name in the
		/// screen, as a sending screen does: a number is a personnel number, any other text the
		/// object id of a workflow.</summary>
		public static void Send(Control screen, string componentName, string objectId)
		{
			Control[] found = screen.Controls.Find(componentName, true);
			var target = found.Length > 0 ? found[0] as TVObjectDetails : null;
			if (target == null) throw new ArgumentException("Die Maske hat keine Komponente " + componentName + ".");
			int pnr;
			object message = int.TryParse(objectId, out pnr) ? (object)pnr : PersonnelGlobalWrapper.PWorkflow.GetObjectFromObjectId(objectId);
			target.ReceiveMessage(0, message);
		}
	}

	public partial class VDocumentController
	{
		private object mBoInterface;

		/// <summary>The object the document shows now.</summary>
		public void SetBoInterface(object bo) { mBoInterface = bo; }
		public object GetBoInterface() { return mBoInterface; }
	}

	public static partial class TVMessageDialog
	{
		public static DialogResult MessageDlg(string text, MessageBoxIcon icon, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
		{
			return MessageDlg(text, icon, buttons, (int)defaultButton / 256);
		}
	}

	/// <summary>The licence check: no module of the stand-in is licensed.</summary>
	public static class LicenceManager
	{
		public static bool IsLicensed(string licenceCode) { return false; }
	}
}
