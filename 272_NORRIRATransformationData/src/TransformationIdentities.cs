namespace NORRIRA.Transformation.Data
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    // Written for this build: the names the transformation's filters read producers and messages by. They stood nowhere;
    // each names the identity that 038's (Data) and 269's (SIP) message classes carry, and the IP sniffer producer that
    // 038's IP sniffer decoder takes (the IPv6 format's producer is a free number, a guess).

    /// <summary>
    /// The producers of the IP sniffer's IPv4 and IPv6 packet formats.
    /// </summary>
    internal static class Constants
    {
        internal const ProducerIdentity ProducerIdIpSnifferFormat = ProducerIdentity.IPSniffer;
        internal const ProducerIdentity ProducerIdIpSnifferV6Format = ProducerIdentity.IPSnifferV6;
    }

    /// <summary>
    /// The producers of the UDP and SIP messages that the VoIP RTP filter follows: the IP sniffer's.
    /// </summary>
    internal static class MessageIdentification
    {
        internal const ProducerIdentity NorriraDecoderUdp = ProducerIdentity.IPSniffer;
        internal const ProducerIdentity NorriraDecoderSip = ProducerIdentity.IPSniffer;
    }

    /// <summary>
    /// The IP sniffer messages that the fragment reassembly and the SIP filter take.
    /// </summary>
    internal static class IpSnifferMessages
    {
        internal const MessageIdentity IpFragment = MessageIdentity.IpIPFragmentMessage;
        internal const MessageIdentity UdpMessage = MessageIdentity.Udp;
        internal const MessageIdentity TcpMessage = MessageIdentity.Tcp;
    }

    /// <summary>
    /// The messages that the FTP filter and the ESP unwrapping take.
    /// </summary>
    internal static class MasterFileTableMessage
    {
        internal const MessageIdentity TcpMessage = MessageIdentity.Tcp;
        internal const MessageIdentity FtpControlMessage = MessageIdentity.IpFTPControlMessage;
        internal const MessageIdentity FtpDownloadControl = MessageIdentity.FtpDownloadControl;
        internal const MessageIdentity FtpUploadControl = MessageIdentity.FtpUploadControl;
        internal const MessageIdentity IpsecKeysMessage = MessageIdentity.IpsecKeys;
        internal const MessageIdentity IpMessage = MessageIdentity.IpMessage;
        internal const MessageIdentity SipRegisterRequest = MessageIdentity.SipRegisterRequest;
        internal const MessageIdentity SipRegisterResponse = MessageIdentity.SipRegisterResponse;
    }

    /// <summary>
    /// The type whose producer the WTP result reassembly takes (through <see cref="Ioc.IocTransformation"/>): the IP
    /// sniffer's WTP decoder provider, whose frames it reassembles and generates again.
    /// </summary>
    [ProducerIdentity(ProducerIdentity.IpSnifferVoipDecoderWtpProvider)]
    internal sealed class WtpResultReassembly
    {
    }
}

namespace NORRIRA.Globalization.Text
{
    /// <summary>
    /// Written for this build: the trace texts of the transformation (they stood nowhere; the text is a guess).
    /// </summary>
    internal static class MessageTexts
    {
        internal const string IpFragmentReassemblyFilterErrorMessage = "The IP fragment reassembly filter failed: {0}";
    }
}
