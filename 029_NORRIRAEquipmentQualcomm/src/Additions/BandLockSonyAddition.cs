/*
 * Locks a Qualcomm-based device to chosen GSM, WCDMA and LTE bands and reports which bands the
 * device supports and which are locked now. Each query or lock sends one request through
 * SendRequest, subscribes OnNewMessage for the matching response and starts a shared timeout
 * timer. Whichever comes first, the response handler or the timer, calls Done, which stops the
 * timer, unsubscribes and completes the shared workItem. Public calls from another thread are
 * marshaled with BeginDelayedInvoke and block in EndInvoke until that completion. Supported bands
 * are cached in technolgies, and the last requested lock per technology is cached until a failed
 * lock or deactivation clears its flag.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Configuration;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Qualcomm.Utility;
using NORRIRA.IdentityRepository;
using System.Threading;
using System.Timers;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using Message = NORRIRA.DataModel.Message;

    /// <summary>
    /// Band-lock addition that keeps one request in flight at a time. The workItem, result,
    /// addTechnology and bandCollection fields are shared by every operation, so a new request
    /// overwrites the state of one that has not finished.
    /// </summary>
    [Serializable]
    public class BandLockSonyAddition : QualcommChannelModule, IBandLock, IAddition
    {
        /// <summary>
        /// Prebuilt request messages, one Get and one Set per technology, are reused for every
        /// request; SetGetItem or SetBands refills them before each send.
        /// </summary>
        [NonSerialized]
        private readonly NorriraGsmBandCtrlGet gsmBandItemGet = new NorriraGsmBandCtrlGet();

        [NonSerialized]
        private readonly NorriraGsmBandCtrlSet gsmBandItemSet = new NorriraGsmBandCtrlSet();

        [NonSerialized]
        private readonly NorriraWcdmaBandCtrlGet wcdmaBandItemGet = new NorriraWcdmaBandCtrlGet();

        [NonSerialized]
        private readonly NorriraWcdmaBandCtrlSet wcdmaBandItemSet = new NorriraWcdmaBandCtrlSet();

        [NonSerialized]
        private readonly NorriraLteBandCtrlGet lteBandItemGet = new NorriraLteBandCtrlGet();

        [NonSerialized]
        private readonly NorriraLteBandCtrlSet lteBandItemSet = new NorriraLteBandCtrlSet();

        /// <summary>
        /// Single timeout timer shared by all requests. Its Elapsed handler calls Done(false), so a
        /// device that never answers still releases the waiting EndInvoke.
        /// </summary>
        [NonSerialized]
        private SynchronizeTimer timer = null;

        /// <summary>
        /// 50 ms one-shot timer: when it fires it stops itself and sends the GSM band Get request.
        /// </summary>
        [NonSerialized]
        private SynchronizeTimer delayedGsmBandWrite = null;

        /// <summary>
        /// Supported bands per technology, filled only by Get response handlers while addTechnology
        /// is true. Once it holds any entry, Capabilities returns it without querying the device
        /// again.
        /// </summary>
        private readonly Dictionary<Technology, SelectionType> technolgies = new Dictionary<Technology, SelectionType>();

        /// <summary>
        /// Scratch list of the bands the device reports as currently active in Get responses.
        /// GetCurrentLock and Capabilities clear it before a query, and GetCurrentLock returns its
        /// contents.
        /// </summary>
        private readonly BandCollection bandCollection = new BandCollection();
        /// <summary>
        /// Built-in band sets returned while the Qualcomm monitor reports no activated service
        /// provider; rebuilt on each such read of Capabilities.
        /// </summary>
        private Dictionary<Technology, SelectionType> defaultCapabilities;

        /// <summary>
        /// True only while Capabilities is querying; it tells the Get handlers to also record the
        /// PLATFORM bands as supported capabilities, not just the CURRENT bands.
        /// </summary>
        private bool addTechnology;
        /// <summary>
        /// Pending operation created by BeginDelayedInvoke and completed by Done; it holds only the
        /// most recent operation.
        /// </summary>
        private WorkItem workItem;
        /// <summary>
        /// Outcome of the last Set request: each Lock helper sets it to 1 before sending, and only
        /// a decoded response with result code 0 sets it to 0.
        /// </summary>
        private byte result;
        private readonly bool isLteCapable;
        /// <summary>
        /// The collected flags mark that the matching collection holds the last lock sent to the
        /// device; GetCurrentLock then answers from the cache instead of sending a Get request.
        /// </summary>
        private bool gsmBandCollected;
        private readonly BandCollection gsmBandCollection = new BandCollection();
        private bool wcdmaBandCollected;
        private readonly BandCollection wcdmaBandCollection = new BandCollection();
        private bool lteBandCollected;
        private readonly BandCollection lteBandCollection = new BandCollection();

        public Name Name
        {
            get { return new Name("BandLockSonyAddition"); }
        }

        /// <summary>
        /// When the monitor is not a QualcommEquipmentMonitor (including null) or has an activated
        /// service provider, real capabilities are used; otherwise defaults are returned.
        /// </summary>
        public IDictionary<Technology, SelectionType> Capabilities 
        { 
            get 
            {
                // A failed cast yields null, which takes the live-query branch just like an
                // activated provider.
                var qqQualcommEquipmentMonitor = EquipmentMonitor as QualcommEquipmentMonitor;
                if (qqQualcommEquipmentMonitor == null || qqQualcommEquipmentMonitor.IsServiceProviderActivated)
                {
                    if (technolgies.Count > 0)
                    {
                        return technolgies;
                    }
                    else
                    {
                        // Stale current-band lists are cleared before the device is queried again;
                        // the LTE list is touched only on LTE-capable devices.
                        bandCollection.Clear();
                        gsmBandCollection.Clear();
                        wcdmaBandCollection.Clear();

                        if (isLteCapable)
                        {
                            lteBandCollection.Clear();
                        }

                        // From a foreign thread each query is marshaled and awaited in order: GSM,
                        // then WCDMA, then LTE. The next query starts only after Done or the
                        // timeout completes the previous one.
                        if (InvokeRequired)
                        {
                            addTechnology = true;

                            BeginDelayedInvoke(out workItem, new Func<bool>(GsmCapabilitys), null);
                            EndInvoke(workItem);
                            BeginDelayedInvoke(out workItem, new Func<bool>(WcdmaCapabilitys), null);
                            EndInvoke(workItem);

                            if (isLteCapable)
                            {
                                BeginDelayedInvoke(out workItem, new Func<bool>(LteCapabilitys), null);
                                EndInvoke(workItem);
                            }

                            addTechnology = false;
                        }
                        else
                        {
                            // On the owning thread the Get methods only send their requests and
                            // return without waiting. The handlers add entries to technolgies only
                            // while addTechnology is still true when a reply is processed.
                            addTechnology = true;
                            GetGsmCapability();
                            GetWcdmaCapability();

                            if (isLteCapable)
                            {
                                GetLteCapability();
                            }

                            addTechnology = false;
                        }

                        // The returned dictionary is the live cache, so entries added later by
                        // handlers appear in it.
                        return technolgies;
                    }                        
                }
                else
                {
                    // Defaults are rebuilt on every call: five GSM and five WCDMA bands, plus LTE
                    // bands 2, 4, 5 and 17 when the device is LTE-capable.
                    if (isLteCapable)
                    {
                        PopulateDefaultCapabilities();
                        AddDefaultLteCapabilities();
                    }
                    else
                    {
                        PopulateDefaultCapabilities();
                    }

                    return defaultCapabilities;
                }
            }
        }

        /// <summary>
        /// Returns the locked bands for one technology. If a lock for it is cached, the cached
        /// bands are returned without sending a request. Otherwise a Get request is sent, the
        /// response handler fills bandCollection with the CURRENT bands, and that list is returned.
        /// An unknown technology yields an empty list.
        /// </summary>
        public IEnumerable<BandDescriptor> GetCurrentLock(TechnologyDescriptor technology)
        {
            // Cleared first so the returned list holds only bands from this query's response.
            bandCollection.Clear();

            if (technology == Gsm.TechnologyDescriptor)
            {
                if (gsmBandCollected)
                {
                    var gsmBandDescriptorList = new List<BandDescriptor>();
                    foreach (var gsmBand in gsmBandCollection)
                    {
                        if (gsmBand != null)
                        {
                            gsmBandDescriptorList.Add(gsmBand.Descriptor);
                        }
                    }

                    return gsmBandDescriptorList;
                }
                else
                {
                    // Marshaled path: EndInvoke blocks until Done; any value other than true is
                    // traced as a timeout, and the possibly empty bandCollection is still
                    // returned.
                    if (InvokeRequired)
                    {
                        BeginDelayedInvoke(out workItem, new Func<bool>(GsmCapabilitys), null);
                        var returnValue = EndInvoke(workItem) as bool?;
                        var collected = returnValue != null && returnValue.Value;
                        if (!collected)
                        {
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Timed out");
                        }
                    }
                    else
                    {
                        // On the owning thread the request is only sent, so bandCollection may
                        // still be empty when it is read below.
                        GetGsmCapability();
                    }
                }
            }

            if (technology == Wcdma.TechnologyDescriptor)
            {
                if (wcdmaBandCollected)
                {
                    var wcdmaBandDescriptorList = new List<BandDescriptor>();
                    foreach (var wcdmaBand in wcdmaBandCollection)
                    {
                        if (wcdmaBand != null)
                        {
                            wcdmaBandDescriptorList.Add(wcdmaBand.Descriptor);
                        }
                    }

                    return wcdmaBandDescriptorList;
                }
                else
                {
                    if (InvokeRequired)
                    {
                        BeginDelayedInvoke(out workItem, new Func<bool>(WcdmaCapabilitys), null);
                        var returnValue = EndInvoke(workItem) as bool?;
                        var collected = returnValue != null && returnValue.Value;
                        if (!collected)
                        {
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Timed out");
                        }
                    }
                    else
                    {
                        GetWcdmaCapability();                        
                    }
                }
            }

            if (technology == Lte.TechnologyDescriptor)
            {
                if (lteBandCollected)
                {
                    var lteBandDescriptorList = new List<BandDescriptor>();
                    foreach (var lteBand in lteBandCollection)
                    {
                        if (lteBand != null)
                        {
                            lteBandDescriptorList.Add(lteBand.Descriptor);
                        }
                    }

                    return lteBandDescriptorList;
                }
                else
                {
                    if (InvokeRequired)
                    {
                        BeginDelayedInvoke(out workItem, new Func<bool>(LteCapabilitys), null);
                        var returnValue = EndInvoke(workItem) as bool?;
                        var collected = returnValue != null && returnValue.Value;

                        if (!collected)
                        {
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Timed out");
                        }
                    }
                    else
                    {
                        GetLteCapability();
                    }
                }
            }

            // Null entries from the converter are skipped. If nothing was received, the result is
            // an empty list, not null.
            var bandList = new List<BandDescriptor>();

            foreach (var band in bandCollection)
            {
                if (band != null)
                {
                    bandList.Add(band.Descriptor);
                }
            }
            
            return bandList;
        }

        /// <summary>
        /// Sends a lock for one technology and reports success. From a foreign thread it succeeds
        /// only when the marshaled call returned true and the Set response carried code 0. On any
        /// failure it clears that technology's collected flag, so the optimistically cached lock is
        /// not served by GetCurrentLock. Unknown technologies return false without sending
        /// anything.
        /// </summary>
        public bool Lock(TechnologyDescriptor technology, IEnumerable<BandDescriptor> bands)
        {
            var success = false;
            if (technology == Gsm.TechnologyDescriptor)
            {
                if (InvokeRequired)
                {
                    BeginDelayedInvoke(out workItem, new Func<IEnumerable<BandDescriptor>, bool>(LockOnGsm), new object[] { bands });
                    var returnValue = EndInvoke(workItem);
                    // The work item's value alone is not enough, because Done(true) is also called
                    // when a response fails to decode; result stays 1 in that case.
                    success = returnValue != null && (bool)returnValue && result == 0;
                    if (!success)
                    {
                        gsmBandCollected = false;
                        return false;
                    }

                    return true;
                }
                else
                {
                    // Owning-thread path: returns whether result is already 0 when LockGsm
                    // returns, and leaves the collected flag set either way.
                    LockGsm(bands);
                    return result == 0;
                }
            }

            if (technology == Wcdma.TechnologyDescriptor)
            {
                if (InvokeRequired)
                {
                    BeginDelayedInvoke(out workItem, new Func<IEnumerable<BandDescriptor>, bool>(LockOnWcdma), new object[] { bands });
                    var returnValue = EndInvoke(workItem);
                    success = returnValue != null && (bool)returnValue && result == 0;
                    if (!success)
                    {
                        wcdmaBandCollected = false;
                        return false;
                    }

                    return true;
                }
                else
                {
                    LockWcdma(bands);
                    return result == 0;
                }
            }

            if (technology == Lte.TechnologyDescriptor)
            {
                if (InvokeRequired)
                {
                    BeginDelayedInvoke(out workItem, new Func<IEnumerable<BandDescriptor>, bool>(LockOnLte), new object[] { bands });
                    var returnValue = EndInvoke(workItem);
                    success = returnValue != null && (bool)returnValue && result == 0;
                    if (!success)
                    {
                        lteBandCollected = false;
                        return false;
                    }

                    return true;
                }
                else
                {
                    LockLte(bands);
                    return result == 0;
                }
            }

            return false;
        }

        /// <summary>
        /// No extra information is reported; always an empty string.
        /// </summary>
        public string Information
        {
            get { return string.Empty; }
        }

        // The callers leave the wait out; the device is waited for 5 s (a guess).
        public BandLockSonyAddition(bool isLteCapable = false)
            : this(isLteCapable, TimeSpan.FromSeconds(5))
        {
        }

        public BandLockSonyAddition(bool isLteCapable, TimeSpan waitTime)
        {
            this.isLteCapable = isLteCapable;
            // SynchronizeTimer takes milliseconds; with the default wait this is 5000.
            timer = new SynchronizeTimer(waitTime.TotalMilliseconds);

            // Timeout completes the pending work item as failed and unsubscribes, the same way a
            // response does.
            timer.Elapsed += delegate
            {
                Done(false);
            };

            // One-shot: the handler stops the timer before sending, so each Start yields exactly
            // one GSM Get request.
            delayedGsmBandWrite = new SynchronizeTimer(50);
            delayedGsmBandWrite.Elapsed += delegate
            {
                delayedGsmBandWrite.Stop();
                
                SendRequest(gsmBandItemGet.Request);
            };
            
            // Defaults are built here so defaultCapabilities is never null, even before
            // Capabilities is first read.
            PopulateDefaultCapabilities();
            
            if (isLteCapable)
            {
                AddDefaultLteCapabilities();
            }
        }

        /// <summary>
        /// The Capabilitys methods wrap the Get methods as Func&lt;bool&gt; for BeginDelayedInvoke.
        /// They always return true, because real completion is reported through Done on the work
        /// item.
        /// </summary>
        public bool GsmCapabilitys()
        {
            GetGsmCapability();
            return true;
        }

        public bool WcdmaCapabilitys()
        {
            GetWcdmaCapability();
            return true;
        }

        public bool LteCapabilitys()
        {
            GetLteCapability();
            return true;
        }

        /// <summary>
        /// The LockOn methods are marshaling wrappers; they return whether result is 0 at the
        /// moment the request has been sent.
        /// </summary>
        public bool LockOnGsm(IEnumerable<BandDescriptor> bands)
        {
            LockGsm(bands);
            return result == 0;
        }

        public bool LockOnWcdma(IEnumerable<BandDescriptor> bands)
        {
            LockWcdma(bands);
            return result == 0;
        }

        public bool LockOnLte(IEnumerable<BandDescriptor> bands)
        {
            LockLte(bands);
            return result == 0;
        }

        /// <summary>
        /// Both timers are handed to the synchronizer before the base attach runs, so their Elapsed
        /// handlers run on the synchronized thread.
        /// </summary>
        protected override void OnAttachSynchronizer()
        {
            AddTimer(timer);
            AddTimer(delayedGsmBandWrite);
            base.OnAttachSynchronizer();
        }

        /// <summary>
        /// Forgets the cached locks so the device is queried again after reactivation, since its
        /// state may have changed meanwhile.
        /// </summary>
        protected override void OnDeactivate()
        {
            gsmBandCollected = false;
            wcdmaBandCollected = false;
            lteBandCollected = false;
            base.OnDeactivate();
        }

        /// <summary>
        /// Unsubscribes and releases both timers, and nulls them. The Get and Lock helpers call
        /// timer.Start, so they must not run after disposal.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (EquipmentMonitor != null)
                {
                    EquipmentMonitor.Unsubscribe(OnNewMessage);
                }

                if (timer != null)
                {
                    RemoveTimer(timer);
                    timer.Dispose();
                    timer = null;
                }

                if (delayedGsmBandWrite != null)
                {
                    RemoveTimer(delayedGsmBandWrite);
                    delayedGsmBandWrite.Dispose();
                    delayedGsmBandWrite = null;
                }
            }

            base.OnDispose(disposing);
        }

        #region private Helper functions

        /// <summary>
        /// Sets result to 1 to mark a pending lock, then caches the requested bands, marking them
        /// collected before the device confirms. The timer starts and OnNewMessage subscribes
        /// before the Set request is sent, so the reply is not missed and a silent device ends in
        /// Done(false).
        /// </summary>
        private void LockWcdma(IEnumerable<BandDescriptor> bands)
        {
            result = 1;
            wcdmaBandCollection.Clear();
            wcdmaBandCollected = true;
            // The bands go through the same uint mask the request uses, so the cache holds what
            // the converter maps back from that mask rather than the raw input.
            var bandCollection = BandConverter.ToWcdmaBandCollection(BandConverter.ConvertWcdmaBandsToUint(bands));
            foreach (var band in bandCollection)
            {
                if (band != null)
                {
                    wcdmaBandCollection.Add(band);
                }
            }

            timer.Start();
            wcdmaBandItemSet.SetBands(BandConverter.ConvertWcdmaBandsToUint(bands));
            if (EquipmentMonitor != null)
            {
                // Subscribed only to the Set response; OnNewMessage dispatches it to the WCDMA Set
                // handler. A null monitor is traced, and the request is still sent, ending in a
                // timeout.
                EquipmentMonitor.Subscribe(ChannelCategory.Command, new List<MessageIdentity> { MessageIdentity.QualcommNorriraWcdmaBandCtrlSetResponse }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "NorriraWcdmaBandCtrlSet messaging error, EquipmentMonitor is null");
            }

            SendRequest(wcdmaBandItemSet.Request);
        }

        /// <summary>
        /// Same sequence as LockWcdma with a ulong LTE band mask, except that the collected flag is
        /// set after the cache is filled.
        /// </summary>
        private void LockLte(IEnumerable<BandDescriptor> bands)
        {
            result = 1;
            lteBandCollection.Clear();

            var bandCollection = BandConverter.ToLteBandCollection(BandConverter.ConvertLteBandsToUlong(bands));
            foreach (var band in bandCollection)
            {
                if (band != null)
                {
                    lteBandCollection.Add(band);
                }
            }

            lteBandCollected = true;
            timer.Start();
            lteBandItemSet.SetBands(BandConverter.ConvertLteBandsToUlong(bands));
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Command, new List<MessageIdentity> { MessageIdentity.QualcommNorriraLteBandCtrlSetResponse }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "NorriraLteBandCtrlSet messaging error, EquipmentMonitor is null");
            }

            SendRequest(lteBandItemSet.Request);
        }

        /// <summary>
        /// Same sequence as LockWcdma with a uint GSM band mask.
        /// </summary>
        private void LockGsm(IEnumerable<BandDescriptor> bands)
        {
            result = 1;
            gsmBandCollection.Clear();

            var bandCollection = BandConverter.ToGsmBandCollection(BandConverter.ConvertGsmBandsToUint(bands));
            foreach (var band in bandCollection)
            {
                if (band != null)
                {
                    gsmBandCollection.Add(band);
                }
            }

            gsmBandCollected = true;

            timer.Start();
            gsmBandItemSet.SetBands(BandConverter.ConvertGsmBandsToUint(bands));
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Command, new List<MessageIdentity> { MessageIdentity.QualcommNorriraGsmBandCtrlSetResponse }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "NorriraGsmBandCtrlSet messaging error, EquipmentMonitor is null");
            }

            SendRequest(gsmBandItemSet.Request);
        }

        /// <summary>
        /// Starts the timeout, subscribes for the WCDMA Get response, refills the request as a Get
        /// and sends it. The reply is handled by OnQualcommNorriraWcdmaBandCtrlGetResponse, which
        /// fills bandCollection and, during Capabilities, technolgies.
        /// </summary>
        private void GetWcdmaCapability()
        {
            timer.Start();

            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Command, new List<MessageIdentity> { MessageIdentity.QualcommNorriraWcdmaBandCtrlGetResponse }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "NorriraWcdmaBandCtrlGet messaging error, EquipmentMonitor is null");
            }

            wcdmaBandItemGet.SetGetItem();
            SendRequest(wcdmaBandItemGet.Request);
        }

        /// <summary>
        /// LTE variant of the Get sequence; the reply goes to
        /// OnQualcommNorriraLteBandCtrlGetResponse.
        /// </summary>
        private void GetLteCapability()
        {
            timer.Start();


            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Command, new List<MessageIdentity> { MessageIdentity.QualcommNorriraLteBandCtrlGetResponse }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "NorriraLteBandCtrlGet messaging error, EquipmentMonitor is null");
            }

            lteBandItemGet.SetGetItem();
            SendRequest(lteBandItemGet.Request);
        }

        /// <summary>
        /// GSM variant of the Get sequence; the reply goes to
        /// OnQualcommNorriraGsmBandCtrlGetResponse.
        /// </summary>
        private void GetGsmCapability()
        {
            timer.Start();

            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Command, new List<MessageIdentity> { MessageIdentity.QualcommNorriraGsmBandCtrlGetResponse }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "NorriraGsmBandCtrlGet messaging error, EquipmentMonitor is null");
            }

            gsmBandItemGet.SetGetItem();
            SendRequest(gsmBandItemGet.Request);
        }

        /// <summary>
        /// Entry point for monitor callbacks. Calls from a foreign thread are re-posted to the
        /// owning thread with FastAsyncInvoke, so handlers and Done touch shared fields on one
        /// thread.
        /// </summary>
        private void OnNewMessage(Message message)
        {
            if (InvokeRequired)
            {
                FastAsyncInvoke(OnNewMessage, message);
                return;
            }
            // The object cast selects the dispatching overload; without it this call would recurse
            // into this same method.
            OnNewMessage((object)message);
        }

        /// <summary>
        /// Routes a response to its handler by message identity. Unknown or null messages are only
        /// traced and do not call Done, so a pending work item then ends only through the timeout.
        /// </summary>
        private void OnNewMessage(object arg)
        {
            var msg = arg as Message;
            if (msg != null)
            {
                if (msg.IsMessage(MessageIdentity.QualcommNorriraGsmBandCtrlGetResponse))
                {
                    OnQualcommNorriraGsmBandCtrlGetResponse(msg);
                }
                else if (msg.IsMessage(MessageIdentity.QualcommNorriraWcdmaBandCtrlGetResponse))
                {
                    OnQualcommNorriraWcdmaBandCtrlGetResponse(msg);
                }
                else if (msg.IsMessage(MessageIdentity.QualcommNorriraLteBandCtrlGetResponse))
                {
                    OnQualcommNorriraLteBandCtrlGetResponse(msg);
                }
                else if (msg.IsMessage(MessageIdentity.QualcommNorriraGsmBandCtrlSetResponse))
                {
                    OnQualcommNorriraGsmBandCtrlSetResponse(msg);
                }
                else if (msg.IsMessage(MessageIdentity.QualcommNorriraWcdmaBandCtrlSetResponse))
                {
                    OnQualcommNorriraWcdmaBandCtrlSetResponse(msg);
                }
                else if (msg.IsMessage(MessageIdentity.QualcommNorriraLteBandCtrlSetResponse))
                {
                    OnQualcommNorriraLteBandCtrlSetResponse(msg);
                }
                else
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "OnNewMessage -> Unknown message {0}", msg.Identity.GetType().Name);
                    return;
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "OnNewMessage -> Message null");
                return;                
            }
        }

        /// <summary>
        /// Sets result to 0 only for a decoded response with code 0. It calls Done(true) even when
        /// decoding fails, leaving the success decision to the result check in Lock.
        /// </summary>
        private void OnQualcommNorriraLteBandCtrlSetResponse(Message message)
        {
            var lteBandCtrlSetResponse = message as QualcommNorriraLteBandCtrlSetResponse;
            if (lteBandCtrlSetResponse != null && lteBandCtrlSetResponse.TryDecodeMessage())
            {
                // Reset to 1 here, while the WCDMA and GSM handlers rely on the 1 already set by
                // their Lock helpers.
                result = 1;
                if (lteBandCtrlSetResponse.result.code == 0)
                {
                    result = 0;
                }                
            }

            Done(true);
        }

        /// <summary>
        /// Leaves result at 1 unless decoding succeeds and the code is 0; the work item still
        /// completes as true.
        /// </summary>
        private void OnQualcommNorriraWcdmaBandCtrlSetResponse(Message message)
        {
            var wcdmaBandCtrlSetResponse = message as QualcommNorriraWcdmaBandCtrlSetResponse;
            if (wcdmaBandCtrlSetResponse != null && wcdmaBandCtrlSetResponse.TryDecodeMessage()
                && wcdmaBandCtrlSetResponse.result.code == 0)
            {
                result = 0;
            }

            Done(true);

        }

        /// <summary>
        /// GSM counterpart of the WCDMA Set handler, with the same result rule.
        /// </summary>
        private void OnQualcommNorriraGsmBandCtrlSetResponse(Message message)
        {
            var gsmBandCtrlSetResponse = message as QualcommNorriraGsmBandCtrlSetResponse;
            if (gsmBandCtrlSetResponse != null && gsmBandCtrlSetResponse.TryDecodeMessage()
                && gsmBandCtrlSetResponse.result.code == 0)
            {
                result = 0;
            }
            
            Done(true);
        }

        /// <summary>
        /// Decodes the LTE Get reply. Only on code 0 it converts the CURRENT mask into
        /// bandCollection and, during Capabilities, the PLATFORM mask into a new LTE entry in
        /// technolgies. Done(true) runs even for a failed decode.
        /// </summary>
        private void OnQualcommNorriraLteBandCtrlGetResponse(Message message)
        {
            var lteBandCtrlGetResponse = message as QualcommNorriraLteBandCtrlGetResponse;
            if (lteBandCtrlGetResponse != null)
            {
                if (lteBandCtrlGetResponse.TryDecodeMessage() && lteBandCtrlGetResponse.result.code == 0)
                {
                    if (addTechnology)
                    {
                        // The 64-bit mask is LSB plus MSB times 65536, that is MSB shifted left 16
                        // bits; for example, LSB 5 and MSB 2 give 5 + 131072 = 131077.
                        var lteBands = ((ulong)lteBandCtrlGetResponse.PLATFORM.LTE_BAND_CAPABILITY_LSB + 65536 * lteBandCtrlGetResponse.PLATFORM.LTE_BAND_CAPABILITY_MSB);
                        var capability = BandConverter.ToLteBandCollection(lteBands);
                        var tp = new Technology(Lte.TechnologyDescriptor);
                        foreach (var band in capability)
                        {
                            if (band != null)
                            {
                                tp.Add(band);
                            }
                        }

                        // Supported bands are stored as a Technology with SelectionType.Release;
                        // Dictionary.Add throws if an equal key is already present.
                        technolgies.Add(tp, SelectionType.Release);
                    }

                    // CURRENT uses the same LSB/MSB layout as PLATFORM; its bands feed
                    // GetCurrentLock via bandCollection.
                    var bs = ((ulong)lteBandCtrlGetResponse.CURRENT.LTE_BAND_CAPABILITY_LSB + 65536 * lteBandCtrlGetResponse.CURRENT.LTE_BAND_CAPABILITY_MSB);
                    var current = BandConverter.ToLteBandCollection(bs);
                    foreach (var band in current)
                    {
                        if (band != null)
                        {
                            bandCollection.Add(band);
                        }
                    }
                }
            }

            Done(true);
        }

        /// <summary>
        /// WCDMA Get handler: the PLATFORM mask becomes the supported technology only while
        /// addTechnology is set, and the CURRENT mask is always added to bandCollection when the
        /// code is 0.
        /// </summary>
        private void OnQualcommNorriraWcdmaBandCtrlGetResponse(Message message)
        {
            var wcdmaBandCtrlGetResponse = message as QualcommNorriraWcdmaBandCtrlGetResponse;
            if (wcdmaBandCtrlGetResponse != null)
            {
                if (wcdmaBandCtrlGetResponse.TryDecodeMessage() && wcdmaBandCtrlGetResponse.result.code == 0)
                {
                    if (addTechnology)
                    {
                        var wcdmaBands = wcdmaBandCtrlGetResponse.PLATFORM.WCDMA_BAND_CAPABILITY;
                        var capability = BandConverter.ToWcdmaBandCollection(wcdmaBands);
                        var tp = new Technology(Wcdma.TechnologyDescriptor);
                        foreach (var band in capability)
                        {
                            if (band != null)
                            {
                                tp.Add(band);
                            }
                        }

                        technolgies.Add(tp, SelectionType.Release);
                    }

                    var bs = wcdmaBandCtrlGetResponse.CURRENT.WCDMA_BAND_CAPABILITY;
                    var current = BandConverter.ToWcdmaBandCollection(bs);
                    foreach (var band in current)
                    {
                        if (band != null)
                        {
                            bandCollection.Add(band);
                        }
                    }
                }
            }

            Done(true);
        }

        /// <summary>
        /// GSM Get handler, same pattern as WCDMA, with decoding and the result check folded into
        /// one condition.
        /// </summary>
        private void OnQualcommNorriraGsmBandCtrlGetResponse(Message message)
        {
            var gsmBandCtrlGetResponse = message as QualcommNorriraGsmBandCtrlGetResponse;
            if (gsmBandCtrlGetResponse != null && gsmBandCtrlGetResponse.TryDecodeMessage() && gsmBandCtrlGetResponse.result.code == 0)
            {
                if (addTechnology)
                {
                    var gsmBands = gsmBandCtrlGetResponse.PLATFORM.GSM_BAND_CAPABILITY;
                    var capability = BandConverter.ToGsmBandCollection(gsmBands);
                    var tp = new Technology(Gsm.TechnologyDescriptor);
                    foreach (var band in capability)
                    {
                        if (band != null)
                        {
                            tp.Add(band);
                        }
                    }

                    technolgies.Add(tp, SelectionType.Release);
                }

                var bs = gsmBandCtrlGetResponse.CURRENT.GSM_BAND_CAPABILITY;
                var current = BandConverter.ToGsmBandCollection(bs);
                foreach (var band in current)
                {
                    if (band != null)
                    {
                        bandCollection.Add(band);
                    }
                }
            }

            Done(true);
        }

        /// <summary>
        /// Single completion point for both responses and timeouts. It stops the timer so a late
        /// Elapsed cannot complete the next request, removes the OnNewMessage subscription, and
        /// releases the thread blocked in EndInvoke with the given success value.
        /// </summary>
        private void Done(bool success)
        {
            timer.Stop();

            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            // Null when the request was started on the owning thread without BeginDelayedInvoke
            // and none has run before.
            if (workItem != null)
            {
                workItem.Done(success);
            }
        }

        /// <summary>
        /// Replaces defaultCapabilities with a new dictionary on each call, so repeated reads of
        /// Capabilities do not hit duplicate keys.
        /// </summary>
        private void PopulateDefaultCapabilities()
        {
            defaultCapabilities = new Dictionary<Technology, SelectionType>();
            var gsmTechnology = new Technology(Gsm.TechnologyDescriptor);
            gsmTechnology.Add(Gsm.Band1800);
            gsmTechnology.Add(Gsm.Band1900);
            gsmTechnology.Add(Gsm.Band850);
            gsmTechnology.Add(Gsm.BandE900);
            gsmTechnology.Add(Gsm.BandP900);

            var wcdmaTechnology = new Technology(Wcdma.TechnologyDescriptor);
            wcdmaTechnology.Add(Wcdma.BandI);

            wcdmaTechnology.Add(Wcdma.BandII);

            wcdmaTechnology.Add(Wcdma.BandV);
            wcdmaTechnology.Add(Wcdma.BandVI);
            wcdmaTechnology.Add(Wcdma.BandVIII);

            defaultCapabilities.Add(gsmTechnology, SelectionType.Release);
            defaultCapabilities.Add(wcdmaTechnology, SelectionType.Release);
        }

        /// <summary>
        /// Adds to the dictionary most recently built by PopulateDefaultCapabilities, so it must be
        /// called after it and at most once per rebuild.
        /// </summary>
        private void AddDefaultLteCapabilities()
        {
            var lteTechnology = new Technology(Lte.TechnologyDescriptor);
            lteTechnology.Add(Lte.Band2);

            lteTechnology.Add(Lte.Band4);

            lteTechnology.Add(Lte.Band5);

            lteTechnology.Add(Lte.Band17);
            defaultCapabilities.Add(lteTechnology, SelectionType.Release);
        }
        #endregion
    }
}
