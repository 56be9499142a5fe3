/*
 * Hosts an insurance list grid whose context-menu actions forward to a list state object: the new,
 * detail and delete actions call the state's controller, while the two list actions call the state
 * itself. The state is supplied through SetState after construction, and every handler does
 * nothing until it has been set. When disposing with true, the designer's Dispose calls fn before
 * the base dispose.
 */
using System;
using System.Windows.Forms;
using VarCom10;
using PComponents;
using ForwardSoftware.Windows.Forms;
using PersonnelStringLists;
using PersonnelWrapper;
using PersonnelCompassignmentWrapper;

namespace VEEInsurance
{
    public partial class TVEEInsuranceListFrame : ImageListUserControl
    {
        private EEInsuranceListState mState;
        private bool mFromEntry;

        public TVEEInsuranceListFrame(): base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must be called before the menu actions have any effect; passing null turns them back
        /// into no-ops.
        /// </summary>
        public void SetState(EEInsuranceListState state)
        {
            this.mState = state;
        }

        /// <summary>
        /// Detaches the message handler wired in InitializeComponent, then releases the designer
        /// components.
        /// </summary>
        private void fn()
        {
            this.VObjectDetails1.OnReceiveMessage -= new MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        
        private void VObjectDetails1ReceiveMessage(int param0, object param1)
        {
        }

        private void NewActionExecute(object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.mController.Create();
            }
        }

        private void DetailActionExecute(object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                // Detail is shown through the controller's next page rather than a dedicated
                // detail call.
                mState.mController.NextPage();
            }
        }

        private void DeleteActionExecute(object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.mController.Delete();
            }
        }

        private void EffectiveActionExecute(object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.EffectiveList();
            }
        }

        private void HistoryActionExecute(object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.HistoryList();
            }
        }
    }
}
