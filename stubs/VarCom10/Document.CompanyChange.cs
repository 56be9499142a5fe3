// Stand-in for the VarCom10 framework library: the members of its states and forms that screen
// 004 adds to the document framework (changed flag, company-change listeners, plain forms).
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	public abstract partial class VState
	{
		/// <summary>Sets the changed flag and lets the controller update its actions.</summary>
		public void SetChanged(bool changed)
		{
			mChanged = changed;
			if (mDocumentController != null) mDocumentController.UpdateActions();
		}
	}

	/// <summary>Told when the user picks another company.</summary>
	public interface VCompanyChangeListener
	{
		void CompanyChanged(CompanyShort company);
	}

	/// <summary>A dialog window of the framework.</summary>
	public class TVForm : Form
	{
		public string ID { get; set; }
	}
}
