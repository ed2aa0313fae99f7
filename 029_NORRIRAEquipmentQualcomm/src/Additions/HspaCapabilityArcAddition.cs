/*
 * Queries and sets the HSPA capability of a Qualcomm device over the equipment's request channel,
 * and exposes the results as a hardware (platform) selection and a current selection. Each
 * operation starts the timeout timer, subscribes OnNewMessage to the matching response identity
 * and sends a get or set request. The response handler decodes the reply into the shared fields
 * and calls Done, which stops the timer, unsubscribes and completes the pending work item. If no
 * reply arrives before the timer elapses, OnTimeout calls Done(false) instead. When called from
 * another thread, the public accessors queue the operation with BeginDelayedInvoke and then call
 * EndInvoke on the work item that Done completes.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;
using Timer = System.Timers.Timer;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    /// <summary>HSPA Capability</summary>
    public class HspaCapabilityArcAddition : QualcommChannelModule, IHspaCapability, NORRIRA.Domain.ServiceModel.IAddition
    {
        /// <summary>
        /// Platform capability from the last get response whose result code was 0. It stays null
        /// until such a reply arrives, so until then HardwareHspaCapability queries the device
        /// again on each access.
        /// </summary>
        private HspaSelection hwHspaCapability;
        /// <summary>
        /// Capability the device currently uses. Every get response that decodes overwrites it,
        /// even one whose result code is non-zero.
        /// </summary>
        private HspaSelection currentHspaCapability;
        /// <summary>
        /// Work item of the pending marshalled call. Done completes whichever item is stored here.
        /// </summary>
        private WorkItem m_workItem;

        /// <summary>
        /// Outcome of the last set request: 0 when the reply decoded with result code 0, and 1 when
        /// a set response arrived but failed. Timeouts and other messages leave it unchanged.
        /// </summary>
        private byte m_result;

        /// <summary>
        /// Per-request timeout. It is started before each request and stopped by Done, and its
        /// Elapsed handler ends the request as failed.
        /// </summary>
        [NonSerialized]
        private SynchronizeTimer m_timer;

        /// <summary>
        /// Resends the get request once when it elapses; its handler stops it first so it does not
        /// repeat.
        /// </summary>
        [NonSerialized]
        private SynchronizeTimer m_delayedCellLockWrite;

        /// <summary>
        /// Request builders reused across calls: SetGetItem and SetHspa prepare their Request
        /// before each send.
        /// </summary>
        [NonSerialized]
        private NorriraWcdmaHspaCapabilityGet hspaCapabilityItemGet = new NorriraWcdmaHspaCapabilityGet();

        [NonSerialized]
        private NorriraWcdmaHspaCapabilitySet hspaCapabilityItemSet = new NorriraWcdmaHspaCapabilitySet();

        public Name Name
        {
            get { return new Name("Hspa capability Addition for ARC"); }
        }

        public NORRIRA.Domain.Addition.HspaSelection HardwareHspaCapability
        {
            get
            {
                // The platform value is cached, so after a successful get the device is not
                // contacted again.
                if (hwHspaCapability == null)
                {
                    // From another thread, the query runs on the module's thread and EndInvoke
                    // waits on the work item that Done later completes.
                    if (InvokeRequired)
                    {
                        Func<bool> hspaCapability = HspaCapability;
                        BeginDelayedInvoke(out m_workItem, hspaCapability, null);
                        EndInvoke(m_workItem);
                    }
                    else
                        HspaCapability();
                }
                return hwHspaCapability;
            }
        }

        public NORRIRA.Domain.Addition.HspaSelection CurrentHspaCapability
        {
            get
            {
                // Unlike the hardware value, the current selection is read from the device again
                // on every access.
                if (InvokeRequired)
                {
                    Func<bool> hspaCapability = HspaCapability;
                    BeginDelayedInvoke(out m_workItem, hspaCapability, null);
                    EndInvoke(m_workItem);
                }
                else
                    HspaCapability();
                return currentHspaCapability;
            }
        }

        public bool SetHspaControlMode(NORRIRA.Domain.Addition.HspaSelection selection)
        {
            if (InvokeRequired)
            {
                Func<HspaSelection, bool> setHspaMode = SetHspaMode;
                BeginDelayedInvoke(out m_workItem, setHspaMode, selection);
                // On the marshalled path the result is SetHspaMode's return value; on the direct
                // path it is read from m_result after the call.
                if ((bool)EndInvoke(m_workItem))
                   return true;
                else
                    return false;

            }
            else
                SetHspaMode(selection);

            return m_result == 0;
        }

        // The callers leave the wait out; the device is waited for 5 s (a guess).
        public HspaCapabilityArcAddition()
            : this(TimeSpan.FromSeconds(5))
        {
        }

        public HspaCapabilityArcAddition(TimeSpan waitTime)
        {
            // The wait is converted to milliseconds for the timer, so the default 5 s becomes
            // 5000.
            m_timer = new SynchronizeTimer(waitTime.TotalMilliseconds);
            m_timer.Elapsed += OnTimeout;
            m_delayedCellLockWrite = new SynchronizeTimer(50);
            m_delayedCellLockWrite.Elapsed += OnDelayedCellLockWrite;
        }

        //Get the H/W HSPAMode settings
        public bool HspaCapability()
        {
            HwHspaCapability();
            return true;
        }

        //Set the HSPA mode
        public bool SetHspaMode(NORRIRA.Domain.Addition.HspaSelection selection)
        {
            HspaMode(selection);
            return m_result == 0;
        }

        /// <summary>
        /// Hands both timers to the synchronizer before the base class runs its own attach step.
        /// </summary>
        protected override void OnAttachSynchronizer()
        {
            AddTimer(m_timer);
            AddTimer(m_delayedCellLockWrite);
            base.OnAttachSynchronizer();
        }

        /// <summary>
        /// Unsubscribes before removing the timers so a late reply is not handled during teardown;
        /// nulling the timers makes a repeated dispose skip them.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (EquipmentMonitor != null)
                {
                    EquipmentMonitor.Unsubscribe(OnNewMessage);
                }

                if (m_timer != null)
                {
                    ChannelModule.RemoveTimer(m_timer);
                    m_timer.Dispose();
                    m_timer = null;
                }

                if (m_delayedCellLockWrite != null)
                {
                    ChannelModule.RemoveTimer(m_delayedCellLockWrite);
                    m_delayedCellLockWrite.Dispose();
                    m_delayedCellLockWrite = null;
                }
            }

            base.OnDispose(disposing);
        }

        // Hardware HSPA Capability for ARC
        private void HwHspaCapability()
        {

            // The timer starts before subscribing and sending, so a reply cannot arrive while the
            // timeout is not yet running.
            m_timer.Start();

            if (EquipmentMonitor != null)
            {
                // Without a monitor the request is still sent, but no reply is delivered, so the
                // call can end only through the timeout.
                EquipmentMonitor.Subscribe(ChannelCategory.Controller, new List<MessageIdentity>
                {
                    (MessageIdentity)QualcommMessageIdentity.QualcommNorriraWcdmaHspaCapabilityGetResponse   // CapMaskRes
                }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.EngineMessaging, TraceEventType.Information, "EquipmentMonitor is null");
            }

            hspaCapabilityItemGet.SetGetItem();
            SendRequest.Invoke(hspaCapabilityItemGet.Request);
            return;

        }

        // HSPA Control for ARC
        private void HspaMode(NORRIRA.Domain.Addition.HspaSelection selection)
        {
            m_timer.Start();

            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Controller, new List<MessageIdentity>
                {
                    (MessageIdentity)QualcommMessageIdentity.QualcommNorriraWcdmaHspaCapabilitySetResponse   // CapMaskRes
                }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.EngineMessaging, TraceEventType.Information, "EquipmentMonitor is null");
            }

            // The capability type enum is narrowed to a byte and sent with the HSDPA and HSUPA
            // categories.
            hspaCapabilityItemSet.SetHspa((byte)selection.CapabilityType, selection.HsdpaCategory, selection.HsupaCategory);
            SendRequest.Invoke((hspaCapabilityItemSet.Request));
            return;
        }

        private void OnNewMessage(NORRIRA.DataModel.Message message)
        {
            // Messages arriving on another thread are re-posted to the module's thread, where the
            // object overload does the handling.
            if (InvokeRequired)
            {
                FastAsyncInvoke(OnNewMessage, message);
                return;
            }

            OnNewMessage((object)message);
        }

        private void OnNewMessage(object arg)
        {
            NORRIRA.DataModel.Message message = arg as NORRIRA.DataModel.Message;

            // A get response ends the request as successful even when it fails to decode; in that
            // case both fields keep their previous values.
            if (message.IsMessage((MessageIdentity)QualcommMessageIdentity.QualcommNorriraWcdmaHspaCapabilityGetResponse))
            {
                NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraWcdmaHspaCapabilityGetResponse hspaCapabilityGetResponse = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraWcdmaHspaCapabilityGetResponse;
                HandleQualcommNorriraWcdmaHspaCapabilityGetResponseMsg(hspaCapabilityGetResponse);

                Done(true);
                return;
            }
            else
            {
                if (message.IsMessage((MessageIdentity)QualcommMessageIdentity.QualcommNorriraWcdmaHspaCapabilitySetResponse))
                {
                    NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraWcdmaHspaCapabilitySetResponse hspaCapabilitySetResponse;
                    hspaCapabilitySetResponse = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraWcdmaHspaCapabilitySetResponse;

                    if (hspaCapabilitySetResponse != null)
                    {
                        // Failure is assumed until the reply both decodes and reports code 0.
                        m_result = 1;
                        if (hspaCapabilitySetResponse.TryDecodeMessage() && hspaCapabilitySetResponse.result.code == 0)
                        {
                            m_result = 0;
                        }
                    }
                    Done(true);
                    return;
                }
            }

            // Any other message is only traced; the request stays open until a matching reply
            // arrives or the timeout fires.
            Tracer.Write(TraceCategory.EngineMessaging, TraceEventType.Information, "Unhandled message {0}", message.Identity.GetType().Name);
        }

        /// <summary>
        /// Replies and timeouts share this completion path. success goes only to the work item,
        /// while the data itself is in the fields.
        /// </summary>
        private void Done(bool success)
        {
            m_timer.Stop();

            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            // Stays null until the first marshalled call stores a work item.
            if (m_workItem != null)
                m_workItem.Done(success);
        }

        private void HandleQualcommNorriraWcdmaHspaCapabilityGetResponseMsg(NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraWcdmaHspaCapabilityGetResponse hspaCapabilityGetResponse)
        {
            // The platform value is cached only when the result code is 0, but the current value
            // is taken from any decoded reply.
            if (hspaCapabilityGetResponse != null && hspaCapabilityGetResponse.TryDecodeMessage())
            {
                if (hspaCapabilityGetResponse.result.code == 0)
                {
                    hwHspaCapability = new HspaSelection((HspaCapabilityType)hspaCapabilityGetResponse.Platform.Type.type, hspaCapabilityGetResponse.Platform.HspaCategory, hspaCapabilityGetResponse.Platform.HsupaCategory);

                }
                currentHspaCapability = new HspaSelection((HspaCapabilityType)hspaCapabilityGetResponse.Current.Type.type, hspaCapabilityGetResponse.Current.HspaCategory, hspaCapabilityGetResponse.Current.HsupaCategory);
            }
        }

        private void OnTimeout(object sender, System.Timers.ElapsedEventArgs e)
        {
            Done(false);
        }

        private void OnDelayedCellLockWrite(object sender, System.Timers.ElapsedEventArgs e)
        {
            m_delayedCellLockWrite.Stop();
            // Resends the prepared get request without restarting the timeout or subscribing
            // again.
            SendRequest.Invoke(hspaCapabilityItemGet.Request);
        }

    }
}
