/*
 * Enumerations that label sniffed IP traffic: the protocol of a sniffer message, each member with
 * a short protocol name in its Description attribute; the IPv6 next-header codes; the direction of
 * a TCP exchange; and the TCP service named by its port.
 */
using System.ComponentModel;
using System.Text;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// The members run 0 to 24 in order, with Undefined set apart at 255, so every value fits in
    /// one byte.
    /// </summary>
    [TypeConverter(typeof(DataProtocolConverter))]
    public enum IPSnifferMessageType : int
    {
        [Description("PPP LCP")]
        PppLinkControl = 0,
        [Description("PPP PAP")]
        PppPasswordAuthentication = 1,
        [Description("PPP CCP")]
        PppCompressionControl = 2,
        [Description("PPP CHAP")]
        PppChallengeHandshake = 3,
        [Description("PPP IPCP")]
        PppIP = 4,
        [Description("TCP")]
        Tcp = 5,
        [Description("UDP")]
        Udp = 6,
        [Description("SNMP")]
        Snmp = 7,
        [Description("IP")]
        IP = 8,
        [Description("NBNS")]
        Nbns = 9,
        [Description("DNS")]
        Dns = 10,
        [Description("ICMP")]
        Icmp = 11,
        [Description("HTTP")]
        Http = 12,
        [Description("FTP")]
        Ftp = 13,
        [Description("FTP-DATA")]
        FtpData = 14,
        [Description("BOOTP")]
        Bootp = 15,
        [Description("NBDS")]
        Nbds = 16,
        [Description("RTP")]
        Rtp = 17,
        [Description("RTSP")]
        Rtsp = 18,
        [Description("RTCP")]
        Rtcp = 19,
        [Description("IPV6")]
        IPVersion6 = 20,
        [Description("IGMP")]
        Igmp = 21,
        [Description("WTP")]
        Wtp = 22,
        [Description("SOLSAREN")]
        Solsaren = 23,
        [Description("HTTPS")]
        Https = 24,
        [Description("")]
        Undefined = 255
    }

    public enum IPv6ExtensionHeader:int
    {
        /// <summary>
        /// These are the IANA next-header numbers: 0x11 is 17 (UDP), 0x2B is 43 (routing), 0x2C is
        /// 44 (fragment), 0x32 is 50 (ESP), 0x33 is 51 (AH) and 0x3C is 60 (destination options).
        /// </summary>
        HopByHopExtentionHeader = 0x00,
        Tcp=0x06,
        Udp=0x11,
        RoutingHeader =0x2B,
        FragmentHeader  =0x2C,
        EncapsulatingSecurityPayloadHeader  =0x32,
        AuthenticationHeader =0x33,
        DestinationOptionsHeader =0x3C,
    }

    public enum TcpDirection
    {
        None,
        Request,
        Response,
        Data,
        // Other names the code gives: a request travels uplink from the client, a response downlink from the server.
        Uplink = Request,
        Downlink = Response,
        Client = Request,
        Server = Response
    }
    public enum TcpType
    {
        /// <summary>
        /// The values are the well-known TCP ports, 80 for HTTP and 21 for FTP control, so a port
        /// number cast to this enum names its service; none (0) is no port.
        /// </summary>
        none = 0,
        Http = 80,
        Ftp = 21
    }

}
