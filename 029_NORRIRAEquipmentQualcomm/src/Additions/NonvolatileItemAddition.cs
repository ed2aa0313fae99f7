/*
 * Reads and writes numbered nonvolatile items on a Qualcomm device over the Additions channel, and
 * gives callers a blocking call for each. Read and Write move onto the synchronizer thread and
 * then wait on a work item that Done releases with a success flag. A read sends one request and
 * finishes on the matching NvItemResponse. A write first switches the device to offline digital
 * mode, sends the write 50 ms after the mode change is confirmed, and schedules a reset mode
 * change once the write is answered. A timeout timer ends a pending operation as failed, and both
 * calls return false while it runs.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using Data = NORRIRA.Core.Data;
    using Message = NORRIRA.DataModel.Message;

    [Serializable]
    public class NonvolatileItemAddition : QualcommChannelModule, INonvolatileItem
    {
        /// <summary>
        /// Request builders and timers are not serialized and are created only in the constructor.
        /// </summary>
        [NonSerialized]
        private NonvolatileItemRead m_nvItemRead;
        [NonSerialized]
        private NonvolatileItemWrite m_nvItemWrite;
        [NonSerialized]
        private ModeChange m_modeChange;
        /// <summary>
        /// Timeout for the pending operation; while it is enabled Read and Write refuse new
        /// requests, and when it elapses Done(false) is called.
        /// </summary>
        [NonSerialized]
        private SynchronizeTimer m_timer;
        [NonSerialized]
        private SynchronizeTimer m_delayedModeChange;
        [NonSerialized]
        private SynchronizeTimer m_delayedNvWrite;

        /// <summary>
        /// Work item for the asynchroonus read or write operations.
        /// </summary>
        private WorkItem m_workItem;
        /// <summary>
        /// The data read.
        /// </summary>
        private Data m_itemData;
        /// <summary>
        /// Status from the last read response, converted from a 16-bit field so its range is that
        /// of a short.
        /// </summary>
        private int m_status;

        /// <summary>
        /// Returns false at once if the addition is inactive or an operation is already pending.
        /// From another thread it queues itself on the synchronizer and blocks in EndInvoke. On a
        /// true result it copies the data and status that the response handler stored. On the
        /// synchronizer thread it only starts the request and returns true without waiting.
        /// </summary>
        public bool Read(int item, ref Data itemData, ref int status)
        {
            if (!Active || m_timer.Enabled)
            {
                return false;
            }
            if (InvokeRequired)
            {
                // m_workItem is set here and later released by Done, which runs when the response
                // arrives, the request is rejected or the timer elapses.
                BeginDelayedInvoke(out m_workItem, new ReadHandler(Read), item, itemData, status);
                bool result = (bool)EndInvoke(m_workItem);
                m_workItem = null;
                if (result)
                {
                    // Safe to read here because the response handler stores m_itemData and
                    // m_status before it calls Done(true).
                    itemData.SetData(m_itemData);
                    status = m_status;
                }
                return result;
            }
            OnRead(item, itemData);
            return true;
        }

        /// <summary>
        /// Follows the same pattern as Read, but no data is copied back and status is left as
        /// passed in.
        /// </summary>
        public bool Write(int item, Data itemData, ref int status)
        {
            if (!Active || m_timer.Enabled)
            {
                return false;
            }
            if (InvokeRequired)
            {
                BeginDelayedInvoke(out m_workItem, new WriteHandler(Write), item, itemData, status);
                bool result = (bool)EndInvoke(m_workItem);
                m_workItem = null;
                return result;
            }
            OnWrite(item, itemData);
            return true;
        }

        #region INonvolatileItem Members

        /// <summary>
        /// Gets the name of this addition.
        /// </summary>
        /// <value>
        /// The name of this addition.
        /// </value>
        public Name Name
        {
            get { return new Name("NORRIRA.Addition.NonvolatileItem"); }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="NonvolatileItemAddition"/> class.
        /// </summary>
        /// <param name="waitTime">The wait time.</param>
        // The callers leave the wait out; the device is waited for 5 s (a guess).
        public NonvolatileItemAddition()
            : this(TimeSpan.FromSeconds(5))
        {
        }

        public NonvolatileItemAddition(TimeSpan waitTime)
            : base()
        {
            m_nvItemRead = new NonvolatileItemRead();
            m_nvItemWrite = new NonvolatileItemWrite();
            m_modeChange = new ModeChange();
            m_timer = new SynchronizeTimer(waitTime.TotalMilliseconds);
            // Any timeout ends the operation as failed, which unsubscribes and releases a waiting
            // caller with false.
            m_timer.Elapsed += delegate
            {
                Done(false);
            };
            // Sends the stored mode change request once, 50 ms after being started; the handler
            // stops its own timer so it does not repeat.
            m_delayedModeChange = new SynchronizeTimer(50.0);
            m_delayedModeChange.Elapsed += delegate
            {
                Tracer.Write("request mode change: {0}", ModeChange.GetMode(m_modeChange.Request));
                m_delayedModeChange.Stop();
                SendRequest(m_modeChange.Request);
            };

            // Sends the queued write request once, 50 ms after the device confirms offline digital
            // mode.
            m_delayedNvWrite = new SynchronizeTimer(50.0);
            m_delayedNvWrite.Elapsed += delegate
            {
                Tracer.Write("Write Stopped ");
                m_delayedNvWrite.Stop();
                SendRequest(m_nvItemWrite.Request);
            };
        }

        /// <summary>
        /// Called when attaching a synchronizer.
        /// </summary>
        protected override void OnAttachSynchronizer()
        {
            // The timers are registered with the synchronizer before the base attach runs, so
            // their Elapsed handlers run through it.
            AddTimer(m_timer);
            AddTimer(m_delayedModeChange);
            AddTimer(m_delayedNvWrite);
            base.OnAttachSynchronizer();
        }

        /// <summary>
        /// Called when disposing.
        /// </summary>
        /// <param name="disposing">Value indicating if disposing.</param>
        protected override void OnDispose(bool disposing)
        {
            // Each timer is removed and disposed only once; nulling it prevents a second dispose
            // on a repeated call.
            if (disposing)
            {
                if (null != EquipmentMonitor)
                {
                    EquipmentMonitor.Unsubscribe(OnNewMessage);
                }
                if (null != m_timer)
                {
                    RemoveTimer(m_timer);
                    m_timer.Dispose();
                    m_timer = null;
                }
                if (null != m_delayedModeChange)
                {
                    RemoveTimer(m_delayedModeChange);
                    m_delayedModeChange.Dispose();
                    m_delayedModeChange = null;
                }
                if (null != m_delayedNvWrite)
                {
                    RemoveTimer(m_delayedNvWrite);
                    m_delayedNvWrite.Dispose();
                    m_delayedNvWrite = null;
                }
            }
            base.OnDispose(disposing);
        }

        /// <summary>
        /// Called when a read should occur in the equipment.
        /// </summary>
        /// <param name="item">Item to read.</param>
        /// <param name="itemData">Data read.</param>
        private void OnRead(int item, Data itemData)
        {
            System.Diagnostics.Debug.Assert(SendRequest != null, "SendRequest delegate not set, verify "); 
            if (item >= 0)
            {
                // The item number is converted to its BitConverter bytes and narrowed with
                // GetData(2) to form the item field of the request.
                m_nvItemRead.SetNvItem(new Data(BitConverter.GetBytes(item)).GetData(2));
                m_nvItemRead.SetItemData(itemData);
            }
            else
            {
                // A negative item sends nothing and subscribes to nothing; it ends the operation
                // at once, so a caller waiting on the work item gets false.
                Done(false);
                return;
            }
            // The timer starts before subscribing and sending, so a response that never arrives
            // still ends the operation.
            m_timer.Start();
            if (null != EquipmentMonitor)
            {
                Tracer.Write("Subscribing to Additions channel.");
                EquipmentMonitor.Subscribe(
                    ChannelCategory.Additions,
                    new List<MessageIdentity>
				    {
					    HighLevelMessageIdentity.NvItemResponse, 
					    HighLevelMessageIdentity.ModeChangeResponse
				    },
                    OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceEventType.Error, "EquipmentMonitor in NonvolatileItemAddition is null");
            }
            // The request is sent even when no monitor exists, in which case no response can be
            // received and only the timeout ends the read.
            SendRequest(m_nvItemRead.Request);
        }

        /// <summary>
        /// Called when a write should occur in the equipment.
        /// </summary>
        /// <param name="item">Item to write.</param>
        /// <param name="itemData">Data to write.</param>
        private void OnWrite(int item, Data itemData)
        {
            System.Diagnostics.Debug.Assert(SendRequest != null, "SendRequest delegate not set, verify ");
            if (item >= 0)
            {
                m_nvItemWrite.SetNvItem(new Data(BitConverter.GetBytes(item)).GetData(2));
                m_nvItemWrite.SetItemData(itemData);
                // The write is not sent yet; it must wait until the device reports offline digital
                // mode in a ModeChangeResponse.
                m_modeChange.SetMode(ModeChange.Mode.OfflineDigital);
                m_timer.Start();

                if (null != EquipmentMonitor)
                {
                    Tracer.Write("Subscribing to Additions channel.");
                    EquipmentMonitor.Subscribe(
                                    ChannelCategory.Additions,
                                    new List<MessageIdentity>
					{
						HighLevelMessageIdentity.NvItemWriteResponse, 
						HighLevelMessageIdentity.ModeChangeResponse
					},
                                    OnNewMessage);
                }
                else
                {
                    Tracer.Write(TraceEventType.Error, "EquipmentMonitor in NonvolatileItemAddition is null");
                }
                SendRequest(m_modeChange.Request);// Changes the mode to Off line Digital and the Nv item write is queued in Scheduler
                Tracer.Write("Setting mode to offline digital.");
            }
            else
            {
                Done(false);
            }
        }

        /// <summary>
        /// Called when a new message arrive.
        /// </summary>
        /// <param name="message">Message received.</param>
        private void OnNewMessage(Message message)
        {
            // Casting to object selects the other overload, so the message is handled directly
            // instead of calling this method again.
            if (InvokeRequired)
            {
                FastAsyncInvoke(OnNewMessage, message);
            }
            else
            {
                OnNewMessage((object)message);
            }
        }

        /// <summary>
        /// Called when a new message arrive.
        /// </summary>
        /// <param name="arg">Message received.</param>
        private void OnNewMessage(object arg)
        {
            Message message = arg as Message;
            // The frame is assumed to be a DataFrame, and its first two bytes are dropped before
            // the builders test and parse the payload.
            Data data = new Data(((DataFrame)message.Frame).Data);
            data.TrimLeft(2);
            switch (message.Identity)
            {
                case HighLevelMessageIdentity.NvItemResponse:
                    // A response that does not match the pending read is ignored, and the timer
                    // keeps running.
                    if (m_nvItemRead.IsResponse(data))
                    {
                        m_itemData = m_nvItemRead.GetItemData(data);
                        m_status = BitConverter.ToInt16(m_nvItemRead.GetStatus(data).GetInternalData(), 0);
                        // Done runs after m_itemData and m_status are set, so the released caller
                        // sees the new values.
                        Done(true);
                        Tracer.Write("Status: {0}", m_status);
                    }
                    break;
                case HighLevelMessageIdentity.ModeChangeResponse:
                    if (m_modeChange.IsResponse(data))
                    {
                        // Only a confirmed offline digital mode triggers the write, so the later
                        // reset confirmation starts nothing.
                        if (ModeChange.GetMode(data) == (int)ModeChange.Mode.OfflineDigital)
                        {
                            Tracer.Write("Sending write request.");
                            m_delayedNvWrite.Start();
                        }
                    }
                    break;
                case HighLevelMessageIdentity.NvItemWriteResponse:
                    if (m_nvItemWrite.IsResponse(data))
                    {
                        Tracer.Write("Nv item Write response");
                        // The reset is sent 50 ms later through m_delayedModeChange. Done then
                        // unsubscribes, so the reset confirmation is not handled here.
                        m_modeChange.SetMode(ModeChange.Mode.Reset);
                        m_delayedModeChange.Start();
                        Done(true);
                    }
                    break;
                default:
                    {
                        Tracer.Write(TraceEventType.Error, "UnExpected Message in NV Item Addition: {0}", message.Identity.GetType().Name);
                        break;
                    }
            }
        }

        /// <summary>
        /// Processes the done request.
        /// </summary>
        /// <param name="success">Value indicating if successful.</param>
        private void Done(bool success)
        {
            // Stopping the timer first lets Read and Write accept the next request. After
            // unsubscribing, late responses for this operation are not handled.
            m_timer.Stop();

            if (null != EquipmentMonitor)
            {
                Tracer.Write("Unsubscribing from Addition channel.");
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

                // The work item exists only when a call came from another thread; on the
                // synchronizer thread nothing is waiting.
                if (null != m_workItem)
                {
                    Tracer.Write("Releasing wait work item.");
                    m_workItem.Done(success);
                }
        }

        /// <summary>
        /// Matches the signature of Read, so Read can pass itself to BeginDelayedInvoke.
        /// </summary>
        private delegate bool ReadHandler(int item, ref Data itemData, ref int status);

        /// <summary>
        /// Matches the signature of Write for the same cross-thread call.
        /// </summary>
        private delegate bool WriteHandler(int item, Data itemData, ref int status);
    }
}
