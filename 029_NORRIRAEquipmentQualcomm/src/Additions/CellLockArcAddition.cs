/*
 * Drives cell locking on a Qualcomm-based device by exchanging get and set control messages for
 * GSM and WCDMA. It also answers capability queries with fixed per-technology limits. Each public
 * query or lock call runs a private request method, either directly or through BeginDelayedInvoke
 * followed by EndInvoke. That method starts the timeout timer, subscribes OnNewMessage for the one
 * expected reply and sends the request. OnNewMessage decodes the reply into shared fields
 * (m_technolgies, m_lockInformation, the lock types, m_result) and calls Done, which stops the
 * timer, drops the subscription and completes m_workItem. All calls share m_workItem, the timer
 * and these fields, so a second request started before the first finishes overwrites them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using Band = NORRIRA.Business.Band;
    /// <summary>
    /// Values that a caller gets after a device exchange come from the fields written by the reply
    /// handler, not from the request methods themselves.
    /// </summary>
    public class CellLockArcAddition : QualcommChannelModule, ICellLock
    {
        /// <summary>
        /// Filled only by the band replies, with one Technology per successful reply. Capabilities
        /// queries the device only while this list is empty, so after the first successful reply
        /// the list stays cached for the object's lifetime.
        /// </summary>
        private List<Technology> m_technolgies = new List<Technology>();
        /// <summary>
        /// Work item of the most recent delayed invoke. Done completes whichever item is stored
        /// here, so every cross-thread call overwrites it before EndInvoke.
        /// </summary>
        private WorkItem m_workItem;
        /// <summary>
        /// Lock types from the last successful GSM and WCDMA get replies. They keep the enum's zero
        /// value until such a reply arrives, and Lock does not update them.
        /// </summary>
        private CellSelectionType m_gsmType;
        private CellSelectionType m_wcdmaType;
        /// <summary>
        /// Outcome of the last lock request. It is set to 1 when a lock starts and to 0 only when a
        /// set reply decodes with result code 0, so a timeout, a failed decode or an unhandled
        /// selection type all read as failure.
        /// </summary>
        private byte m_result;

        /// <summary>
        /// The request builders are kept per object and reused. Each request method first prepares
        /// its builder, with SetGetItem or a lock setter, and only then reads Request.
        /// </summary>
        [NonSerialized]
        NorriraGsmCellCtrlGet m_gsmCellItemGet = new NorriraGsmCellCtrlGet();
        [NonSerialized]
        NorriraGsmCellCtrlSet m_gsmCellItemSet = new NorriraGsmCellCtrlSet();
        [NonSerialized]
        NorriraWcdmaCellCtrlGet m_wcdmaCellItemGet = new NorriraWcdmaCellCtrlGet();
        [NonSerialized]
        NorriraWcdmaCellCtrlSet m_wcdmaCellItemSet = new NorriraWcdmaCellCtrlSet();
        [NonSerialized]
        NorriraGsmBandCtrlGet m_gsmBandItemGet = new NorriraGsmBandCtrlGet();
        [NonSerialized]
        NorriraWcdmaBandCtrlGet m_wcdmaBandItemGet = new NorriraWcdmaBandCtrlGet();
        /// <summary>
        /// Result of the last successful cell-lock get reply for either technology. It is left
        /// unchanged when a reply fails, so GetCurrentLock can return a value read earlier, or one
        /// for the other technology.
        /// </summary>
        LockInformation m_lockInformation = null;

        /// <summary>
        /// Timeout for a pending request. Every request method starts it, Done stops it, and when
        /// it elapses Done(false) completes the work item.
        /// </summary>
        [NonSerialized]
        SynchronizeTimer m_timer;
        /// <summary>
        /// Fires 50 ms after being started, stops itself and sends the GSM band get request. It is
        /// added to and removed from the synchronizer together with m_timer.
        /// </summary>
        [NonSerialized]
        SynchronizeTimer m_delayedCellLockWrite;

        /// <summary>
        /// When true, WCDMA capability is never queried and GetCurrentLock returns null for any
        /// non-GSM technology.
        /// </summary>
        bool onlyGsm = false;

        public NORRIRA.DataModel.Name Name
        {
            // A new Name with the same fixed text is built on every read.
            get { return new NORRIRA.DataModel.Name("NORRIRA Communication arc"); }
        }

        public IEnumerable<Technology> Capabilities
        {
            get
            {
                // The device is asked only when nothing is cached yet. A list left empty by a
                // failed or timed-out reply makes the next read ask again.
                if (m_technolgies.Count == 0)
                {
                    if (InvokeRequired)
                    {
                        // The GSM query is invoked and ended before the WCDMA one is queued, so
                        // the two requests never share m_workItem at the same time.
                        Func<bool> function = GsmCapabilitys;
                        BeginDelayedInvoke(out m_workItem, function, null);
                        bool result = (bool)EndInvoke(m_workItem);

                        if (onlyGsm == false)
                        {
                            function = WcdmaCapabilitys;
                            BeginDelayedInvoke(out m_workItem, function, null);
                            result |= (bool)EndInvoke(m_workItem);
                        }
                    }
                    else
                    {
                        // On the synchronizer thread only the GSM request is sent and the list is
                        // returned at once. It may still be empty here and is filled when the
                        // reply is handled later.
                        GetGsmCapability();
                    }
                }

                return m_technolgies.AsEnumerable();
            }
        }

        public LockInformation GetCurrentLock(TechnologyDescriptor technology)
        {
            if (technology == Gsm.TechnologyDescriptor)
            {
                // Cross-thread calls go through the bool wrapper. Same-thread calls send the
                // request directly and return whatever m_lockInformation holds at that moment.
                if (InvokeRequired)
                {
                    Func<bool> function = GsmCellLocks;
                    BeginDelayedInvoke(out m_workItem, function, null);

                    bool result = (bool)EndInvoke(m_workItem);
                    // A false result is only traced; the method still returns m_lockInformation.
                    if (result == false)
                    {
                        Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "CHU_FAILED_TO_GET_CELL_LOCK_ON_DEVICE");
                    }
                }
                else
                {
                    GetGsmCellLocks();
                }
            }

            else
            {
                if (onlyGsm)
                    return null; //WCDMA not supported

                if (technology == Wcdma.TechnologyDescriptor)
                {
                    if (InvokeRequired)
                    {
                        Func<bool> function = WcdmaCellLocks;
                        BeginDelayedInvoke(out m_workItem, function, null);
                        if ((bool)EndInvoke(m_workItem) == false) 
                        {
                            Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "CHU_FAILED_TO_GET_CELL_LOCK_ON_DEVICE");
                        }
                    }
                    else
                    {
                        GetWcdmaCellLocks();
                    }
                }
            }


            // Not cleared before the request. An unknown technology, a timeout or a failed decode
            // therefore returns the previous lock, which may belong to another technology, or null
            // if none has been read.
            return m_lockInformation;
        }

        public CellSelectionType GetSupportedLockTypes(TechnologyDescriptor technology)
        {
            // Both list types are offered for GSM and WCDMA; any other technology gets None.
            if (technology == Wcdma.TechnologyDescriptor || technology == Gsm.TechnologyDescriptor)
                return CellSelectionType.BlackList | CellSelectionType.WhiteList;
            else
                return CellSelectionType.None;
        }

        public CellSelectionOptions GetSupportedOptions(TechnologyDescriptor technology)
        {
            // Every technology, known or not, gets Enabled; only the extra options depend on the
            // technology.
            CellSelectionOptions options = CellSelectionOptions.Enabled;

            if (technology == Gsm.TechnologyDescriptor)
            {
                options |= CellSelectionOptions.LockExtraMobile;
                options |= CellSelectionOptions.LockIfDedicated;
            }
            else if (technology == Wcdma.TechnologyDescriptor)
            {
                options |= CellSelectionOptions.LockOnActiveSet;
                options |= CellSelectionOptions.DoActiveSetSelection;
                options |= CellSelectionOptions.DoActiveSetComparison;
            }

            return options;
        }

        /// <summary>
        /// Items are sent and ended one after another. result is overwritten per item, so the
        /// return value is the outcome of the last GSM or WCDMA item. It is false when no item has
        /// either technology, including an empty sequence.
        /// </summary>
        public bool Lock(IEnumerable<LockInformation> locks)
        {
            bool result = false;

            foreach (var item in locks)
            {
                if (item.Technology == Gsm.TechnologyDescriptor)
                {
                    if (InvokeRequired)
                    {
                        Func<LockInformation, bool> func = LockOnGsmCells;
                        BeginDelayedInvoke(out m_workItem, func, item);
                        // m_result is read after EndInvoke, when the set reply may already have
                        // set it to 0. Both the invoke result and the device code must indicate
                        // success.
                        result = (bool)EndInvoke(m_workItem) && m_result == 0;
                    }
                    else
                    {
                        LockGsmCells(item);
                        // The request has just been sent here, so m_result is still 1 unless the
                        // reply was handled before LockGsmCells returned.
                        result = (m_result == 0);
                    }
                }

                if (item.Technology == Wcdma.TechnologyDescriptor)
                {
                    if (InvokeRequired)
                    {
                        Func<LockInformation, bool> func = LockOnWcdmaCells;
                        BeginDelayedInvoke(out m_workItem, func, item);
                        result = (bool)EndInvoke(m_workItem) && m_result == 0;
                    }
                    else
                    {
                        LockWcdmaCells(item);
                        result = (m_result == 0);
                    }

                }
            }
            return result;
        }

        public CellSelectionType GetCurrentLockType(TechnologyDescriptor technology)
        {
            CellSelectionType type = CellSelectionType.None;
            if (technology == Gsm.TechnologyDescriptor)
            {
                // The cast through byte keeps only the low eight bits of the cached value. An
                // unknown technology returns None.
                type = (CellSelectionType)(byte)(type | m_gsmType);
            }
            else if (technology == Wcdma.TechnologyDescriptor)
            {
                type = (CellSelectionType)(byte)(type | m_wcdmaType);
            }

            return type;
        }

        public int GetMaximumNumberOfChannels(TechnologyDescriptor technology)
        {
            // These limits are constants, not read from the device. An unknown technology throws
            // InvalidOperationException instead of returning 0.
            int result = 0;
            if (technology == Gsm.TechnologyDescriptor)
            {
                result = 200;
            }
            else if (technology == Wcdma.TechnologyDescriptor)
            {
                result = 64;
            }
            else
            {
                throw new InvalidOperationException("CHU_UNKNOWN_TECHNOLOGY");
            }

            return result;
        }

        public int GetMaximumNumberOfCodes(TechnologyDescriptor technology)
        {
            int result = 0;
            if (technology == Gsm.TechnologyDescriptor)
            {
                result = 200;
            }
            else if (technology == Wcdma.TechnologyDescriptor)
            {
                // 2048 codes equals the 64 WCDMA channels above times the 32 codes per channel
                // below.
                result = 2048;
            }
            else
            {
                throw new InvalidOperationException("CHU_UNKNOWN_TECHNOLOGY");
            }

            return result;
        }

        public int GetMaximumNumberOfCodesPerChannel(TechnologyDescriptor technology)
        {
            int result = 0;

            if (technology == Gsm.TechnologyDescriptor)
            {
                // One code per GSM channel, which matches the one-element code list that
                // GetGsmCurrentCellSelection builds for each GSM cell.
                result = 1;
            }
            else if (technology == Wcdma.TechnologyDescriptor)
            {
                result = 32;
            }
            else
            {
                throw new InvalidOperationException("CHU_UNKNOWN_TECHNOLOGY");
            }

            return result;
        }

        public int GetMaximumNumberOfRanges(TechnologyDescriptor technology)
        {
            int result = 0;

            if (technology == Gsm.TechnologyDescriptor)
            {
                result = 4;
            }
            else if (technology == Wcdma.TechnologyDescriptor)
            {
                // WCDMA has no ranges; GetWcdmaCurrentCellSelection always passes an empty range
                // list.
                result = 0;
            }
            else
            {
                throw new InvalidOperationException("CHU_UNKNOWN_TECHNOLOGY");
            }

            return result;
        }

        public string Information
        {
            get { return string.Empty; }
        }

        public bool ValidateChannelSelection(IEnumerable<CellSelection> locks, out string errormessage)
        {
            // Every selection is accepted; no limit is checked here.
            errormessage = string.Empty;
            return true;
        }

        #region L3Block
        public bool IsDeviceRebooted
        {
            // Always false; this class does not track whether the device rebooted.
            get { return false; }
        }
        #endregion

        // The callers leave the wait out; all technologies, the device waited for 5 s (a guess).
        public CellLockArcAddition()
            : this(false, TimeSpan.FromSeconds(5))
        {
        }

        /// <summary>
        /// waitTime sets how long a request may wait for its reply before Done(false) runs. The 50
        /// ms timer is separate and only sends the delayed GSM band request.
        /// </summary>
        public CellLockArcAddition(bool onlyGsm, TimeSpan waitTime)
        {
            this.onlyGsm = onlyGsm;
            m_timer = new SynchronizeTimer(waitTime.TotalMilliseconds);
            // A timeout completes the pending request with false through the same Done that
            // replies use.
            m_timer.Elapsed += delegate { Done(false); };

            m_delayedCellLockWrite = new SynchronizeTimer(50);
            m_delayedCellLockWrite.Elapsed += delegate
            {
                // Stopped first, so each Start produces a single send.
                m_delayedCellLockWrite.Stop();
                SendRequest.Invoke(m_gsmBandItemGet.Request);
            };
        }

        /// <summary>
        /// These wrappers let BeginDelayedInvoke run the private request methods. They return true
        /// as soon as the request is sent, and the reply's data reaches the caller through the
        /// shared fields.
        /// </summary>
        public bool GsmCapabilitys()
        {
            GetGsmCapability();
            return true;
        }

        public bool GsmCellLocks()
        {
            GetGsmCellLocks();
            return true;
        }

        public bool WcdmaCellLocks()
        {
            GetWcdmaCellLocks();
            return true;
        }

        public bool WcdmaCapabilitys()
        {
            GetWcdmaCapability();

            return true;
        }

        /// <summary>
        /// Reads m_result right after sending, so it reports success only if the reply was already
        /// handled. Lock reads m_result again after EndInvoke.
        /// </summary>
        public bool LockOnGsmCells(LockInformation locks)
        {
            LockGsmCells(locks);

            return m_result == 0;
        }

        public bool LockOnWcdmaCells(LockInformation locks)
        {
            LockWcdmaCells(locks);
            return m_result == 0;
        }

        protected override void OnAttachSynchronizer()
        {
            // Both timers go through AddTimer before the base attach runs; OnDispose removes them
            // again through ChannelModule.RemoveTimer.
            AddTimer(m_timer);
            AddTimer(m_delayedCellLockWrite);

            base.OnAttachSynchronizer();
        }

        protected override void OnDispose(bool disposing)
        {
            // Only on explicit disposal: drops any subscription left by an unfinished request,
            // then removes, disposes and clears both timers.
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

        #region Private Methods
        private void GetGsmCapability()
        {
            // The timer starts before subscribing and sending, so a request that gets no reply
            // still ends through Done(false).
            m_timer.Start();

            if (EquipmentMonitor != null)
            {
                // Subscribes for the band reply id only. OnNewMessage dispatches on the identity,
                // and Done removes this subscription after the reply or the timeout.
                EquipmentMonitor.Subscribe(ChannelCategory.Outgoing, new List<MessageIdentity>() { (MessageIdentity)QualcommMessageIdentity.NorriraGsmBandCtrlGetResponseID }, OnNewMessage);
            }
            else
            {
                // Without a monitor no reply can reach OnNewMessage. The request is still sent,
                // and the call ends only when the timer fires.
                Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "CHU_FAILED_TO_ADD_MESSAGE_OBSERVER", new object[0]);
            }

            //Get gsm band information
            m_gsmBandItemGet.SetGetItem();
            SendRequest.Invoke(m_gsmBandItemGet.Request);
        }

        private void GetGsmCellLocks()
        {
            m_timer.Start();

            //Get gsm cell support information
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Outgoing, new List<MessageIdentity>() { (MessageIdentity)QualcommMessageIdentity.NorriraCellLockCtrlGetResponseID }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "CHU_FAILED_TO_ADD_MESSAGE_OBSERVER", new object[0]);
            }

            // Prepares the reused builder as a get before its Request is read.
            m_gsmCellItemGet.SetGetItem();
            SendRequest.Invoke(m_gsmCellItemGet.Request);
        }

        private void GetWcdmaCellLocks()
        {
            m_timer.Start();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Outgoing, new List<MessageIdentity>() { (MessageIdentity)QualcommMessageIdentity.NorriraWcdmaCellCtrlGetResponseID }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "CHU_FAILED_TO_ADD_MESSAGE_OBSERVER", new object[0]);
            }
            // Same sequence as the GSM get: timer, subscription for the WCDMA reply id, then the
            // send.
            m_wcdmaCellItemGet.SetGetItem();
            SendRequest.Invoke(m_wcdmaCellItemGet.Request);
        }

        private void GetWcdmaCapability()
        {
            m_timer.Start();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Outgoing, new List<MessageIdentity>() { (MessageIdentity)QualcommMessageIdentity.NorriraWcdmaBandCtrlGetResponseID }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "CHU_FAILED_TO_ADD_MESSAGE_OBSERVER", new object[0]);
            }

            m_wcdmaBandItemGet.SetGetItem();
            SendRequest.Invoke(m_wcdmaBandItemGet.Request);
        }

        private void LockGsmCells(LockInformation item)
        {
            // Failure is assumed until a successful set reply sets 0.
            m_result = 1;
            // Only None, BlackList and WhiteList produce a request, and for None no selection list
            // is added to the builder.
            switch (item.CellSelectionType)
            {
                case CellSelectionType.None:
                    m_gsmCellItemSet.SetLockOff();
                    break;
                case CellSelectionType.BlackList:
                    m_gsmCellItemSet.SetLockAllow();
                    m_gsmCellItemSet.AddGsmCellSelectionIE(item);
                    break;
                case CellSelectionType.WhiteList:
                    m_gsmCellItemSet.SetLockPrevent();
                    m_gsmCellItemSet.AddGsmCellSelectionIE(item);
                    break;
                default:
                    // Any other value returns without sending or starting the timer, so the call
                    // fails with m_result still 1.
                    m_result = 1;
                    return;
            }
            // The timer starts only after the request is built, because the default branch must
            // not leave it running.
            m_timer.Start();

            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Outgoing, new List<MessageIdentity>() { (MessageIdentity)QualcommMessageIdentity.NorriraCellLockCtrlSetResponseID }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "CHU_FAILED_TO_ADD_MESSAGE_OBSERVER", new object[0]);
            }

            SendRequest.Invoke(m_gsmCellItemSet.Request);
        }

        private void LockWcdmaCells(LockInformation locks)
        {
            // Same flow as LockGsmCells, using the WCDMA builder and the WCDMA set reply id.
            m_result = 1;
            switch (locks.CellSelectionType)
            {
                case CellSelectionType.None:
                    m_wcdmaCellItemSet.SetLockOff();
                    break;
                case CellSelectionType.BlackList:
                    m_wcdmaCellItemSet.SetLockAllow();
                    m_wcdmaCellItemSet.AddWcdmaCellSelectionIE(locks);
                    break;
                case CellSelectionType.WhiteList:
                    m_wcdmaCellItemSet.SetLockPrevent();
                    m_wcdmaCellItemSet.AddWcdmaCellSelectionIE(locks);
                    break;
                default:
                    m_result = 1;
                    return;
            }

            m_timer.Start();

            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Outgoing, new List<MessageIdentity>() { (MessageIdentity)QualcommMessageIdentity.NorriraWcdmaCellCtrlSetResponseID }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "CHU_FAILED_TO_ADD_MESSAGE_OBSERVER", new object[0]);
            }

            SendRequest.Invoke(m_wcdmaCellItemSet.Request);
        }

        private void OnNewMessage(NORRIRA.DataModel.Message message)
        {
            // Replies that arrive on another thread are queued with FastAsyncInvoke to this same
            // method. The cast to object selects the overload below instead of recursing.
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

            // Dispatch is by message identity. If the typed cast that follows yields null, nothing
            // is decoded, but Done(true) is still called.
            if (message.IsMessage((MessageIdentity)QualcommMessageIdentity.NorriraCellLockCtrlGetResponseID))
            {
                QualcommNorriraGsmCellCtrlGetResponse cellCtrlGetResponseMsg = message as QualcommNorriraGsmCellCtrlGetResponse;
                if (cellCtrlGetResponseMsg != null)
                {
                    // Fields change only when decoding succeeds and the device result code is 0;
                    // otherwise the previous lock type and lock information stay.
                    if (cellCtrlGetResponseMsg.TryDecodeMessage() && cellCtrlGetResponseMsg.result.code == 0)
                    {
                        m_gsmType = (CellSelectionType)cellCtrlGetResponseMsg.type.selectionType;

                        m_lockInformation = GetGsmCurrentCellSelection(cellCtrlGetResponseMsg);
                    }
                }
                // Done(true) completes the work item even when the reply carried an error, so the
                // caller sees that failure only through unchanged fields.
                Done(true);
            }

            else if (message.IsMessage((MessageIdentity)QualcommMessageIdentity.NorriraWcdmaCellCtrlGetResponseID))
            {
                QualcommNorriraWcdmaCellCtrlGetResponse cellCtrlGetResponseMsg = message as QualcommNorriraWcdmaCellCtrlGetResponse;
                if (cellCtrlGetResponseMsg != null)
                {
                    if (cellCtrlGetResponseMsg.TryDecodeMessage() && cellCtrlGetResponseMsg.result.code == 0)
                    {
                        m_wcdmaType = (CellSelectionType)cellCtrlGetResponseMsg.type.selectionType;
                        m_lockInformation = GetWcdmaCurrentCellSelection(cellCtrlGetResponseMsg);
                    }
                }
                Done(true);
            }
            else if (message.IsMessage((MessageIdentity)QualcommMessageIdentity.NorriraGsmBandCtrlGetResponseID))
            {
                QualcommNorriraGsmBandCtrlGetResponse bandCtrlGetResponse = message as QualcommNorriraGsmBandCtrlGetResponse;
                // The handler does its own null and decode checks, and the pending request is
                // completed either way.
                HandleQualcommNorriraGsmBandCtrlGetResponseMsg(bandCtrlGetResponse);

                Done(true);
            }

            else if (message.IsMessage((MessageIdentity)QualcommMessageIdentity.NorriraWcdmaBandCtrlGetResponseID))
            {
                QualcommNorriraWcdmaBandCtrlGetResponse bandCtrlGetResponse = message as QualcommNorriraWcdmaBandCtrlGetResponse;
                HandleQualcommNorriraWcdmaBandCtrlGetResponseMsg(bandCtrlGetResponse);
                Done(true);
            }

            else if (message.IsMessage((MessageIdentity)QualcommMessageIdentity.NorriraCellLockCtrlSetResponseID))
            {
                QualcommNorriraGsmCellCtrlSetResponse cellCtrlSetResponseMsg = message as QualcommNorriraGsmCellCtrlSetResponse;
                if (cellCtrlSetResponseMsg != null)
                {
                    if (cellCtrlSetResponseMsg.TryDecodeMessage() && cellCtrlSetResponseMsg.result.code == 0)
                    {
                        // The only place a GSM lock sets m_result to 0; the WCDMA set branch below
                        // does the same.
                        m_result = 0;
                    }
                }
                Done(true);
            }

            else if (message.IsMessage((MessageIdentity)QualcommMessageIdentity.NorriraWcdmaCellCtrlSetResponseID))
            {
                QualcommNorriraWcdmaCellCtrlSetResponse cellCtrlSetResponseMsg = message as QualcommNorriraWcdmaCellCtrlSetResponse;
                if (cellCtrlSetResponseMsg != null)
                {
                    if (cellCtrlSetResponseMsg.TryDecodeMessage() && cellCtrlSetResponseMsg.result.code == 0)
                    {
                        m_result = 0;
                    }
                }
                Done(true);
            }

            else
            {
                // Unrecognised identities are traced without calling Done, so the pending request
                // keeps waiting for its reply or for the timer.
                Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "CHU_UNEXPECTED_MESSAGE_TYPE", new object[] { message.Identity.GetType().Name });
            }
        }

        private void Done(bool success)
        {
            // Stopped first, so the timeout does not also call Done for a request that already got
            // its reply.
            m_timer.Stop();

            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            // When the request was sent directly, m_workItem may be null or may still hold an item
            // from an earlier invoke.
            if (m_workItem != null)
            {
                m_workItem.Done(success);
            }
        }

        private static LockInformation GetWcdmaCurrentCellSelection(QualcommNorriraWcdmaCellCtrlGetResponse cellCtrlGetResponseMsg)
        {
            // Returns null when the reply has no list or an empty one. Otherwise it builds one
            // CellSelection per listed UARFCN with that entry's SC list, and no ranges.
            LockInformation lockInformation = null;
            List<CellSelection> cellSelections = new List<CellSelection>();

            CellSelectionType type;
            ushort cellListLength;
            if (cellCtrlGetResponseMsg.OptionalLIST != null && cellCtrlGetResponseMsg.OptionalLIST.CELL_LIST_LENGTH > 0)
            {
                cellListLength = cellCtrlGetResponseMsg.OptionalLIST.CELL_LIST_LENGTH;
                type = (CellSelectionType)cellCtrlGetResponseMsg.type.selectionType;
                for (int i = 0; i < cellListLength; i++)
                {
                    ushort ucUARFCN = cellCtrlGetResponseMsg.OptionalLIST.cellList[i].UARFCN;
                    // The WCDMA search passes isGsm false, so no 1024 offset is removed and the
                    // single match, or the first of several, is used.
                    BandChannel bandChannel = FindChannel(Wcdma.AllBands, ucUARFCN, false);

                    List<ushort> scs = new List<ushort>();
                    ushort scListLength = cellCtrlGetResponseMsg.OptionalLIST.cellList[i].SC_LIST_LENGTH;
                    for (ushort j = 0; j < scListLength; j++)
                    {
                        ushort sc = cellCtrlGetResponseMsg.OptionalLIST.cellList[i].scList[j];
                        scs.Add(sc);
                    }

                    CellSelection cellSelection = new CellSelection(bandChannel.Descriptor, scs);
                    cellSelections.Add(cellSelection);
                }
                List<CellRangeSelection> gsmCellRangeSelections = new List<CellRangeSelection>();
                lockInformation = new LockInformation(type, Wcdma.TechnologyDescriptor, gsmCellRangeSelections, cellSelections, false);
            }
            return lockInformation;
        }

        /// <summary>
        /// Returns null when OptionalRANGES is missing, or when neither any range (both ends) nor
        /// any listed ARFCN resolves to a channel. Otherwise the lock holds every resolved range
        /// and cell.
        /// </summary>
        private static LockInformation GetGsmCurrentCellSelection(QualcommNorriraGsmCellCtrlGetResponse cellCtrlGetResponseMsg)
        {
            bool space = false;
            LockInformation lockInformation = null;
            List<CellSelection> cellSelections = new List<CellSelection>();
            List<CellRangeSelection> cellRangeSelections = new List<CellRangeSelection>();
            CellSelectionType type = (CellSelectionType)cellCtrlGetResponseMsg.type.selectionType;

            if (cellCtrlGetResponseMsg.OptionalRANGES != null)
            {
                if (cellCtrlGetResponseMsg.OptionalRANGES.ARFCN_RANGES_LENGTH > 0)
                {
                    for (int i = 0; i < cellCtrlGetResponseMsg.OptionalRANGES.ARFCN_RANGES_LENGTH; i++)
                    {
                        ushort channelNumber = cellCtrlGetResponseMsg.OptionalRANGES.arfcnRanges[i].startArfcn.channelNumber;
                        byte band = cellCtrlGetResponseMsg.OptionalRANGES.arfcnRanges[i].startArfcn.band;
                        ushort endArfcn = cellCtrlGetResponseMsg.OptionalRANGES.arfcnRanges[i].endArfcn.channelNumber;
                        byte endBand = cellCtrlGetResponseMsg.OptionalRANGES.arfcnRanges[i].endArfcn.band;
                        // A band byte of 10 lifts the channel number by 1024 so FindChannel
                        // prefers the 1900 band. For example, channel 600 with band 10 becomes
                        // 1624; FindChannel subtracts 1024 back to 600 and, if both the 1800 and
                        // 1900 bands list 600, returns the 1900 one.
                        if (endBand == 10)
                        {
                            endArfcn = (ushort)(endArfcn + 1024);
                        }
                        if (band == 10)
                        {
                            channelNumber = (ushort)(channelNumber + 1024);
                        }
                        BandChannel startBandChannel = FindChannel(Gsm.AllBands, channelNumber, true);
                        BandChannel endBandChannel = FindChannel(Gsm.AllBands, endArfcn, true);
                        // A range is dropped when either of its ends fails to resolve.
                        if (startBandChannel != null && endBandChannel != null)
                        {
                            CellRangeSelection cellRangeSelection = new CellRangeSelection(startBandChannel.Descriptor, endBandChannel.Descriptor);
                            cellRangeSelections.Add(cellRangeSelection);
                            space = true;
                        }
                    }
                }
                // The single-ARFCN list is read only inside the ranges check, so it is ignored
                // whenever OptionalRANGES is null.
                if (cellCtrlGetResponseMsg.OptionalARFCN != null)
                {
                    ushort gsmCellListLength = cellCtrlGetResponseMsg.OptionalARFCN.GSM_CELL_LIST_LENGTH;
                    if (gsmCellListLength > 0)
                    {
                        for (int i = 0; i < gsmCellListLength; i++)
                        {
                            ushort ucArfcn = cellCtrlGetResponseMsg.OptionalARFCN.arfcnList[i].channelNumber;
                            byte band = cellCtrlGetResponseMsg.OptionalARFCN.arfcnList[i].band;

                            if (band == 10)
                            {
                                ucArfcn = (ushort)(ucArfcn + 1024);
                            }

                            BandChannel bandChannel = FindChannel(Gsm.AllBands, ucArfcn, true);

                            if (bandChannel != null)
                            {
                                // Each GSM cell gets one code, 0, so that it fits CellSelection;
                                // this matches the GSM limit of one code per channel.
                                List<ushort> dummyList = new List<ushort>() { 0 };
                                CellSelection cs = new CellSelection(bandChannel.Descriptor, dummyList);
                                cellSelections.Add(cs);
                                space = true;
                            }
                        }
                    }
                }
                // space is set as soon as any range or cell resolves. Without it, null is returned
                // even when the lists were present.
                if (space)
                {
                    lockInformation = new LockInformation(type, Gsm.TechnologyDescriptor, cellRangeSelections, cellSelections, false);
                }
            }

            return lockInformation;
        }

        /// <summary>
        /// Collects at most one match from Channels and one from AdditionalChannels of every band,
        /// then picks a single result.
        /// </summary>
        private static BandChannel FindChannel(BandCollection bands, int channelNumber, bool isGsm)
        {
            bool choose1900 = false;
            // GSM numbers above 1023 carry the 1024 offset added by the caller. Removing it
            // restores the device channel number and turns on the 1900 preference.
            if (isGsm && channelNumber > 1023)
            {
                channelNumber -= 1024;
                choose1900 = true;
            }

            List<BandChannel> searchResult = new List<BandChannel>();
            foreach (Band band in bands)
            {
                var collection = band.Channels.Where(ch => ch.Descriptor.ChannelNumber == channelNumber);
                if (collection.Any())
                {
                    searchResult.Add(collection.First());
                }

                var extracollection = band.AdditionalChannels.Where(ch => ch.Descriptor.ChannelNumber == channelNumber);
                if (extracollection.Any())
                {
                    searchResult.Add(extracollection.First());
                }
            }

            // A single match is used as is. With exactly two GSM matches, the preferred band wins
            // (1900 after an offset, 1800 otherwise), falling back to the first match. In every
            // other case the first match is returned, or null when there is none.
            if (searchResult.Count == 1)
            {
                return searchResult.First();
            }
            else if (searchResult.Count == 2 && isGsm)
            {
                BandChannel result = searchResult.Where(bandchannel => bandchannel.BandDescriptor.Equals(choose1900 ? Gsm.Band1900.Descriptor : Gsm.Band1800.Descriptor)).FirstOrDefault();
                if (result == null)
                {
                    result = searchResult.First();
                }
                return result;
            }
            else
            {
                return searchResult.FirstOrDefault();
            }
        }

        /// <summary>
        /// Appends a WCDMA Technology with the non-null bands that BandConverter derives from the
        /// capability value. A null, undecodable or failed reply adds nothing, which leaves the
        /// list empty for Capabilities to ask again.
        /// </summary>
        private void HandleQualcommNorriraWcdmaBandCtrlGetResponseMsg(QualcommNorriraWcdmaBandCtrlGetResponse bandCtrlGetResponse)
        {
            if (bandCtrlGetResponse != null)
            {
                if (bandCtrlGetResponse.TryDecodeMessage() && bandCtrlGetResponse.result.code == 0)
                {
                    uint cap = bandCtrlGetResponse.PLATFORM.WCDMA_BAND_CAPABILITY;

                    BandCollection bands = BandConverter.ToWcdmaBandCollection(cap);

                    Technology tech = new Technology(Wcdma.TechnologyDescriptor);
                    foreach (Band band in bands)
                    {
                        if (band != null)
                        {
                            tech.Add(band);
                        }
                    }
                    m_technolgies.Add(tech);
                }
            }
        }

        /// <summary>
        /// GSM counterpart of the WCDMA handler; its checks are combined in one condition but have
        /// the same effect.
        /// </summary>
        private void HandleQualcommNorriraGsmBandCtrlGetResponseMsg(QualcommNorriraGsmBandCtrlGetResponse bandCtrlGetResponse)
        {
            if (bandCtrlGetResponse != null && bandCtrlGetResponse.TryDecodeMessage() && bandCtrlGetResponse.result.code == 0)
            {
                uint cap = bandCtrlGetResponse.PLATFORM.GSM_BAND_CAPABILITY;

                BandCollection bands = BandConverter.ToGsmBandCollection(cap);

                Technology tech = new Technology(Gsm.TechnologyDescriptor);

                foreach (Band band in bands)
                {
                    if (band != null)
                    {
                        tech.Add(band);
                    }
                }
                m_technolgies.Add(tech);
            }
        }
        #endregion
    }
}
