/*
 * Captures IPv4 traffic on a PSSDK network adapter and passes on each packet as a byte frame with
 * a 20-byte header in front. A Berkeley packet filter program keeps only packets it ties to the
 * local IPv4 address and the registered ports. Start resolves the device name, runs Initialize on
 * an STA worker thread to obtain the adapter configuration and a receive queue, builds the filter,
 * then allocates, starts and opens the queue and adapter; Stop undoes these steps. Port
 * registration, address changes and the packet size all feed the filter builders, which compile a
 * mark into each accepted packet. OnPacketsReceive decodes that mark, CreateBuffer writes the
 * header, and CreatePreBuffer or UpdateFrameHeader parse it back through the shared SessionMap and
 * port dictionary.
 */
using System;
using System.Globalization;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Collections.Generic;
using microOLAP.PSSDK;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Equipment.Data.Unsafe;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    /// <summary>
    /// Instances own the PSSDK manager, adapter and packet wrappers created by the constructor;
    /// because those fields are NonSerialized, deserialization leaves them null.
    /// </summary>
    [Serializable]
    public class MicroOlapPacketProvider : IDisposableImpl, IPacketProvider
    {
        /// <summary>
        /// Device name prefix for the WAN miniport: Start keeps adapter names that begin with it,
        /// and Initialize turns on WAN monitoring only when the resolved name equals it exactly.
        /// </summary>
        public const String MiniportDevice = @"\Device\NdisWanBh";

        #region IPSniffFrameConstants
        /// <summary>
        /// Value CreateBuffer writes into byte 0 of every frame header; the parsers skip that byte
        /// without checking it.
        /// </summary>
        private const Byte IPSniffHeaderType = (Byte)4;
        /// <summary>
        /// Length of the frame header CreateBuffer prepends, exposed as HeaderSize; CreateFilter
        /// also uses the same value 20 as the Ethernet offset of the IPv4 flags and fragment-offset
        /// field.
        /// </summary>
        private const Int32 IPv4HeaderLength = 20;
        private const Int32 IPv6HeaderLength = 40;

        /// <summary>
        /// Byte positions of the header fields: 0 type, 1–4 and 5–8 the high and low halves of the
        /// timestamp, 9–10 captured size, 11–12 real size, 13 service type, 14 direction, 15–18
        /// session identity and 19 filter mode, with the packet copied from 20 on; multi-byte
        /// fields are big-endian.
        /// </summary>
        private const Int32 HeaderTypeByteAddress = 0;
        private const Int32 TimeStampHighOrderByteAddress = 1;
        private const Int32 TimeStampLowOrderByteAddress = 5;
        private const Int32 CapturedPacketSizeByteAddress = 9;
        private const Int32 RealPacketSizeByteAddress = 11;
        private const Int32 ServiceTypeByteAddress = 13;
        /// <summary>
        /// Besides locating the direction byte, the value 14 serves in the filter programs as the
        /// length of the Ethernet header, the offset at which the IPv4 header starts.
        /// </summary>
        private const Int32 IPSnifferDirectionByteAddress = 14;

        private const Int32 ServiceSessionIdentityByteAddress = 15;
        private const Int32 IPSnifferFilterModeByteAddress = 19;
        #endregion

        private Boolean isStarted;
        /// <summary>
        /// Accept length returned by the filter programs for matching packets; a new value reaches
        /// the adapter only when a filter is rebuilt.
        /// </summary>
        private Int32 truncateSize;
        private Int32 initialTruncateSize;

        [NonSerialized]
        private HNPSManager manager;
        [NonSerialized]
        private HNAdapter networkAdapter;
        /// <summary>
        /// One wrapper reused for every received packet: OnPacketsReceive re-points its Handle at
        /// each packet in turn, which is why that callback holds packetReceiveLock.
        /// </summary>
        [NonSerialized]
        private HNPacket receivedPacket;

        /// <summary>
        /// Set by the Initialize worker when both a matching adapter configuration and an
        /// initialized manager exist, cleared by Stop; while it is false both filter builders only
        /// deactivate the user filter.
        /// </summary>
        private Boolean isInitialized;
        private String adapterName;
        private IDictionary<Int32, PortEntry> registeredPorts;
        /// <summary>
        /// MAC filter applied to the adapter in Initialize unless the experimental IP-only filter
        /// setting is on.
        /// </summary>
        private readonly microOLAP.PSSDK.HNMacFilter macFilter;

        /// <summary>
        /// IPv4 address whose four bytes are compiled into the filter; while it is null the filter
        /// builders deactivate the user filter.
        /// </summary>
        private IPAddress localIpAddress;
        /// <summary>
        /// Translates between port numbers and the short mapping identities compiled into packet
        /// marks; its capacity of Int16.MaxValue matches the Int16 identity that Decode returns.
        /// </summary>
        private readonly SessionMap sessionMap;
        /// <summary>
        /// Registered ports keyed by port number; the filter builders emit one block per entry for
        /// each direction, and the frame parsers look entries up here.
        /// </summary>
        private readonly IDictionary<Int32, PortEntry> portsToFilter;

        /// <summary>
        /// Serializes OnPacketsReceive, which shares receivedPacket across calls.
        /// </summary>
        private readonly Object packetReceiveLock;

        /// <summary>
        /// Initializes a new instance of the <see cref = "MicroOlapPacketProvider" /> class.
        /// </summary>
        public MicroOlapPacketProvider() : this(microOLAP.PSSDK.HNMacFilter.hnmfALL)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref = "MicroOlapPacketProvider" /> class.
        /// </summary>
        /// <param name="macFilter">The mac filter.</param>
        public MicroOlapPacketProvider(microOLAP.PSSDK.HNMacFilter macFilter)
        {
            // The wrappers created here belong to this instance and are released only in
            // OnDispose; the parameterless constructor passes hnmfALL as the MAC filter.
            this.manager = new HNPSManager();
            this.networkAdapter = new HNAdapter();
            this.receivedPacket = new HNPacket();
            this.portsToFilter = new Dictionary<Int32, PortEntry>();
            this.packetReceiveLock = new Object();

            this.macFilter = macFilter;
            this.sessionMap = new SessionMap(Int16.MaxValue);
        }

        /// <summary>
        /// Called when [packet received].
        /// </summary>
        public Action<Byte[], Int32> OnPacketReceived { get; set; }

        /// <summary>
        /// Called when [error].
        /// </summary>
        public Action<ErrorCause> OnError { get; set; }

        /// <summary>
        /// Gets or sets the packet size.
        /// </summary>
        /// <value>The packet size.</value>
        public IPSniffingPacketSize PacketSize
        {
            // The enum value is used directly as the byte count; setting it changes only the
            // field, so the new length takes effect at the next CreateFilter or
            // CreateFilterStreaming call.
            get { return (IPSniffingPacketSize)truncateSize; }
            set { truncateSize = (Int32)value; }
        }

        /// <summary>
        /// Gets the size of the header.
        /// </summary>
        /// <value>The size of the header.</value>
        public Int32 HeaderSize
        {
            // Always 20, whatever the IP version, because CreateBuffer copies packet data to this
            // offset.
            get { return IPv4HeaderLength; }
        }

        /// <summary>
        /// Gets the adapter.
        /// </summary>
        /// <value>The adapter.</value>
        public IAdapter Adapter { get; private set; }

        /// <summary>
        /// Disposes the resources
        /// </summary>
        protected override void OnDispose(Boolean disposing)
        {
            // Only the managed path releases the wrappers, nulling each so a second dispose skips
            // it; the adapter is not closed and its queue is not stopped here.
            if (disposing)
            {
                if (manager != null)
                {
                    manager.Dispose();
                    manager = null;
                }

                if (networkAdapter != null)
                {
                    networkAdapter.Dispose();
                    networkAdapter = null;
                }

                if (receivedPacket != null)
                {
                    receivedPacket.Dispose();
                    receivedPacket = null;
                }
            }
        }

        /// <summary>
        /// Updates the filter with changed local ip addresses
        /// </summary>
        /// <param name="localIpAddresses">The local ip addresses.</param>
        private void UpdateFilterWithChangedLocalIpAddresses(LocalIPAddresses localIpAddresses)
        {
            // Invoked through Adapter.OnLocalIpAddressesChanged and from Start; it always rebuilds
            // with CreateFilter, even when the ports were last registered with the streaming
            // variant.
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.UpdateFilterWithChangedLocalIpAddresses localIpAddresses={0}", LocalIPAddressesExtensions.SafeToString(localIpAddresses));

            // If this yields no address, CreateFilter deactivates the user filter instead of
            // building one.
            this.localIpAddress = localIpAddresses.SafeGetIpV4Address();
            this.CreateFilter();
        }

        private void RegisterPorts(ICollection<PortEntry> portEntries)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.RegisterPorts");

            // Overwritten by each entry, so after the loop it holds the last entry's service type;
            // with no entries it keeps default(ServiceType).
            ServiceType serviceType = default(ServiceType);
            // Registration replaces the whole set: ports missing from portEntries drop out of the
            // filter.
            portsToFilter.Clear();

            foreach (var entry in portEntries)
            {
                // Each port receives a fresh mapping identity, which the filter writes into the
                // mark of matching packets and the parsers translate back to the port.
                entry.ServiceSessionMappingIdentity = this.sessionMap.CreateSessionMappingIdentity(entry.Port);
                // Dictionary.Add throws ArgumentException when two entries share a port, leaving
                // the dictionary partly filled and no filter rebuilt.
                this.portsToFilter.Add(entry.Port, entry);
                serviceType = entry.Identity;

                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "    {0} {1} {2}", entry.Port, entry.PortType, entry.Identity);
            }

            // Only the last entry decides the program: for entries enumerated as Kpi and then
            // another type, the regular filter is built.
            if (serviceType == ServiceType.Kpi)
            {
                this.CreateFilterStreaming();
                return;
            }

            this.CreateFilter();
        }

        private void UnregisterPorts(ICollection<PortEntry> portEntries)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.UnregisterPorts");

            foreach (var entry in portEntries)
            {
                // Each entry's mapping identity goes back to the session map before its port
                // leaves the dictionary; Dictionary.Remove ignores ports that are not present.
                this.sessionMap.ReleaseSessionMappingIdentity(entry.ServiceSessionMappingIdentity);
                this.portsToFilter.Remove(entry.Port);

                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "    {0}", entry.Port);
            }

            // The regular program is rebuilt from the remaining ports, whichever program was
            // active before.
            this.CreateFilter();
        }

        /// <summary>
        /// Starts the equipment.
        /// </summary>
        /// <returns>True is successful, False otherwise.</returns>
        public Boolean Start(IAdapter adapter, IPSniffingPacketSize packetSize)
        {
            // The callback is wired and the address list read before the name check, so a rejected
            // adapter is still stored in Adapter.
            Adapter = adapter;
            Adapter.OnLocalIpAddressesChanged = UpdateFilterWithChangedLocalIpAddresses;
            var localIpAddresses = adapter.LocalIpAddresses;

            if (String.IsNullOrEmpty(Adapter.Name)) throw new ArgumentNullException("adapter");

            PSSDKRES errorCode;
            Boolean result;

            // initialTruncateSize keeps the requested size, while truncateSize can later change
            // through PacketSize.
            this.truncateSize = (Int32)packetSize;
            this.initialTruncateSize = (Int32)packetSize;
            // Names that already start with the miniport prefix are used as they are; any other,
            // such as X, becomes \Device\NDISWANIP\X. OnConfigChange and Initialize compare the
            // adapter configuration's name against this value.
            this.adapterName = Adapter.Name.StartsWith(MiniportDevice, StringComparison.Ordinal)
                                   ? Adapter.Name
                                   : String.Format(CultureInfo.InvariantCulture, @"\Device\NDISWANIP\{0}", Adapter.Name);
            Tracer.Write(
                TraceCategory.Equipment,
                TraceEventType.Error,
                "Equipment.IpSniffing.MicroOlapPacketProvider.Start packetSize={0}", packetSize);
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider Adapter.Name = {0}", this.adapterName);

            // Blocks until the STA worker in Initialize finishes; the errors it finds go to
            // OnError from that worker thread.
            result = this.Initialize(this.OnError);

            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider Initialize");

            // The queue and adapter are set up only when the adapter is not yet open; an adapter
            // that is already open leaves result true with nothing more done.
            if (result && !networkAdapter.IsOpened)
            {
                // The filter is built only now because both builders need isInitialized, which
                // Initialize has just set; ports registered before Start therefore get their
                // filter here, built by CreateFilter.
                UpdateFilterWithChangedLocalIpAddresses(localIpAddresses);

                // The queue's maximum packet size is copied from the adapter configuration before
                // AllocItems allocates the queue items.
                networkAdapter.ReceiveQueue.MaxPacketSize = networkAdapter.ConfigHandle.MaxPacketSize;
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Start networkAdapter.ReceiveQueue.AllocItems");
                errorCode = networkAdapter.ReceiveQueue.AllocItems();

                if (errorCode != PSSDKRES.hrSUCCESS)
                {
                    OnError.Invoke(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown), FormatErrorMessage(errorCode, Equipment.Data.Properties.Resources.IPSnifferFailedToStart)));
                    result = false;
                }

                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Start networkAdapter.ReceiveQueue.Start");

                // Each later step runs only while result is still true, so the first failing step
                // is the one reported to OnError.
                if (result)
                {
                    errorCode = networkAdapter.ReceiveQueue.Start();

                    if (errorCode != PSSDKRES.hrSUCCESS)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Start networkAdapter.ReceiveQueue.Start failed");
                        OnError.Invoke(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown), FormatErrorMessage(errorCode, Equipment.Data.Properties.Resources.IPSnifferFailedToStart)));
                        result = false;
                    }
                }

                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Start networkAdapter.OpenAdapter");

                // The assignment inside the condition keeps the OpenAdapter code for the error
                // message; the call is skipped entirely after an earlier failure.
                if (result && (errorCode = networkAdapter.OpenAdapter()) != PSSDKRES.hrSUCCESS)
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Start networkAdapter.OpenAdapter result=OpenAdapter failed");
                    OnError.Invoke(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown), FormatErrorMessage(errorCode, Equipment.Data.Properties.Resources.IPSnifferFailedToStart)));
                    result = false;
                }
            }

            if (result)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Start networkAdapter.OpenAdapter result=hrSUCCESS");
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Start networkAdapter.OpenAdapter result=failed to initialize");
            }

            isStarted = result;
            return result;
        }

        /// <summary>
        /// Stops the equipment.
        /// </summary>
        /// <returns>True is successful, False otherwise.</returns>
        public Boolean Stop()
        {
            // Teardown runs in reverse order of Start: close the adapter, stop the receive queue,
            // free its items, then drop the user filter. A failing step is reported and makes the
            // result false, but the later steps still run.
            Boolean result = true;

            if (networkAdapter != null)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Stop");
                PSSDKRES errorCode;

                // CloseAdapter runs only for an open adapter, so Stop after a failed or partial
                // Start skips it.
                if (networkAdapter.IsOpened)
                {
                    if ((errorCode = networkAdapter.CloseAdapter()) != PSSDKRES.hrSUCCESS)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Stop OnError");
                        OnError.Invoke(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown), FormatErrorMessage(errorCode, Equipment.Data.Properties.Resources.IPSnifferFailedToStop)));
                        result = false;
                    }
                }

                // The receive queue exists only after Initialize created it and is nulled below
                // once freed, so a second Stop skips this part.
                if (networkAdapter.ReceiveQueue != null)
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Stop networkAdapter.ReceiveQueue.Stop");

                    if ((errorCode = networkAdapter.ReceiveQueue.Stop()) != PSSDKRES.hrSUCCESS)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Stop OnError");
                        OnError.Invoke(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown), FormatErrorMessage(errorCode, Equipment.Data.Properties.Resources.IPSnifferFailedToStop)));
                        result = false;
                    }

                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Stop networkAdapter.ReceiveQueue stopped");
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Stop networkAdapter.ReceiveQueue.ItemsAllocatedCount");

                    // The else branch runs when nothing was allocated or FreeItems succeeded; only
                    // a failed FreeItems keeps the queue object on the adapter.
                    if (networkAdapter.ReceiveQueue.AllocatedSize > 0
                        && (errorCode = networkAdapter.ReceiveQueue.FreeItems()) != PSSDKRES.hrSUCCESS)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Stop networkAdapter.ReceiveQueue.FreeItems failed");
                        OnError.Invoke(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown), FormatErrorMessage(errorCode, Equipment.Data.Properties.Resources.IPSnifferFailedToStop)));
                        result = false;
                    }
                    else
                    {
                        networkAdapter.ReceiveQueue.Dispose();
                        networkAdapter.ReceiveQueue = null;
                    }
                }

                // With the user filter gone, the next Start builds a new one through
                // UpdateFilterWithChangedLocalIpAddresses.
                if (networkAdapter.UserFilter != null)
                {
                    networkAdapter.UserFilter.Clear();
                    networkAdapter.UserFilter.Dispose();
                    networkAdapter.UserFilter = null;
                    networkAdapter.UserFilterActive = false;
                }
            }

            // Cleared even after a failed stop, so the next Start always reruns the Initialize
            // worker.
            isInitialized = false;
            if (result)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Stop completed");
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.Stop failed");
            }

            // A failed stop leaves isStarted true; a successful one clears it.
            isStarted = !result;
            return result;
        }

        /// <summary>
        /// Updates the port filter.
        /// </summary>
        /// <param name="registeredPorts">The registered ports.</param>
        public void UpdatePortFilter(IDictionary<Int32, PortEntry> registeredPorts)
        {
            // Keeps the caller's dictionary and registers its values, which also chooses and
            // rebuilds the filter program.
            this.registeredPorts = registeredPorts;

            this.RegisterPorts(registeredPorts.Values);
        }

        /// <summary>
        /// Creates the pre buffer.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <param name="filterMode">The filter mode.</param>
        /// <returns>
        /// A frame header for IPSniffer packets.
        /// </returns>
        public IPSnifferFrameHeader CreatePreBuffer(ref Byte[] buffer, IPSniffingFilter filterMode)
        {
            // Parses the 20-byte header that CreateBuffer writes into a new IPSnifferFrameHeader;
            // the buffer is only read.
            var frameHeader = new IPSnifferFrameHeader();
            var cursor = new Cursor<Byte>(buffer.Length, false);

            // Byte 0, the header type, is skipped; each read then advances the cursor by its
            // width, landing on offsets 1, 5, 9, 11, 13, 14 and 15 as the constants lay out.
            cursor.ArrayIndex += 1;

            frameHeader.TimeStampHighOrder = DataBitConverter.ToUInt32BigEndian(buffer, cursor);

            frameHeader.TimeStampLowOrder = DataBitConverter.ToUInt32BigEndian(buffer, cursor);

            frameHeader.CapturedPackageSize = DataBitConverter.ToUInt16BigEndian(buffer, cursor);

            frameHeader.RealPackageSize = DataBitConverter.ToUInt16BigEndian(buffer, cursor);

            frameHeader.ServiceType = (ServiceType)DataBitConverter.ToByteBigEndian(buffer, cursor);

            frameHeader.Direction = (SnifferDirection)DataBitConverter.ToByteBigEndian(buffer, cursor);

            UInt32 serviceSessionMappingIdentityUnreversed = DataBitConverter.ToUInt32BigEndian(buffer, cursor);
            // Convert.ToInt16 throws OverflowException for values above 32767. The session map
            // turns the mapping identity back into a port number, the key of portsToFilter.
            Int32 serviceSessionMappingIdentity = sessionMap.GetSessionIdentity(Convert.ToInt16(serviceSessionMappingIdentityUnreversed));

            // A port not in portsToFilter, for example one unregistered after the packet was
            // captured, gives ServiceSessionIdentity 0 and leaves PortEntry unset.
            if (portsToFilter.ContainsKey(serviceSessionMappingIdentity))
            {
                frameHeader.ServiceSessionIdentity = (UInt32)portsToFilter[serviceSessionMappingIdentity].ServiceSessionIdentity;
                frameHeader.PortEntry = portsToFilter[serviceSessionMappingIdentity];
            }
            else
            {
                frameHeader.ServiceSessionIdentity = 0;
            }

            // The filter mode comes from the caller, not from byte 19 of the buffer.
            frameHeader.FilterMode = filterMode;

            // From offset 19 the cursor skips the filter-mode byte and byte 20, so MediaType is
            // read from offset 21, the second byte after the header.
            cursor.ArrayIndex += 2;

            frameHeader.MediaType = DataBitConverter.ToByteBigEndian(buffer, cursor);

            return frameHeader;
        }

        /// <summary>
        /// Same parse as CreatePreBuffer, but into a caller-supplied header that is created when
        /// null and returned through ref. Every field except PortEntry is overwritten, so an
        /// unmatched packet keeps the PortEntry from the header's previous use.
        /// </summary>
        public void UpdateFrameHeader(Byte[] buffer, IPSniffingFilter filterMode, ref IPSnifferFrameHeader frameHeader)
        {
            if (frameHeader == null)
            {
                frameHeader = new IPSnifferFrameHeader();
            }
            var cursor = new Cursor<Byte>(buffer.Length, false);

            cursor.ArrayIndex += 1;

            frameHeader.TimeStampHighOrder = DataBitConverter.ToUInt32BigEndian(buffer, cursor);

            frameHeader.TimeStampLowOrder = DataBitConverter.ToUInt32BigEndian(buffer, cursor);

            frameHeader.CapturedPackageSize = DataBitConverter.ToUInt16BigEndian(buffer, cursor);

            frameHeader.RealPackageSize = DataBitConverter.ToUInt16BigEndian(buffer, cursor);

            frameHeader.ServiceType = (ServiceType)DataBitConverter.ToByteBigEndian(buffer, cursor);

            frameHeader.Direction = (SnifferDirection)DataBitConverter.ToByteBigEndian(buffer, cursor);

            UInt32 serviceSessionMappingIdentity = DataBitConverter.ToUInt32BigEndian(buffer, cursor);

            var sessionIdentity = sessionMap.GetSessionIdentity(Convert.ToInt16(serviceSessionMappingIdentity));

            if (portsToFilter.ContainsKey(sessionIdentity))
            {
                frameHeader.ServiceSessionIdentity = (UInt32)portsToFilter[sessionIdentity].ServiceSessionIdentity;
                frameHeader.PortEntry = portsToFilter[sessionIdentity];
            }
            else
            {
                frameHeader.ServiceSessionIdentity = 0;
            }

            frameHeader.FilterMode = filterMode;

            cursor.ArrayIndex += 2;

            frameHeader.MediaType = DataBitConverter.ToByteBigEndian(buffer, cursor);
        }

        /// <summary>
        /// Creates the buffer.
        /// </summary>
        /// <param name="packet">The packet.</param>
        /// <param name="packetData">The packet data.</param>
        /// <param name="serviceType">Type of the service.</param>
        /// <param name="direction">The direction.</param>
        /// <param name="serviceSessionIdentity">The service session identify.</param>
        /// <param name="buffer">The buffer.</param>
        /// <param name="packetSize">Size of the packet.</param>
        private void CreateBuffer(HNPacket packet, IntPtr packetData, ServiceType serviceType, SnifferDirection direction, Int32 serviceSessionIdentity, out Byte[] buffer, UInt32 packetSize)
        {
            // Builds one frame: a 20-byte big-endian header followed by packetSize bytes copied
            // from the native packet data.
            var array = new NORRIRA.Core.Data((Int32)packetSize + IPv4HeaderLength);
            buffer = array.GetInternalData();

            buffer[HeaderTypeByteAddress] = IPSniffHeaderType;

            // The 64-bit timestamp is split into two 32-bit halves; for example 0x0000000100000002
            // gives high 1 and low 2.
            var timeStampHighOrder = (UInt32)(packet.TimeStamp >> 32);
            var timeStampLowOrder = (UInt32)(packet.TimeStamp & UInt32.MaxValue);

            DataBitConverter.FromUInt32BigEndian(timeStampHighOrder, buffer, TimeStampHighOrderByteAddress);
            DataBitConverter.FromUInt32BigEndian(timeStampLowOrder, buffer, TimeStampLowOrderByteAddress);
            // Captured size is the copied length and real size is the packet's full size; both are
            // cut to 16 bits, so 70000 would be written as 4464.
            DataBitConverter.FromUInt16BigEndian((UInt16)packetSize, buffer, CapturedPacketSizeByteAddress);
            DataBitConverter.FromUInt16BigEndian((UInt16)packet.PacketSize, buffer, RealPacketSizeByteAddress);
            buffer[ServiceTypeByteAddress] = (Byte)serviceType;
            buffer[IPSnifferDirectionByteAddress] = (Byte)direction;

            // Byte 19 is always set to the UDP filter mode, whatever the packet's protocol.
            buffer[IPSnifferFilterModeByteAddress] = (Byte)IPSniffingFilter.UDP;
            // The value written is whatever the caller passes; OnPacketsReceive passes the mapping
            // identity from the packet mark, which the parsers map back to a port.
            DataBitConverter.FromUInt32BigEndian((UInt32)serviceSessionIdentity, buffer, ServiceSessionIdentityByteAddress);

            // Copies packetSize bytes from the native pointer to offset 20, so packetSize must not
            // exceed the bytes behind packetData.
            Marshal.Copy(packetData, buffer, HeaderSize, (Int32)packetSize);
        }

        /// <summary>
        /// Creates the filter.
        /// </summary>
        private void CreateFilter()
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.CreateFilter");

            // Number of BPF instructions each per-port block emits, used to size the jumps that
            // skip whole sections; it counts instructions, not bytes.
            const Int32 instructionSize = 8;

            // Without initialization or a local address no program is built, and the existing user
            // filter is only deactivated.
            if (this.isInitialized && this.localIpAddress != null)
            {
                var filter = new BerkeleyPacketFilter();
                ICollection<PortEntry> ports;
                int portIdentity;

                // With N ports the program has 28 + 16N instructions: 14 before the outgoing
                // blocks, 8N outgoing, 10 for the destination check, 8N incoming and a
                // 4-instruction tail.
                lock (this.portsToFilter)
                {
                    ports = this.portsToFilter.Values;
                }

                // Scratch word 0 holds the mark that the tail stamps on accepted packets. It
                // starts as Encode(1, 0, 0), so a packet from the local address that matches no
                // port is still accepted, with identity 0.
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(1, 0, 0));
                filter.StoreValue(0);
                // Offset 12 is the EtherType, and anything other than IPv4 (0x0800) jumps to the
                // final RET 0, which rejects it. Offsets count from the following instruction, so
                // with N = 1 the jump at instruction 3 skips 39 to reach 43.
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.FixedOffset, 12);
                filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, 0x0800, 0, 23 + (ports.Count * instructionSize * 2));
                // The half-word at offset 20 is the IPv4 flags and fragment offset; a non-zero
                // fragment offset (mask 0x1FFF) also jumps to RET 0, so only unfragmented packets
                // or first fragments are kept.
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.FixedOffset, IPv4HeaderLength);
                filter.Jump(FilterJumpEqualityComparer.BitwiseAnd, FilterCompareValueType.Constant, 0x1FFF, 21 + (ports.Count * instructionSize * 2), 0);
                var ipBytes = localIpAddress.GetAddressBytes();
                // Offsets 26–29 are the IPv4 source address, compared byte by byte with the local
                // address; a mismatch jumps to instruction 14 + 8N, the start of the destination
                // check, for example 6 + 8N past instruction 7 for the first byte.
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 26);
                filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[0], 0, 6 + (ports.Count * instructionSize));
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 27);
                filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[1], 0, 4 + (ports.Count * instructionSize));
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 28);
                filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[2], 0, 2 + (ports.Count * instructionSize));
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 29);
                // With no ports a full source match skips 10 to instruction 24, the tail, keeping
                // the mark Encode(1, 0, 0).
                Int32 addressJumpTrue = ports.Count > 0 ? 0 : 10;
                filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[3], addressJumpTrue, ports.Count * instructionSize);

                portIdentity = 0;
                foreach (var entry in ports)
                {
                    // Loads X with the IPv4 header length, four times the low nibble of the byte
                    // at offset 14, so the port loads below reach the transport header after any
                    // IP options.
                    filter.LoadValue(FilterLoadType.IndexRegister, FilterSize.Byte, FilterAddressingMode.LowHalfByte, IPSnifferDirectionByteAddress);
                    // Offset 23 is the IPv4 protocol byte, compared with 6 for TCP or 17 for UDP.
                    filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 23);

                    var protocol = entry.PortType == TransportType.Tcp ? (Byte)6 : (Byte)17;

                    // The value is used as the false-branch distance. In blocks before the last, 5
                    // on a protocol mismatch and 3 on a port mismatch both reach the next block;
                    // in the last block, 15 + 8N and 13 + 8N reach the tail at 24 + 16N and keep
                    // the stored mark.
                    Int32 jumpTrue = portIdentity + 1 == ports.Count ? 15 + (ports.Count * instructionSize) : 5;

                    filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, protocol, 0, jumpTrue);

                    // In this source-is-local section a local port is the TCP or UDP source port
                    // at X + 14, and a remote port is the destination port at X + 16.
                    var offset = entry.IsLocalPort ? 0 : 2;
                    filter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.VariableOffset, IPSnifferDirectionByteAddress + offset);

                    jumpTrue -= 2;

                    filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, entry.Port, 0, jumpTrue);

                    // On a match the mark becomes Encode(1, service type, mapping identity) and is
                    // stored in scratch word 0, which Decode later splits apart.
                    filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(1, (Byte)entry.Identity, entry.ServiceSessionMappingIdentity));

                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "    {0} {1} {2} {3} {4}", entry.Port, entry.PortType, entry.Identity, entry.ServiceSessionIdentity, entry.ServiceSessionMappingIdentity);

                    filter.StoreValue(0);

                    // Unconditional jump to the tail at 24 + 16N: block k of N skips the remaining
                    // N − 1 − k blocks, the 10 destination-check instructions and all N incoming
                    // blocks. With N = 2, the jump at instruction 21 skips 34 to reach 56.
                    jumpTrue = ((ports.Count - 1 - portIdentity) * instructionSize) + 10 + (ports.Count * instructionSize);
                    filter.JumpAlways(jumpTrue);
                    portIdentity++;
                }

                // Destination section, reached when the source address is not local: the stored
                // mark is reset to Encode(2, 0, 0), and offsets 30–33, the IPv4 destination
                // address, are compared with the local address.
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(2, 0, 0));
                filter.StoreValue(0);
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 30);
                filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[0], 0, 8 + (ports.Count * instructionSize));
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 31);
                filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[1], 0, 6 + (ports.Count * instructionSize));
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 32);
                filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[2], 0, 4 + (ports.Count * instructionSize));
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 33);
                filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[3], 0, 3 + (ports.Count * instructionSize));

                portIdentity = 0;
                foreach (var entry in ports)
                {
                    filter.LoadValue(FilterLoadType.IndexRegister, FilterSize.Byte, FilterAddressingMode.LowHalfByte, IPSnifferDirectionByteAddress);
                    filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 23);

                    var protocol = entry.PortType == TransportType.Tcp ? (Byte)6 : (Byte)17;

                    filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, protocol, 0, 5);

                    // Here the roles swap: a local port is the destination port at X + 16, and a
                    // remote port is the source port at X + 14. A protocol mismatch jumps 5 and a
                    // port mismatch jumps 3, both landing on the next block or, after the last, on
                    // the tail.
                    var offset = entry.IsLocalPort ? 2 : 0;
                    filter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.VariableOffset, IPSnifferDirectionByteAddress + offset);

                    filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, entry.Port, 0, 3);

                    // A match stores Encode(2, service type, mapping identity) as the mark.
                    filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(2, (Byte)entry.Identity, entry.ServiceSessionMappingIdentity));

                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "    {0} {1} {2} {3} {4} IsLocalPort = {5}", entry.Port, entry.PortType, entry.Identity, entry.ServiceSessionIdentity, entry.ServiceSessionMappingIdentity, entry.IsLocalPort);

                    filter.StoreValue(0);

                    // Jumps over the remaining N − 1 − k incoming blocks to the tail at 24 + 16N.
                    Int32 jumpTrue = ((ports.Count - 1 - portIdentity) * instructionSize);
                    filter.JumpAlways(jumpTrue);
                    portIdentity++;
                }
                // Tail: scratch word 0 is loaded and stamped on the packet as its mark, which
                // OnPacketsReceive reads back, and the packet is accepted with truncateSize bytes.
                // The final RET 0 is the reject target of the earlier jumps.
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.ScratchMemory, 0);
                filter.MarkWithAccumulatorValue();
                filter.Return(FilterReturnType.Constant, truncateSize);
                filter.Return(FilterReturnType.Constant, 0);
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "    Successfully addded filter");

                // The previous program is cleared and disposed before the adapter switches to the
                // new one.
                if (networkAdapter.UserFilter != null)
                {
                    networkAdapter.UserFilter.Clear();
                    networkAdapter.UserFilter.Dispose();
                }

                networkAdapter.UserFilter = filter.UserFilter;
                networkAdapter.UserFilterActive = true;
            }
            else
            {
                // Any earlier program stays attached but is marked inactive.
                networkAdapter.UserFilterActive = false;
            }

            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.CreateFilter finished");
        }

        /// <summary>
        /// Creates the filter used for streaming services.
        /// </summary>
        private void CreateFilterStreaming()
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.CreateFilter");

            const int instructionSize = 8;

            // Emits the same instruction sequence as CreateFilter, with the same size of 28 + 16N,
            // except for where the outgoing blocks exit.
            if (this.localIpAddress != null && this.isInitialized)
            {
              var filter = new BerkeleyPacketFilter();
              int portIdentity;
              ICollection<PortEntry> ports = this.portsToFilter.Values;

              filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(1, 0, 0));
              filter.StoreValue(0);
              filter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.FixedOffset, 12);
              filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, 0x0800, 0, 23 + (ports.Count * instructionSize * 2));
              filter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.FixedOffset, IPv4HeaderLength);
              filter.Jump(FilterJumpEqualityComparer.BitwiseAnd, FilterCompareValueType.Constant, 0x1FFF, 21 + (ports.Count * instructionSize * 2), 0);
              var ipBytes = localIpAddress.GetAddressBytes();
              filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 26);
              filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[0], 0, 6 + (ports.Count * instructionSize));
              filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 27);
              filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[1], 0, 4 + (ports.Count * instructionSize));
              filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 28);
              filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[2], 0, 2 + (ports.Count * instructionSize));
              filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 29);
              var addressJumpTrue = ports.Count > 0 ? 0 : 10;
              filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[3], addressJumpTrue, ports.Count * instructionSize);

              portIdentity = 0;
              foreach (var entry in ports)
              {
                filter.LoadValue(FilterLoadType.IndexRegister, FilterSize.Byte, FilterAddressingMode.LowHalfByte, IPSnifferDirectionByteAddress);
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 23);

                var protocol = entry.PortType == TransportType.Tcp ? (Byte)6 : (Byte)17;

                // In the last outgoing block the false-branch distances are 15 and then 13, both
                // landing on instruction 24 + 8N, the first incoming port block, rather than on
                // the tail.
                var jumpTrue = portIdentity + 1 == ports.Count ? ((ports.Count - 1 - portIdentity) * instructionSize) + 10 + 5 : 5;

                filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, protocol, 0, jumpTrue);

                var offset = entry.IsLocalPort ? 0 : 2;
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.VariableOffset, IPSnifferDirectionByteAddress + offset);

                jumpTrue -= 2;

                filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, entry.Port, 0, jumpTrue);

                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(1, (Byte)entry.Identity, entry.ServiceSessionMappingIdentity));

                filter.StoreValue(0);

                // Matched outgoing blocks also jump to instruction 24 + 8N, skipping the
                // destination-address check. A packet from the local address is therefore tested
                // against the incoming blocks too, and a match there replaces the stored mark with
                // the Encode(2, …) code. With N = 2, the jump at instruction 21 skips 18 to reach
                // 40.
                jumpTrue = ((ports.Count - 1 - portIdentity) * instructionSize) + 10;
                filter.JumpAlways(jumpTrue);
                portIdentity++;
              }

              filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(2, 0, 0));
              filter.StoreValue(0);
              filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 30);
              filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[0], 0, 8 + (ports.Count * instructionSize));
              filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 31);
              filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[1], 0, 6 + (ports.Count * instructionSize));
              filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 32);
              filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[2], 0, 4 + (ports.Count * instructionSize));
              filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 33);
              filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, ipBytes[3], 0, 3 + (ports.Count * instructionSize));

              portIdentity = 0;
              foreach (var entry in ports)
              {
                filter.LoadValue(FilterLoadType.IndexRegister, FilterSize.Byte, FilterAddressingMode.LowHalfByte, IPSnifferDirectionByteAddress);
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Byte, FilterAddressingMode.FixedOffset, 23);

                var protocol = entry.PortType == TransportType.Tcp ? (Byte)6 : (Byte)17;

                filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, protocol, 0, 5);

                // As in CreateFilter, the incoming blocks read the destination port for a local
                // port and the source port for a remote one.
                var offset = entry.IsLocalPort ? 2 : 0;
                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.HalfWord, FilterAddressingMode.VariableOffset, IPSnifferDirectionByteAddress + offset);

                filter.Jump(FilterJumpEqualityComparer.Equal, FilterCompareValueType.Constant, entry.Port, 0, 3);

                filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.Constant, DecodingUtility.Encode(2, (Byte)entry.Identity, entry.ServiceSessionMappingIdentity));

                filter.StoreValue(0);

                var jumpTrue = ((ports.Count - 1 - portIdentity) * instructionSize);
                filter.JumpAlways(jumpTrue);
                portIdentity++;
              }

              filter.LoadValue(FilterLoadType.Accumulator, FilterSize.Word, FilterAddressingMode.ScratchMemory, 0);
              filter.MarkWithAccumulatorValue();
              filter.Return(FilterReturnType.Constant, truncateSize);
              filter.Return(FilterReturnType.Constant, 0);
              Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "    Successfully addded filter");

              if (networkAdapter.UserFilter != null)
              {
                networkAdapter.UserFilter.Clear();
                networkAdapter.UserFilter.Dispose();
              }

              networkAdapter.UserFilter = filter.UserFilter;
              networkAdapter.UserFilterActive = true;
            }
            else
            {
              networkAdapter.UserFilterActive = false;
            }

            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.MicroOlapPacketProvider.CreateFilter finished");
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <returns>True is successful, False otherwise.</returns>
        private Boolean Initialize(Action<ErrorCause> reportErrorCallback)
        {
            // The PSSDK work runs on a separate thread that is set to STA below and then joined,
            // so callers block until it ends. Any exception inside it is caught and dropped, which
            // leaves isInitialized as it was and reports nothing.
            var thread = new Thread(() =>
                                    {
                                        PSSDKRES errorCode;
                                        try
                                        {
                                            // Drops any previous configuration, because
                                            // OnConfigChange attaches a new one only while none is
                                            // attached.
                                            if (networkAdapter.ConfigHandle != null)
                                            {

                                                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.PssdkErrorHandler.Initialize configHandle.Dispose()");

                                                networkAdapter.ConfigHandle.Dispose();
                                                networkAdapter.ConfigHandle = null;
                                            }

                                            // initialize service.
                                            manager.OnConfigChange += OnConfigChange;

                                            // An initialized manager only refreshes its adapter
                                            // list; otherwise it is initialized. A failure is
                                            // traced here and reported below.
                                            if (manager.IsInitialized)
                                            {
                                                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.PssdkErrorHandler.Initialize manager.IsInitialized");
                                                errorCode = manager.RefreshAdapterList();
                                                if (errorCode != PSSDKRES.hrSUCCESS)
                                                {
                                                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Equipment.IpSniffing.PssdkErrorHandler.Initialize RefreshAdapterList failed, errorCode={0}", errorCode);
                                                }
                                            }
                                            else
                                            {
                                                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.PssdkErrorHandler.Initialize manager.Initialize");
                                                errorCode = manager.Initialize();
                                                if (errorCode != PSSDKRES.hrSUCCESS)
                                                {
                                                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Equipment.IpSniffing.PssdkErrorHandler.Initialize Initialize failed, errorCode={0}", errorCode);
                                                }
                                            }

                                            // Through short-circuiting, EnsureWanMonitorState runs
                                            // only when the manager call succeeded and adapterName
                                            // equals the miniport device exactly; its errorCode
                                            // then goes into the message.
                                            if (errorCode != PSSDKRES.hrSUCCESS
                                                || (adapterName == MiniportDevice
                                                    && !EnsureWanMonitorState(out errorCode)))
                                            {
                                                reportErrorCallback(new ErrorCause(IPSnifferErrorCause.Create(
                                                        IPSnifferErrorType.Unknown),
                                                        FormatErrorMessage(errorCode, Properties.Resources.IPSnifferFailedToInitialize)));
                                            }
                                            else
                                            {
                                                if (networkAdapter.ReceiveQueue != null)
                                                {
                                                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.PssdkErrorHandler.Initialize configHandle.ReceiveQueue.Dispose()");

                                                    networkAdapter.ReceiveQueue.Dispose();
                                                }

                                                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Equipment.IpSniffing.PssdkErrorHandler.Initialize manager.ReceiveQueue = new HNQueue();");

                                                // A fresh receive queue of 10,000 items replaces any
                                                // earlier one; it hands packets to OnPacketsReceive
                                                // in batches, ordered by id.
                                                networkAdapter.ReceiveQueue = new HNQueue();
                                                networkAdapter.ReceiveQueue.ItemsCount = 10000;
                                                networkAdapter.ReceiveQueue.ReceiveManyAtOnce = true;
                                                networkAdapter.ReceiveQueue.OnPacketsReceive += OnPacketsReceive;
                                                networkAdapter.ReceiveQueue.OrderingById = true;
                                                if (DataServicesConfiguration.IpSniffExperimentalFilter)
                                                {
                                                    networkAdapter.MacFilter = HNMacFilter.hnmfIP;
                                                }
                                                else
                                                {
                                                    networkAdapter.MacFilter = this.macFilter;
                                                }

                                                // Success needs both an adapter configuration
                                                // attached by OnConfigChange and an initialized
                                                // manager; a missing configuration, such as when no
                                                // adapter has the resolved name, is reported here.
                                                isInitialized = networkAdapter.ConfigHandle != null && manager.IsInitialized;

                                                if (!isInitialized)
                                                {
                                                    reportErrorCallback(new ErrorCause(IPSnifferErrorCause.Create(
                                                            IPSnifferErrorType.Unknown),
                                                            Properties.Resources.IPSnifferFailedToInitialize));
                                                }
                                            }

                                            // Unsubscribed so that later configuration changes no
                                            // longer touch networkAdapter.ConfigHandle.
                                            manager.OnConfigChange -= OnConfigChange;
                                        }
                                        catch
                                        {
                                        }
                                    });
            // The worker runs only when the instance is not initialized or the attached
            // configuration belongs to another adapter, so a repeated Start for the same adapter
            // skips it.
            if (!isInitialized || (networkAdapter.ConfigHandle.AdapterName != adapterName))
            {
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
            }
            return isInitialized;
        }

        /// <summary>
        /// Turns on NdisWan monitoring when it is off, refreshes the adapter list and reads the
        /// state back. It returns whether monitoring is on; errorCode is the refresh result, or
        /// hrSUCCESS when no refresh was needed, so a failed refresh with monitoring on still
        /// returns true.
        /// </summary>
        private Boolean EnsureWanMonitorState(out PSSDKRES errorCode)
        {
            errorCode = PSSDKRES.hrSUCCESS;
            Boolean monitorActive = manager.WanMonitorState;

            if (!monitorActive)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "NdisWan monitoring is not activated, please wait...");
                manager.WanMonitorState = true;

                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Polling manager.RefreshAdapterList()...");
                errorCode = manager.RefreshAdapterList();
                if (errorCode != PSSDKRES.hrSUCCESS)
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, @"polling failed, errorCode={0}", errorCode);
                }

                monitorActive = manager.WanMonitorState;
            }

            if (!monitorActive)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "NdisWan monitoring activation failed, safe exit");
            }

            return monitorActive;
        }

        /// <summary>
        /// Puts the PSSDK result code and the message on separate lines after a leading line break,
        /// formatted with the current culture.
        /// </summary>
        private static String FormatErrorMessage(PSSDKRES pssdkResult, String errorMessage)
        {
            return String.Format(CultureInfo.CurrentCulture, "\r\n{0}\r\n{1}", pssdkResult, errorMessage);
        }


        #region PSSDK Callbacks
        /// <summary>
        /// Called when [config change].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="configHandle">The config handle.</param>
        /// <param name="changeType">Type of the change.</param>
        private void OnConfigChange(Object sender, IntPtr configHandle, HNAdapterConfigChange changeType)
        {
            // Attaches the configuration from a full-change notification only while none is
            // attached, so the first configuration matching adapterName is kept and later
            // notifications are ignored.
            if (changeType == HNAdapterConfigChange.clAllChanges && networkAdapter.ConfigHandle == null)
            {
                networkAdapter.ConfigHandle = new HNAdapterConfig
                                              {
                                                  Handle = configHandle
                                              };

                // A configuration for a different adapter is disposed at once, which leaves the
                // slot free for the next notification.
                if (networkAdapter.ConfigHandle.AdapterName != adapterName)
                {
                    networkAdapter.ConfigHandle.Dispose();
                    networkAdapter.ConfigHandle = null;
                }
            }
        }

        /// <summary>
        /// Handles one batch of count native packet handles from the receive queue: each packet is
        /// decoded and passed on as a frame, then the whole batch goes back to the queue.
        /// </summary>
        private void OnPacketsReceive(Object sender, IntPtr thParam, IntPtr hPackets, uint count)
        {
            var packets = new IntPtr[count];
            Boolean lockToken = false;

            try
            {
                // This Monitor.Enter overload takes a lock token, so the finally block releases
                // the lock only if it was actually taken.
                Monitor.Enter(packetReceiveLock, ref lockToken);

                for (Int32 i = 0; i < count; i++)
                {
                    var packetHandle = IntPtr.Zero;
                    packetHandle = UnsafeHelper.GetArrayItem(hPackets, i);
                    // receivedPacket is re-pointed at the current handle, and the handle is kept
                    // for ReturnFreeItems.
                    receivedPacket.Handle = packetHandle;
                    
                    packets[i] = packetHandle;

                    SnifferDirection snifferDirection;
                    ServiceType serviceType;
                    Int16 serviceSessionMappingIdentity;
                    // The mark is the value that the filter tail stamped from scratch word 0,
                    // split into direction, service type and mapping identity.
                    DecodingUtility.Decode(receivedPacket.Mark, out snifferDirection, out serviceType, out serviceSessionMappingIdentity);

                    // Identity 0 comes from packets accepted without a port match, such as those
                    // keeping Encode(1, 0, 0); it is only traced, and the packet is still passed
                    // on.
                    if (serviceSessionMappingIdentity == 0)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "ServiceSesisonMappingIdentity is invalid: {0}", serviceSessionMappingIdentity.ToString());
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "ServiceSesisonMappingIdentity is valid: {0}", serviceSessionMappingIdentity.ToString());
                    }

                    Byte[] buffer2;
                    // IncPacketSize is passed as both the copy length and the captured size, and
                    // PacketSize as the real size.
                    CreateBuffer(receivedPacket, receivedPacket.PacketData, serviceType, snifferDirection, serviceSessionMappingIdentity, out buffer2, receivedPacket.IncPacketSize);
                    SendPacket(buffer2, buffer2.Length);
                }

                // The handles go back to the queue only after every frame has been copied out of
                // them.
                networkAdapter.ReceiveQueue.ReturnFreeItems(packets, count);
            }
            finally
            {
                if (lockToken)
                {
                    Monitor.Exit(packetReceiveLock);
                }
            }
        }
        #endregion

        /// <summary>
        /// Delivers the frame to the OnPacketReceived subscriber, if there is one; the call runs on
        /// the receive callback's thread while packetReceiveLock is held.
        /// </summary>
        private void SendPacket(Byte[] packet, Int32 size)
        {
            if (OnPacketReceived != null)
            {
                OnPacketReceived(packet, size);
            }
        }
    }
}
