/*
 * Sends a DTMF string by passing it to the inherited DialNumber, which dials it as a key sequence.
 * The outcome arrives when the base session calls OnSendComplete or OnSendError. SendDtmf blocks
 * the caller: off the synchronizer thread it queues itself as a delayed work item, keeps that item
 * in m_workItem and waits on it, and Done later completes the item. SendDtmfAsync only starts the
 * dial, and its outcome reaches only the OnSendDtmfCompleted callback.
 */
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Equipment.Qualcomm.Executers;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.SettingsModel;


    [Serializable]
    internal partial class DtmfAdditionSession
        : BaseHandsetDialSession
    {
        #region Fields

        /// <summary>
        /// Set only while a blocking SendDtmf waits on the synchronizer; Done completes it with the
        /// result.
        /// </summary>
        private WorkItem m_workItem;

        #endregion

        #region Methods

        public bool SendDtmf(string dtmf)
        {
            if (Synchronizer.InvokeRequired)
            {
                Synchronizer.BeginDelayedInvoke(out m_workItem, new Func<string, bool>(SendDtmf), dtmf);
                object result = Synchronizer.EndInvoke(m_workItem);
                // A null result from EndInvoke is reported as failure.
                bool success = false;
                if (result != null)
                {
                    success = (bool)result;
                }
                m_workItem = null;
                return success;
            }
            else
            {
                // On the synchronizer thread this returns true as soon as dialing starts, before
                // the sequence has finished.
                OnSendDtmf(dtmf);
                return true;
            }
        }

        public void SendDtmfAsync(string dtmf)
        {
            if (Synchronizer.InvokeRequired)
            {
                Synchronizer.BeginInvoke(new Action<string>(SendDtmfAsync), dtmf);
            }
            else
            {
                OnSendDtmf(dtmf);
            }
        }

        #endregion

        #region Properties

        public OnSendDtmfCompletedHandler OnSendDtmfCompleted { get; set; }

        #endregion

        #region Event-handlers

        protected override void OnSendComplete()
        {
            Done(true);
        }

        protected override void OnSendError()
        {
            Done(false);
        }

        #endregion

        #region Destructor
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                OnSendDtmfCompleted = null;
            }

            base.OnDispose(disposing);
        }
        #endregion

        #region Other

        private void OnSendDtmf(string dtmf)
        {
            DialNumber(dtmf);
        }

        private void Done(bool success)
        {
            if (OnSendDtmfCompleted != null)
            {
                OnSendDtmfCompleted(success);
                // Cleared after the call, so each assigned handler hears one outcome only.
                OnSendDtmfCompleted = null;
            }

            if (m_workItem != null)
            {
                m_workItem.Done(success);
            }
        }

        #endregion
    }
}
