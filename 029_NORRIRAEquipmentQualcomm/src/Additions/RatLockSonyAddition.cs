/*
 * Reads and sets the radio access technology lock of a device by exchanging get and set request
 * messages over a service channel. The Capabilities and CurrentLock getters, as well as Lock,
 * either call OnGet or OnSet directly or post GetCapability or SetCapability through
 * BeginDelayedInvoke and block in EndInvoke on the shared workItem. OnGet and OnSet each start the
 * timeout timer, subscribe to their result message and send a request. OnNewMessage parses the
 * reply into result, currentLock and capabilities. Done then stops the timer, unsubscribes and
 * completes workItem, and a timer expiry calls Done(false) instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    [Serializable]
    public class RatLockSonyAddition : QualcommChannelModule, IRatLock, IAddition
    {
        /// <summary>
        /// Codes compared with the current technology and platform entries read from the device,
        /// and passed to SetRat when locking.
        /// </summary>
        internal enum Rat : int
        {
            Noservice = 0x0,
            GsmOnly = 0x1,
            WcdmaOnly = 0x2,
            GamPreferredAndWcdma = 0x3,
            GsmAndWcdmaPreferred = 0x4,
            CdmaOnly = 0x5,
            CdmaEvdo = 0x6,
            LteOnly = 0x7,
            GsmUmtsLte = 0x8,
            CdmaLte = 0x9,
            EvdoOnly = 0xA,
        }

        /// <summary>
        /// Builds the get request and decodes its reply. It is not serialized, like the timers
        /// below.
        /// </summary>
        [NonSerialized]
        private readonly NorriraRatCtrlGet ratItemGet;
        [NonSerialized]
        private readonly NorriraRatCtrlSet ratItemSet;
        /// <summary>
        /// Timeout for a pending get or set; when it elapses, Done(false) completes the waiting
        /// work item as failed.
        /// </summary>
        [NonSerialized]
        private SynchronizeTimer timer;
        /// <summary>
        /// Fires 50 ms after being started and then stops itself, so each start resends the set
        /// request once.
        /// </summary>
        [NonSerialized]
        private SynchronizeTimer delayedRatWrite;

        /// <summary>
        /// Pending operation that Done completes. It is shared by the get and set paths, which both
        /// assign it.
        /// </summary>
        private WorkItem workItem;
        private NORRIRA.Core.Data itemData;
        /// <summary>
        /// Status from the last decoded reply; zero means success and is what GetCapability,
        /// SetCapability and Lock report.
        /// </summary>
        private byte result;

        /// <summary>
        /// Chooses which default list Capabilities returns while the service provider is not yet
        /// activated.
        /// </summary>
        private readonly bool isLteCapable;

        /// <summary>
        /// Technologies reported by the device, in the order GSM, WCDMA, LTE. An empty list means
        /// they have not been read yet.
        /// </summary>
        private readonly List<TechnologyDescriptor> capabilities;
        private static readonly List<TechnologyDescriptor> DefaultCapabilities;
        private static readonly List<TechnologyDescriptor> DefaultCapabilitiesLteCapable;
        /// <summary>
        /// Set only by OnSet, so until a lock has been set every CurrentLock read queries the
        /// device.
        /// </summary>
        private bool ratCollected;
        private TechnologyDescriptor currentLock;

        #region Properties

        /// <summary>
        /// Provider name, unique among rat lock providers
        /// </summary>
        public Name Name
        {
            get { return new Name("Sony"); }
        }

        /// <summary>
        /// Available capabilities of module
        /// </summary>
        public IEnumerable<TechnologyDescriptor> Capabilities
        {
            get
            {
                // The device is queried only while no capabilities are cached; OnDeactivate
                // empties the cache again.
                if (capabilities.Count == 0)
                {
                    QualcommEquipmentMonitor qualcommMonitor = EquipmentMonitor as QualcommEquipmentMonitor;
                    // Before activation the static defaults are returned without a request, and
                    // the cache stays empty, so the check repeats on the next read.
                    if (qualcommMonitor != null && !qualcommMonitor.IsServiceProviderActivated)
                    {
                        return isLteCapable ? DefaultCapabilitiesLteCapable : DefaultCapabilities;
                    }
                    // Off the owner thread, the read is posted and EndInvoke blocks until Done or
                    // the timeout completes it.
                    if (InvokeRequired)
                    {
                        BeginDelayedInvoke(out workItem, GetCapability, null);
                        EndInvoke(workItem);
                    }
                    else
                    {
                        OnGet();
                    }
                }
                // Returns the live internal list, which stays empty if the device answered with a
                // nonzero result.
                return capabilities;
            }
        }

        public TechnologyDescriptor CurrentLock
        {
            get
            {
                // After a successful Lock, the value recorded by OnSet is returned without asking
                // the device.
                if (!ratCollected)
                {
                    if (InvokeRequired)
                    {
                        BeginDelayedInvoke(out workItem, GetCapability, null);
                        EndInvoke(workItem);
                    }
                    else
                    {
                        OnGet();
                    }
                }
                return currentLock;
            }
        }

        #endregion

        #region Constructors and destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="isLteCapable">Lte enabled monitor</param>
        /// <param name="waitTime">Timeout for changing the lock</param>
        // The callers leave the wait out; the device is waited for 5 s (a guess).
        public RatLockSonyAddition(bool isLteCapable = false)
            : this(isLteCapable, TimeSpan.FromSeconds(5))
        {
        }

        /// <summary>
        /// Both timers are created here but only run once OnAttachSynchronizer has registered them.
        /// </summary>
        public RatLockSonyAddition(bool isLteCapable, TimeSpan waitTime)
        {
            this.isLteCapable = isLteCapable;
            ratItemGet = new NorriraRatCtrlGet();
            ratItemSet = new NorriraRatCtrlSet();
            timer = new SynchronizeTimer(waitTime.TotalMilliseconds);
            timer.Elapsed += delegate { Done(false); };
            delayedRatWrite = new SynchronizeTimer(50.0);
            delayedRatWrite.Elapsed += delegate
            {
                delayedRatWrite.Stop();
                SendRequest(ratItemSet.Request);
            };
            capabilities = new List<TechnologyDescriptor>();
        }

        #endregion

        #region Interface implementation

        /// <summary>
        /// Lock to a technology
        /// </summary>
        /// <param name="technology">The rat lock</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool Lock(TechnologyDescriptor technology)
        {
            // Only the three single-technology descriptors and null are accepted; any other
            // descriptor returns false without sending a request.
            Rat rat = Rat.GsmOnly;
            if (technology == Gsm.TechnologyDescriptor)
            {
                rat = Rat.GsmOnly;
            }
            else if (technology == Wcdma.TechnologyDescriptor)
            {
                rat = Rat.WcdmaOnly;
            }
            else if (technology == Lte.TechnologyDescriptor)
            {
                rat = Rat.LteOnly;
            }
            else if (technology == null)
            {
                // Null means no single-technology lock. For example, when Capabilities contains
                // LTE the code 0x8 (GsmUmtsLte) is sent, otherwise 0x4 (GsmAndWcdmaPreferred).
                rat = Rat.GsmAndWcdmaPreferred;
                // This may itself trigger a capability read from the device before the set request
                // is built.
                if (Capabilities.Contains(Lte.TechnologyDescriptor))
                {
                    rat = Rat.GsmUmtsLte;
                }
            }
            else
            {
                return false;
            }

            if (InvokeRequired)
            {
                // The code is boxed as ushort so the posted call matches SetCapability(ushort).
                BeginDelayedInvoke(out workItem, SetCapability, new object[] { (ushort)rat });
                var capability = EndInvoke(workItem);
                // A non-bool result from EndInvoke counts as failure.
                var done = capability is bool ? (bool)capability : false;
                if (done)
                {
                    return true;
                }
                // OnSet already recorded the requested lock as current, so clearing ratCollected
                // makes the next CurrentLock read ask the device instead.
                ratCollected = false;
                return false;
            }
            else
            {
                OnSet((ushort)rat);
                return (result == 0);
            }
        }

        /// <summary>
        /// IsDeviceRebooted
        /// </summary>
        public bool IsDeviceRebooted { get { return false; } }
        #endregion

        /// <summary>
        ///  Reads the rat settings from the device.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Ignore")]
        public bool GetCapability()
        {
            OnGet();
            return (result == 0);
        }

        /// <summary>
        /// Sets the rat lock on the device.
        /// </summary>
        /// <param name="rat"></param>
        public bool SetCapability(ushort rat)
        {
            OnSet(rat);
            return (result == 0);
        }

        #region Overriden methods

        protected override void OnAttachSynchronizer()
        {
            // Both timers are handed to the synchronizer before the base attaches it.
            AddTimer(timer);
            AddTimer(delayedRatWrite);
            base.OnAttachSynchronizer();
        }

        protected override void OnDeactivate()
        {
            // Clearing the cache makes the next Capabilities read query the device again after
            // reactivation.
            capabilities.Clear();
            ratCollected = false;
            base.OnDeactivate();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribing EquipmentMonitor's MessageReceived event
                if (EquipmentMonitor != null)
                {
                    // EquipmentMonitor may be null if this class was
                    // deserialized in another process
                    EquipmentMonitor.Unsubscribe(OnNewMessage);
                }

                // The timers are removed from the synchronizer before disposal and then nulled, so
                // a repeated dispose skips them.
                if (timer != null)
                {
                    RemoveTimer(timer);
                    timer.Dispose();
                    timer = null;
                }
                if (delayedRatWrite != null)
                {
                    RemoveTimer(delayedRatWrite);
                    delayedRatWrite.Dispose();
                    delayedRatWrite = null;
                }
            }
            base.OnDispose(disposing);
        }

        #endregion

        #region Methods

        private void OnGet()
        {
            // The timer starts before subscribing and sending, so a reply that never arrives still
            // ends in Done(false).
            timer.Start();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Service, new List<MessageIdentity> { MessageIdentity.RatCtrlGetResult }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Equipment monitor is not available.");
            }
            // The get item is prepared before each send, so every call issues a fresh request.
            ratItemGet.SetGetItem();
            SendRequest(ratItemGet.Request);
        }

        private void OnSet(ushort rat)
        {
            timer.Start();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Service, new List<MessageIdentity> { MessageIdentity.RatCtrlSetResult }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Equipment monitor is not available.");
            }
            // The lock is recorded before any reply. Codes other than the three single-technology
            // ones, such as 0x8, record null, which matches Lock(null).
            ratCollected = true;

            switch (rat)
            {
                case (ushort)Rat.GsmOnly:
                    currentLock = Gsm.TechnologyDescriptor;
                    break;
                case (ushort)Rat.WcdmaOnly:
                    currentLock = Wcdma.TechnologyDescriptor;
                    break;
                case (ushort)Rat.LteOnly:
                    currentLock = Lte.TechnologyDescriptor;
                    break;
                default:
                    currentLock = null;
                    break;
            }

            // The set item keeps this code, so the delayed write timer resends the same request.
            ratItemSet.SetRat(rat);
            SendRequest(ratItemSet.Request);
        }

        private void OnNewMessage(NORRIRA.DataModel.Message message)
        {
            if (InvokeRequired)
            {
                // The handler reposts itself to the owner thread so that parsing and state changes
                // happen there.
                FastAsyncInvoke(new SendOrPostCallback(OnNewMessage), message);
            }
            else
            {
                // The cast selects the object overload and avoids calling this method again.
                OnNewMessage((object)message);
            }
        }

        private void OnNewMessage(object arg)
        {
            var message = arg as NORRIRA.DataModel.Message;
            var data = new NORRIRA.Core.Data(((DataFrame)message.Frame).Data);
            // Two leading bytes are dropped before the reply is matched and decoded.
            data.TrimLeft(2); // Remove start
            switch (message.Identity)
            {
                case MessageIdentity.RatCtrlGetResult:
                    // Replies that do not match the request are ignored, and the timeout stays
                    // running.
                    if (ratItemGet.IsResponse(data))
                    {

                        itemData = ratItemGet.GetItemData(data);
                        result = NorriraRatCtrlGet.GetResult(itemData);
                        // On a nonzero status the work item is completed without touching
                        // currentLock or capabilities.
                        if (result != 0)
                        {
                            Done(true);
                            break;
                        }
                        var currRat = NorriraRatCtrlGet.GetCurrentRat(itemData);
                        switch (currRat)
                        {
                            case (ushort)Rat.GsmOnly:
                                currentLock = Gsm.TechnologyDescriptor;
                                break;
                            case (ushort)Rat.WcdmaOnly:
                                currentLock = Wcdma.TechnologyDescriptor;
                                break;
                            case (ushort)Rat.LteOnly:
                                currentLock = Lte.TechnologyDescriptor;
                                break;
                            default:
                                currentLock = null;
                                break;
                        }

                        // The platform entries are merged into three flags, and combined codes set
                        // several of them. For example, entries 0x3 and 0x7 give GSM, WCDMA and
                        // LTE, while 0x5 and 0x6 add nothing.
                        ushort capLen = NorriraRatCtrlGet.GetPlatformLen(itemData);
                        bool bCapSetGSM = false;
                        bool bCapSetWCDMA = false;
                        bool bCapSetLTE = false;
                        for (ushort i = 0; i < capLen; i++)
                        {
                            switch (NorriraRatCtrlGet.GetPlatform(itemData, i))
                            {
                                case (ushort)Rat.CdmaOnly:
                                case (ushort)Rat.CdmaEvdo:
                                    break;
                                case (ushort)Rat.GamPreferredAndWcdma:
                                case (ushort)Rat.GsmAndWcdmaPreferred:
                                    bCapSetGSM = true;
                                    bCapSetWCDMA = true;
                                    break;
                                case (ushort)Rat.GsmOnly:
                                    bCapSetGSM = true;
                                    break;
                                case (ushort)Rat.WcdmaOnly:
                                    bCapSetWCDMA = true;
                                    break;
                                case (ushort)Rat.LteOnly:
                                    bCapSetLTE = true;
                                    break;
                                case (ushort)Rat.GsmUmtsLte:
                                    bCapSetGSM = true;
                                    bCapSetWCDMA = true;
                                    bCapSetLTE = true;
                                    break;
                                default:
                                    break;
                            }
                        }

                        // The list is rebuilt from the flags, so the order is always GSM, WCDMA,
                        // LTE regardless of the entry order.
                        capabilities.Clear();
                        if (bCapSetGSM)
                        {
                            capabilities.Add(Gsm.TechnologyDescriptor);
                        }
                        if (bCapSetWCDMA)
                        {
                            capabilities.Add(Wcdma.TechnologyDescriptor);
                        }
                        if (bCapSetLTE)
                        {
                            capabilities.Add(Lte.TechnologyDescriptor);
                        }
                        Done(true);
                    }
                    break;
                case MessageIdentity.RatCtrlSetResult:
                    if (ratItemSet.IsResponse(data))
                    {
                        itemData = ratItemSet.GetItemData(data);
                        // The set reply's status is decoded with the get decoder's GetResult and
                        // stored in result.
                        result = NorriraRatCtrlGet.GetResult(itemData);
                        Done(true);
                    }
                    break;
                case MessageIdentity.MsgPublicDmTransactionTimedOutRequest:
                default:
                    // Only the type name of the identity is written to the trace, not its value.
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error,
                        "Unexpected message: {0}", message.Identity.GetType().Name);
                    break;
            }
        }

        /// <summary>
        /// Called on a reply with true and on timeout with false; it unsubscribes so later replies
        /// are no longer delivered to OnNewMessage.
        /// </summary>
        private void Done(bool success)
        {
            timer.Stop();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            // Direct calls on the owner thread may leave workItem null, in which case only the
            // timer and subscription are released.
            if (workItem != null)
            {
                workItem.Done(success);
            }
        }
        #endregion

        /// <summary>
        /// Default lists returned by Capabilities before the service provider is activated; the LTE
        /// variant is chosen by isLteCapable.
        /// </summary>
        static RatLockSonyAddition()
        {
            DefaultCapabilities = new List<TechnologyDescriptor>
            {
                Gsm.TechnologyDescriptor,
                Wcdma.TechnologyDescriptor
            };

            DefaultCapabilitiesLteCapable = new List<TechnologyDescriptor>
            {
                Gsm.TechnologyDescriptor,
                Wcdma.TechnologyDescriptor,
                Lte.TechnologyDescriptor
            };
        }
    }
}
