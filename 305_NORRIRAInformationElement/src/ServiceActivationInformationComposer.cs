namespace NORRIRA.InformationElement
{
    using System;
    using System.Net;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.Internal;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Data;

    // Each method builds exactly one event from the caller's time and this composer's
    // ProviderInstanceIdentity, then hands it to Send at once. No clock is read and no state is
    // kept here, so events keep the measurement time. Nothing here checks that a start precedes
    // its end, and a repeated call sends a repeated event. The attribute list is written by hand
    // and is not derived from the methods below, so the two are kept in step only manually. They
    // do not pair one to one: FTP download lists Fail and Success, while FTP upload lists Started
    // and Success.
    [ComposesInformationElement(InformationElementIdentity.ServiceFtpDownloadFail)]
    [ComposesInformationElement(InformationElementIdentity.ServiceFtpDownloadSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceFtpUploadStarted)]
    [ComposesInformationElement(InformationElementIdentity.ServiceFtpUploadSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceHttpDownloadFails)]
    [ComposesInformationElement(InformationElementIdentity.ServiceHttpDownloadSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceHttpPostStarted)]
    [ComposesInformationElement(InformationElementIdentity.ServiceHttpPostSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceWapBrowsingConnectionFail)]
    [ComposesInformationElement(InformationElementIdentity.ServiceWapBrowsingStarted)]
    [ComposesInformationElement(InformationElementIdentity.ServiceWapBrowsingSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceMmsReceivingFail)]
    [ComposesInformationElement(InformationElementIdentity.ServiceMmsReceivingSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceMmsSendFail)]
    [ComposesInformationElement(InformationElementIdentity.ServiceMmsSendSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceStreamingStartingFail)]
    [ComposesInformationElement(InformationElementIdentity.ServiceStreamingStarted)]
    [ComposesInformationElement(InformationElementIdentity.ServicePingFail)]
    [ComposesInformationElement(InformationElementIdentity.ServicePingSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceEmailReceivingFail)]
    [ComposesInformationElement(InformationElementIdentity.ServiceEmailReceivingSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceEmailSendingFail)]
    [ComposesInformationElement(InformationElementIdentity.ServiceEmailSendSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceUdpDownloadFail)]
    [ComposesInformationElement(InformationElementIdentity.ServiceUdpDownloadSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceUdpUploadFail)]
    [ComposesInformationElement(InformationElementIdentity.ServiceUdpUploadSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceTcpDownloadSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceTcpUploadSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceSocialNetworkBrowsingFail)]
    [ComposesInformationElement(InformationElementIdentity.ServiceSocialNetworkBrowsingStarted)]
    [ComposesInformationElement(InformationElementIdentity.ServiceSocialNetworkBrowsingSuccess)]
    [ComposesInformationElement(InformationElementIdentity.ServiceTracerouteFail)]
    [ComposesInformationElement(InformationElementIdentity.ServiceTracerouteSuccess)]
    public abstract class ServiceActivationInformationComposer : Composer
    {
        /// <summary>
        /// Creates <see cref="FtpDownloadStart">FtpDownloadStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="UriAndSessionIdentity">The value</see> of the FtpDownloadStart.</param>
        protected void CreateFtpDownloadStart(UtcTime utcTime, UriAndSessionIdentity value)
        {
            Send(new FtpDownloadStart(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="FtpDownloadEnd">FtpDownloadEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="FileSizeAndSessionIdentity">The value</see> of the FtpDownloadEnd.</param>
        protected void CreateFtpDownloadEnd(UtcTime utcTime, FileSizeAndSessionIdentity value)
        {
            // The FTP and HTTP end events take no ServiceStatus, unlike the MMS, e-mail, UDP and
            // TCP ends. Any result must be expressed through the file size and session value.
            Send(new FtpDownloadEnd(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="FtpUploadStart">FtpUploadStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="UriAndSessionIdentity">The value</see> of the FtpUploadStart.</param>
        protected void CreateFtpUploadStart(UtcTime utcTime, UriAndSessionIdentity value)
        {
            Send(new FtpUploadStart(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="FtpUploadEnd">FtpUploadEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="FileSizeAndSessionIdentity">The value</see> of the FtpUploadEnd.</param>
        protected void CreateFtpUploadEnd(UtcTime utcTime, FileSizeAndSessionIdentity value)
        {
            Send(new FtpUploadEnd(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="HttpStart">HttpStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="HttpStartValue">The value</see> of the HttpStart.</param>
        protected void CreateHttpStart(UtcTime utcTime, HttpStartValue value)
        {
            // HttpStart takes its own HttpStartValue, while HttpPostStart and the FTP starts take
            // UriAndSessionIdentity. A change to one start type does not carry over to the others.
            Send(new HttpStart(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="HttpEnd">HttpEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="FileSizeAndSessionIdentity">The value</see> of the HttpEnd.</param>
        protected void CreateHttpEnd(UtcTime utcTime, FileSizeAndSessionIdentity value)
        {
            // HttpEnd shares FileSizeAndSessionIdentity with the FTP and post ends.
            Send(new HttpEnd(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="HttpPostStart">HttpPostStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="UriAndSessionIdentity">The value</see> of the HttpPostStart.</param>
        protected void CreateHttpPostStart(UtcTime utcTime, UriAndSessionIdentity value)
        {
            // Post start uses UriAndSessionIdentity like the FTP starts, not the HttpStartValue of
            // CreateHttpStart.
            Send(new HttpPostStart(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="HttpPostEnd">HttpPostEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="FileSizeAndSessionIdentity">The value</see> of the HttpPostEnd.</param>
        protected void CreateHttpPostEnd(UtcTime utcTime, FileSizeAndSessionIdentity value)
        {
            Send(new HttpPostEnd(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="WapStart">WapStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="WapResourceAndConnectionMode">The value</see> of the WapStart.</param>
        protected void CreateWapStart(UtcTime utcTime, WapResourceAndConnectionMode value)
        {
            // WapStart takes a WapResourceAndConnectionMode rather than a URI or session value.
            Send(new WapStart(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="WapEnd">WapEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="status">The status of the transfer.</param>
        /// <param name="value"><see cref="FileSize">The value</see> of the WapEnd.</param>
        protected void CreateWapEnd(UtcTime utcTime, ServiceStatus status, FileSize value)
        {
            // WapEnd carries a status and a bare FileSize but no session identity, unlike the FTP
            // and HTTP ends.
            Send(new WapEnd(utcTime, ProviderInstanceIdentity, status, value));
        }

        /// <summary>
        /// Creates <see cref="MmsSendStart">MmsSendStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        protected void CreateMmsSendStart(UtcTime utcTime)
        {
            // Only the time and provider identity reach this event. Within one provider, nothing
            // but the time separates one send attempt from another.
            Send(new MmsSendStart(utcTime, ProviderInstanceIdentity));
        }

        /// <summary>
        /// Creates <see cref="MmsSendEnd">MmsSendEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="status">The service result.</param>
        protected void CreateMmsSendEnd(UtcTime utcTime, ServiceStatus status)
        {
            // The status carries the outcome. A second end for the same send is sent as is,
            // because no open sessions are tracked here.
            Send(new MmsSendEnd(utcTime, ProviderInstanceIdentity, status));
        }

        /// <summary>
        /// Creates <see cref="MmsReceiveStart">MmsReceiveStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        protected void CreateMmsReceiveStart(UtcTime utcTime)
        {
            // As with MMS send, only the time and provider identity are given to the event.
            Send(new MmsReceiveStart(utcTime, ProviderInstanceIdentity));
        }

        /// <summary>
        /// Creates <see cref="MmsReceiveEnd">MmsReceiveEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="status">The service result.</param>
        protected void CreateMmsReceiveEnd(UtcTime utcTime, ServiceStatus status)
        {
            Send(new MmsReceiveEnd(utcTime, ProviderInstanceIdentity, status));
        }

        /// <summary>
        /// Creates <see cref="StreamingStart">StreamingStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value">The URI of the StreamingStart.</param>
        protected void CreateStreamingStart(UtcTime utcTime, Uri value)
        {
            // Streaming start takes a plain Uri with no session identity, unlike the FTP and HTTP
            // starts.
            Send(new StreamingStart(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="StreamingEnd">StreamingEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="StreamingEndValue">The value</see> of the StreamingEnd.</param>
        protected void CreateStreamingEnd(UtcTime utcTime, StreamingEndValue value)
        {
            // StreamingEnd has no status parameter either, so the outcome is only what
            // StreamingEndValue holds.
            Send(new StreamingEnd(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="PingStart">PingStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="networkAddress">The value of the PingStart.</param>
        /// <param name="timeout">The timeout value for the ping.</param>
        protected void CreatePingStart(UtcTime utcTime, NetworkAddress networkAddress, Duration timeout)
        {
            // The timeout is only carried in the event. This method waits for nothing and applies
            // no limit itself.
            Send(new PingStart(utcTime, ProviderInstanceIdentity, networkAddress, timeout));
        }

        /// <summary>
        /// Creates <see cref="PingEnd">PingEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="status">The service result.</param>
        /// <param name="value"><see cref="PingResultInformation">The value</see> of the PingEnd.</param>
        protected void CreatePingEnd(UtcTime utcTime, ServiceStatus status, PingResultInformation value)
        {
            // Status and result value are sent side by side. Nothing here checks that they agree,
            // for example a failed status with a filled-in result.
            Send(new PingEnd(utcTime, ProviderInstanceIdentity, status, value));
        }

        /// <summary>
        /// Creates <see cref="EmailSendStart">EmailSendStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="NetworkAddress">The value</see> of the EmailSendStart.</param>
        protected void CreateEmailSendStart(UtcTime utcTime, IPAddress value)
        {
            // All three EmailSendStart overloads send the same event type. This one wraps the
            // IPAddress in a new NetworkAddress so the caller need not build one.
            Send(new EmailSendStart(utcTime, ProviderInstanceIdentity, new NetworkAddress(value)));
        }

        /// <summary>
        /// Creates <see cref="EmailSendStart">EmailSendStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="hostNameOrIpAddress">The host name or IP address of the destination SMTP server.</param>
        protected void CreateEmailSendStart(UtcTime utcTime, string hostNameOrIpAddress)
        {
            // The host name or address text goes to NetworkAddress as given. It is not parsed or
            // looked up in this method, so any validation is left to that type.
            Send(new EmailSendStart(utcTime, ProviderInstanceIdentity, new NetworkAddress(hostNameOrIpAddress)));
        }

        /// <summary>
        /// Creates <see cref="EmailSendStart">EmailSendStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="networkAddress"><see cref="NetworkAddress">The value</see> of the EmailSendStart.</param>
        protected void CreateEmailSendStart(UtcTime utcTime, NetworkAddress networkAddress)
        {
            // An existing NetworkAddress is passed through without being rebuilt.
            Send(new EmailSendStart(utcTime, ProviderInstanceIdentity, networkAddress));
        }

        /// <summary>
        /// Creates <see cref="EmailSendEnd">EmailSendEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="status">The service result.</param>
        protected void CreateEmailSendEnd(UtcTime utcTime, ServiceStatus status)
        {
            Send(new EmailSendEnd(utcTime, ProviderInstanceIdentity, status));
        }

        /// <summary>
        /// Creates <see cref="EmailReceiveStart">EmailReceiveStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="NetworkAddress">The value</see> of the EmailReceiveStart.</param>
        protected void CreateEmailReceiveStart(UtcTime utcTime, IPAddress value)
        {
            // Same wrapping as the IPAddress overload of CreateEmailSendStart, but for the receive
            // event.
            Send(new EmailReceiveStart(utcTime, ProviderInstanceIdentity, new NetworkAddress(value)));
        }

        /// <summary>
        /// Creates <see cref="EmailReceiveStart">EmailReceiveStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="hostNameOrIpAddress">The host name or IP address of the destination POP3 server.</param>
        protected void CreateEmailReceiveStart(UtcTime utcTime, string hostNameOrIpAddress)
        {
            // The text goes to NetworkAddress unparsed, as in the send overload.
            Send(new EmailReceiveStart(utcTime, ProviderInstanceIdentity, new NetworkAddress(hostNameOrIpAddress)));
        }

        /// <summary>
        /// Creates <see cref="EmailReceiveStart">EmailReceiveStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="networkAddress"><see cref="NetworkAddress">The value</see> of the EmailReceiveStart.</param>
        protected void CreateEmailReceiveStart(UtcTime utcTime, NetworkAddress networkAddress)
        {
            // The NetworkAddress is passed through unchanged.
            Send(new EmailReceiveStart(utcTime, ProviderInstanceIdentity, networkAddress));
        }

        /// <summary>
        /// Creates <see cref="EmailReceiveEnd">EmailReceiveEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="status">The service result.</param>
        protected void CreateEmailReceiveEnd(UtcTime utcTime, ServiceStatus status)
        {
            // The end event takes only a status. The receiving server is known only from the
            // matching start.
            Send(new EmailReceiveEnd(utcTime, ProviderInstanceIdentity, status));
        }

        /// <summary>
        /// Creates <see cref="UdpDownloadStart">UdpDownloadStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="IPAddress">The value</see> of the UdpDownloadStart.</param>
        protected void CreateUdpDownloadStart(UtcTime utcTime, IPAddress value)
        {
            // UDP and TCP starts accept only an IPAddress, not a NetworkAddress or a host name, so
            // a caller holding a host name must resolve it before calling.
            Send(new UdpDownloadStart(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="UdpDownloadEnd">UdpDownloadEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="status">The service result.</param>
        protected void CreateUdpDownloadEnd(UtcTime utcTime, ServiceStatus status)
        {
            // The UDP and TCP ends carry only a status. No byte count or session value is passed,
            // so each end is tied to its start only by provider and time.
            Send(new UdpDownloadEnd(utcTime, ProviderInstanceIdentity, status));
        }

        /// <summary>
        /// Creates <see cref="UdpUploadStart">UdpUploadStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="IPAddress">The value</see> of the UdpUploadStart.</param>
        protected void CreateUdpUploadStart(UtcTime utcTime, IPAddress value)
        {
            // Same IPAddress-only rule as CreateUdpDownloadStart.
            Send(new UdpUploadStart(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="UdpUploadEnd">UdpUploadEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="status">The service result.</param>
        protected void CreateUdpUploadEnd(UtcTime utcTime, ServiceStatus status)
        {
            Send(new UdpUploadEnd(utcTime, ProviderInstanceIdentity, status));
        }

        /// <summary>
        /// Creates <see cref="TcpDownloadStart">TcpDownloadStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="IPAddress">The value</see> of the TcpDownloadStart.</param>
        protected void CreateTcpDownloadStart(UtcTime utcTime, IPAddress value)
        {
            // Same IPAddress-only rule as the UDP starts.
            Send(new TcpDownloadStart(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="TcpDownloadEnd">TcpDownloadEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="status">The service result.</param>
        protected void CreateTcpDownloadEnd(UtcTime utcTime, ServiceStatus status)
        {
            Send(new TcpDownloadEnd(utcTime, ProviderInstanceIdentity, status));
        }

        /// <summary>
        /// Creates <see cref="TcpUploadStart">TcpUploadStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value"><see cref="IPAddress">The value</see> of the TcpUploadStart.</param>
        protected void CreateTcpUploadStart(UtcTime utcTime, IPAddress value)
        {
            // Same IPAddress-only rule as the UDP starts.
            Send(new TcpUploadStart(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates <see cref="TcpUploadEnd">TcpUploadEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="status">The service result.</param>
        protected void CreateTcpUploadEnd(UtcTime utcTime, ServiceStatus status)
        {
            Send(new TcpUploadEnd(utcTime, ProviderInstanceIdentity, status));
        }

        /// <summary>
        /// Creates <see cref="SocialNetworkStart">SocialNetworkStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        protected void CreateSocialNetworkStart(UtcTime utcTime)
        {
            // Only the time and provider identity are given, so parallel browsing sessions from
            // one provider differ only by time.
            Send(new SocialNetworkStart(utcTime, ProviderInstanceIdentity));
        }

        /// <summary>
        /// Creates <see cref="SocialNetworkEnd">SocialNetworkEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="status">The service result.</param>
        protected void CreateSocialNetworkEnd(UtcTime utcTime, ServiceStatus status)
        {
            Send(new SocialNetworkEnd(utcTime, ProviderInstanceIdentity, status));
        }

        /// <summary>
        /// Creates <see cref="TraceRouteStart">TraceRouteStart</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="remoteAddress">The remote address.</param>
        protected void CreateTraceRouteStart(UtcTime utcTime, NetworkAddress remoteAddress)
        {
            // Unlike the UDP and TCP starts, trace route takes a NetworkAddress, so a host name
            // can be given without resolving it first.
            Send(new TraceRouteStart(utcTime, ProviderInstanceIdentity, remoteAddress));
        }

        /// <summary>
        /// Creates <see cref="TraceRouteEnd">TraceRouteEnd</see>
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="result">The trace route result.</param>
        protected void CreateTraceRouteEnd(UtcTime utcTime, TraceRouteResultInformation result)
        {
            // TraceRouteEnd takes no ServiceStatus, so success or failure can travel only inside
            // the result value.
            Send(new TraceRouteEnd(utcTime, ProviderInstanceIdentity, result));
        }
    }
}
