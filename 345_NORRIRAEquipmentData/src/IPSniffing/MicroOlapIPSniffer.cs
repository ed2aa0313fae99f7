/*
 * Captures IP packets from one PSSDK network adapter, has a generated Berkeley packet filter mark
 * and truncate them inside the adapter, and turns them into frames for caller-supplied callbacks.
 * Start fixes the adapter name, runs Initialize on an STA thread to find the adapter's
 * configuration handle and build the receive queue, then installs the packet filter and opens the
 * adapter; Stop undoes this and emits an end-of-data frame. RegisterPorts and UnregisterPorts
 * maintain the port list and the per-session, per-service-type filter objects, and rebuild the
 * adapter filter at the end of each call. OnPacketsReceive decodes each packet's mark, runs the
 * matching filter object, counts the bytes of packets that yield no frame and reports them
 * periodically, then passes the frames to the write callback and to any load-test subscribers.
 */
using System;
using microOLAP.PSSDK;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Equipment.Data.Unsafe;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Services;
using IPAddress = System.Net.IPAddress;
namespace NORRIRA.Equipment.Data.IPSniffing
{
    using Tracer = NORRIRA.Core.Trace.Tracer;

    /// <summary>
    /// Packet sniffer built on the PSSDK adapter, queue and packet objects; those native wrappers
    /// are excluded from serialization, and they are disposed through OnDispose.
    /// </summary>
    [Serializable]
    public class MicroOlapIPSniffer : IDisposableImpl, IIPSniffer
    {
        #region MiniportDevice
        /// <summary>
        /// Adapter names that start with this prefix are used unchanged, and other names get an
        /// "_nm" suffix in Start. Only an exact match makes Initialize turn on WAN monitoring.
        /// </summary>
        public const string MiniportDevice = @"\Device\NdisWanBh";
        #endregion
        /// <summary>
        /// Load-test subscribers keyed by session identity; SwitchMode adds them and RestoreMode
        /// removes them. Each one gets every batch of frames that is passed to writeCallback.
        /// </summary>
        private Dictionary<int, Action<IEnumerable<Frame>>> packetSubscriber = new Dictionary<int, Action<IEnumerable<Frame>>>();
        /// <summary>
        /// Per service session identity, one filter object per service type. FilterPacket looks
        /// packets up here by the session and service type decoded from the packet mark.
        /// </summary>
        private IDictionary<int, IDictionary<ServiceType, IpSnifferFilter>> filters = new Dictionary<int, IDictionary<ServiceType, IpSnifferFilter>>();
        /// <summary>
        /// Guards filters, and is also taken around writes to filterMode and truncateSize. Where
        /// both locks are taken, synchRoot is acquired first.
        /// </summary>
        private readonly object filtersLock = new object();

        #region Private Variables

        /// <summary>
        /// Packet timestamp after which the next intermediate byte-count frame may be sent. It
        /// starts at zero, so the first receive batch can produce one.
        /// </summary>
        private long nextTimeToSend;
        /// <summary>
        /// Byte totals of packets that yielded no frame, split by direction. They are reset to zero
        /// each time an intermediate frame reports them.
        /// </summary>
        private uint accumlatedDataDownlink;
        private uint accumlatedDataUplink;
        /// <summary>
        /// Current capture mode and truncation length. The truncation length is written into the
        /// filter program only when the filter is rebuilt.
        /// </summary>
        private IPSniffingFilter filterMode;
        private int truncateSize;
        /// <summary>
        /// Mode and truncation length that RestoreMode puts back after the last load-test
        /// subscriber leaves.
        /// </summary>
        private IPSniffingFilter initialFilterMode;
        private int initialTruncateSize;
        // Session variables
        private microOLAP.PSSDK.HNMacFilter macFilter;

        /// <summary>
        /// Native PSSDK manager; it is initialized or refreshed inside Initialize and disposed in
        /// OnDispose.
        /// </summary>
        [NonSerialized]
        private microOLAP.PSSDK.HNPSManager manager;

        [NonSerialized]
        private microOLAP.PSSDK.HNAdapter networkAdapter;

        /// <summary>
        /// One packet wrapper reused for every packet in a batch by reassigning its Handle, so it
        /// must only be used under packetReceiveLock.
        /// </summary>
        [NonSerialized]
        private microOLAP.PSSDK.HNPacket receivedPacket;
        /// <summary>
        /// Maps service session identities to short mapping identities that fit in the filter mark,
        /// and maps them back on receive.
        /// </summary>
        private SessionMap sessionMap;

        /// <summary>
        /// Set by Initialize only when a matching adapter configuration handle was found and the
        /// manager is initialized. Stop clears it. While it is false, the filter builders disable
        /// the user filter instead of building one.
        /// </summary>
        private bool isInitialized;
        /// <summary>
        /// Name compared with PSSDK adapter names in OnConfigChange and Initialize; Start sets it,
        /// with the suffix rule applied.
        /// </summary>
        private string adapterName;
        /// <summary>
        /// Exception-swallowing wrappers that Start sets once and keeps across later calls to
        /// Start.
        /// </summary>
        private Action<IEnumerable<Frame>> writeCallback;
        private Action<IEnumerable<Frame>> writeCallbackDataChannel;
        /// <summary>
        /// Ports in registration order; their order fixes the layout of the port blocks and the
        /// jump offsets in the filter program.
        /// </summary>
        private List<PortEntry> portsToFilter;
        /// <summary>
        /// IPv4 address whose bytes are compared with the packet's source and destination addresses
        /// in the filter program; while it is null, no filter is installed.
        /// </summary>
        private IPAddress localIPAddress;
        /// <summary>
        /// Serializes port registration, filter rebuilds and access to packetSubscriber.
        /// </summary>
        private object synchRoot;
        /// <summary>
        /// Serializes receive batches so the shared receivedPacket and the queue's free list are
        /// not used concurrently.
        /// </summary>
        private readonly object packetReceiveLock;
        #endregion
        /// <summary>
        /// Public entry that forwards to the private Start; the single-frame callbacks
        /// writeCallback and writeCallbackDataChannel are accepted but not passed on.
        /// </summary>
        public bool Start(LocalIPAddresses localIpAddresses, string adapterName, IPSniffingFilter filter,
                          IPSniffingPacketSize packetSize, Action<IEnumerable<Frame>> multipleWriteCallback,
                          Action<ErrorCause> reportErrorCallback, Action<IEnumerable<Frame>> multipleWriteCallbackDataChannel, Action<Frame> writeCallback, Action<Frame> writeCallbackDataChannel)
        {
            return Start(localIpAddresses,
                         adapterName, filter,
                         packetSize, multipleWriteCallback,
                         reportErrorCallback,
                         multipleWriteCallbackDataChannel);
        }
        
        /// <summary>
        /// Runs the start sequence: store callbacks and settings, Initialize, build the filter,
        /// allocate queue items, start the queue, then open the adapter. Each step after allocation
        /// runs only if the previous steps succeeded, and every failure is reported through
        /// reportErrorCallback. An empty or null adapter name throws before any state changes.
        /// </summary>
        private bool Start(LocalIPAddresses localIpAddresses, string adapterName, IPSniffingFilter filter,
                           IPSniffingPacketSize packetSize, Action<IEnumerable<Frame>> writeCallback,
                           Action<ErrorCause> reportErrorCallback, Action<IEnumerable<Frame>> writeCallbackDataChannel)
        {
            if (string.IsNullOrEmpty(adapterName))
            {
                throw new ArgumentNullException("adapterName");
            }
            bool operationSucceeded = false;
            // The wrapper is created only when no callback is stored yet, so a later Start keeps
            // the first caller's callback. Inside the delegate, writeCallback is the parameter
            // captured at that first call, and its exceptions are traced instead of reaching the
            // PSSDK receive thread.
            this.writeCallback = (this.writeCallback != null)
                                     ? this.writeCallback
                                     : delegate(IEnumerable<Frame> f)
                                           {
                                               try
                                               {
                                                   writeCallback(f);
                                               }
                                               catch (Exception e)
                                               {
                                                   Tracer.Write(TraceCategory.Equipment,
                                                                TraceEventType.Critical,
                                                                "Unhandled Exception in write callback (writeCallback) {0}",
                                                                e.ToString());
                                               }
                                           };
            this.writeCallbackDataChannel = (this.writeCallbackDataChannel != null)
                                                ? this.writeCallbackDataChannel
                                                : delegate(IEnumerable<Frame> f)
                                                      {
                                                          try
                                                          {
                                                              writeCallbackDataChannel(f);
                                                          }
                                                          catch (Exception e)
                                                          {
                                                              Tracer.Write(TraceCategory.Equipment,
                                                                           TraceEventType.Critical,
                                                                           "Unhandled Exception in write callback (writeCallbackDataChannel) {0}",
                                                                           e.ToString());
                                                          }
                                                      };
            // The current and the initial values are both set, so a restore after SwitchMode
            // returns to the values passed here.
            this.filterMode = filter;
            truncateSize = (int) packetSize;
            initialFilterMode = filter;
            initialTruncateSize = (int) packetSize;
            // For example "eth0" becomes "eth0_nm", while @"\Device\NdisWanBh1" stays unchanged
            // because it starts with MiniportDevice.
            this.adapterName = adapterName.StartsWith(MiniportDevice, StringComparison.Ordinal)
                                   ? adapterName
                                   : string.Format(CultureInfo.InvariantCulture, @"{0}_nm", adapterName);
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
                         "Setting PSSDK packet size, hNetFilter and truncate size. Packet size {0}, Loss Rule Filter {1}",
                         packetSize, filter);
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                         "Setting the adapter name to {0}", this.adapterName);

            // Initialize returns at once when it has already run for the same adapter name, so
            // repeated Starts reuse the existing configuration.
            operationSucceeded = Initialize(reportErrorCallback);
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Initialization of IP Sniffer finished.");
            // If the adapter is already open, nothing below runs and Start reports success without
            // reallocating or reopening anything.
            if (operationSucceeded && !networkAdapter.IsOpened)
            {
                // The filter is built after Initialize, because CreateFilter does nothing while
                // isInitialized is false.
                UpdateFilterWithChangedLocalIpAddresses(localIpAddresses);
                // Receive queue items are sized to the largest packet the adapter configuration
                // allows.
                networkAdapter.ReceiveQueue.MaxPacketSize = networkAdapter.ConfigHandle.MaxPacketSize;

                microOLAP.PSSDK.PSSDKRES result;
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                             "Allocating packets. Calling HNQueue->AllocItems().");
                // Allocate packets for capture on PSSDK
                result = networkAdapter.ReceiveQueue.AllocItems();
                // A failed allocation is reported, and the start and open steps below are skipped
                // because operationSucceeded becomes false.
                if (result != 0)
                {
                    // Failed to allocate packets
                    reportErrorCallback(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown),
                                                       FormatErrorMessage(result,
                                                                          Properties.Resources.IPSnifferFailedToStart)));
                    operationSucceeded = false;
                }
                // The queue is started before the adapter is opened, so that packets arriving
                // right after the open already have a running queue.
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                             "Starting packet queue. Calling HNQueue->Start() in PSSDK.");
                // Start send and receive queues
                if (operationSucceeded && (result = networkAdapter.ReceiveQueue.Start()) != 0)
                {
                    // Failed to start packet queue
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                                 "ReceivQueue.Start() failed.");
                    reportErrorCallback(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown),
                                                       FormatErrorMessage(result,
                                                                          Properties.Resources.IPSnifferFailedToStart)));
                    operationSucceeded = false;
                }
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                             "Opening network adapter. Calling HNAdapter->OpenAdapter() in PSSDK.");
                // Opening the adapter is the last step; packet delivery to OnPacketsReceive is
                // expected only after it succeeds.
                if (operationSucceeded && ((result = networkAdapter.OpenAdapter()) != 0))
                {
                    // Failed to open adapter
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                                 "AdapterOpen failed.");
                    reportErrorCallback(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown),
                                                       FormatErrorMessage(result,
                                                                          Properties.Resources.IPSnifferFailedToStart)));
                    operationSucceeded = false;
                }
            }
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                         operationSucceeded
                             ? "Start Sniffing returning: Success? True"
                             : "Start Sniffing returning: Success? False");
            // IsSniffing reflects only the outcome of this call, including a call that found the
            // adapter already open.
            IsSniffing = operationSucceeded;
            return operationSucceeded;
        }

        /// <summary>
        /// Tears down in the reverse order of Start: close the adapter, stop the queue, emit end of
        /// data, free the queue items, then drop the user filter. Each failure is reported, but the
        /// later steps still run. Returns true only if none of the checked PSSDK calls failed.
        /// </summary>
        public bool Stop(Action<ErrorCause> reportErrorCallback)
        {
            bool success = true;
            if (networkAdapter != null)
            {
                // Close PSSDK transparent sniffer adapter
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Closing the network adapter");
                microOLAP.PSSDK.PSSDKRES result;

                // Closing is attempted only when the adapter is open, so calling Stop twice does
                // not report a close error.
                if (networkAdapter.IsOpened && (result = networkAdapter.CloseAdapter()) != 0)
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                                 "Failed to close IP Sniffer.");
                    reportErrorCallback(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown),
                                                       FormatErrorMessage(result,
                                                                          Properties.Resources.IPSnifferFailedToStop)));
                    success = false;
                }

                // All queue teardown depends on the queue still existing; an earlier Stop that
                // disposed it leaves it null here.
                if (networkAdapter.ReceiveQueue != null)
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Stopping packet queue");
                    if ((result = networkAdapter.ReceiveQueue.Stop()) != 0)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Failed to stop packet queue.");
                        reportErrorCallback(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown),
                                                           FormatErrorMessage(result, Properties.Resources.IPSnifferFailedToStop)));
                        success = false;
                    }

                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Sending end of data frame.");
                    // The end-of-data frame is sent after the queue stops, so no packet frames
                    // should follow it through writeCallback.
                    CreateEndOfDataFrame();

                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Freeing items in the queue.");
                    // When there are no allocated items the free call is skipped and the queue is
                    // disposed directly. When freeing fails, the queue is kept rather than
                    // disposed.
                    if (networkAdapter.ReceiveQueue.AllocatedSize > 0 &&
                        (result = networkAdapter.ReceiveQueue.FreeItems()) != 0)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                                     "Failed to free items in the queue.");
                        reportErrorCallback(
                            new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown),
                                           FormatErrorMessage(result, Properties.Resources.IPSnifferFailedToStop)));
                        success = false;
                    }
                    else
                    {
                        // Nulling the queue makes the next Initialize create a fresh HNQueue and
                        // Stop skip this block.
                        networkAdapter.ReceiveQueue.Dispose();
                        networkAdapter.ReceiveQueue = null;
                    }
                }

                // Removing the filter means a later Start installs a newly built program rather
                // than reusing this one.
                if (networkAdapter.UserFilter != null)
                {
                    networkAdapter.UserFilter.Clear();
                    networkAdapter.UserFilter.Dispose();
                    networkAdapter.UserFilter = null;
                    networkAdapter.UserFilterActive = false;
                }
            }
            // Clearing this forces the next Start to run the full Initialize again.
            isInitialized = false;
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                         success
                             ? "Stop Sniffing returning: Success? True"
                             : "Stop Sniffing returning: Success? False");

            // A failed stop leaves IsSniffing true, so callers can see that capture may still be
            // running.
            IsSniffing = !success;
            return success;
        }
        /// <summary>
        /// Called by Start and by external address-change notifications; it stores the first IPv4
        /// address and rebuilds the standard filter. A null address makes the rebuild disable the
        /// user filter.
        /// </summary>
        public void UpdateFilterWithChangedLocalIpAddresses(LocalIPAddresses localIpAddresses)
        {
            lock (synchRoot)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                             "LocalIpAddressesChanged = {0}.",
                             localIpAddresses.SafeToString());
                // Only one IPv4 address is used. The filter compares all four of its bytes, so an
                // address change always needs this rebuild.
                localIPAddress = localIpAddresses.SafeGetIpV4Address();
                CreateFilter();
            }
        }
        /// <summary>
        /// Adds each entry's mapping identity, filter object and port, then rebuilds the adapter
        /// filter once for the whole batch. The ports stay active until UnregisterPorts removes
        /// them.
        /// </summary>
        public void RegisterPorts(ICollection<PortEntry> portEntries)
        {
            lock (synchRoot)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Registering ports for IPSniffer.");
                var serviceType = ServiceType.Null;
                
                foreach (var entry in portEntries)
                {
                    // The mapping identity is written back into the entry; the filter program
                    // encodes it, and UnregisterPorts uses it to find the session again.
                    entry.ServiceSessionMappingIdentity = sessionMap.CreateSessionMappingIdentity(entry.ServiceSessionIdentity);

                    lock (filtersLock)
                    {
                        // A session can register several service types; the inner dictionary is
                        // created once and then added to.
                        if (!filters.ContainsKey(entry.ServiceSessionIdentity))
                        {
                            filters[entry.ServiceSessionIdentity] = new Dictionary<ServiceType, IpSnifferFilter>();
                        }
                    }
                    // CreateIPSnifferFilter assigns a filter object in every branch, default
                    // included, so each entry gets one.
                    var filter = CreateIPSnifferFilter(entry.Identity);

                    if (filter != null)
                    {
                        lock (filtersLock)
                        {
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Session {0} is registering for service {1}.", entry.ServiceSessionIdentity, entry.Identity);
                            filters[entry.ServiceSessionIdentity][entry.Identity] = filter;
                        }
                    }

                    // The entry is appended, so it gets the next port block in the filter program.
                    portsToFilter.Add(entry);
                    serviceType = entry.Identity;                    
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                             "Registed port {0} for filtering type {1}, service type {2}",
                             entry.Port, entry.PortType, entry.Identity);
                }

                // Only the last entry's service type decides between the streaming and the
                // standard program. For example, a batch of [TcpUp, StreamingUser] builds the
                // streaming variant for all registered ports.
                if (serviceType == ServiceType.StreamingUser)
                {
                    CreateFilterStreaming();
                }
                else
                {
                    CreateFilter();
                }
            }
        }

        /// <summary>
        /// Removes each entry's session filters, mapping identity and port, then rebuilds the
        /// standard filter with the remaining ports.
        /// </summary>
        public void UnregisterPorts(ICollection<PortEntry> portEntries)
        {
            lock (synchRoot)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Unregistering ports for IPSniffer.");
                foreach (var entry in portEntries)
                {
                    // The lookup goes through the mapping identity stored by RegisterPorts, not
                    // through the entry's own session field.
                    var serviceSessionIdentity = sessionMap.GetSessionIdentity(entry.ServiceSessionMappingIdentity);

                    // Zero is treated as "no session found", so nothing is removed for it. Every
                    // service filter of the session is removed, not only the one for this entry's
                    // service type.
                    if (serviceSessionIdentity != 0)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Session {0} is removing all registered filters.", serviceSessionIdentity);
                        filters.Remove(serviceSessionIdentity);
                    }

                    // Releasing the mapping identity lets sessionMap hand it out again to a later
                    // registration.
                    sessionMap.ReleaseSessionMappingIdentity(entry.ServiceSessionMappingIdentity);
                    
                    portsToFilter.Remove(entry);                    
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                                 "Unregistered port {0} for filtering",
                                 entry.Port);
                }
                // Always the standard program, even if the remaining ports were registered for
                // streaming.
                CreateFilter();
            }
        }
        /// <summary>
        /// Builds one LastPacketTimeFrame for each of the session's service filters that saved a
        /// latest frame time, and sends them together on the data channel. A session with no
        /// filters or no traffic sends nothing.
        /// </summary>
        public void ServiceFinished(int serviceSessionIdentity, UtcTime sessionEndTime, bool useTime)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Service session {0} against IPSniffer has been closed.", serviceSessionIdentity);
            IList<Frame> framesToSend = new List<Frame>();
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Checking which filter have had traffic since last sync.");
            lock (filtersLock)
            {
                if (filters.ContainsKey(serviceSessionIdentity))
                {
                    foreach (var serviceTypeFilterKvp in filters[serviceSessionIdentity])
                    {
                        // Only filters that saw traffic contribute, each one with its own latest
                        // frame time.
                        if (serviceTypeFilterKvp.Value.IsLatestFrameSaved)
                        {
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Found traffic, adding a synchronization frame.");
                            framesToSend.Add(new LastPacketTimeFrame(ProducerIdentity.IPSniffer, serviceTypeFilterKvp.Value.LatestFrameTime, serviceSessionIdentity));
                        }
                    }
                }
            }
            // The data channel callback is only non-null after Start; before then the frames are
            // dropped.
            if (writeCallbackDataChannel != null && framesToSend.Count > 0)
            {
                writeCallbackDataChannel(framesToSend);
            }
        }        
        /// <summary>
        /// Only load-test sessions switch the sniffer to capture all TCP without payload; any other
        /// service identity returns at once. The callback is added as a subscriber, so it gets
        /// every later batch of frames until RestoreMode.
        /// </summary>
        public void SwitchMode(ServiceIdentity serviceIdentity, int sessionIdentity, Action<IEnumerable<Frame>> callback)
        {
            if (serviceIdentity != ServiceIdentity.LoadTest)
            {
                return;
            }
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                         "Switching IPSniffer mode to CaptureAllTcpWithoutPayloadMode");
            lock (synchRoot)
            {
                // Dictionary.Add throws if the same session identity is already subscribed.
                packetSubscriber.Add(sessionIdentity, callback);
            }
            // Fetch original filters
            if (initialFilterMode != filterMode)
            {
                // The mode and size in effect just before the switch are recorded as the ones to
                // restore.
                initialFilterMode = filterMode;
            }
            if (initialTruncateSize != truncateSize)
            {
                initialTruncateSize = truncateSize;
            }
            // The new truncation size reaches the adapter only when the filter program is next
            // rebuilt. FilterPacket reads filterMode on every packet, so the mode change takes
            // effect on the next batch.
            lock (filtersLock)
            {
                filterMode = IPSniffingFilter.CaptureAllTcpWithoutPayloadMode;
                truncateSize = Int32.MaxValue;
            }
            return;
        }

        /// <summary>
        /// Drops the session's subscriber, and once none are left restores the mode and truncation
        /// size recorded by SwitchMode.
        /// </summary>
        public void RestoreMode(int sessionIdentity)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                                "Restoring IPSniffer to original mode.");
            lock (synchRoot)
            {
                // Setting the entry to null before removing it means a receive loop that sees the
                // entry skips it, because it checks for null values.
                packetSubscriber[sessionIdentity] = null;
                packetSubscriber.Remove(sessionIdentity);
            }
            // With other load-test sessions still subscribed, capture stays in the switched mode.
            if (packetSubscriber.Count == 0)
            {                
                lock (filtersLock)
                {
                    filterMode = initialFilterMode;
                    truncateSize = initialTruncateSize;
                }
            }
            return;
        }
        /// <summary>
        /// Set by Start and Stop; true after a successful Start and after a failed Stop.
        /// </summary>
        public bool IsSniffing { get; private set; }

        /// <summary>
        /// Uses no MAC filtering unless the experimental configuration flag overrides it in
        /// Initialize.
        /// </summary>
        public MicroOlapIPSniffer() : this(microOLAP.PSSDK.HNMacFilter.PSHNMAC_FILTER_NONE)
        {
        }
        
        
        /// <summary>
        /// Creates the native PSSDK objects up front; they are reused across Start and Stop cycles
        /// until disposal.
        /// </summary>
        public MicroOlapIPSniffer(microOLAP.PSSDK.HNMacFilter macFilter)
        {            
            manager = new microOLAP.PSSDK.HNPSManager();
            networkAdapter = new microOLAP.PSSDK.HNAdapter();
            receivedPacket = new microOLAP.PSSDK.HNPacket();
            portsToFilter = new List<PortEntry>();
            synchRoot = new object();            
            packetReceiveLock = new object();            
            // Mapping identities are bounded by short.MaxValue, matching the short session field
            // decoded from the packet mark.
            sessionMap = new SessionMap(short.MaxValue);
            this.macFilter = macFilter;
        }

        /// <summary>
        /// Releases the native wrappers only on explicit disposal; nulling them makes a repeated
        /// dispose skip them.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (manager != null) manager.Dispose();
                manager = null;

                if (networkAdapter != null) networkAdapter.Dispose();
                networkAdapter = null;

                if (receivedPacket != null) receivedPacket.Dispose();
                receivedPacket = null;
            }
        }

        /// <summary>Determines which Sniffer Filter to use per service type.</summary>        
        /// <returns>The filter to use for the given Service Type.</returns>
        private IpSnifferFilter CreateIPSnifferFilter(ServiceType serviceType)
        {
            // Every branch assigns a filter object, so this never returns null; unlisted service
            // types fall to the default.
            IpSnifferFilter filter = null;
            switch (serviceType)
            {
                case ServiceType.FtpUpload:
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
     "Creating IPSniffer filter for FTP Upload.");
                    filter = new BlockAfterPredicateFilter(FtpUploadData.HasPayloadData,
                                                           LastPacketType.LatestFinReceived);
                    break;
                case ServiceType.FtpDownload:
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
     "Creating IPSniffer filter for FTP Download.");
                    filter = new BlockAfterPredicateFilter(FtpDownloadData.HasPayloadData,
                                                           LastPacketType.LatestReceivedWithPayload);
                    break;
                case ServiceType.IcmpUp:
                case ServiceType.IcmpDown:
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
     "Creating IPSniffer filter for ICMP.");
                    // ICMP uses a predicate that is true for every frame, together with no
                    // last-packet tracking.
                    filter = new BlockAfterPredicateFilter(frame => true, LastPacketType.None);
                    break;
                case ServiceType.Null:
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
     "Creating IPSniffer filter for Idle.");
                    // Idle sessions block all packets for the session.
                    filter = new BlockAllPacketsFilter();
                    break;
                case ServiceType.UdpDown:
                case ServiceType.UdpUp:
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
     "Creating IPSniffer filter for UDP.");
                    filter = new UdpIPSnifferFilter();
                    break;
                case ServiceType.HttpDownload:
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
     "Creating IPSniffer filter for TCP.");
                    filter = new DownlinkBlockAfterPredicateFilter(HttpMessage.HasContent, LastPacketType.LatestReceivedWithPayload);
                    break;
                case ServiceType.SmsSendReceive:
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
     "Creating IPSniffer filter for SMS Sender.");
                    filter = new UplinkBlockAfterPredicateFilter(HttpMessage.HasUplinkPayloadData, LastPacketType.LatestSentWithPayload);
                    break;
                case ServiceType.TcpUp:
                case ServiceType.TcpDown:
                case ServiceType.TcpUpApacheRTP:
                case ServiceType.HttpUpload:
                case ServiceType.HttpPageLoad:
                // The listed TCP and HTTP types share the default and pass all packets.
                default:
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
     "Creating IPSniffer filter for Other.");
                    filter = new PassAllPacketsFilter();
                    break;
            }
            return filter;
        }
        
        /// <summary>Creates and sets the filter to be used by the Sniffer.</summary>        
        private void CreateFilter()
        {
            // Builds a Berkeley packet filter program and installs it as the adapter's user
            // filter. It marks each unfragmented IPv4 packet with a direction, a service type and
            // a mapping identity, then truncates it to truncateSize; other packets are discarded.
            // Counting one instruction per emitted call, the program has 28 + 16 × N instructions
            // for N ports. The jump offsets are hard-coded against that layout, so adding or
            // removing any emitted call means recalculating them.
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Creating new PSSDK filter.");
            // Before Initialize, or without a local address, the adapter keeps running with its
            // user filter turned off.
            if (!isInitialized || localIPAddress == null)
            {
                networkAdapter.UserFilterActive = false;
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Exiting filter creation process.");
                return;
            }
            IBerkeleyPacketFilter berkeleyFilter = new BerkeleyPacketFilter();            
            // The default mark has direction value 1 and no service or session. It is kept in
            // scratch slot 0 until the end, so a source-local packet that matches no port keeps
            // it.
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(1, 0, 0));
            berkeleyFilter.StoreValue(0);
            // Offset 12 in an Ethernet frame is the EtherType. With N = 2, the false offset is 23
            // + 32 = 55, which from the instruction at index 3 reaches index 59, the final discard
            // return.
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.FixedOffset, 12);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, (int)EtherType.IPv4,
                                0,
                                23 + portsToFilter.Count * 0x8 * 2);
            // Masking the flags-and-fragment halfword with 0x1FFF tests the fragment offset. A
            // non-fragment first packet passes, and later fragments jump to the discard return.
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.FixedOffset, 0x14);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.BitwiseAnd, FilterCompareValueType.Constant, 0x1FFF, 21 + portsToFilter.Count * 0x8 * 2, 0);
            var addressBytes = localIPAddress.GetAddressBytes();
            // Bytes 0x1A to 0x1D hold the IPv4 source address in an Ethernet frame. A mismatched
            // byte jumps to the destination-address section at index 14 + 8 × N.
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 0x1A);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[0], 0,
                                6 + portsToFilter.Count * 0x8);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 0x1B);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[1], 0,
                                4 + portsToFilter.Count * 0x8);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 0x1C);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[2], 0,
                                2 + portsToFilter.Count * 0x8);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 0x1D);
            // Without ports, a source-local packet jumps 10 instructions to the final scratch
            // load, so it is accepted with the default mark.
            int localAddressMatchOffset = portsToFilter.Count > 0 ? 0 : 10;
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[3], localAddressMatchOffset,
                                portsToFilter.Count * 0x8);
            /* Begin jump to src port filter packet */
            int counter = 0;
            bool isLastJump;
            // Each port adds an eight-instruction block starting at index 14 + 8 × k, which is why
            // every offset above scales by N × 8.
            foreach (var entry in portsToFilter)
            {
                // Loads the IP header length from the low nibble of byte 0x0E into the index
                // register, so the port loads below address the transport header whatever options
                // the IP header carries.
                berkeleyFilter.LoadValue(FilterLoadType.IndexRegister, FilterSize.Byte,
                                         FilterAddressingMode.LowHalfByte, 0x0E);
                berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 0x17);
                // Byte 0x17 is the IPv4 protocol field; the port's transport type selects TCP or
                // UDP.
                int protocol = entry.PortType == TransportType.Tcp ? (int)IPPROTO.TCP : (int)IPPROTO.UDP;
                isLastJump = (counter + 1) == portsToFilter.Count;
                // A mismatch goes to the next block. For the last block it skips to the final
                // scratch load: with N = 2, block 1's protocol jump sits at index 24 and 24 + 1 +
                // 31 = 56 = 24 + 16 × N.
                int jumpOffset = isLastJump ? 15 + portsToFilter.Count * 0x8 : 5;
                berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, protocol, 0,
                                    jumpOffset);
                // On this path the local host is the source, so a local port is the source port at
                // transport offset 0 and a remote port is the destination port at offset 2.
                int calculatedOffset = entry.IsLocalPort ? 0 : 2;
                berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.VariableOffset, 0x0E + calculatedOffset);
                // The port comparison sits two instructions after the protocol jump, so the same
                // target needs an offset two smaller.
                jumpOffset -= 2;
                berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, entry.Port, 0,
                                   jumpOffset);
                // On a port match, the mark becomes direction 1 plus this entry's service type and
                // mapping identity, replacing the default in scratch slot 0.
                berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(1, (byte)entry.Identity, entry.ServiceSessionMappingIdentity));
                berkeleyFilter.StoreValue(0);
                // Jumps from this block's end straight to the final scratch load. For k = 0 and N
                // = 2: 8 + 10 + 16 = 34, and index 21 + 1 + 34 = 56.
                jumpOffset = (portsToFilter.Count - 1 - counter) * 8 + 10 + portsToFilter.Count * 0x8;
                berkeleyFilter.JumpAlways(jumpOffset);
                counter++;
            }
            // Destination section: the default mark becomes direction value 2. The bytes at
            // offsets 30 to 33, the IPv4 destination address, are then compared with the local
            // address.
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(2, 0, 0));
            berkeleyFilter.StoreValue(0);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 30);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[0], 0, 8 + portsToFilter.Count * 0x8);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 31);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[1], 0, 6 + portsToFilter.Count * 0x8);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 32);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[2], 0, 4 + portsToFilter.Count * 0x8);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 33);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[3], 0, 3 + portsToFilter.Count * 0x8);
            counter = 0;
            // The second set of port blocks starts at index 24 + 8 × N and uses the same
            // eight-instruction layout. A protocol or port mismatch moves on to the next block.
            foreach (var entry in portsToFilter)
            {
                berkeleyFilter.LoadValue(FilterLoadType.IndexRegister, FilterSize.Byte,
                                         FilterAddressingMode.LowHalfByte, 0x0E);
                berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 0x17);
                int protocol = entry.PortType == TransportType.Tcp ? (int)IPPROTO.TCP : (int)IPPROTO.UDP;
                int jumpOffset = 5;
                berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, protocol, 0,
                                    jumpOffset);
                // Port fields are swapped relative to the first loop, because here the local host
                // is the destination.
                int calculatedOffset = entry.IsLocalPort ? 2 : 0;
                berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.VariableOffset, 0x0E + calculatedOffset);
                berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, entry.Port, 0,
                                   3);
                berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(2, (byte)entry.Identity, entry.ServiceSessionMappingIdentity));
                berkeleyFilter.StoreValue(0);
                jumpOffset = (portsToFilter.Count - 1 - counter) * 8;
                berkeleyFilter.JumpAlways(jumpOffset);
                counter++;
            }
            // Every path that is accepted ends here: the stored mark is loaded, written to the
            // packet, and the packet is kept up to truncateSize bytes. The last return of 0
            // discards.
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.ScratchMemory, 0);
            /* This label marks the end of filter' execution */
            berkeleyFilter.MarkWithAccumulatorValue();
            /* This label marks the truncation of packets */
            berkeleyFilter.Return(FilterReturnType.Constant, this.truncateSize);
            /* This label marks the discarding of packets */
            berkeleyFilter.Return(FilterReturnType.Constant, 0);
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "New PSSDK filter created.");
            // The previous user filter is cleared and disposed before the new program replaces it.
            if (networkAdapter.UserFilter != null)
            {
                networkAdapter.UserFilter.Clear();
                networkAdapter.UserFilter.Dispose();
            }
            networkAdapter.UserFilter = berkeleyFilter.UserFilter;
            networkAdapter.UserFilterActive = true;
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Exiting filter creation process.");
        }

        /// <summary>Same as CreateFilter, but modified for streaming</summary>   
        private void CreateFilterStreaming()
        {
            // Builds the same program as CreateFilter, with the same address checks, except for
            // where the exits of the first port loop go. With one instruction per call, they land
            // at index 24 + 8 × N, the start of the second port loop, rather than at the final
            // scratch load. A source-local packet is therefore also tested against the
            // destination-side port blocks, and a match there replaces the stored mark.
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Creating new PSSDK filter.");
            // Size of one port block, the same eight instructions as in CreateFilter.
            const int enlargedPacketstuff = 8;
            if (!isInitialized || localIPAddress == null)
            {
                networkAdapter.UserFilterActive = false;
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Exiting filter creation process.");
                return;
            }
            IBerkeleyPacketFilter berkeleyFilter = new BerkeleyPacketFilter();
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(1, 0, 0));
            berkeleyFilter.StoreValue(0);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.FixedOffset, 12);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, (int)EtherType.IPv4,
                                0,
                                23 + portsToFilter.Count * enlargedPacketstuff * 2);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.FixedOffset, 0x14);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.BitwiseAnd, FilterCompareValueType.Constant, 0x1FFF, 21 + portsToFilter.Count * enlargedPacketstuff * 2, 0);
            var addressBytes = localIPAddress.GetAddressBytes();
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 0x1A);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[0], 0,
                                6 + portsToFilter.Count * enlargedPacketstuff);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 0x1B);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[1], 0,
                                4 + portsToFilter.Count * enlargedPacketstuff);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 0x1C);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[2], 0,
                                2 + portsToFilter.Count * enlargedPacketstuff);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 0x1D);
            int localAddressMatchOffset = portsToFilter.Count > 0 ? 0 : 10;
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[3], localAddressMatchOffset,
                                portsToFilter.Count * enlargedPacketstuff);
            /* Begin jump to src port filter packet */
            int counter = 0;
            foreach (var entry in portsToFilter)
            {
                berkeleyFilter.LoadValue(FilterLoadType.IndexRegister, FilterSize.Byte,
                                         FilterAddressingMode.LowHalfByte, 0x0E);
                berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 0x17);
                int protocol = entry.PortType == TransportType.Tcp ? (int)IPPROTO.TCP : (int)IPPROTO.UDP;
                bool isLastJump = (counter + 1) == portsToFilter.Count;
                // For the last block, (N − 1 − k) × 8 is zero, so the offset is 15. From index 8 ×
                // N + 8, this lands on 24 + 8 × N, the first instruction of the second port loop.
                int jumpOffset = isLastJump ? (portsToFilter.Count - 1 - counter) * enlargedPacketstuff + 10 + 5 : 5;
                berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, protocol, 0,
                                    jumpOffset);
                int calculatedOffset = entry.IsLocalPort ? 0 : 2;
                berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.VariableOffset, 0x0E + calculatedOffset);
                jumpOffset -= 2;
                berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, entry.Port, 0,
                                   jumpOffset);
                berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(1, (byte)entry.Identity, entry.ServiceSessionMappingIdentity));
                berkeleyFilter.StoreValue(0);
                // Exits every matched block to the start of the second port loop. For k = 0 and N
                // = 2: 8 + 10 = 18, and index 21 + 1 + 18 = 40 = 24 + 8 × 2.
                jumpOffset = (portsToFilter.Count - 1 - counter) * enlargedPacketstuff + 10;
                berkeleyFilter.JumpAlways(jumpOffset);
                counter++;
            }
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(2, 0, 0));
            berkeleyFilter.StoreValue(0);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 30);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[0], 0, 8 + portsToFilter.Count * enlargedPacketstuff);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 31);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[1], 0, 6 + portsToFilter.Count * enlargedPacketstuff);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 32);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[2], 0, 4 + portsToFilter.Count * enlargedPacketstuff);
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 33);
            berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, addressBytes[3], 0, 3 + portsToFilter.Count * enlargedPacketstuff);
            counter = 0;
            foreach (var entry in portsToFilter)
            {
                berkeleyFilter.LoadValue(FilterLoadType.IndexRegister, FilterSize.Byte, FilterAddressingMode.LowHalfByte, 0x0E);
                berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 0x17);
                int protocol = entry.PortType == TransportType.Tcp ? (int)IPPROTO.TCP : (int)IPPROTO.UDP;
                var jumpOffset = 5;
                berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, protocol, 0,
                                    jumpOffset);
                int calculatedOffset = entry.IsLocalPort ? 2 : 0;
                berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.VariableOffset, 0x0E + calculatedOffset);
                berkeleyFilter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, entry.Port, 0,
                                   3);
                berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(2, (byte)entry.Identity, entry.ServiceSessionMappingIdentity));
                berkeleyFilter.StoreValue(0);
                jumpOffset = (portsToFilter.Count - 1 - counter) * enlargedPacketstuff;
                berkeleyFilter.JumpAlways(jumpOffset);
                counter++;
            }
            berkeleyFilter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.ScratchMemory, 0);
            /* This label marks the end of filter' execution */
            berkeleyFilter.MarkWithAccumulatorValue();
            /* This label marks the truncation of packets */
            berkeleyFilter.Return(FilterReturnType.Constant, this.truncateSize);
            /* This label marks the discarding of packets */
            berkeleyFilter.Return(FilterReturnType.Constant, 0);
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "New PSSDK filter created.");
            if (networkAdapter.UserFilter != null)
            {
                networkAdapter.UserFilter.Clear();
                networkAdapter.UserFilter.Dispose();
            }
            networkAdapter.UserFilter = berkeleyFilter.UserFilter;
            networkAdapter.UserFilterActive = true;
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Exiting filter creation process.");
        }
        /// <summary>Configures the Sniffer.</summary>        
        /// <param name="reportErrorCallback">
        /// Callback to be called in timely manner in case of error.
        /// </param>
        /// <returns>Whether initialization was successful or not.</returns>
        private bool Initialize(Action<ErrorCause> reportErrorCallback)
        {
            // If the sniffer is already initialized for the same adapter name, setup is skipped
            // and the existing queue and handle are kept.
            if (isInitialized && networkAdapter.ConfigHandle.AdapterName == adapterName)
            {
                return isInitialized;
            }
            Thread OsThread;
            // The body runs on its own thread. Any exception in it is swallowed, and isInitialized
            // then keeps the value it had, which is read after Join.
            ThreadStart osTask = delegate
            {
                try
                {
                    // Dropping the old handle lets OnConfigChange accept a new one for the current
                    // adapter name.
                    if (networkAdapter.ConfigHandle != null)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Freeing adapter configuration handle.");                        
                        networkAdapter.ConfigHandle.Dispose();
                        networkAdapter.ConfigHandle = null;
                    }

                    // Subscribed only while the manager initializes or refreshes, so that adapter
                    // notifications raised during those calls can set the adapter's ConfigHandle.
                    manager.OnConfigChange += OnConfigChange;

                    microOLAP.PSSDK.PSSDKRES result;

                    // The manager is initialized on the first run and only has its adapter list
                    // refreshed afterwards. Either result decides the error branch below.
                    if (manager.IsInitialized)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Updating existing PSSDK adapter list.");
                        result = manager.RefreshAdapterList();
                        if (result != 0)
                        {
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Updating adapters failed with error {0}.", result);
                        }
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Initializing PSSDK.");                       
                        result = manager.Initialize();
                        if (result != 0)
                        {
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Initing PSSDK failed with error {0}.", result);
                        }
                    }
                    // For the exact WAN miniport name, WAN monitoring must also be on. If it
                    // cannot be enabled, the refresh error code is reported.
                    if (result != 0 || (adapterName == MiniportDevice && !EnsureWanMonitorState(out result)))
                    {
                        reportErrorCallback(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown),
                                                          FormatErrorMessage(result,
                                                                             Properties.Resources.
                                                                                 IPSnifferFailedToInitialize)));                        
                    }
                    else
                    {
                        // Any earlier queue is disposed, and a new one is created with fresh
                        // settings and a fresh event subscription.
                        if (networkAdapter.ReceiveQueue != null)
                        {
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                                         "Freeing network adapter queue.");
                            networkAdapter.ReceiveQueue.Dispose();
                        }
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                                     "Configuring adapter.");
                        networkAdapter.ReceiveQueue = new microOLAP.PSSDK.HNQueue();
                        // Sets the queue to 10,000 items, packets delivered in batches, and
                        // ordering by id. Start later sizes the items and allocates them.
                        networkAdapter.ReceiveQueue.ItemsCount = 10000;
                        networkAdapter.ReceiveQueue.ReceiveManyAtOnce = true;
                        networkAdapter.ReceiveQueue.OnPacketsReceive += OnPacketsReceive;
                        networkAdapter.ReceiveQueue.OrderingById = true;
                        // The experimental configuration flag forces promiscuous mode in place of
                        // the MAC filter given to the constructor.
                        networkAdapter.MacFilter = DataServicesConfiguration.IpSniffExperimentalFilter ? microOLAP.PSSDK.HNMacFilter.PSHNMAC_FILTER_PROMISCUOUS : macFilter;
                        // Success needs both a matching configuration handle from OnConfigChange
                        // and an initialized manager. A missing handle is reported with no PSSDK
                        // code.
                        isInitialized = (networkAdapter.ConfigHandle != null) && manager.IsInitialized;

                        if (!isInitialized)
                        {
                            reportErrorCallback(
                                new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown),
                                               Properties.Resources.IPSnifferFailedToInitialize));
                        }
                    }
                    // Unsubscribing stops later adapter notifications from replacing the handle
                    // outside Initialize.
                    manager.OnConfigChange -= OnConfigChange;
                }
                // Catch all unhandled exceptions, we are on a background thread so this won't crash the app
                catch (Exception)
                {
                }
            };
            // PSSDK setup runs on a separate STA thread, and Join blocks the caller until it
            // finishes.
            OsThread = new Thread(osTask);
            OsThread.SetApartmentState(ApartmentState.STA);
            OsThread.Start();
            OsThread.Join();
            return isInitialized;
        }
        private bool EnsureWanMonitorState(out microOLAP.PSSDK.PSSDKRES errorCode)
        {
            // Turns WAN monitoring on if needed, then refreshes adapters and reads the state
            // again. The result is that final state; the error code stays 0 if monitoring was
            // already on.
            bool wanMonitorState = manager.WanMonitorState;
            errorCode = 0;
            if (!wanMonitorState)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug, "Attempting to set WAN monitor state to enabled.");
                manager.WanMonitorState = true;
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Debug,
                             "Calling WAN monitor state has completed, we are now fetching adapters.");
                errorCode = manager.RefreshAdapterList();
                if (errorCode != 0)
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
                                 "Refreshing adapter list returned error code {0}.", errorCode);
                }
                wanMonitorState = manager.WanMonitorState;
                if (!wanMonitorState)
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "WAN monitor state could not be enabled.");
                }
            }
            return wanMonitorState;
        }

        /// <summary>
        /// Combines the PSSDK result and the resource message on two lines, formatted with the
        /// current culture.
        /// </summary>
        private static string FormatErrorMessage(microOLAP.PSSDK.PSSDKRES pssdkResult, string errorMessage)
        {
            return string.Format(CultureInfo.CurrentCulture, "PSSDK Result: {0}\r\nInformation: {1}.", pssdkResult,
                                 errorMessage);
        }
        /// <summary>
        /// Accepts the first adapter that is added while no handle is set, and keeps it only if its
        /// name equals adapterName; other adapters' handles are disposed again at once.
        /// </summary>
        private void OnConfigChange(object sender, IntPtr configHandle, microOLAP.PSSDK.HNAdapterConfigChange changeType)
        {
            if (changeType == microOLAP.PSSDK.HNAdapterConfigChange.PSCONFIG_NOTIFY_ADD && networkAdapter.ConfigHandle == null)
            {
                networkAdapter.ConfigHandle = new microOLAP.PSSDK.HNAdapterConfig{Handle = configHandle};
                if (networkAdapter.ConfigHandle.AdapterName != adapterName)
                {
                    networkAdapter.ConfigHandle.Dispose();
                    networkAdapter.ConfigHandle = null;
                }
            }
        }
        private void OnPacketsReceive(object sender, IntPtr thParam, IntPtr hPackets, uint count)
        {
            // PSSDK receive handler: decodes and filters each packet in the batch, returns the
            // batch to the queue, adds an intermediate byte-count frame when one is due, and
            // delivers the frames. Packets whose FilterPacket result is null only count toward the
            // byte totals.
            var packets = new IntPtr[count];
            var frames = new List<Frame>((int) count);
            lock (packetReceiveLock)
            {
                for (int i = 0; i < count; i++)
                {                    
                    var receivedPacketHandle = IntPtr.Zero;
                    // Each packet handle is read from the native array and assigned to the shared
                    // wrapper, so all property reads below refer to this packet.
                    receivedPacketHandle = UnsafeHelper.GetArrayItem(hPackets, i);
                    receivedPacket.Handle = receivedPacketHandle;

                    packets[i] = receivedPacketHandle;

                    SnifferDirection direction;
                    ServiceType serviceType;
                    short sessionIdentity;

                    // The mark written by the filter program is split into direction, service type
                    // and short mapping identity. The mapping identity is translated back to the
                    // service session identity for the filter lookup.
                    DecodingUtility.Decode(receivedPacket.Mark, out direction, out serviceType, out sessionIdentity);
                    var dataFrame = FilterPacket(receivedPacket, receivedPacket.PacketData,
                                                 receivedPacket.IncPacketSize, direction, serviceType, sessionMap.GetSessionIdentity(sessionIdentity));

                    if (dataFrame != null)
                    {
                        frames.Add(dataFrame);
                    }
                    else
                    {
                        // Packets that produce no frame are counted by direction, so their volume
                        // is still reported in intermediate frames.
                        UpdateAccumulatedUpDownLinkDataCounters(receivedPacket, direction);
                    }
                }
                // All handles of the batch are given back to the queue in one call, inside the
                // lock, after every packet has been read.
                networkAdapter.ReceiveQueue.ReturnFreeItems(packets, count);
            }

            // The due check uses the timestamp of the shared wrapper, which holds the batch's last
            // packet.
            var accumulatedDataCounterFrame = CreateIntermediateFrameWithAccumulatedUpDownlinkBytes(receivedPacket);
            if (accumulatedDataCounterFrame != null)
            {
                frames.Add(accumulatedDataCounterFrame);
            }
            // Subscribers get the same frame list, only after writeCallback and only when the
            // batch produced at least one frame.
            if (writeCallback != null && frames.Count > 0)
            {
                writeCallback(frames);
                lock (synchRoot)
                {
                    foreach (var framesFilteredHandler in packetSubscriber)
                    {
                        if (framesFilteredHandler.Value != null)
                        {
                            framesFilteredHandler.Value(frames);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns a frame for the packet, or null. In capture-all mode every packet is converted
        /// directly. Otherwise the result comes from the filter object registered for the decoded
        /// session and service type, and is null when there is none.
        /// </summary>
        private DataFrame FilterPacket(microOLAP.PSSDK.HNPacket packet, IntPtr packetData, uint packetSize, SnifferDirection direction, ServiceType serviceType, int serviceSessionIdentity)
        {
            DataFrame frame = null;
            // Capture-all mode bypasses the per-session filter objects and the filtersLock
            // entirely.
            if (filterMode == IPSniffingFilter.CaptureAllTcpWithoutPayloadMode)
            {
                frame = Helper.CreateFrame(packet, packetData, serviceType, direction, serviceSessionIdentity, packetSize,
                                          filterMode);
            }
            else
            {
                lock (filtersLock)
                {
                    IDictionary<ServiceType, IpSnifferFilter> filtersForSession; 
                    // Unmarked packets, whose mapping identity has no session, and unregistered
                    // service types find no filter here and yield null.
                    if (filters.TryGetValue(serviceSessionIdentity, out filtersForSession))
                    {
                        IpSnifferFilter serviceFilter;
                        if (filtersForSession.TryGetValue(serviceType, out serviceFilter))
                        {
                            frame = serviceFilter.Filter(packet, packetData, packetSize, serviceType, direction, serviceSessionIdentity, filterMode);
                        }
                    }
                }
            }
            return frame;
        }
        /// <summary>
        /// Returns a frame carrying the byte totals when the packet is past nextTimeToSend and
        /// either total is non-zero; otherwise it returns null and keeps accumulating.
        /// </summary>
        private Frame CreateIntermediateFrameWithAccumulatedUpDownlinkBytes(microOLAP.PSSDK.HNPacket packet)
        {
            Frame accumulatedDataCounterFrame = null;
            if (packet.TimeStamp > nextTimeToSend)            
            {
                if (accumlatedDataDownlink > 0 || accumlatedDataUplink > 0)
                {
                    // For example, a timestamp of 50,000,000 with 3,000 downlink bytes yields a
                    // frame with 3,000 down and 0 up. The next frame cannot come before a
                    // timestamp above 60,000,000.
                    nextTimeToSend = packet.TimeStamp + 10000000 /* 1 second in PC time */;
                    accumulatedDataCounterFrame = new IntermediateIPSnifferFrame(
                        new FileSize(accumlatedDataDownlink, Unit.Byte), new FileSize(accumlatedDataUplink, Unit.Byte));
                    accumlatedDataDownlink = 0;
                    accumlatedDataUplink = 0;
                }
            }
            return accumulatedDataCounterFrame;
        }

        /// <summary>
        /// Sends a single end-of-data frame through writeCallback; before the first Start, the
        /// callback is null and nothing is sent.
        /// </summary>
        private void CreateEndOfDataFrame()
        {
            List<Frame> frames = new List<Frame>(1);
            frames.Add(new EndOfDataIPSnifferFrame());
            if (writeCallback != null)
            {
                writeCallback(frames);
            }            
        }

        /// <summary>
        /// Adds the packet size to the matching counter. A direction that is neither downlink nor
        /// uplink is not counted.
        /// </summary>
        private void UpdateAccumulatedUpDownLinkDataCounters(microOLAP.PSSDK.HNPacket packet, SnifferDirection direction)
        {            
            if (direction == SnifferDirection.Downlink)
            {                
                accumlatedDataDownlink += packet.PacketSize;
                return;
            }
            if (direction == SnifferDirection.Uplink)
            {
                accumlatedDataUplink += packet.PacketSize;
            }
        }
    }
}
