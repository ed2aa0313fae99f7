/*
 * Reads the AQM file names and AQM status the device reports, and asks the device to switch to a
 * named file, over a Qualcomm channel. When called from another thread, the public members marshal
 * onto the module's thread with BeginDelayedInvoke and EndInvoke. The private senders then start
 * the response timer, subscribe OnNewMessage for the expected response and send the request.
 * OnNewMessage stores the decoded list, status or set result, and Done stops the timer,
 * unsubscribes and completes m_workItem. The fields filesSupported, aqmStatus, m_result and
 * m_workItem are shared between the request and response paths.
 */
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Timers;
    using Core.Synchronization;
    using Core.Trace;
    using DataModel;
    using Decoder.Messages.Qualcomm;
    using Domain.Addition;
    using Framework;
    using IdentityRepository;
    using Message;


    /// <summary>
    /// AcdbFileControl Addition
    /// </summary>
    public class AcdbFileControlArcAddition : QualcommChannelModule, IACDBFile
    {
        #region Private Members
        /// <summary>
        /// Timer
        /// </summary>
        [NonSerialized]
        private SynchronizeTimer m_timer;

        /// <summary>
        /// Timer
        /// </summary>
        [NonSerialized]
        private SynchronizeTimer m_delayedCellLockWrite;

        /// <summary>
        /// Reused request builders; SetGetItem or SetAQMFile fills each one before its request is
        /// sent.
        /// </summary>
        [NonSerialized]
        private NorriraAQMControlGet aqmControlItemGet = new NorriraAQMControlGet();
        [NonSerialized]
        private NorriraAQMControlSet aqmControlItemSet = new NorriraAQMControlSet();


        /// <summary>
        /// Names cached from the last successful get response; ACDBFileSupported queries the device
        /// again only while this list is empty.
        /// </summary>
        List<string> filesSupported = new List<string>();

        WorkItem m_workItem;
        byte m_result = 0;
        /// <summary>
        /// AQM status from the last successful get response; CurrentACDBFile treats 1 as a file
        /// being active.
        /// </summary>
        byte aqmStatus = 0;
        #endregion

        #region Ctors and Dtor
        /// <summary>
        /// Initializes a new instance of the <see cref="AcdbFileControlArcAddition"/> class.
        /// </summary>
        /// <param name="waitTime"> Wait time</param>
        // The callers leave the wait out; the device is waited for 5 s (a guess).
        public AcdbFileControlArcAddition()
            : this(TimeSpan.FromSeconds(5))
        {
        }

        public AcdbFileControlArcAddition(TimeSpan waitTime)
            : base()
        {
            // The response timeout completes the pending work item as failed; the 50 ms timer
            // stops itself once it elapses and sends the get request.
            m_timer = new SynchronizeTimer(waitTime.TotalMilliseconds);
            m_timer.Elapsed += (s, e) => { Done(false); };

            m_delayedCellLockWrite = new SynchronizeTimer(50);
            m_delayedCellLockWrite.Elapsed += (s, e) => { m_delayedCellLockWrite.Stop(); SendRequest(aqmControlItemGet.Request); };
        }
        #endregion

        #region Propreties
        /// <summary>
        /// Gets the component's name.
        /// </summary>
        public Name Name
        {
            get { return new Name("Calvalin Qualcomm Extention AcdbFileControl"); }
        }
        #endregion

        #region IACDBFile Members

        public bool AcdbFilesSupported()
        {
            // Only sends the get request; the list and status are filled later by OnNewMessage, so
            // the true return carries no outcome.
            HwAcdbFilesSupported();

            return true;
        }

        public bool SetAqmFile(string filename)
        {
            // m_result is not reset before sending, so it holds the value from the last handled
            // set response until a new one arrives.
            AqmFile(filename);
            return m_result == 0;
        }
        #endregion

        public IEnumerable<string> ACDBFileSupported
        {
            get
            {
                // A device that reports no names, or a failed query, leaves the list empty, so
                // each later read sends the get request again.
                if (filesSupported.Count == 0)
                {
                    if (InvokeRequired)
                    {
                        Func<bool> del = new Func<bool>(AcdbFilesSupported);

                        BeginDelayedInvoke(out m_workItem, del);

                        EndInvoke(m_workItem);

                    }
                    else
                    {
                        AcdbFilesSupported();
                    }
                }
                return filesSupported;
            }
        }

        public string CurrentACDBFile
        {
            get
            {
                if (InvokeRequired)
                {
                    Func<bool> del = new Func<bool>(AcdbFilesSupported);

                    BeginDelayedInvoke(out m_workItem, del);

                    EndInvoke(m_workItem);

                    // With status 1 the first listed name is returned as the current file; any
                    // other status gives an empty string.
                    if (aqmStatus == 1)
                    {
                        return filesSupported.First();
                    }
                    return "";
                }
                else
                {
                    AcdbFilesSupported();
                    if (aqmStatus == 1)
                    {
                        return filesSupported.First();
                    }
                    return "";
                }
            }
        }

        /// <summary>
        /// Sets the ACDB file
        /// </summary>
        public bool SetACDBFile(string fileName)
        {
            if (InvokeRequired)
            {
                Func<string, bool> del = new Func<string, bool>(SetAqmFile);

                BeginDelayedInvoke(out m_workItem, del, fileName);
                // Here the delegate's return alone decides the outcome, whereas the direct path
                // reads m_result after sending.
                if ((bool)EndInvoke(m_workItem))
                {
                    return true;
                }
                return false;
            }
            else
            {
                SetAqmFile(fileName);
                return m_result == 0;
            }
        }

        #region ChannelModule - methods
        /// <summary>
        /// Onn attach to the synchronizer
        /// </summary>
        protected override void OnAttachSynchronizer()
        {
            AddTimer(m_timer);
            AddTimer(m_delayedCellLockWrite);
            base.OnAttachSynchronizer();
        }

        /// <summary>
        /// Releases all resources used within the QualcommChannel.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Drops any subscription left by an unfinished request, then removes and disposes
                // both timers; nulling them makes a second dispose skip these steps.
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

                if (m_delayedCellLockWrite != null)
                {
                    RemoveTimer(m_delayedCellLockWrite);
                    m_delayedCellLockWrite.Dispose();
                    m_delayedCellLockWrite = null;
                }

            }

            base.OnDispose(disposing);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Impelmentation code
        /// </summary>
        private void HwAcdbFilesSupported()
        {
            m_timer.Start();

            if (EquipmentMonitor != null)
            {

                EquipmentMonitor.Subscribe(
                    ChannelCategory.Local,
                    new List<MessageIdentity>
                    {
                        MessageIdentityOf<QualcommNorriraAQMControlGetResponse>.Value
                    },
                    OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "AcdbFileControlAddition:EquipmentMonitor is NULL");
            }

            aqmControlItemGet.SetGetItem();
            SendRequest(aqmControlItemGet.Request); 
        }

        private void AqmFile(string filename)
        {
            m_timer.Start();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(
                    ChannelCategory.Local,
                    new List<MessageIdentity>
                    {
                        MessageIdentityOf<QualcommNorriraAQMControlSetResponse>.Value
                    },
                    OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "AcdbFileControlAddition:EquipmentMonitor is NULL");
            }

            // The name length is cast to byte, so lengths above 255 wrap: a 300-character name
            // gives a length of 44. A null name throws from Count before anything is sent.
            aqmControlItemSet.SetAQMFile((byte)filename.Count(), filename);
            SendRequest(aqmControlItemSet.Request);
        }

        private void OnNewMessage(Message message)
        {
            if (InvokeRequired)
            {
                // Responses that arrive on another thread are queued onto the module's thread and
                // handled there by the object overload.
                FastAsyncInvoke(OnNewMessage, message);
                return;
            }

            OnNewMessage((object)message);
        }

        private void OnNewMessage(object arg)
        {
            Message message = arg as Message;

            // A get response completes the work item as successful even if decoding fails; in that
            // case the list and status keep their earlier values.
            if (message.IsMessage(MessageIdentityOf<QualcommNorriraAQMControlGetResponse>.Value))
            {
                QualcommNorriraAQMControlGetResponse aqmControlGetResponse = message as QualcommNorriraAQMControlGetResponse;
                HandleQualcommNorriraAQMControlGetResponseMsg(aqmControlGetResponse);
                Done(true);
            }
            else if (message.IsMessage(MessageIdentityOf<QualcommNorriraAQMControlSetResponse>.Value))
            {
                QualcommNorriraAQMControlSetResponse AQMControlSetResponse = message as QualcommNorriraAQMControlSetResponse;
                if (AQMControlSetResponse != null)
                {
                    // Set to error first, so a set response that fails to decode counts as a
                    // failure.
                    m_result = 1;   //Error
                    if (AQMControlSetResponse.TryDecodeMessage() && AQMControlSetResponse.result.code == 0)
                    {
                        m_result = 0; //Sucsess
                    }
                }

                Done(true);
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "AcdbFileControlAddition:OnNewMessage Unknown message (message = {0})", new object[] { message.Identity.GetType().Name });
            }
        }

        /// <summary>
        /// Administrates a called Done.
        /// </summary>
        private void Done(bool success)
        {
            // Stopping the timer keeps it from firing after the response and completing the work
            // item again as failed.
            m_timer.Stop();

            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            if (m_workItem != null)
            {
                m_workItem.Done(success);
            }
        }
        private void HandleQualcommNorriraAQMControlGetResponseMsg(QualcommNorriraAQMControlGetResponse aqmControlGetResponse)
        {
            if (aqmControlGetResponse != null &&
                aqmControlGetResponse.TryDecodeMessage() &&
                aqmControlGetResponse.result.code == 0)
            {
                aqmStatus = aqmControlGetResponse.AQMStatus;

                // The list is replaced, not merged; items without an optional name are skipped, so
                // fewer names than items can be stored.
                filesSupported.Clear();
                if (aqmControlGetResponse.AQMItemSize > 0)
                {
                    foreach (IeAQMFileItem item in aqmControlGetResponse.AQMs)
                    {
                        if (item.OptionalAqmFileName != null)
                        {
                            filesSupported.Add(item.OptionalAqmFileName.ToString());
                        }
                    }
                }
            }
        }
        #endregion
    }
}
