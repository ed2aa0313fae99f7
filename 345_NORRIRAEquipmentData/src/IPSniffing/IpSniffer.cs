/*
 * Captures IP packets from a packet provider and turns them into frames that leave through the
 * write callbacks. Each packet is decoded into one reused PacketFrame and checked against a filter
 * chosen by its service session and service type. IpSnifferPacketProcessor then processes it, and
 * the resulting frame is emitted on the provider's thread. Start must run before RegisterPorts,
 * ServiceFinished or SwitchMode, because it creates the packet processor and the provider
 * callbacks those methods use. A timer flushes payload frames every second. ServiceFinished waits
 * for a session's last packet, emits a last-packet-time frame and removes that session's state.
 * Three locks guard the shared state: readFromPipeSyncRoot for packet and session data,
 * filterStack for the sniffing mode, and synchRoot for subscribers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;

using IPSniffingFilter = NORRIRA.Services.IPSniffingFilter;
using IPSniffingPacketSize = NORRIRA.Services.IPSniffingPacketSize;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    using NORRIRA.Business;
    using NORRIRA.Equipment.Frames.Data;

    public partial class IpSniffer : IDisposableImpl, IIPSniffer
    {
        /// <summary>
        /// Period of the payload timer in milliseconds. The UDP filter uses it for both of its
        /// counter arguments, and OnDispose multiplies it by 10 to wait up to 10 000 ms for Stop.
        /// </summary>
        private const int PayloadTimerInterval = 1000;
        /// <summary>
        /// Minimum spacing, measured in packet time, between two intermediate up/downlink
        /// byte-count frames.
        /// </summary>
        private const int LinkLayerReportingIntervalSec = 1;

        /// <summary>
        /// A single decode buffer shared by all packets. OnPacketReceived refills it under
        /// readFromPipeSyncRoot and clears it when it is done, so only one packet is decoded at a
        /// time.
        /// </summary>
        private readonly PacketFrame packetFrame;

        /// <summary>
        /// Passed to the packet processor, and read by Trace for the data channel label.
        /// </summary>
        private readonly DataServiceMediator mediator;

        /// <summary>
        /// Created by InitializePacketProcessor only on the first Start while the filter stack is
        /// empty. Any call before that finds it null.
        /// </summary>
        private IpSnifferPacketProcessor packetProcessor;

        /// <summary>
        /// Current capture size. Start, Stop, SwitchMode and RestoreMode change it under the
        /// filterStack lock and copy it to the provider.
        /// </summary>
        private IPSniffingPacketSize packetSize;

        /// <summary>
        /// Current filter mode. packetFrame.Update reads it for every packet.
        /// </summary>
        private IPSniffingFilter filterMode;

        /// <summary>
        /// Created on the first successful Start. Stop and OnDispose disable and dispose it.
        /// </summary>
        private Timer payloadTimer;

        /// <summary>
        /// Reset when the provider starts and set when the final Stop runs. OnDispose waits on it
        /// so that the provider is not disposed while still capturing.
        /// </summary>
        private readonly ManualResetEvent packetProviderStopped;

        /// <summary>
        /// Guards registeredPorts, filters, serviceFinishedTimes, serviceFinishedHandles,
        /// packetFrame and most packetProcessor calls. Packet handling, the timer callback, port
        /// registration and service completion all take it, so they never interleave.
        /// </summary>
        private readonly object readFromPipeSyncRoot;

        private IPacketProvider packetProvider;

        /// <summary>
        /// Guards packetSubscriber and the adapter's local address update.
        /// </summary>
        private readonly object synchRoot;

        /// <summary>
        /// Holds one entry per successful Start not yet matched by a Stop, and also serves as the
        /// lock for mode changes. For example, Start(A), Start(B), Stop returns the mode to A and
        /// leaves the provider running.
        /// </summary>
        private readonly Stack<IPSniffingFilter> filterStack;

        /// <summary>
        /// Runs parallel to filterStack. Both are pushed and popped together, so their depths
        /// always match.
        /// </summary>
        private readonly Stack<IPSniffingPacketSize> payloadSizeStack;

        /// <summary>
        /// Callbacks keyed by session identity, added by SwitchMode and removed by RestoreMode.
        /// They receive the streaming copies of UDP packets.
        /// </summary>
        private readonly Dictionary<int, Action<IEnumerable<Frame>>> packetSubscriber;

        /// <summary>
        /// Keyed by PortEntry.GetHashCode(), so a second entry with the same hash is ignored by
        /// RegisterPorts.
        /// </summary>
        private readonly Dictionary<int, PortEntry> registeredPorts;

        /// <summary>
        /// Per service session, maps each service type to its packet filter. FilterPacket looks up
        /// both levels for every packet.
        /// </summary>
        private readonly IDictionary<int, IDictionary<ServiceType, IpSnifferFilter>> filters;

        /// <summary>
        /// End time per session. ServiceFinished fills it, and it is handed to CheckLastPacket
        /// together with the handles.
        /// </summary>
        private readonly Dictionary<int, UtcTime> serviceFinishedTimes;

        /// <summary>
        /// One auto-reset handle per session, created at the first port registration.
        /// ServiceFinished waits on it, and CleanupAfterService disposes it.
        /// </summary>
        private readonly Dictionary<int, EventWaitHandle> serviceFinishedHandles;

        /// <summary>
        /// Upper bound for the timeout that CalculateTimeout derives from lag.
        /// </summary>
        private static readonly TimeSpan MaximumServiceFinishedTimeout = TimeSpan.FromSeconds(60);

        /// <summary>
        /// Lower bound for the same timeout, so that a small lag still allows a 5 s wait.
        /// </summary>
        private static readonly TimeSpan MinimumServiceFinishedTimeout = TimeSpan.FromSeconds(5);

        private bool isSniffing;

        /// <summary>
        /// Multi-frame callback. Like the other three callbacks, it is stored only by the first
        /// Start.
        /// </summary>
        private Action<IEnumerable<Frame>> multipleWriteCallback;

        private Action<IEnumerable<Frame>> multipleWriteCallbackDataChannel;

        private Action<Frame> writeCallback;

        private Action<Frame> writeCallbackDataChannel;

        /// <summary>
        /// The mode RestoreMode returns to once no subscriber is left. Start sets it on every call,
        /// and SwitchMode overwrites it only when it actually switches.
        /// </summary>
        private IPSniffingFilter initialFilterMode;

        private IPSniffingPacketSize initialTruncateSize;

        /// <summary>
        /// Starts at its default value, so the first packet that finds accumulated bytes produces
        /// an intermediate frame.
        /// </summary>
        private UtcTime nextIntermediateTimeToSend;

        /// <summary>
        /// Starts or nests sniffing and returns whether it succeeded. The first call, made while
        /// the stack is empty, stores the callbacks, builds the processor and adapter and starts
        /// the provider. A later call only changes the provider's packet size and keeps the first
        /// call's callbacks. Only a successful call pushes the filter and size, so each push has a
        /// matching pop in Stop.
        /// </summary>
        public bool Start(LocalIPAddresses localIpAddresses, string adapterName, IPSniffingFilter filter, IPSniffingPacketSize packetSize, Action<IEnumerable<Frame>> multipleWriteCallback, Action<ErrorCause> reportErrorCallback, Action<IEnumerable<Frame>> multipleWriteCallbackDataChannel, Action<Frame> writeCallback, Action<Frame> writeCallbackDataChannel)
        {
            var success = false;

            this.Trace("[IPSniffer.Start] {0}", filter);

            NetworkAdapter adapter;
            lock (this.filterStack)
            {
                this.filterMode = filter;
                this.packetSize = packetSize;

                this.initialFilterMode = filter;
                this.initialTruncateSize = packetSize;

                if (!this.filterStack.Any())
                {
                    this.multipleWriteCallback = multipleWriteCallback;

                    this.multipleWriteCallbackDataChannel = multipleWriteCallbackDataChannel;

                    this.writeCallback = writeCallback;
                    this.writeCallbackDataChannel = writeCallbackDataChannel;

                    this.InitializePacketProcessor();
                    adapter = new NetworkAdapter(adapterName) { LocalIpAddresses = localIpAddresses };

                    // The callbacks are attached before the provider starts, so the first captured
                    // packet already has a handler.
                    this.packetProvider.OnPacketReceived = this.OnPacketReceived;
                    this.packetProvider.OnError = reportErrorCallback;

                    if (this.packetProvider.Start(adapter, packetSize))
                    {
                        this.IsSniffing = true;
                        success = true;
                        // Reset here so that OnDispose waits until Stop sets it again.
                        this.packetProviderStopped.Reset();
                        this.Trace("[IPSniffer.Start] successful. Filter: {0}", filter);
                        // A due time of 0 makes the first callback run at once, and then every
                        // 1000 ms.
                        this.payloadTimer = new Timer(this.PayloadTimerCallBack, null, 0, PayloadTimerInterval);
                    }
                }
                else
                {
                    // The provider is already running from an earlier Start, so only the capture
                    // size is applied.
                    success = true;
                    this.packetProvider.PacketSize = packetSize;
                    this.Trace("[IPSniffer.Start] packet size changed to {1}{0} Filter: {0}", filter, packetSize);
                }

                if (success)
                {
                    this.filterStack.Push(filter);
                    this.payloadSizeStack.Push(packetSize);
                }
            }

            return success;
        }

        /// <summary>
        /// Undoes the most recent Start. If entries remain, the previous mode is restored and
        /// capture continues. Otherwise the provider is stopped, detached and signalled as stopped,
        /// and the timer is removed. It returns true in every case.
        /// </summary>
        public bool Stop(Action<ErrorCause> reportErrorCallback)
        {
            this.Trace("[IPSniffer.Stop]");

            lock (this.filterStack)
            {
                // A Stop with an empty stack pops nothing and goes straight to the stop branch,
                // provided a provider exists.
                if (this.filterStack.Count >= 1)
                {
                    this.filterStack.Pop();
                    this.payloadSizeStack.Pop();
                }

                if (this.filterStack.Any())
                {
                    this.Trace("[IPSniffer.Stop] Filter stack not empty, therefore restoring previous state.");
                    this.filterMode = this.filterStack.Peek();
                    this.packetSize = this.payloadSizeStack.Peek();
                    this.packetProvider.PacketSize = this.packetSize;
                }
                else if (this.packetProvider != null)
                {
                    // Errors raised while stopping go to this caller's callback rather than the
                    // one given to Start.
                    this.packetProvider.OnError = reportErrorCallback;

                    if (this.packetProvider.Stop())
                    {
                        this.IsSniffing = false;
                        this.Trace("[IPSniffer.Stop] successful");
                    }

                    // The handlers are detached after the stop whether or not it succeeded.
                    this.packetProvider.OnPacketReceived = null;
                    this.packetProvider.OnError = null;
                    // Set even when the provider's Stop returned false, so OnDispose is not left
                    // waiting.
                    this.packetProviderStopped.Set();
                    if (this.payloadTimer != null)
                    {
                        // Change(-1, -1) is Timeout.Infinite for both due time and period. It
                        // keeps the timer from firing again before Dispose.
                        this.payloadTimer.Change(-1, -1);
                        this.payloadTimer.Dispose();
                        this.payloadTimer = null;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Replaces the local addresses on the running provider's adapter. Before Start, or without
        /// an adapter, it does nothing.
        /// </summary>
        public void UpdateFilterWithChangedLocalIpAddresses(LocalIPAddresses localIpAddresses)
        {
            lock (this.synchRoot)
            {
                if (this.packetProvider != null && this.packetProvider.Adapter != null)
                {
                    this.packetProvider.Adapter.LocalIpAddresses = localIpAddresses;
                }
            }
        }

        /// <summary>
        /// Adds ports under readFromPipeSyncRoot, one entry at a time. A new hash creates the
        /// session's finished handle once, registers an event checker once per session and
        /// identity, and creates a filter for that identity. CreateDataPayloadSession runs for
        /// every entry, including duplicates. Afterwards the provider's port filter receives the
        /// whole registered set, and every entry is stamped with the local time.
        /// </summary>
        public void RegisterPorts(ICollection<PortEntry> portEntries)
        {
            int portEntryHash;
            foreach (PortEntry portEntry in portEntries)
            {
                portEntryHash = portEntry.GetHashCode();
                lock (this.readFromPipeSyncRoot)
                {
                    if (!this.registeredPorts.ContainsKey(portEntryHash))
                    {
                        this.registeredPorts.Add(portEntryHash, portEntry);

                        if (!this.serviceFinishedHandles.ContainsKey(portEntry.ServiceSessionIdentity))
                        {
                            this.Trace(portEntry.ServiceSessionIdentity, "AddingResetEventFor Session");
                            this.serviceFinishedHandles[portEntry.ServiceSessionIdentity] = new EventWaitHandle(false, EventResetMode.AutoReset);
                        }

                        if (!this.filters.ContainsKey(portEntry.ServiceSessionIdentity))
                        {
                            this.filters[portEntry.ServiceSessionIdentity] =
                                new Dictionary<ServiceType, IpSnifferFilter>();

                            // A newly seen session always needs a checker for its first identity.
                            this.packetProcessor.RegisterEventChecker(portEntry.ServiceSessionIdentity, portEntry.Identity);
                        }
                        else if (!this.filters[portEntry.ServiceSessionIdentity].ContainsKey(portEntry.Identity))
                        {
                            // The session is known but this identity is new, so a checker is still
                            // needed.
                            this.packetProcessor.RegisterEventChecker(portEntry.ServiceSessionIdentity, portEntry.Identity);
                        }

                        this.Trace(
                            portEntry.ServiceSessionIdentity,
                            "[IPSniffer.RegisterPorts] ServiceSessionIdentity: {0}, Identity: {1}, Port: {2}, PortType: {3}, IsLocalPort: {4}, ServiceSessionMappingIdentity: {5}",
                            portEntry.ServiceSessionIdentity,
                            portEntry.Identity,
                            portEntry.Port,
                            portEntry.PortType,
                            portEntry.IsLocalPort,
                            portEntry.ServiceSessionMappingIdentity);

                        // portEntry.Identity serves as the ServiceType key here, so a session
                        // holds one filter per identity.
                        if (!this.filters[portEntry.ServiceSessionIdentity].ContainsKey(portEntry.Identity))
                        {
                            var ipSnifferFilter = this.CreateIpSnifferFilter(portEntry.Identity);
                            this.filters[portEntry.ServiceSessionIdentity][portEntry.Identity] = ipSnifferFilter;
                        }
                    }

                    this.packetProcessor.CreateDataPayloadSession(portEntry);
                }
            }

            // Called outside the lock with the complete dictionary, not only the entries just
            // added.
            this.packetProvider.UpdatePortFilter(this.registeredPorts);

            var now = DateTime.Now;
            foreach (var portEntry in portEntries)
            {
                portEntry.RegisterTime = now;
            }
        }

        public void UnregisterPorts(ICollection<PortEntry> portEntries)
        {
        }

        /// <summary>
        /// Ends a service session. If it still has a payload session, the end time is recorded and
        /// the payload session is closed. The method then waits, outside the lock, until the
        /// session's handle is signalled or the timeout from CalculateTimeout expires. It then
        /// removes the session's event checker, emits the remaining payload frames followed by the
        /// last-packet frame, and removes all of the session's state.
        /// </summary>
        public void ServiceFinished(int serviceSessionIdentity, UtcTime sessionEndTime, bool useTime)
        {
            EventWaitHandle handle = null;

            while (true)
            {
                var payloadSession = this.packetProcessor.GetDataPayloadSession(serviceSessionIdentity);
                if (payloadSession != null)
                {
                    TimeSpan serviceFinishedTimeout;
                    lock (this.readFromPipeSyncRoot)
                    {
                        this.Trace(serviceSessionIdentity, "[IPSniffer.ServiceFinished] Service Lock Entered for {0} Set Time", serviceSessionIdentity);
                        // With useTime the given end time is exact and is pushed into the filters
                        // and the payload session. Without it, a 1000 ms grace is added: an end
                        // time of 12:00:00.000 is stored as 12:00:01.000.
                        if (useTime)
                        {
                            this.serviceFinishedTimes[serviceSessionIdentity] = sessionEndTime;
                            this.SetSessionEndInFilters(serviceSessionIdentity, sessionEndTime);
                            payloadSession.SessionEnd(sessionEndTime);
                        }
                        else
                        {
                            this.serviceFinishedTimes[serviceSessionIdentity] = sessionEndTime.AddMilliseconds(1000);
                        }

                        payloadSession.Close();
                        serviceFinishedTimeout = this.CalculateTimeout(serviceSessionIdentity);

                        // The handle stays null when no port was ever registered for this session,
                        // and then no wait happens.
                        this.serviceFinishedHandles.TryGetValue(serviceSessionIdentity, out handle);
                        
                        this.Trace(serviceSessionIdentity, "[IPSniffer.ServiceFinished] Service Lock Set WaitHandle - {0}", serviceSessionIdentity);
                    }

                    this.Trace(serviceSessionIdentity, "[IPSniffer.ServiceFinished] Service Finished for {0}", serviceSessionIdentity);

                    // The wait happens outside readFromPipeSyncRoot so that OnPacketReceived can
                    // keep taking the lock, process the late packets and reach CheckLastPacket.
                    if (handle != null)
                    {
                        this.WaitForLastPacket(handle, serviceFinishedTimeout, serviceSessionIdentity);
                    }
                }

                this.Trace(serviceSessionIdentity, "[IPSniffer.ServiceFinished] NoPayLoad ServiceSession Recieved - {0}", serviceSessionIdentity);
                lock (this.readFromPipeSyncRoot)
                {
                    this.packetProcessor.RemoveEventChecker(serviceSessionIdentity);

                    var frames = new List<Frame>();
                    // Built before CleanupAfterService, which removes the session's filters that
                    // CreateLastPacketFrame reads.
                    var lastPacketFrame = this.CreateLastPacketFrame(serviceSessionIdentity, sessionEndTime, useTime);
                    frames.AddRange(this.packetProcessor.CreateDataPayloadFrames(serviceSessionIdentity));
                    frames.Add(lastPacketFrame);

                    this.CleanupAfterService(serviceSessionIdentity);

                    this.EmitWriteCallbackDataChannel(frames);
                }

                break;
            }
        }

        /// <summary>
        /// Only PendingService has an effect. It adds the callback as a UDP packet subscriber and
        /// switches capture to AllUdpIPFilter with Unlimited size, saving the previous mode as the
        /// one to restore. Dictionary.Add throws if the same sessionIdentity is added twice.
        /// </summary>
        public void SwitchMode(ServiceIdentity serviceIdentity, int sessionIdentity, Action<IEnumerable<Frame>> callback)
        {
            switch (serviceIdentity)
            {
                case ServiceIdentity.PendingService:
                    this.Trace(TraceEventType.Information, sessionIdentity, "[IPSniffer.SwitchMode] {0}, InitialMode stored ({1}) {2} ", sessionIdentity, this.initialFilterMode, this.initialTruncateSize);

                    lock (this.synchRoot)
                    {
                        this.packetSubscriber.Add(sessionIdentity, callback);
                    }

                    lock (this.filterStack)
                    {
                        // If capture is already all-UDP and unlimited, the saved initial mode is
                        // kept. A second subscriber therefore does not overwrite the mode saved by
                        // the first.
                        if (this.filterMode != IPSniffingFilter.AllUdpIPFilter
                            || this.packetSize != IPSniffingPacketSize.Unlimited)
                        {
                            this.initialFilterMode = this.filterMode;
                            this.initialTruncateSize = this.packetSize;

                            this.filterMode = IPSniffingFilter.AllUdpIPFilter;
                            this.packetSize = IPSniffingPacketSize.Unlimited;
                            this.packetProvider.PacketSize = this.packetSize;
                        }
                    }

                    break;

                default:
                    return;
            }

            this.Trace(TraceEventType.Information, sessionIdentity, "[IPSniffer.SwitchMode] {0}, Snifferconfiguration ({1}) {2} ", sessionIdentity, this.initialFilterMode, this.initialTruncateSize);
        }

        /// <summary>
        /// Removes the session's subscriber. When the last one is gone, the mode saved before
        /// switching is restored. For example, Start(ContentOnly, X), then SwitchMode(s1),
        /// SwitchMode(s2) and RestoreMode(s1) leave all-UDP and unlimited in place, and
        /// RestoreMode(s2) returns to ContentOnly and X. An unknown session changes nothing.
        /// </summary>
        public void RestoreMode(int sessionIdentity)
        {
            this.Trace(sessionIdentity, "[IPSniffer.RestoreMode] {0} ", sessionIdentity);

            if (this.packetSubscriber.ContainsKey(sessionIdentity))
            {
                lock (this.synchRoot)
                {
                    this.packetSubscriber[sessionIdentity] = null;
                    this.packetSubscriber.Remove(sessionIdentity);
                }

                lock (this.filterStack)
                {
                    if (this.packetSubscriber.Count == 0)
                    {
                        this.filterMode = this.initialFilterMode;
                        this.packetSize = this.initialTruncateSize;

                        this.packetProvider.PacketSize = this.packetSize;
                    }
                }
            }

            this.Trace(sessionIdentity, "[IPSniffer.RestoreMode] {0} ", sessionIdentity);
        }

        /// <summary>
        /// Becomes true after the first successful Start and false only when the provider's Stop
        /// reports success.
        /// </summary>
        public bool IsSniffing
        {
            get
            {
                return this.isSniffing;
            }

            private set
            {
                this.isSniffing = value;
            }
        }

        /// <summary>
        /// On explicit disposal, waits up to 10 000 ms for Stop if capture is still running, then
        /// disposes the provider and the timer. The provider is disposed only if it implements
        /// IDisposable.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                var disposablePacketProvider = this.packetProvider as IDisposable;
                if (disposablePacketProvider != null)
                {
                    if (this.IsSniffing)
                    {
                        this.packetProviderStopped.WaitOne(PayloadTimerInterval * 10);
                    }

                    disposablePacketProvider.Dispose();
                }

                if (this.payloadTimer != null)
                {
                    this.payloadTimer.Change(-1, -1);
                    this.payloadTimer.Dispose();

                    this.payloadTimer = null;
                }

                this.packetProvider = null;
            }
        }

        /// <summary>
        /// Conditional("DEBUG") removes calls to this method, argument evaluation included, from
        /// builds without DEBUG.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private void TraceOnDebugOnly(string format, params object[] arguments)
        {
            this.Trace(format, arguments);
        }

        [System.Diagnostics.Conditional("DEBUG")]
        private void TraceFrameInfoOnDebugOnly(PacketFrame packetFrame, string message)
        {
            this.TraceFrameInfo(packetFrame, message);
        }

        [System.Diagnostics.Conditional("DEBUG")]
        private void TraceOnDebugOnly(int serviceSessionIdentity, string format, params object[] arguments)
        {
            this.Trace(serviceSessionIdentity, format, arguments);
        }

        [System.Diagnostics.Conditional("DEBUG")]
        private void TraceOnDebugOnly(TraceEventType severity, int serviceSessionIdentity, string format, params object[] arguments)
        {
            this.Trace(severity, serviceSessionIdentity, format, arguments);
        }

        /// <summary>
        /// Session 0 stands for "no session" and selects the trace overload without a session
        /// identity.
        /// </summary>
        private void Trace(string format, params object[] arguments)
        {
            this.Trace(0, format, arguments);
        }

        private void Trace(int serviceSessionIdentity, string format, params object[] arguments)
        {
            this.Trace(TraceEventType.Verbose, serviceSessionIdentity, format, arguments);
        }

        /// <summary>
        /// When the mediator has a data channel label, each trace is tagged with it, plus the
        /// session identity if it is not 0. Without a label, the session identity is not written.
        /// </summary>
        private void Trace(TraceEventType severity, int serviceSessionIdentity, string format, params object[] arguments)
        {
            var dataChannelLabel = this.mediator.DataChannelLabel;
            if (dataChannelLabel != null)
            {
                if (serviceSessionIdentity == 0)
                {
                    Tracer.Write(TraceCategory.IPSniffer, severity, new TraceLabel(dataChannelLabel.Content), format, arguments);
                }
                else
                {
                    Tracer.Write(TraceCategory.IPSniffer, severity, new TraceLabel(dataChannelLabel.Content), serviceSessionIdentity, format, arguments);
                }
            }
            else
            {
                Tracer.Write(TraceCategory.IPSniffer, severity, format, arguments);
            }
        }

        /// <summary>
        /// Writes one trace line with the frame header and frame information fields of the given
        /// packet.
        /// </summary>
        private void TraceFrameInfo(PacketFrame packetFrame, string message)
        {
            this.Trace(
                "{0} - IPSniffer.PacketFrame[ServiceSessionIdentity: {1}, ServiceType: {2}, SequenceNumber: {3}, AcknowledgementNumber: {4}, TcpFlags: {5}, HasPayload: {6}, PayloadSize: {7}, FrameTime: {8}]",
                new object[]
                    {
                        message,
                        packetFrame.FrameHeader.ServiceSessionIdentity, 
                        packetFrame.FrameHeader.ServiceType,
                        packetFrame.FrameInformation.SequenceNumber, 
                        packetFrame.FrameInformation.AcknowledgementNumber,
                        packetFrame.FrameInformation.TcpFlags,
                        packetFrame.FrameInformation.HasPayload,
                        packetFrame.FrameInformation.PayloadSize,
                        packetFrame.FrameInformation.FrameTime.ConvertedTime.ToString("yyyy-MM-dd hh:mm:ss.ffffff"), 
                    });
        }

        /// <summary>
        /// Blocks the caller until the handle is signalled or the timeout passes. A timeout is only
        /// traced, and the caller continues the same way in both cases.
        /// </summary>
        private void WaitForLastPacket(System.Threading.WaitHandle waitHandle, System.TimeSpan timeout, int serviceSessionIdentity)
        {
            if (waitHandle != null)
            {
                this.Trace(serviceSessionIdentity, "[IPSniffer.WaitForLastPacket] Timeout being waited : {0} for ServiceSession : {1}", timeout.TotalMilliseconds, serviceSessionIdentity);

                // if false is returned, then the timeout has occurred
                if (!waitHandle.WaitOne(timeout))
                {
                    this.Trace(serviceSessionIdentity, "[IPSniffer.ServiceFinished] TimeOut Occurred for ServiceSession : {0}", serviceSessionIdentity);
                }
            }
        }

        /// <summary>
        /// Runs on a timer thread every PayloadTimerInterval. It emits the payload frames the
        /// processor builds for identity 0, then has the processor check idle sessions. Holding
        /// readFromPipeSyncRoot keeps this from interleaving with packet handling.
        /// </summary>
        private void PayloadTimerCallBack(object callBackObject)
        {
            IEnumerable<Frame> frames;

            lock (this.readFromPipeSyncRoot)
            {
                frames = this.packetProcessor.CreateDataPayloadFrames(0);
                this.EmitWriteCallbackDataChannel(frames.ToList());
                this.packetProcessor.CheckSessionsIdleTime();
            }
        }

        /// <summary>
        /// Uses the last entry enumerated from the session's filter dictionary. It returns a
        /// LastPacketTimeFrame carrying the session end time when useTime is set, and the filter's
        /// latest frame time otherwise. It returns null when the session has no filters or its
        /// filter has saved no latest frame.
        /// </summary>
        private Frame CreateLastPacketFrame(int serviceSessionIdentity, UtcTime sessionEndTime, bool useTime)
        {
            Frame lastPacketFrame = null;

            if (this.filters.ContainsKey(serviceSessionIdentity))
            {
                var filterCall = this.filters[serviceSessionIdentity].Last();
                var filter = filterCall.Value;
                var lastServiceType = filterCall.Key;
                if (filter.IsLatestFrameSaved && filter.LatestFrameTime != null)
                {
                    var newLastFrameTime = useTime
                                               ? sessionEndTime
                                               : filter.LatestFrameTime;
                    this.Trace(
                        serviceSessionIdentity,
                        "[IPSniffer.CreateLastPacketFrame] New-Service-Filter LatestFrameTime ({0},{1}) (latest {2}, {3})",
                        filter.LatestAckNumber,
                        filter.LatestFlags,
                        filter.LatestFrameTime.ConvertedTime.ToString("yyyy-MM-dd hh:mm:ss.ffffff", CultureInfo.CurrentCulture),
                        this.filters[serviceSessionIdentity].Last().ToString());

                    lastPacketFrame = new LastPacketTimeFrame(ProducerIdentity.IPSniffer, newLastFrameTime, serviceSessionIdentity);
                }
                else
                {
                    this.Trace(
                        serviceSessionIdentity,
                        "[IPSniffer.CreateLastPacketFrame] New-Service-Filter LatestFrameTime has not data. Filter was last: {0}, last-serviceType {1}, saved {2}, latest {3}",
                        this.filters[serviceSessionIdentity].Last().ToString(),
                        lastServiceType.ToString(),
                        filter.IsLatestFrameSaved,
                        filter.LatestFrameTime != null);
                }
            }
            else
            {
                this.Trace(serviceSessionIdentity, "[IPSniffer.CreateLastPacketFrame] LatestFrameTime has not any filters left. {0}", serviceSessionIdentity);
            }

            return lastPacketFrame;
        }

        /// <summary>
        /// Passes the end time to every filter of the session. An unknown session is ignored.
        /// </summary>
        private void SetSessionEndInFilters(int serviceSessionIdentity, UtcTime sessionEndTime)
        {
            IDictionary<ServiceType, IpSnifferFilter> serviceSessionFilters;
            if (this.filters.TryGetValue(serviceSessionIdentity, out serviceSessionFilters))
            {
                foreach (var filter in serviceSessionFilters)
                {
                    filter.Value.SessionEnd(sessionEndTime);
                }
            }
        }

        /// <summary>
        /// Called by the provider for each captured packet. Under readFromPipeSyncRoot, the packet
        /// is decoded into the shared packetFrame, filtered, processed and checked as a possible
        /// last packet; UDP packets also get streaming handling. Outside the lock, an intermediate
        /// byte-count frame may be emitted, subscribers receive the streaming copies, and the frame
        /// goes to writeCallback. packetFrame is cleared on both paths.
        /// </summary>
        private void OnPacketReceived(byte[] packet, int size)
        {
            var filteredPackets = new List<Frame>();

            DataFrame frame;
            Frame intermediateFrame;
            lock (this.readFromPipeSyncRoot)
            {
                this.packetFrame.Update(packet, size, this.filterMode, this.packetProvider.HeaderSize);

                // Null when no filter exists for the session and service type. ProcessPacket is
                // still called with that null.
                frame = this.FilterPacket(this.packetFrame);
                frame = this.packetProcessor.ProcessPacket(frame, this.packetFrame);

                // Runs for every packet, filtered out or not, so that a session waiting in
                // ServiceFinished can detect its last packet.
                this.packetProcessor.CheckLastPacket(this.packetFrame.FrameHeader, this.serviceFinishedTimes, this.serviceFinishedHandles);

                if (this.packetFrame.FrameHeader.ServiceType == ServiceType.UDP)
                {
                    // filteredPackets.Add collects the copies meant for packetSubscriber.
                    frame = this.StreamingFrameProcessing(frame, this.packetFrame, filteredPackets.Add);
                }
            }

            intermediateFrame = this.CreateIntermediateFrameWithAccumulatedUpDownlinkBytes(this.packetFrame);

            if (intermediateFrame != null)
            {
                this.EmitWriteFrame(intermediateFrame);
            }

            if (frame != null)
            {
                if (this.packetFrame.FrameHeader.ServiceType == ServiceType.UDP)
                {
                    lock (this.synchRoot)
                    {
                        // Subscribers are called only when a frame survived processing, and the
                        // list they get may be empty.
                        foreach (var data in
                            this.packetSubscriber.Where(item => item.Value != null))
                        {
                            data.Value(filteredPackets);
                        }
                    }
                }

                this.EmitWriteFrame(frame);
            }
            else
            {
                this.packetFrame.Clear();
                return;
            }

            this.packetFrame.Clear();
        }

        /// <summary>
        /// Builds the streaming copy for a UDP packet and may truncate the returned frame. When the
        /// filter dropped the packet, initialFilterMode decides what happens. With AllUdpIPFilter,
        /// a frame is built from the raw packet, returned and copied to the stream. With
        /// ContentOnly, only the stream gets it. Any other mode sends nothing. The stream copy is
        /// taken before truncation, so subscribers see the full data. Exceptions are traced, and
        /// the frame as it stood is returned.
        /// </summary>
        private DataFrame StreamingFrameProcessing(DataFrame frame, PacketFrame packetFrame, Action<DataFrame> streamingFrame)
        {
            try
            {
                var frameHeader = packetFrame.FrameHeader;
                var data = packetFrame.Data;
                var length = packetFrame.Size;

                if (frame == null)
                {
                    if (this.initialFilterMode == IPSniffingFilter.AllUdpIPFilter)
                    {
                        frame = Helper.CreateFrame(frameHeader, data, this.packetProvider.HeaderSize, length);
                        streamingFrame(new DataFrame(frame.ProducerIdentity, frame.Data, frame.UtcTime, frame.SessionIdentity));
                    }
                    else if (this.initialFilterMode == IPSniffingFilter.ContentOnly)
                    {
                        streamingFrame(Helper.CreateFrame(frameHeader, data, this.packetProvider.HeaderSize, length));
                    }
                }
                else
                {
                    streamingFrame(new DataFrame(frame.ProducerIdentity, frame.Data, frame.UtcTime, frame.SessionIdentity));
                }

                // The kept length is the serialized header length, plus the Ethernet header when
                // one is generated, plus initialTruncateSize.GetHashCode().
                var headerSize = frameHeader.ToByteArray().Length
                                 + (frameHeader.GenerateEthernetHeader
                                        ? Helper.GetEthernetHeaderLength()
                                        : 0) + this.initialTruncateSize.GetHashCode();

                // Uses the initial size, not the current one. After SwitchMode, capture is
                // unlimited, but emitted frames are still cut to the size requested before
                // switching.
                if (frame != null && this.initialTruncateSize != IPSniffingPacketSize.Unlimited && frame.Data.Count > headerSize)
                {
                    // truncate to specified size
                    var newData = new Core.Data(headerSize);
                    newData.AddData(frame.Data.ToArray(headerSize));
                    frame = new DataFrame(frame.ProducerIdentity, newData, frame.UtcTime, frame.SessionIdentity);
                }
            }
            catch (Exception ex)
            {
                this.Trace("Conversion error {0}", ex.ToString());
            }

            return frame;
        }

        /// <summary>
        /// Sends a batch to the multi-frame data channel callback, skipping empty batches. Callback
        /// exceptions are traced so the packet or timer thread continues.
        /// </summary>
        private void EmitWriteCallbackDataChannel(IList<Frame> frames)
        {
            try
            {
                if (frames.Any() && this.multipleWriteCallbackDataChannel != null)
                {
                    this.multipleWriteCallbackDataChannel(frames);
                }
            }
            catch (Exception ex)
            {
                this.Trace(TraceEventType.Error, 0, "Error while processing payloadSession frames. {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Sends a batch to the multi-frame callback, skipping empty batches and tracing
        /// exceptions.
        /// </summary>
        private void EmitWriteFrames(IList<Frame> frames)
        {
            try
            {
                if (frames.Any() && this.multipleWriteCallback != null)
                {
                    this.multipleWriteCallback(frames);
                }
            }
            catch (Exception ex)
            {
                this.Trace(TraceEventType.Error, 0, "Error while processing frames. {0}", ex.ToString());
                return;
            }
        }

        /// <summary>
        /// Takes readFromPipeSyncRoot around the callback. Monitor locks are re-entrant, so a
        /// caller already holding it, such as ServiceFinished, does not block.
        /// </summary>
        private void EmitWriteCallbackDataChannel(Frame frame)
        {
            try
            {
                if (this.writeCallbackDataChannel != null)
                {
                    lock (this.readFromPipeSyncRoot)
                    {
                        this.writeCallbackDataChannel(frame);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Trace(TraceEventType.Error, 0, "Error while processing payloadSession frames. {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Forwards one frame to writeCallback if it is set. Exceptions are traced and swallowed.
        /// </summary>
        private void EmitWriteFrame(Frame frame)
        {
            try
            {
                if (this.writeCallback != null)
                {
                    this.writeCallback(frame);
                }
            }
            catch (Exception ex)
            {
                this.Trace(TraceEventType.Error, 0, "Error while processing frames. {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Removes all state of a finished session: filters, payload session, finished handle, end
        /// time and the session's ports, along with their connection handling. It runs inside
        /// readFromPipeSyncRoot from ServiceFinished.
        /// </summary>
        private void CleanupAfterService(int serviceSessionIdentity)
        {
            this.filters.Remove(serviceSessionIdentity);
            this.Trace(serviceSessionIdentity, "[IPSniffer.CleanupAfterService] Filter Removed IpSniffer set to null {0}", serviceSessionIdentity);

            this.packetProcessor.RemoveDataPayloadSession(serviceSessionIdentity);

            if (this.serviceFinishedHandles.ContainsKey(serviceSessionIdentity))
            {
                this.serviceFinishedHandles[serviceSessionIdentity].Dispose();
                this.serviceFinishedHandles.Remove(serviceSessionIdentity);
            }

            if (this.serviceFinishedTimes.ContainsKey(serviceSessionIdentity))
            {
                this.serviceFinishedTimes.Remove(serviceSessionIdentity);
            }

            if (this.registeredPorts.Count > 0)
            {
                var ports =
                    this.registeredPorts.Where(port => port.Value.ServiceSessionIdentity == serviceSessionIdentity)
                        .Select(port => port.Value.GetHashCode());

                // The keys are materialized first, because removing entries from registeredPorts
                // while the query is still enumerating it would throw.
                var pendingportRemoved = ports.ToArray();
                foreach (var key in pendingportRemoved.Where(key => this.registeredPorts.ContainsKey(key)))
                {
                    var port = this.registeredPorts[key];
                    this.packetProcessor.CleanupConnectionHandlingForPort(port);
                    this.registeredPorts.Remove(key);
                }

                // packetFrame is cleared only when ports existed.
                this.packetFrame.Clear();
                this.Trace(serviceSessionIdentity, "[IPSniffer.CleanupAfterService] Cleanup finished {0}", serviceSessionIdentity);
            }
        }

        /// <summary>
        /// Chooses the packet filter for one service type. Upload and download types get
        /// block-after filters with their payload predicates, and ICMP and traceroute allow only
        /// ICMP data. ServiceType.None blocks everything, and any unlisted type passes everything.
        /// </summary>
        private IpSnifferFilter CreateIpSnifferFilter(ServiceType serviceType)
        {
            Func<Frame, bool> check = null;

            IpSnifferFilter ipSnifferFilter;
            switch (serviceType)
            {
                case ServiceType.FTP_Upload:
                    this.Trace("[IPSniffer.CreateIpSnifferFilter] BlockAfterFilter created for FTP Upload");
                    ipSnifferFilter = new BlockAfterPredicateFilter(FtpUploadData.HasPayloadData, LastPacketType.LatestFinOrAckReceived);
                    break;

                case ServiceType.HTTPS:
                    this.Trace("[IPSniffer.CreateIpSnifferFilter] HTTPS Filter created");
                    ipSnifferFilter = new DownlinkBlockAfterPredicateFilter(HttpsMessage.HasDownlinkPayloadData, LastPacketType.LatestReceivedWithPayload);
                    break;

                case ServiceType.HTTP_Download:
                    this.Trace("[IPSniffer.CreateIpSnifferFilter] HTTP Filter created");
                    ipSnifferFilter = new DownlinkBlockAfterPredicateFilter(HttpMessage.HasContent, LastPacketType.LatestReceivedWithPayload);
                    break;

                case ServiceType.HTTP_Upload:
                    this.Trace("[IPSniffer.CreateIpSnifferFilter] HTTPUploadFilter created");
                    ipSnifferFilter = new UplinkBlockAfterPredicateFilter(HttpMessage.HasUplinkPayloadData, LastPacketType.LatestFinOrAckReceived);
                    break;

                case ServiceType.UDP:
                    this.Trace("[IPSniffer.CreateIpSnifferFilter] VIDEO Filter created");
                    ipSnifferFilter = new BlockAfterPacketCounterFilter(PayloadTimerInterval, PayloadTimerInterval, LastPacketType.LatestReceivedWithPayload);
                    break;

                case ServiceType.Streaming:
                case ServiceType.RTP_Streaming:
                case ServiceType.RTP_Video_Streaming:
                    this.Trace("[IPSniffer.CreateIpSnifferFilter] Streaming Filter created");
                    // An always-true predicate with LastPacketType.None.
                    check = x => true;
                    ipSnifferFilter = new BlockAfterPredicateFilter(check, LastPacketType.None);
                    break;

                case ServiceType.UDP_Upload:
                case ServiceType.UDP_Download:
                    this.Trace("[IPSniffer.CreateIpSnifferFilter] UDP Filter created");
                    ipSnifferFilter = new UdpIPSnifferFilter();
                    break;

                case ServiceType.FTP_Download:
                    this.Trace("[IPSniffer.CreateIpSnifferFilter] FTP Download Filter created");

                    ipSnifferFilter = new BlockAfterPredicateFilter(FtpDownloadData.HasPayloadData, LastPacketType.LatestReceivedWithPayload);
                    break;

                case ServiceType.ICMP_Transfer:
                case ServiceType.Traceroute:
                    this.Trace("[IPSniffer.CreateIpSnifferFilter] ICMP Filter created");

                    ipSnifferFilter = new AllowOnlyPacketsFilter(IcmpMessage.IsICMPData);
                    break;

                case ServiceType.None:
                    this.Trace("[IPSniffer.CreateIpSnifferFilter] Block all packets Filter created");
                    ipSnifferFilter = new BlockAllPacketsFilter();
                    break;

                default:
                    this.Trace("[IPSniffer.CreateIpSnifferFilter] Service Filter for all traffic created");
                    ipSnifferFilter = new PassAllPacketsFilter();
                    break;
            }

            return ipSnifferFilter;
        }

        /// <summary>
        /// Reports accumulated downlink and uplink bytes at most once per
        /// LinkLayerReportingIntervalSec, based on packet timestamps. For example, a packet at
        /// 10:00:00.3 with 500 downlink bytes produces a frame, resets both counters and moves the
        /// next send time to 10:00:01.3. A packet past that time that finds no bytes leaves the
        /// time unchanged, so the next packet with bytes triggers at once.
        /// </summary>
        private Frame CreateIntermediateFrameWithAccumulatedUpDownlinkBytes(PacketFrame packetFrame)
        {
            Frame frame = null;

            var currentTime = packetFrame.FrameInformation.FrameTime;
            var diff = currentTime - this.nextIntermediateTimeToSend;
            if (diff.TotalMilliseconds > 0.0D)
            {
                if (this.packetProcessor.AccumulatedDataDownlink > 0L || this.packetProcessor.AccumulatedDataUplink > 0L)
                {
                    this.nextIntermediateTimeToSend = currentTime.AddSeconds(LinkLayerReportingIntervalSec);
                    this.Trace("[IPSniffer.CreateIntermediateFrameWithAccumulatedUpDownlinkBytes] DownlinkTransferVolume: {0} UplinkTransferVolume: {1} LagTime {2}", this.packetProcessor.AccumulatedDataDownlink, this.packetProcessor.AccumulatedDataUplink, this.packetProcessor.CurrentLag);
                    frame = new IntermediateIPSnifferFrame(new FileSize(this.packetProcessor.AccumulatedDataDownlink, Unit.B), new FileSize(this.packetProcessor.AccumulatedDataUplink, Unit.B));

                    this.packetProcessor.AccumulatedDataDownlink = 0;
                    this.packetProcessor.AccumulatedDataUplink = 0;
                }
            }

            return frame;
        }

        /// <summary>
        /// Returns the filter's result for the packet's session and service type, or null when
        /// either lookup fails. The filter also receives the processor's connection info for the
        /// packet's port.
        /// </summary>
        private DataFrame FilterPacket(PacketFrame packetFrame)
        {
            if (this.filters.TryGetValue((int)packetFrame.FrameHeader.ServiceSessionIdentity, out var filtersBelongingToSession))
            {
                if (filtersBelongingToSession.TryGetValue(packetFrame.FrameHeader.ServiceType, out var filter))
                {
                    DataFrame filteredFrame = null;

                    filteredFrame = filter.Filter(packetFrame, this.packetProcessor.GetConnectionInfo(packetFrame.FrameHeader.PortEntry));

                    return filteredFrame;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a new processor and routes its packet events and KPI trigger markers to the
        /// single-frame data channel callback. Each KPI marker becomes a DataServicesKpiMarkerFrame
        /// that carries the service type and the frame's source address.
        /// </summary>
        private void InitializePacketProcessor()
        {
            this.packetProcessor = new IpSnifferPacketProcessor(this.mediator);

            this.packetProcessor.OnPacketEvent = (packetEvent, frame) => {

                this.Trace(
                    TraceEventType.Information,
                    frame.SessionIdentity,
                    "[IPSniffer.InitializePacketProcessor] OnPacketEvent {0}",
                    packetEvent.ToString());

                this.EmitWriteCallbackDataChannel(frame);
            };

            this.packetProcessor.OnKpiTriggerMarker = (kpiTriggerMarker, frame, serviceType) => {

                this.Trace(
                                TraceEventType.Information,
                                frame.SessionIdentity,
                                "[IPSniffer.InitializePacketProcessor] OnKpiTriggerMarker MarkerType:{0} session:{1} time:{2}",
                                kpiTriggerMarker.ToString(),
                                frame.SessionIdentity,
                                frame.UtcTime.ToString());

                var kpiMarkerFrame = new DataServicesKpiMarkerFrame(frame.ProducerIdentity, frame.UtcTime, kpiTriggerMarker, (int)serviceType, frame.SessionIdentity, TcpMessage.GetSourceAddress(frame));
                this.EmitWriteCallbackDataChannel(kpiMarkerFrame);
            };
        }

        /// <summary>
        /// The wait for a session's last packet is twice the processor's HighestLag, taken as
        /// milliseconds and clamped to 5–60 s. For example, a lag of 1200 gives 2400 ms, raised to
        /// 5 s. A lag of 10000 gives 20 s, kept as is. A lag of 40000 gives 80 s, lowered to 60 s.
        /// </summary>
        private TimeSpan CalculateTimeout(int serviceSessionIdentity)
        {
            var serviceFinishedTimeout = TimeSpan.FromMilliseconds(this.packetProcessor.HighestLag * 2);
            if (serviceFinishedTimeout < MinimumServiceFinishedTimeout)
            {
                this.Trace(serviceSessionIdentity, "[IPSniffer.CalculateTimeout] timeout calculated is: {0}, increase to minimum: {1}", serviceFinishedTimeout.TotalMilliseconds, MinimumServiceFinishedTimeout.TotalMilliseconds);
                serviceFinishedTimeout = MinimumServiceFinishedTimeout;
            }
            else if (serviceFinishedTimeout > MaximumServiceFinishedTimeout)
            {
                this.Trace(TraceEventType.Error, serviceSessionIdentity, "[IPSniffer.CalculateTimeout] timeout calculated is: {0}, Lowering to maximum: {1}", serviceFinishedTimeout.TotalMilliseconds, MaximumServiceFinishedTimeout.TotalMilliseconds);
                serviceFinishedTimeout = MaximumServiceFinishedTimeout;
            }
            else
            {
                this.Trace(TraceEventType.Verbose, serviceSessionIdentity, "[IPSniffer.CalculateTimeout] Am amazed timeout calculated reached this point:{0}", serviceFinishedTimeout.TotalMilliseconds);
            }

            return serviceFinishedTimeout;
        }
    }
}
