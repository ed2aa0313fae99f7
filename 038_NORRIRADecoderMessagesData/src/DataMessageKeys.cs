namespace NORRIRA.Decoder.Messages.Data
{
    // Written for this build: the values that the data messages' [ParentMessage] keys and lookups name and that stood
    // nowhere. Each is the number that the parent's IdentifyMessage looks its children up with (noted beside it).

    /// <summary>The children of the TCP message (looked up by the sniffer's service type) and of the HTTP message
    /// (looked up by direction).</summary>
    public enum TcpChildMessages
    {
        FtpDownloadData = (int)ServiceType.FtpDownloadData,
        Http = (int)ServiceType.Http,
        HttpRequest = (int)TcpDirection.Uplink
    }

    /// <summary>The EtherTypes (and PPP protocol numbers) the Ethernet message looks its children up with.</summary>
    public enum EtherType
    {
        PPP_PasswordAuthentication = 0xC023,

        // The EtherType of IPv4 (IEEE 802), which the data-service equipment's (345) sniffer writes into frames.
        IPv4 = 0x0800
    }

    /// <summary>The IP protocol numbers the IP message looks its children up with.</summary>
    public enum IPProtocol
    {
        Udp = 17
    }

    /// <summary>The key the data object reports stand under (their parent reaches them by their identity; guess: 0,
    /// as their siblings').</summary>
    public enum DataMessageTypeCode
    {
        DataObject = 0
    }

    /// <summary>The key of the Wi-Fi message under the Ethernet message, which creates it by its type when no EtherType
    /// matches (guess: 0, an 802.3 length no frame carries).</summary>
    public enum SipMessageTypeCode
    {
        Ethernet = 0
    }

    /// <summary>How the sniffer message looks its child up. Its only child, the Ethernet message, stands under
    /// ServiceType.EthType, so the value carries that number (guess).</summary>
    public enum MessageOptions
    {
        UndefinedSubMessageAllowed = (int)ServiceType.EthType
    }

    public partial class TcpMessage
    {
        /// <summary>Children of the TCP message, looked up by the sniffer's service type (the HTTP child is the secure
        /// one: plain HTTP goes to HttpMessage).</summary>
        public enum TcpRouting
        {
            FtpSrv = (int)ServiceType.FtpDownloadControl,
            FtpClnt = (int)ServiceType.FtpUploadControl,
            RTSP = (int)ServiceType.RtspStreaming,
            HTTP = (int)ServiceType.Https
        }
    }

    public partial class UdpMessage
    {
        /// <summary>Children of the UDP message, looked up by port.</summary>
        public enum UdpRouting
        {
            NBDS = 138
        }
    }

    public partial class SipMessage
    {
        /// <summary>The directions that the HTTPS message looks its children up with.</summary>
        public enum SipRouting
        {
            Client = (int)TcpDirection.Client,
            Server = (int)TcpDirection.Server
        }
    }

    public partial class HttpRequestMessage
    {
        /// <summary>Children of the HTTP request message, looked up by the request's method.</summary>
        public enum HttpRoutingType
        {
            HttpConnect = (int)HttpRequest.Connect
        }
    }
}
