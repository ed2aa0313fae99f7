/*
 * Reads and sets a PLMN lock on Qualcomm equipment by sending custom get and set requests and
 * handling their responses. Each request starts m_timer, subscribes OnNewMessage to the matching
 * response identity and sends the request; the response handler or the timer's expiry then calls
 * Done, which stops the timer, unsubscribes and finishes m_workItem. Public members called off the
 * synchronizer's thread queue the work with BeginDelayedInvoke and wait with EndInvoke, and on
 * that thread they call it directly. Results come back through fields rather than return values:
 * PlmnLockStatus and plmn from a get, m_result from a set.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Timers;
using NORRIRA.DataModel;
using NORRIRA.Common.Qualcomm;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    /// <summary>
    /// Represents the PLMN control addition.
    /// </summary>    
    public class PlmnControlArcAddition : QualcommChannelModule, IPlmnLock, IAddition
    {
        #region " Fields "

        /// <summary>
        /// Work item of the most recent queued call, shared by all public members; Done finishes it
        /// with the success flag it is given.
        /// </summary>
        private WorkItem m_workItem;
        [NonSerialized]
        private SynchronizeTimer m_timer;
        [NonSerialized]
        private SynchronizeTimer delayedPlmnWrite;
        [NonSerialized]

        /// <summary>
        /// The custom message object for PLMN reading.
        /// </summary>
        private NorriraPlmnControlGet PlmnItemGet = new NorriraPlmnControlGet();
        [NonSerialized]

        /// <summary>
        /// The custom message object for PLMN writing.
        /// </summary>
        private NorriraPlmnControlSet PlmnItemSet = new NorriraPlmnControlSet();
        /// <summary>
        /// Set result: 0 means the device accepted the PLMN and any other value means failure.
        /// HwSetPlmn sets it to 1 before each attempt, so a timeout or rejected input leaves it at
        /// failure.
        /// </summary>
        byte m_result;
        /// <summary>
        /// Changed only by a get response that decodes with result code 0, so a failed or timed-out
        /// read keeps the previous value.
        /// </summary>
        bool PlmnLockStatus;
        /// <summary>
        /// Cleared only by a successful get response and left empty when the device reports no
        /// lock; otherwise it holds three MCC digits followed by three MNC digits.
        /// </summary>
        String plmn = String.Empty;

        #endregion

        #region " Public properties and methods "

        /// <summary>Gets the name of the addition.</summary>
        /// <value>An instance of the NORRIRA.DataModel.Name type.</value>
        /// <remarks>This is a required property.</remarks>
        public Name Name { get { return new Name("PLMN control"); } }

        /// <summary>Check if a PLMN lock is active.</summary>
        /// <remarks>
        /// Returns the Locked status
        /// </remarks>
        public bool GetPlmnStatus
        {
            get
            {
                // Off the synchronizer's thread the read is queued and waited for; either way the
                // value returned is whatever the response handler last stored.
                if (InvokeRequired)
                {
                    Func<Boolean> function = PlmnSupported;
                    BeginDelayedInvoke(out m_workItem, function, null);
                    EndInvoke(m_workItem);
                    return PlmnLockStatus;
                }
                else
                {
                    PlmnSupported();
                    return PlmnLockStatus;
                }
            }
        }

        /// <summary>Get the current PLMN lock value, if Locked </summary>
        /// <remarks>
        /// MNC digits reported as not used are shown as a hyphen.
        /// </remarks>
        public string CurrentPlmnLock
        {
            get
            {
                // Same read path as GetPlmnStatus; plmn is filled by the same get response that
                // sets PlmnLockStatus.
                if (InvokeRequired)
                {
                    Func<Boolean> function = PlmnSupported;
                    BeginDelayedInvoke(out m_workItem, function, null);
                    EndInvoke(m_workItem);
                    return plmn;
                }
                else
                {
                    PlmnSupported();
                    return plmn;
                }
            }
        }

        /// <summary>Lock the cell to specific PLMN </summary>
        /// <param name="plmn">The Plmn to set.</param>
        /// <returns>
        /// if plmnLock is requested and ARC equipment supports then retuns TRUE
        /// </returns>        
        public bool SetPlmnLock(String plmn)
        {

            if (InvokeRequired)
            {
                Func<String, Boolean> function = SetPlmn;
                BeginDelayedInvoke(out m_workItem, function, plmn);

                // The value from EndInvoke is cast to bool and combined with m_result, which the
                // set-response handler updates before calling Done.
                bool result = (bool)EndInvoke(m_workItem) && m_result == 0;

                if (result == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
            {
                // On the synchronizer's thread the set runs directly and only m_result decides the
                // answer.
                SetPlmn(plmn);
                return (m_result == 0 ? true : false);
            }
        }

        /// <summary>
        /// PLMN addition creator
        /// </summary>
        // The callers leave the wait out; the device is waited for 5 s (a guess).
        public PlmnControlArcAddition()
            : this(TimeSpan.FromSeconds(5))
        {
        }

        /// <summary>
        /// waitTime is how long a request may wait for its response before m_timer calls
        /// Done(false).
        /// </summary>
        public PlmnControlArcAddition(TimeSpan waitTime)
        {
            this.m_timer = new SynchronizeTimer(waitTime.TotalMilliseconds);
            m_timer.Elapsed += (s, e) => { Done(false); };

            delayedPlmnWrite = new SynchronizeTimer(50);
            // The handler stops its timer first, so each start gives one resend of the get
            // request.
            delayedPlmnWrite.Elapsed += (s, e) =>
            {
                delayedPlmnWrite.Stop();
                SendRequest(PlmnItemGet.Request);
            };
        }

        #endregion

        #region " IPlmnLock method "

        public bool PlmnSupported()
        {
            HwPlmnSupported();
            return true;
        }

        public bool SetPlmn(String plmn)
        {
            HwSetPlmn(plmn);
            return (m_result == 0 ? true : false);
        }

        #endregion

        #region " Protected parts "

        /// <summary>
        /// Both timers are registered with the synchronizer before the base attachment, so their
        /// Elapsed handlers run under it.
        /// </summary>
        protected override void OnAttachSynchronizer()
        {
            AddTimer(m_timer);
            AddTimer(delayedPlmnWrite);
            base.OnAttachSynchronizer();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribes first, so no response can reach the handlers while the timers are
                // being disposed.
                if (EquipmentMonitor != null)
                    EquipmentMonitor.Unsubscribe(OnNewMessage);
                if (m_timer != null)
                {
                    // Each timer is removed from the synchronizer before it is disposed and then
                    // nulled, so a second dispose skips it.
                    RemoveTimer(m_timer);
                    m_timer.Dispose();
                    m_timer = null;
                }
                if (delayedPlmnWrite != null)
                {
                    RemoveTimer(delayedPlmnWrite);
                    delayedPlmnWrite.Dispose();
                    delayedPlmnWrite = null;
                }
            }
            base.OnDispose(disposing);
        }

        #endregion

        #region " Private parts "

        /// <summary>
        /// Starts the timeout before sending, so even a missing monitor or a lost reply ends in
        /// Done(false) after the wait.
        /// </summary>
        private void HwPlmnSupported()
        {
            m_timer.Start();
            if (EquipmentMonitor != null)
                EquipmentMonitor.Subscribe(
                    ChannelCategory.Recording,
                    new List<MessageIdentity>() { QualcommMessage.NorriraPlmnGetResponseIdentity },
                    OnNewMessage);
            else
                Tracer.Write(
                    TraceCategory.Equipment,
                    TraceEventType.Error,
                    "EquipmentMonitor is not supported.");

            // Prepares PlmnItemGet for a read before its Request is sent.
            PlmnItemGet.SetGetItem();
            SendRequest(PlmnItemGet.Request);
        }

        private void HwSetPlmn(String plmn)
        {
            // Assumes failure until a decoded set response with code 0 proves otherwise.
            m_result = 1;
            m_timer.Start();
            if (EquipmentMonitor != null)
                EquipmentMonitor.Subscribe(
                    ChannelCategory.Recording,
                    new List<MessageIdentity>() { QualcommMessage.NorriraPlmnSetResponseIdentity },
                    OnNewMessage);
            else
                Tracer.Write(
                    TraceCategory.Equipment,
                    TraceEventType.Error,
                    "EquipmentMonitor is not supported.");
            // If the PLMN cannot be encoded into the request, nothing is sent and the call fails
            // at once, with m_result still 1.
            if (PlmnItemSet.SetPlmnData(plmn))
            {
                SendRequest(PlmnItemSet.Request);
            }
            else
            {
                Done(false);
            }
        }

        private void OnNewMessage(NORRIRA.DataModel.Message message)
        {
            // Moves the message to the synchronizer's thread when needed, so the fields and Done
            // are touched from one thread.
            if (InvokeRequired)
            {
                FastAsyncInvoke(OnNewMessage, message);
            }
            else
            {
                OnNewMessage((object)message);
            }
        }

        private void OnNewMessage(object arg)
        {
            NORRIRA.DataModel.Message message = arg as NORRIRA.DataModel.Message;

            // Done(true) here only ends the wait; if decoding failed the stored lock status and
            // plmn are unchanged.
            if (message.IsMessage(QualcommMessage.NorriraPlmnGetResponseIdentity))
            {
                QualcommNorriraPlmnGetResponse plmnGetResponseMessage = message as QualcommNorriraPlmnGetResponse;
                HandleQualcommNorriraPlmnGetResponseMsg(plmnGetResponseMessage);
                Done(true);
            }
            else if (message.IsMessage(QualcommMessage.NorriraPlmnSetResponseIdentity))
            {
                QualcommNorriraPlmnSetResponse plmnSetResponseMessage = message as QualcommNorriraPlmnSetResponse;

                if (plmnSetResponseMessage != null) // Message is NORRIRA Plmn Set response
                {
                    // Reset to failure for each set response, so only a decoded result code of 0
                    // turns it into success.
                    m_result = 1;
                    if (plmnSetResponseMessage.TryDecodeMessage() &&
                        plmnSetResponseMessage.result.code == 0)
                    {
                        m_result = 0;
                    }
                }
                Done(true);
            }

            else
            {
                // Messages with any other identity only produce a trace and do not end the pending
                // request.
                Tracer.Write(
                    TraceCategory.Equipment,
                    TraceEventType.Error,
                    "Received unsupported message:  {0}",
                    message.Identity.GetType().Name);
            }
        }

        /// <summary>
        /// Called once per request, either from a response or from m_timer's timeout; with no
        /// pending work item it only stops the timer and unsubscribes.
        /// </summary>
        private void Done(bool success)
        {
            m_timer.Stop();

            if (EquipmentMonitor != null)
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            if (m_workItem != null)
                m_workItem.Done(success);
        }

        /// <summary>
        /// Reads the NorriraPlmnGetResponse message
        /// </summary>
        private void HandleQualcommNorriraPlmnGetResponseMsg(QualcommNorriraPlmnGetResponse plmnGetResponse)
        {
            // Both conditions after the null check run in order: the result code is read only
            // after TryDecodeMessage succeeds.
            if (plmnGetResponse != null &&                // Message is NORRIRA Plmn Get response
                plmnGetResponse.TryDecodeMessage() &&
                plmnGetResponse.result.code == 0)        // and decode success
            {
                plmn = "";
                // A status of 0 means no lock: plmn stays empty and the digits are ignored.
                if (plmnGetResponse.plmn.PlmnControlStatus == 0)
                {
                    PlmnLockStatus = false;
                    return;
                }

                PlmnLockStatus = true;

                // Each digit is appended as text, so MCC digits 2, 4, 4 and MNC digits 9, 1, 15
                // give "24491-".
                plmn += plmnGetResponse.plmn.OptionalGalsarenDigit1;
                plmn += plmnGetResponse.plmn.OptionalGalsarenDigit2;
                plmn += plmnGetResponse.plmn.OptionalGalsarenDigit3;
                // A digit value of 15 marks an MNC digit as not used and is shown as a hyphen, so
                // a two-digit MNC ends in "-".
                if (plmnGetResponse.plmn.OptionalMncDigit1 == 15)
                {
                    plmn += '-';
                }
                else
                {
                    plmn += plmnGetResponse.plmn.OptionalMncDigit1;
                }
                if (plmnGetResponse.plmn.OptionalMncDigit2 == 15)
                {
                    plmn += '-';
                }
                else
                {
                    plmn += plmnGetResponse.plmn.OptionalMncDigit2;
                }
                if (plmnGetResponse.plmn.OptionalMncDigit3 == 15)
                {
                    plmn += '-';
                }
                else
                {
                    plmn += plmnGetResponse.plmn.OptionalMncDigit3;
                }
            }
        }

        #endregion
    }
}
