/*
 * Reads and writes a BLER target on the device through request and response messages. Each public
 * call can be queued onto the owning thread with BeginDelayedInvoke and collected with EndInvoke.
 * The queued call starts a timeout timer, subscribes to the matching response identity and sends a
 * get or set request. Responses come back through OnNewMessage, which updates blerTarget and
 * Status or m_result, and then calls Done to stop the timer, unsubscribe and complete the pending
 * work item. If the timer elapses first, Done(false) completes the item as failed.
 */
using System;
using System.Timers;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    public class BlerTargetControlSonyAddition : QualcommChannelModule, IBlerTarget, IAddition
    {
        /// <summary>
        /// Work item of the latest queued call; Done completes it from either the response path or
        /// the timeout path.
        /// </summary>
        private WorkItem m_workItem;
        /// <summary>
        /// Zero means the last set was confirmed; HwBlerTarget presets 1, so a timeout or an
        /// undecodable response reads as failure.
        /// </summary>
        private byte m_result;
        [NonSerialized]
        private SynchronizeTimer m_timer;
        [NonSerialized]
        private SynchronizeTimer delayedWrite;

        /// <summary>
        /// True only when the last successful get returned a value between -63 and 0.
        /// </summary>
        bool Status;
        /// <summary>
        /// Starts at -127 and keeps that value until a successful get response replaces it.
        /// </summary>
        BlerTargetValue blerTarget;
        [NonSerialized]
        readonly NorriraWcdmaBlerTargetGet ItemGet;
        [NonSerialized]
        readonly NorriraWcdmaBlerTargetSet ItemSet;

        public Name Name
        {
            get { return new Name("BlerTargetControl"); }
        }

        // The callers leave the wait out; the device is waited for 5 s (a guess).
        public BlerTargetControlSonyAddition()
            : this(TimeSpan.FromSeconds(5))
        {
        }

        public BlerTargetControlSonyAddition(TimeSpan waitTime)
        {
            blerTarget = new BlerTargetValue(-127);
            ItemGet = new NorriraWcdmaBlerTargetGet();
            ItemSet = new NorriraWcdmaBlerTargetSet();
            // Interval is in milliseconds, so the default 5 s gives 5000.
            m_timer = new SynchronizeTimer(waitTime.TotalMilliseconds);
            m_timer.Elapsed += (s, e) => Done(false);
            delayedWrite = new SynchronizeTimer(50);
            // Stops itself on its first tick, so each Start gives a single resend of the get
            // request.
            delayedWrite.Elapsed += (s, e) =>
            {
                delayedWrite.Stop();
                SendRequest(ItemGet.Request);
            };
        }

        public bool BlerTargetStatus
        {
            get
            {
                // Off the owning thread, BlerStatus is queued and EndInvoke collects it before
                // Status is read; a timeout leaves Status as the previous response set it.
                if (InvokeRequired)
                {
                    Func<bool> blerStatus = BlerStatus;
                    BeginDelayedInvoke(out m_workItem, blerStatus);
                    EndInvoke(m_workItem);
                    return Status;
                }
                else
                {
                    // BlerStatus only sends the request here, so the Status returned is whatever
                    // an earlier handled response left.
                    this.BlerStatus();
                    return Status;
                }
            }
        }

        public BlerTargetValue CurrentBlerTarget
        {
            get
            {
                if (InvokeRequired)
                {
                    Func<bool> blerStatus = BlerStatus;
                    BeginDelayedInvoke(out m_workItem, blerStatus);
                    EndInvoke(m_workItem);
                    return blerTarget;
                }
                else
                {
                    this.BlerStatus();
                    return blerTarget;
                }
            }
        }

        public bool SetBlerTarget(BlerTargetValue bler)
        {
            if (InvokeRequired)
            {
                Func<BlerTargetValue, bool> blerTarget = BlerTarget;
                BeginDelayedInvoke(out m_workItem, blerTarget, bler);
                object returnValue = EndInvoke(m_workItem);

                // EndInvoke returns object, so null is checked before the cast; success needs true
                // and m_result 0, e.g. a timeout keeps m_result at 1 and gives false.
                if (((returnValue != null) && ((bool)returnValue) && m_result == 0) == false)
                    return false;
                else
                    return true;
            }
            else
            {
                this.BlerTarget(bler);
                return m_result == 0;
            }
        }

        /// <summary>
        /// Always reports true; the actual outcome lands in Status and blerTarget once the response
        /// is handled.
        /// </summary>
        public bool BlerStatus()
        {
            HwBlerStatus();
            return true;
        }

        public bool BlerTarget(BlerTargetValue bler)
        {
            HwBlerTarget(bler);
            return m_result == 0;
        }

        protected override void OnAttachSynchronizer()
        {
            AddTimer(m_timer);
            AddTimer(delayedWrite);
            base.OnAttachSynchronizer();
        }

        protected override void OnDispose(bool disposing)
        {
            // Unsubscribing first stops responses from reaching the handler; nulling each timer
            // makes a repeated dispose skip it.
            if (disposing)
            {
                if (EquipmentMonitor != null)
                {
                    EquipmentMonitor.Unsubscribe(OnNewMessage);
                }
                if (m_timer != null)
                {
                    RemoveTimer(m_timer);
                    m_timer.Dispose();
                    m_timer = null;
                }
                if (delayedWrite != null)
                {
                    RemoveTimer(delayedWrite);
                    delayedWrite.Dispose();
                    delayedWrite = null;
                }
            }

            base.OnDispose(disposing);
        }

        private void HwBlerStatus()
        {
            // Started before subscribing and sending, so a response that never arrives still ends
            // in Done(false).
            m_timer.Start();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Service, new MessageIdentity[] { Indentities.QualcommNorriraBlerTargetGetResponse }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "Not equipped with Qualcomm MessageHandler so cannot subscribe messages");
            }

            ItemGet.SetGetItem();
            SendRequest(ItemGet.Request);
        }

        private void HwBlerTarget(BlerTargetValue bler)
        {
            // Preset to failure; only a decoded set response with code 0 clears it.
            m_result = 1;
            m_timer.Start();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Service, new MessageIdentity[] { Indentities.QualcommNorriraBlerTargetSetResponse }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "Not equipped with Qualcomm MessageHandler so cannot subscribe messages");
            }

            // Narrowed to sbyte, so only -128 to 127 passes through unchanged; e.g. -20 stays -20.
            ItemSet.SetBlerTarget((sbyte)bler.BlerValue);
            SendRequest(ItemSet.Request);
        }

        private void OnNewMessage(NORRIRA.DataModel.Message message)
        {
            // Monitor callbacks are re-queued onto the owning thread, where the object overload
            // does the work.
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
            if (message.IsMessage(Indentities.QualcommNorriraBlerTargetGetResponse))
            {
                QualcommNorriraBlerTargetGetResponse blerTargetGetResponse = message as QualcommNorriraBlerTargetGetResponse;

                HandleQualcommNorriraBlerTargetGetResponseMsg(blerTargetGetResponse);
                // Called even when decoding fails, so a failed get completes the work item and
                // leaves Status and blerTarget unchanged.
                Done(true);
            }
            else if (message.IsMessage(Indentities.QualcommNorriraBlerTargetSetResponse))
            {
                QualcommNorriraBlerTargetSetResponse blerTargetSetResponse = message as QualcommNorriraBlerTargetSetResponse;

                if (blerTargetSetResponse != null)
                {
                    // Reset to 1 here, so only a decoded response with result code 0 counts as
                    // success; a failed cast leaves the preset value from HwBlerTarget.
                    m_result = 1;
                    if (((DecodedMessage)blerTargetSetResponse).TryDecodeMessage() && blerTargetSetResponse.result.code == 0)
                    {
                        m_result = 0;
                    }
                }
                Done(true);
            }
            else
            {
                // Other identities are only logged, so the pending work item stays open until a
                // matching response or the timeout.
                Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "Unhandled Qualcomm9xMeasurementPlugin.{0}", message.Identity.GetType().Name);
            }
        }

        /// <summary>
        /// Shared by the response and timeout paths.
        /// </summary>
        private void Done(bool success)
        {
            m_timer.Stop();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            if (m_workItem != null)
                m_workItem.Done(success);

        }

        private void HandleQualcommNorriraBlerTargetGetResponseMsg(QualcommNorriraBlerTargetGetResponse blerTargetGetResponse)
        {
            // Only a decoded response with code 0 changes state; e.g. -20 sets Status true, -70
            // stores -70 but leaves Status false.
            if (blerTargetGetResponse != null && ((DecodedMessage)blerTargetGetResponse).TryDecodeMessage() && blerTargetGetResponse.result.code == 0)
            {
                Status = false;
                blerTarget = new BlerTargetValue(blerTargetGetResponse.CURRENT.BlerValue);
                if (blerTarget.BlerValue <= 0 && blerTarget.BlerValue >= -63)
                {
                    Status = true;
                }
            }
        }
    }
}
