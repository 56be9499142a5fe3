using System.ComponentModel;

namespace VUserValueType
{
	public partial class TVUserValueTypeDetailFrame : VarCom10.ImageListUserControl
	{
		public TVUserValueTypeDetailFrame()
		{
			// Stays false if InitializeComponent throws, so the finally block disposes the partly
			// built control before the exception leaves the constructor.
			bool fbCleanUp = false;
			try
			{
				// This call is required by the Windows.Forms Designer.
				InitializeComponent();
				fbCleanUp = true;
			}
			finally
			{
				if (!fbCleanUp)
					base.Dispose(true);
			}
		}

		public void SetState(UserValueTypeDetailState state)
		{
			mState = state;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		private void fl()
		{
			// components stays null when the designer adds no components.
			if(components != null)
			{
				components.Dispose();
			}
		}
	}
}
