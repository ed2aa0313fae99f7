using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Equipment.Frames.Data;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    /// <summary>
    /// Keeps, for the sniffer, the state of each service session (written from <see cref="IpSniffer"/>, its caller; the
    /// class stood nowhere): the TCP connection of each registered port, the payload counted per session, its idle
    /// checks (data stalls) and its KPI event markers.
    /// </summary>
    internal class IpSnifferPacketProcessor
    {
        private readonly DataServiceMediator mediator;
        private readonly Dictionary<int, DataPayloadSession> payloadSessions = new Dictionary<int, DataPayloadSession>();
        private readonly Dictionary<int, ConnectionInformation> connections = new Dictionary<int, ConnectionInformation>();
        private readonly Dictionary<int, HashSet<ServiceType>> eventCheckers = new Dictionary<int, HashSet<ServiceType>>();
        private readonly IpSnifferEventChecker eventChecker = new IpSnifferEventChecker();

        public IpSnifferPacketProcessor(DataServiceMediator mediator)
        {
            this.mediator = mediator;
            this.eventChecker.OnKpiTriggerMarker = (marker, frame, serviceType) =>
            {
                var handler = this.OnKpiTriggerMarker;
                if (handler != null)
                {
                    handler(marker, frame, serviceType);
                }
            };
        }

        public Action<PacketEvent, Frame> OnPacketEvent { get; set; }

        public Action<DataServicesKpiMarker, Frame, ServiceType> OnKpiTriggerMarker { get; set; }

        /// <summary>The largest delay seen, in milliseconds, between a packet's capture time and its processing.</summary>
        public double HighestLag { get; private set; }

        /// <summary>The delay, in milliseconds, of the last packet processed.</summary>
        public double CurrentLag { get; private set; }

        /// <summary>Payload bytes received since the sniffer last reported them (it resets the count).</summary>
        public long AccumulatedDataDownlink { get; set; }

        /// <summary>Payload bytes sent since the sniffer last reported them (it resets the count).</summary>
        public long AccumulatedDataUplink { get; set; }

        private static TimeSpan GuardTime
        {
            get { return TimeSpan.FromSeconds(DataServicesConfiguration.IpSniffStallGuardTimeSec); }
        }

        /// <summary>
        /// Notes that the session's packets of <paramref name="serviceType"/> are checked for event markers (the markers are
        /// registered on the event checker by the services; none are registered here).
        /// </summary>
        public void RegisterEventChecker(int serviceSessionIdentity, ServiceType serviceType)
        {
            HashSet<ServiceType> types;
            if (!this.eventCheckers.TryGetValue(serviceSessionIdentity, out types))
            {
                this.eventCheckers[serviceSessionIdentity] = types = new HashSet<ServiceType>();
            }

            types.Add(serviceType);
        }

        public void RemoveEventChecker(int serviceSessionIdentity)
        {
            this.eventCheckers.Remove(serviceSessionIdentity);
            this.eventChecker.RemoveEventMarker(serviceSessionIdentity);
        }

        public void CreateDataPayloadSession(PortEntry portEntry)
        {
            if (!this.payloadSessions.ContainsKey(portEntry.ServiceSessionIdentity))
            {
                // Guess: the stall guard time also bounds the idle time (no other setting names a maximum).
                this.payloadSessions[portEntry.ServiceSessionIdentity] = new DataPayloadSession(
                    portEntry.ServiceSessionIdentity, portEntry.Identity, this.mediator == null ? null : this.mediator.DataChannelLabel, GuardTime, GuardTime);
            }
        }

        public void RemoveDataPayloadSession(int serviceSessionIdentity)
        {
            this.payloadSessions.Remove(serviceSessionIdentity);
        }

        /// <summary>Forgets the TCP connection followed on the port.</summary>
        public void CleanupConnectionHandlingForPort(PortEntry portEntry)
        {
            this.connections.Remove(portEntry.GetHashCode());
        }

        public DataPayloadSession GetDataPayloadSession(int serviceSessionIdentity)
        {
            DataPayloadSession session;
            this.payloadSessions.TryGetValue(serviceSessionIdentity, out session);
            return session;
        }

        /// <summary>The payload frames of the session (of every session for 0) that have new payload.</summary>
        public IEnumerable<Frame> CreateDataPayloadFrames(int serviceSessionIdentity)
        {
            var sessions = serviceSessionIdentity == 0
                ? this.payloadSessions.Values.ToList()
                : this.payloadSessions.Where(s => s.Key == serviceSessionIdentity).Select(s => s.Value).ToList();
            var frames = sessions.Select(s => s.CreateDataPayloadFrame()).Where(f => f != null).ToList();
            if (serviceSessionIdentity != 0)
            {
                this.payloadSessions.Remove(serviceSessionIdentity);
                foreach (var key in this.connections.Where(c => c.Value.SessionIdentity == serviceSessionIdentity).Select(c => c.Key).ToList())
                {
                    this.connections.Remove(key);
                }
            }

            return frames;
        }

        /// <summary>Reports the idle-time frames of the sessions that stall (data stall events).</summary>
        public void CheckSessionsIdleTime()
        {
            foreach (var session in this.payloadSessions.Values.ToList())
            {
                foreach (var frame in session.CheckIdle())
                {
                    var handler = this.OnPacketEvent;
                    if (handler != null)
                    {
                        handler(PacketEvent.DataStall, frame);
                    }
                }
            }
        }

        public ConnectionInformation GetConnectionInfo(PortEntry portEntry)
        {
            if (portEntry == null)
            {
                return null;
            }

            ConnectionInformation connection;
            var key = portEntry.GetHashCode();
            if (!this.connections.TryGetValue(key, out connection))
            {
                connection = new ConnectionInformation(0, UtcTime.Now, GuardTime, GuardTime, portEntry.ServiceSessionIdentity, portEntry.Port);
                this.connections[key] = connection;
            }

            return connection;
        }

        /// <summary>Counts the packet's payload on its connection and session and checks the filtered frame's markers.</summary>
        public DataFrame ProcessPacket(DataFrame frame, PacketFrame packetFrame)
        {
            var header = packetFrame.FrameHeader;
            var information = packetFrame.FrameInformation;
            if (information != null && information.FrameTime != null)
            {
                var lag = (DateTime.UtcNow - information.FrameTime.ConvertedTime.ToUniversalTime()).TotalMilliseconds;
                this.CurrentLag = lag;
                if (header.Direction == SnifferDirection.Downlink)
                {
                    this.AccumulatedDataDownlink += information.PayloadSize;
                }
                else if (header.Direction == SnifferDirection.Uplink)
                {
                    this.AccumulatedDataUplink += information.PayloadSize;
                }

                if (lag > this.HighestLag)
                {
                    this.HighestLag = lag;
                }
            }

            var connection = this.GetConnectionInfo(header.PortEntry);
            if (connection != null && information != null)
            {
                connection.ProcessPacket(packetFrame);
                var session = this.GetDataPayloadSession((int)header.ServiceSessionIdentity);
                if (session != null)
                {
                    session.UpdatePayload(connection, information);
                }
            }

            if (frame != null && this.eventCheckers.ContainsKey((int)header.ServiceSessionIdentity))
            {
                this.eventChecker.CheckEventMarker(frame, header);
            }

            return frame;
        }

        /// <summary>Signals a finished service once a packet captured after its end time arrives.</summary>
        public void CheckLastPacket(IPSnifferFrameHeader header, Dictionary<int, UtcTime> serviceFinishedTimes, Dictionary<int, EventWaitHandle> serviceFinishedHandles)
        {
            var serviceSessionIdentity = (int)header.ServiceSessionIdentity;
            UtcTime endTime;
            EventWaitHandle handle;
            long fileTime = ((long)header.TimeStampHighOrder << 32) | (header.TimeStampLowOrder & 0xFFFFFFFFL);
            if (serviceFinishedTimes.TryGetValue(serviceSessionIdentity, out endTime)
                && serviceFinishedHandles.TryGetValue(serviceSessionIdentity, out handle)
                && fileTime > 0
                && DateTime.FromFileTimeUtc(fileTime) >= endTime.ConvertedTime.ToUniversalTime())
            {
                handle.Set();
            }
        }
    }
}
