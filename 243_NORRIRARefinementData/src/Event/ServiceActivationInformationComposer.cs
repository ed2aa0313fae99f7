/*
 * Turns service start and stop notifications into start and end events for each measured service,
 * such as FTP, HTTP, ping, UDP, bandwidth, streaming and trace route. OnActivate subscribes to
 * ServiceInformation messages, and OnServiceInformation sends Start actions to OnServiceStart and
 * Stop actions to OnServiceStop. Both switch on the service identity, read that service's settings
 * or execution summary, and call the base class's Create…Start or Create…End methods. Fixed
 * durations recorded per session at start are kept in a dictionary and read back at stop for the
 * HTTP and FTP services. The last UDP and bandwidth direction and protocol chosen at start are
 * kept in fields, so a stop whose status is not executed can still emit matching end events.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;

using Composers = NORRIRA.Refinement.Composer;
using EventData = NORRIRA.Refinement.Utility.Event.Data;

namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    /// The service identities listed here are exactly the ones with a case in both the start switch
    /// and the stop switch, so a new service needs its attribute and both cases kept in step.
    /// </summary>
    [Composers.ComposerDependency(ServiceIdentity.WapGet)]
    [Composers.ComposerDependency(ServiceIdentity.MmsSend)]
    [Composers.ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [Composers.ComposerDependency(ServiceIdentity.Streaming)]
    [Composers.ComposerDependency(ServiceIdentity.FtpDownload)]
    [Composers.ComposerDependency(ServiceIdentity.FtpUpload)]
    [Composers.ComposerDependency(ServiceIdentity.Http)]
    [Composers.ComposerDependency(ServiceIdentity.HttpPost)]
    [Composers.ComposerDependency(ServiceIdentity.EmailSend)]
    [Composers.ComposerDependency(ServiceIdentity.EmailReceive)]
    [Composers.ComposerDependency(ServiceIdentity.Ping)]
    [Composers.ComposerDependency(ServiceIdentity.TraceRoute)]
    [Composers.ComposerDependency(ServiceIdentity.MmsReceive)]
    [Composers.ComposerDependency(ServiceIdentity.Udp)]
    [Composers.ComposerDependency(ServiceIdentity.NetworkBandwidth)]
    [Composers.ComposerDependency(ServiceIdentity.SocialNetwork)]

    [Composers.ComposerDependency(InformationElementIdentity.Wap)]
    [Composers.ComposerDependency(InformationElementIdentity.Ftp)]
    [Composers.ComposerDependency(InformationElementIdentity.Ping)]
    [Composers.ComposerDependency(InformationElementIdentity.Streaming)]
    [Composers.ComposerDependency(InformationElementIdentity.Udp)]
    [Composers.ComposerDependency(InformationElementIdentity.TraceRoute)]
    public class ServiceActivationInformationComposer : NORRIRA.InformationElement.ServiceActivationInformationComposer
    {
        // Set by CreateUdpServiceStart and read by CreateUdpServiceEnd only when the stop status
        // is not executed. It holds a single value per composer, so the most recent UDP start
        // decides the fallback.
        private UdpDirection latestUdpDirectionInCaseOfFailure;
        // Bandwidth counterpart of the UDP fallback direction, written in
        // CreateNetworkBandwithStart and read in CreateNetworkBandwidthServiceEnd when the status
        // is not executed.
        private NetworkBandwidthDirection latestNwBwDirectionInCaseOfFailure;
        // Protocol chosen at the last bandwidth start. If the start protocol was neither Tcp nor
        // Udp, this field and the direction field keep their earlier values.
        private TransportLayerProtocol latestNwBwProtocolInCaseOfFailure;

        // Maps a session identity to the fixed duration that CheckIfTimeBased found. Sessions
        // without an entry get Duration.InvalidValue in both their start and end values, and a
        // later time-based start with the same session identity overwrites the entry.
        private readonly Dictionary<int, NORRIRA.Business.Duration> fixedDurationSessions;
        // Filled once in the static constructor. It uses the default string comparer, so a content
        // type must match one of the entries exactly, including case.
        private static readonly HashSet<string> HttpStreamingTypes;

        // Builds a Choice over a single Receive task, so the only input handled is a
        // ServiceInformation that passes IsServiceInformation, and each one is passed to
        // OnServiceInformation.
        protected override Composers.IComposerTask OnActivate()
        {
            return Composers.ComposerTaskBuilder.Choice(new Composers.IComposerTask[] {
                    Composers.ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation)
                });
        }

        // Returns a fresh instance with an empty session-duration map and default fallback fields,
        // so no state from this instance carries over.
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new ServiceActivationInformationComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Only Start and Stop are acted on; any other action is ignored without an event.
            switch (si.Action)
            {
                case ServiceAction.Start:
                    OnServiceStart(si);
                    break;

                case ServiceAction.Stop:
                    OnServiceStop(si);
                    break;
            }
        }

        #region Service Start

        private void OnServiceStart(ServiceInformation si)
        {
            switch (si.Identity)
            {
                case ServiceIdentity.MmsReceive:
                    CreateMmsReceiveStart(si.UtcTime);
                    break;
                case ServiceIdentity.FtpUpload:
                    // CheckIfTimeBased must run before the start builder, because the builder
                    // reads the duration it stores under this session identity.
                    CheckIfTimeBased(si);
                    CreateFtpUploadServieStart(si);
                    break;

                case ServiceIdentity.HttpPost:
                    CheckIfTimeBased(si);
                    CreateHttpPostServiceStart(si);
                    break;

                case ServiceIdentity.Ping:
                    // The timeout is unboxed directly to TimeSpan, so the Timeout setting must be
                    // present; unboxing a null throws NullReferenceException before the address
                    // check is reached.
                    TimeSpan timeout = (TimeSpan)si.GetSetting(NORRIRA.Services.LatencyServiceLauncherSettingName.Timeout);
                    NetworkAddress addrPing = si.GetSetting(NORRIRA.Services.PingSettingName.Address) as NetworkAddress;
                    // With no usable address, no ping start is emitted, and the timeout becomes
                    // the duration carried in the start event.
                    if (addrPing != null)
                        CreatePingStart(si.UtcTime, addrPing, new NORRIRA.Business.Duration(timeout));
                    break;

                case ServiceIdentity.Http:
                    CheckIfTimeBased(si);
                    CreateHttpGetServiceStart(si);
                    break;

                case ServiceIdentity.EmailSend:
                    NetworkAddress addrEmail = si.GetSetting(NORRIRA.Services.SmtpSettingName.Address) as NetworkAddress;
                    if (addrEmail != null)
                    {
                        CreateEmailSendStart(si.UtcTime, addrEmail);
                    }
                    break;

                case ServiceIdentity.WapGet:
                    // The WAP address is taken as a string and passed straight to new Uri, so it
                    // must be absolute or the constructor throws UriFormatException. The
                    // connection mode must be present for the unboxing cast, and it is narrowed to
                    // a byte for the event value.
                    string address = si.GetSetting(NORRIRA.Services.WapSettingName.Address) as string;
                    NORRIRA.Services.WapConnectionMode wapSettings = (NORRIRA.Services.WapConnectionMode)si.GetSetting(NORRIRA.Services.WapSettingName.ConnMode);
                    if (address != null)
                        CreateWapStart(si.UtcTime,
                            new Refinement.Utility.WapResourceAndConnectionMode(new Uri(address),
                            (byte)wapSettings));
                    break;

                case ServiceIdentity.MmsSend:
                    CreateMmsSendStart(si.UtcTime);
                    break;

                case ServiceIdentity.FtpDownload:
                    CheckIfTimeBased(si);
                    CreateFtpDownloadServiceStart(si);
                    break;

                case ServiceIdentity.Streaming:
                    CreateStreamingServiceStart(si);
                    break;

                case ServiceIdentity.Udp:
                    CreateUdpServiceStart(si);
                    break;

                case ServiceIdentity.EmailReceive:
                    NetworkAddress addrSmtp = si.GetSetting(NORRIRA.Services.SmtpSettingName.Address) as NetworkAddress;
                    if (addrSmtp != null)
                    {
                        CreateEmailReceiveStart(si.UtcTime, addrSmtp);
                    }
                    break;

                case ServiceIdentity.SocialNetwork:
                    CreateSocialNetworkStart(si.UtcTime);
                    break;

                case ServiceIdentity.NetworkBandwidth:
                    CreateNetworkBandwithStart(si);
                    break;

                case ServiceIdentity.TraceRoute:
                    CreateTraceRouteStart(si);
                    break;
            }
        }

        // Records a fixed duration only when UseDuration is present and true and Duration is also
        // present. For example, UseDuration true with Duration 30 s on session 7 stores 30 s under
        // key 7. If UseDuration is missing or false, nothing is stored and the session keeps any
        // earlier entry.
        private void CheckIfTimeBased(ServiceInformation si)
        {
            object isTimeBased = si.GetSetting(TimeBased.UseDuration);
            if (isTimeBased != null)
            {
                if ((bool)isTimeBased)
                {
                    object fixedDuration = si.GetSetting(TimeBased.Duration);
                    if (fixedDuration != null)
                        this.fixedDurationSessions[si.SessionIdentity] = new NORRIRA.Business.Duration((TimeSpan)fixedDuration);
                }
            }
        }

        // Reads file path, server address and port, and picks the session's fixed duration if one
        // was stored. It emits an upload start only when all three settings are present, with the
        // URI assembled by UriBuilder from the ftp scheme, the server host, the port number and
        // the file path.
        private void CreateFtpUploadServieStart(ServiceInformation si)
        {
            string filePath = si.GetSetting(FtpUploadSettingName.FilePath) as string;
            NetworkAddress FtpServerAddress = si.GetSetting(FtpUploadSettingName.FtpServerAddress) as NetworkAddress;
            IPPort FtpServerPort = si.GetSetting(FtpUploadSettingName.FtpServerPort) as IPPort;
            NORRIRA.Business.Duration fixedDuration = NORRIRA.Business.Duration.InvalidValue;
            if (this.fixedDurationSessions.ContainsKey(si.SessionIdentity))
                fixedDuration = this.fixedDurationSessions[si.SessionIdentity];

            if (filePath != null && FtpServerAddress != null && FtpServerPort != null)
                CreateFtpUploadStart(si.UtcTime, new NORRIRA.InformationElement.UriAndSessionIdentity(new UriBuilder(
                    "ftp://", FtpServerAddress.Address, FtpServerPort.Port, filePath).Uri,
                    si.SessionIdentity, fixedDuration));
        }

        // Same flow as the upload builder, using the download file path and server address
        // settings. It skips the start event when any of the three values is missing.
        private void CreateFtpDownloadServiceStart(ServiceInformation si)
        {
            string filePath = si.GetSetting(FtpDownloadSettingName.FilePath) as string;
            NetworkAddress FtpServerAddress = si.GetSetting(FtpDownloadSettingName.FtpServerAddress) as NetworkAddress;
            IPPort FtpServerPort = si.GetSetting(FtpUploadSettingName.FtpServerPort) as IPPort;
            NORRIRA.Business.Duration fixedDuration = NORRIRA.Business.Duration.InvalidValue;
            if (this.fixedDurationSessions.ContainsKey(si.SessionIdentity))
                fixedDuration = this.fixedDurationSessions[si.SessionIdentity];

            if (filePath != null && FtpServerAddress != null && FtpServerPort != null)
                CreateFtpDownloadStart(si.UtcTime, new NORRIRA.InformationElement.UriAndSessionIdentity(new UriBuilder(
                    "ftp://", FtpServerAddress.Address, FtpServerPort.Port, filePath).Uri,
                    si.SessionIdentity, fixedDuration));

        }

        // GetUri returns null when the setting is missing or cannot be made into an absolute URI,
        // and then no start is emitted. A missing user agent becomes an empty string rather than
        // blocking the event.
        private void CreateHttpGetServiceStart(ServiceInformation si)
        {
            NORRIRA.Business.Duration fixedDuration = NORRIRA.Business.Duration.InvalidValue;
            if (this.fixedDurationSessions.ContainsKey(si.SessionIdentity))
                fixedDuration = this.fixedDurationSessions[si.SessionIdentity];
            Uri uri = GetUri(si, HttpSettingName.Uri, HttpCommand.HttpProtocol);
            if (uri != null)
            {
                string agent = si.GetSetting(HttpSettingName.UserAgent) as string ?? string.Empty;
                CreateHttpStart(si.UtcTime, new NORRIRA.InformationElement.HttpStartValue(uri, agent, si.SessionIdentity, fixedDuration));
            }
        }

        // Like the HTTP GET builder but without a user agent; the URI, session identity and fixed
        // duration are wrapped in a UriAndSessionIdentity.
        private void CreateHttpPostServiceStart(ServiceInformation si)
        {
            NORRIRA.Business.Duration fixedDuration = NORRIRA.Business.Duration.InvalidValue;
            if (this.fixedDurationSessions.ContainsKey(si.SessionIdentity))
                fixedDuration = this.fixedDurationSessions[si.SessionIdentity];
            Uri uri = GetUri(si, HttpPostSettingName.Uri, HttpCommand.HttpProtocol);
            if (uri != null)
            {
                CreateHttpPostStart(si.UtcTime, new NORRIRA.InformationElement.UriAndSessionIdentity(uri, si.SessionIdentity, fixedDuration));
            }
        }

        private void CreateStreamingServiceStart(ServiceInformation si)
        {
            string filePath = si.GetSetting(LiveStreamSettingName.File) as string;
            NetworkAddress streamingServerAddress = si.GetSetting(LiveStreamSettingName.ServerAddress) as NetworkAddress;
            IPPort streamingServerPort = si.GetSetting(LiveStreamSettingName.ServerPort) as IPPort;

            // Convert.ToBoolean returns false for a null setting, so a missing ForceUseRtsp counts
            // as not forced.
            bool forceUseRtsp = System.Convert.ToBoolean(si.GetSetting(LiveStreamSettingName.ForceUseRtsp), CultureInfo.CurrentCulture);

            string playerUriString = si.GetSetting(LiveStreamSettingName.PlayerUri) as string;
            string streamingType = si.GetSetting(LiveStreamSettingName.ContentType) as string;
            // The first branch runs only when RTSP is not forced, the content type is non-empty
            // and the type is not in HttpStreamingTypes. It then needs file, address and port to
            // build an http URI. Every other case falls to the player URI.
            if (forceUseRtsp == false && string.IsNullOrEmpty(streamingType) == false &&
                HttpStreamingTypes.Contains(streamingType) == false)
            {
                //http streaming
                if (filePath != null && streamingServerAddress != null && streamingServerPort != null)
                    CreateStreamingStart(si.UtcTime, new UriBuilder("http://",
                        streamingServerAddress.Address, streamingServerPort.Port, filePath).Uri);
            }
            else if (playerUriString != null)
            {
                //rtsp streaming
                CreateStreamingStart(si.UtcTime, new Uri(playerUriString));
            }
        }

        // Direction is unboxed from the setting, so it must be present even when the address is
        // missing.
        private void CreateUdpServiceStart(ServiceInformation si)
        {
            UdpDirection direction = (UdpDirection)si.GetSetting(UdpSetting.Direction);
            NetworkAddress udpServerAddress = si.GetSetting(UdpSetting.UdpServerAddress) as NetworkAddress;
            if (udpServerAddress == null)
            {
                return;
            }
            // Download and Upload each emit one start event. Any other direction value, including
            // Both, emits both starts and is remembered as Both, so the matching stop emits both
            // ends.
            switch (direction)
            {
                case UdpDirection.Download:
                    this.CreateUdpDownloadStart(si.UtcTime, udpServerAddress.IPAddress);
                    this.latestUdpDirectionInCaseOfFailure = UdpDirection.Download;
                    break;
                case UdpDirection.Upload:
                    this.CreateUdpUploadStart(si.UtcTime, udpServerAddress.IPAddress);
                    this.latestUdpDirectionInCaseOfFailure = UdpDirection.Upload;
                    break;
                default:
                    this.CreateUdpDownloadStart(si.UtcTime, udpServerAddress.IPAddress);
                    this.CreateUdpUploadStart(si.UtcTime, udpServerAddress.IPAddress);
                    this.latestUdpDirectionInCaseOfFailure = UdpDirection.Both;
                    break;
            }
        }

        // Protocol and direction are unboxed before the address check, so both settings must be
        // present. With no server address the method returns without emitting anything or updating
        // the fallback fields.
        private void CreateNetworkBandwithStart(ServiceInformation si)
        {
            TransportLayerProtocol protocol = (TransportLayerProtocol)si.GetSetting(NetworkBandwidthParameters.Protocol);
            NetworkBandwidthDirection direction = (NetworkBandwidthDirection)si.GetSetting(NetworkBandwidthParameters.Direction);

            NetworkAddress bandwidthServerAddress = si.GetSetting(NetworkBandwidthParameters.ServerAddress) as NetworkAddress;
            if (bandwidthServerAddress == null)
            {
                return;
            }
            // Uses the same direction rules as the UDP service for each protocol. The UDP branch
            // emits the same UDP download and upload starts that the plain UDP service uses.
            // Protocols other than Tcp and Udp emit nothing.
            switch(protocol)
            {
                case TransportLayerProtocol.Tcp:
                    switch (direction)
                    {
                        case NetworkBandwidthDirection.Download:
                            this.CreateTcpDownloadStart(si.UtcTime, bandwidthServerAddress.IPAddress);
                            this.latestNwBwDirectionInCaseOfFailure = NetworkBandwidthDirection.Download;
                            break;
                        case NetworkBandwidthDirection.Upload:
                            this.CreateTcpUploadStart(si.UtcTime, bandwidthServerAddress.IPAddress);
                            this.latestNwBwDirectionInCaseOfFailure = NetworkBandwidthDirection.Upload;
                            break;
                        default:
                            this.CreateTcpDownloadStart(si.UtcTime, bandwidthServerAddress.IPAddress);
                            this.CreateTcpUploadStart(si.UtcTime, bandwidthServerAddress.IPAddress);
                            this.latestNwBwDirectionInCaseOfFailure = NetworkBandwidthDirection.Both;
                            break;
                    }
                    this.latestNwBwProtocolInCaseOfFailure = TransportLayerProtocol.Tcp;
                    break;
                case TransportLayerProtocol.Udp:
                    switch (direction)
                    {
                        case NetworkBandwidthDirection.Download:
                            this.CreateUdpDownloadStart(si.UtcTime, bandwidthServerAddress.IPAddress);
                            this.latestNwBwDirectionInCaseOfFailure = NetworkBandwidthDirection.Download;
                            break;
                        case NetworkBandwidthDirection.Upload:
                            this.CreateUdpUploadStart(si.UtcTime, bandwidthServerAddress.IPAddress);
                            this.latestNwBwDirectionInCaseOfFailure = NetworkBandwidthDirection.Upload;
                            break;
                        default:
                            this.CreateUdpDownloadStart(si.UtcTime, bandwidthServerAddress.IPAddress);
                            this.CreateUdpUploadStart(si.UtcTime, bandwidthServerAddress.IPAddress);
                            this.latestNwBwDirectionInCaseOfFailure = NetworkBandwidthDirection.Both;
                            break;
                    }
                    this.latestNwBwProtocolInCaseOfFailure = TransportLayerProtocol.Udp;
                    break;
            }
        }

        // Calls the base overload that takes a time and an address; this private overload only
        // unpacks the Target setting and skips the event when the target is missing.
        private void CreateTraceRouteStart(ServiceInformation si)
        {
            NetworkAddress tracerouteServerAddress = si.GetSetting(TraceRouteSet.Target) as NetworkAddress;
            if (tracerouteServerAddress != null)
            {
                CreateTraceRouteStart(si.UtcTime, tracerouteServerAddress);
            }
        }

        #endregion

        #region Service Stop

        private void OnServiceStop(ServiceInformation si)
        {
            // With no execution summary, the status defaults to ServiceStatus.None, and every end
            // event below is built from that status.
            ServiceStatus status = si.ServiceExecutionSummary != null ? si.ServiceExecutionSummary.Status : ServiceStatus.None;
            // The fixed duration is looked up for every stop but passed on only to the HTTP and
            // FTP handlers. A session without a time-based start gets Duration.InvalidValue.
            NORRIRA.Business.Duration fixedDuration = NORRIRA.Business.Duration.InvalidValue;
            if (this.fixedDurationSessions.ContainsKey(si.SessionIdentity))
                fixedDuration = this.fixedDurationSessions[si.SessionIdentity];
            switch (si.Identity)
            {
                case ServiceIdentity.HttpPost:
                    OnServiceStopHttpPost(si, status, fixedDuration);
                    break;

                case ServiceIdentity.Http:
                    OnServiceStopHttpGet(si, status, fixedDuration);
                    break;

                case ServiceIdentity.MmsReceive:
                    CreateMmsReceiveEnd(si.UtcTime, status);
                    break;

                case ServiceIdentity.FtpUpload:
                    OnServiceStopFtpUpload(si, status, fixedDuration);
                    break;

                case ServiceIdentity.WapGet:
                    OnServiceStopWapGet(si, status);
                    break;

                case ServiceIdentity.MmsSend:
                    CreateMmsSendEnd(si.UtcTime, status);
                    break;

                case ServiceIdentity.Streaming:
                    OnServiceStopStreaming(si, status);
                    break;

                case ServiceIdentity.Ping:
                    OnServiceStopPing(si, status);
                    break;

                case ServiceIdentity.EmailSend:
                    CreateEmailSendEnd(si.UtcTime, status);
                    break;

                case ServiceIdentity.EmailReceive:
                    CreateEmailReceiveEnd(si.UtcTime, status);
                    break;

                case ServiceIdentity.FtpDownload:
                    OnServiceStopFtpDownload(si, status, fixedDuration);
                    break;

                case ServiceIdentity.Udp:
                    CreateUdpServiceEnd(si, status);
                    break;

                case ServiceIdentity.SocialNetwork:
                    CreateSocialNetworkEnd(si.UtcTime, status);
                    break;

                case ServiceIdentity.NetworkBandwidth:
                    CreateNetworkBandwidthServiceEnd(si, status);
                    break;

                case ServiceIdentity.TraceRoute:
                    CreateTraceRouteEnd(si, status);
                    break;
            }
        }

        // The payload is reported only when a WAP summary exists and the status is executed;
        // otherwise FileSize.InvalidValue is used, and the end event is still emitted.
        private void OnServiceStopWapGet(ServiceInformation si, ServiceStatus status)
        {
            var executionSummary = si.GetServiceExecutionSummary<NORRIRA.Services.WapGetExecutionSummary>();
            CreateWapEnd(si.UtcTime, status, executionSummary != null && status.IsExecuted() ? executionSummary.Transfer.Payload : NORRIRA.Business.FileSize.InvalidValue);
        }

        // Always emits exactly one ping end. Real max, min and mean delays and counts are used
        // only when a summary exists and the status is executed; otherwise all three delays are
        // invalid and both counts are zero.
        private void OnServiceStopPing(ServiceInformation si, ServiceStatus status)
        {
            var executionSummary = si.GetServiceExecutionSummary<NORRIRA.Services.PingExecutionSummary>();
            if (executionSummary != null && status.IsExecuted())
            {
                var information = new Refinement.Utility.PingResultInformation(
                    new NORRIRA.Business.Duration(executionSummary.MaxDelay),
                    new NORRIRA.Business.Duration(executionSummary.MinDelay),
                    new NORRIRA.Business.Duration(executionSummary.MeanDelay),
                    executionSummary.SuccessCount,
                    executionSummary.FailCount);
                CreatePingEnd(si.UtcTime, status, information);
            }
            else
            {
                var information = new Refinement.Utility.PingResultInformation(
                    NORRIRA.Business.Duration.InvalidValue,
                    NORRIRA.Business.Duration.InvalidValue,
                    NORRIRA.Business.Duration.InvalidValue,
                    0, 0);
                CreatePingEnd(si.UtcTime, status, information);
            }
        }

        
        // The payload is used under the same summary-and-executed rule as the WAP handler. The end
        // value also carries the session identity and the fixed duration picked up at stop.
        private void OnServiceStopHttpGet(ServiceInformation si,
            ServiceStatus status, NORRIRA.Business.Duration fixedDuration)
        {
            var executionSummary = si.GetServiceExecutionSummary<NORRIRA.Services.HttpGetExecutionSummary>();
            CreateHttpEnd(si.UtcTime, new NORRIRA.InformationElement.FileSizeAndSessionIdentity(status,
                executionSummary != null && status.IsExecuted() ? executionSummary.Transfer.Payload :
                    NORRIRA.Business.FileSize.InvalidValue, si.SessionIdentity, fixedDuration));
        }

        // Same pattern as HTTP GET, with the HTTP POST execution summary as the payload source.
        private void OnServiceStopHttpPost(ServiceInformation si, ServiceStatus status, NORRIRA.Business.Duration fixedDuration)
        {
            var executionSummary = si.GetServiceExecutionSummary<NORRIRA.Services.HttpPostExecutionSummary>();
            CreateHttpPostEnd(si.UtcTime, new NORRIRA.InformationElement.FileSizeAndSessionIdentity(status,
                executionSummary != null && status.IsExecuted() ? executionSummary.Transfer.Payload :
                    NORRIRA.Business.FileSize.InvalidValue, si.SessionIdentity, fixedDuration));
        }

        // Same pattern for FTP upload; the session identity and fixed duration match the ones
        // placed in the start value.
        private void OnServiceStopFtpUpload(ServiceInformation si, ServiceStatus status, NORRIRA.Business.Duration fixedDuration)
        {
            var executionSummary = si.GetServiceExecutionSummary<NORRIRA.Services.FtpUploadExecutionSummary>();
            CreateFtpUploadEnd(si.UtcTime, new NORRIRA.InformationElement.FileSizeAndSessionIdentity(status,
                executionSummary != null && status.IsExecuted() ? executionSummary.Transfer.Payload :
                    NORRIRA.Business.FileSize.InvalidValue, si.SessionIdentity, fixedDuration));
        }

        // Same pattern for FTP download, using the download execution summary type.
        private void OnServiceStopFtpDownload(ServiceInformation si, ServiceStatus status, NORRIRA.Business.Duration fixedDuration)
        {
            var executionSummary = si.GetServiceExecutionSummary<NORRIRA.Services.FtpDownloadExecutionSummary>();
            CreateFtpDownloadEnd(si.UtcTime, new NORRIRA.InformationElement.FileSizeAndSessionIdentity(status,
                executionSummary != null && status.IsExecuted() ? executionSummary.Transfer.Payload :
                    NORRIRA.Business.FileSize.InvalidValue, si.SessionIdentity, fixedDuration));
        }

        // The payload is always FileSize.InvalidValue here. Only the limitation and its cause come
        // from the summary, and they become empty strings when it is missing.
        private void OnServiceStopStreaming(ServiceInformation si, ServiceStatus status)
        {
            var executionSummary = si.GetServiceExecutionSummary<NORRIRA.Services.StreamingExecutionSummary>();
            var information = executionSummary == null ? new NORRIRA.InformationElement.StreamingEndValue(status, si.SessionIdentity,
                NORRIRA.Business.FileSize.InvalidValue, string.Empty, string.Empty) :
                new NORRIRA.InformationElement.StreamingEndValue(status, si.SessionIdentity, NORRIRA.Business.FileSize.InvalidValue,
                executionSummary.Limitation, executionSummary.LimitationCause);
            CreateStreamingEnd(si.UtcTime, information);
        }

        // Without a UDP execution summary, no end event is emitted at all, even though a start was
        // emitted.
        private void CreateUdpServiceEnd(ServiceInformation si, ServiceStatus status)
        {
            var executionSummary = si.GetServiceExecutionSummary<NORRIRA.Services.UdpExecutionSummary>();
            if (executionSummary == null)
            {
                return;
            }
            // An executed status trusts the summary's direction; otherwise the direction
            // remembered at start is used. For example, a start with Upload followed by a failed
            // stop emits only the upload end, and a start with Both emits both ends.
            UdpDirection direction = status.IsExecuted() ? executionSummary.Direction : this.latestUdpDirectionInCaseOfFailure;

            switch (direction)
            {
                case UdpDirection.Download:
                    CreateUdpDownloadEnd(si.UtcTime, status);
                    break;
                case UdpDirection.Upload:
                    CreateUdpUploadEnd(si.UtcTime, status);
                    break;
                default:
                    CreateUdpDownloadEnd(si.UtcTime, status);
                    CreateUdpUploadEnd(si.UtcTime, status);
                    break;
            }
        }

        // As with UDP, a missing summary means no end event is emitted.
        private void CreateNetworkBandwidthServiceEnd(ServiceInformation si, ServiceStatus status)
        {
            var executionSummary = si.GetServiceExecutionSummary<NORRIRA.Services.NetworkBandwidthExecutionSummary>();
            if (executionSummary == null)
            {
                return;
            }
            // Direction and protocol each fall back to the values remembered at the last bandwidth
            // start when the status is not executed, so a failed TCP download stop still closes
            // the TCP download.
            NetworkBandwidthDirection direction = status.IsExecuted() ? executionSummary.Direction : this.latestNwBwDirectionInCaseOfFailure;

            TransportLayerProtocol protocol = status.IsExecuted() ? executionSummary.Protocol : this.latestNwBwProtocolInCaseOfFailure;

            // A protocol other than Tcp or Udp emits no end event.
            switch (protocol)
            {
                case TransportLayerProtocol.Tcp:
                    switch (direction)
                    {
                        case NetworkBandwidthDirection.Download:
                            this.CreateTcpDownloadEnd(si.UtcTime, status);
                            break;
                        case NetworkBandwidthDirection.Upload:
                            this.CreateTcpUploadEnd(si.UtcTime, status);
                            break;
                        default:
                            this.CreateTcpDownloadEnd(si.UtcTime, status);
                            this.CreateTcpUploadEnd(si.UtcTime, status);
                            break;
                    }
                    break;
                case TransportLayerProtocol.Udp:
                    switch (direction)
                    {
                        case NetworkBandwidthDirection.Download:
                            this.CreateUdpDownloadEnd(si.UtcTime, status);
                            break;
                        case NetworkBandwidthDirection.Upload:
                            this.CreateUdpUploadEnd(si.UtcTime, status);
                            break;
                        default:
                            this.CreateUdpDownloadEnd(si.UtcTime, status);
                            this.CreateUdpUploadEnd(si.UtcTime, status);
                            break;
                    }
                    break;
            }
        }

        // Counts as successful only when a summary exists and its own status is Success. In that
        // case the summary's status, remote address, reach flag and route summary are used.
        // Otherwise the stop status is paired with an invalid address, false and an empty route.
        private void CreateTraceRouteEnd(ServiceInformation si, ServiceStatus status)
        {
            var executionSummary = si.GetServiceExecutionSummary<NORRIRA.Services.TraceRouteExecutionSummary>();
            bool isExecutionSuccessful = executionSummary != null && (executionSummary.Status == ServiceStatus.Success);
            EventData.TraceRouteResultInformation trResult = (isExecutionSuccessful == false)
                ? new EventData.TraceRouteResultInformation(status,
                    NORRIRA.Business.NetworkAddress.InvalidValue, false, string.Empty)
                : new EventData.TraceRouteResultInformation(executionSummary.Status,
                    executionSummary.RemoteAddress, executionSummary.RemoteAddressReached,
                    executionSummary.RouteSummary);

            // Resolves to the base overload taking a time and a result, not to this private
            // overload.
            CreateTraceRouteEnd(si.UtcTime, trResult);
        }

        #endregion

        // First tries the raw string as an absolute URI. If that fails and the string does not
        // already begin with the protocol (ignoring case), it tries again with the protocol
        // prepended, so a bare host and path without a scheme can still succeed. It returns null
        // when the setting is missing, is not a string, or neither attempt parses.
        private static Uri GetUri(ServiceInformation si, string settingName, string protocol)
        {
            var uriString = si.GetSetting(settingName) as string;
            if (uriString != null)
            {
                Uri uri;
                if (Uri.TryCreate(uriString, UriKind.Absolute, out uri))
                    return uri;
                if (!uriString.StartsWith(protocol, StringComparison.OrdinalIgnoreCase))
                    if (Uri.TryCreate(protocol + uriString, UriKind.Absolute, out uri))
                        return uri;
            }
            return null;
        }

        // Each instance gets its own session-duration map, which the start and stop handlers both
        // depend on.
        public ServiceActivationInformationComposer()
        {
            this.fixedDurationSessions = new Dictionary<int, NORRIRA.Business.Duration>();
        }

        // Runs once per type, before first use, so HttpStreamingTypes is filled before any
        // streaming start reads it.
        static ServiceActivationInformationComposer()
        {
            HashSet<string> supportedHttpStreamingTypes = new HashSet<string>();
            supportedHttpStreamingTypes.Add("HTTP_STREAMING_TYPE");
            supportedHttpStreamingTypes.Add("video/x-flv");
            supportedHttpStreamingTypes.Add("video/x-mp4");
            HttpStreamingTypes = supportedHttpStreamingTypes;
        }
    }
}
