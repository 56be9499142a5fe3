// Stand-in for the VarCom10 framework library: the translator's
// start (each state refills its translated texts), and the detail state built on its navigator.
namespace VarCom10
{
	public partial class VDocumentController
	{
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
