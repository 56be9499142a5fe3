// Stand-in for the VarCom10 framework library: the controller's view of its states, the translator's
// start (each state refills its translated texts), and the detail state built on its navigator.
using System.Collections.Generic;

namespace VarCom10
{
	public partial class VDocumentController
	{
		/// <summary>The states, in the order they were added.</summary>
		public IList<VState> GetStates() { return mStates.AsReadOnly(); }

		/// <summary>Tells every state that the texts are being translated (at load and on a language
		/// switch), so that each fills its translated lists again.</summary>
		public void TranslationStarted()
		{
			foreach (VState s in mStates) s.TranslationStarted();
		}
	}

	public partial class VDetailState<TBo, TData>
	{
		public VDetailState(VDocumentController controller, DataSource<TBo, TData> navigator) : base(controller) { mNavigator = navigator; }
	}
}
