namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Written for this build: the session of the network connection that a sniffed TCP or UDP packet belongs to, which
    /// 078's formatters read (its PayloadType names the formatter of the packet's payload). It stood nowhere; guess: the
    /// payload type is the service type that the IP sniffer header gives the packet.
    /// </summary>
    public sealed class NetworkConnectSession
    {
        public NetworkConnectSession(ServiceType payloadType)
        {
            PayloadType = payloadType;
        }

        public ServiceType PayloadType { get; private set; }

        internal static NetworkConnectSession Of(IPSnifferMessage message)
        {
            var header = message.IpSnifferHeader;
            return new NetworkConnectSession(header != null && header.OptionalServiceType.HasValue ? header.OptionalServiceType.Value : ServiceType.None);
        }
    }

    public partial class TcpMessage
    {
        public NetworkConnectSession NetworkConnectSessionOneToOne
        {
            get { return NetworkConnectSession.Of(this); }
        }
    }

    public partial class UdpMessage
    {
        public NetworkConnectSession NetworkConnectSessionOneToOne
        {
            get { return NetworkConnectSession.Of(this); }
        }
    }
}
