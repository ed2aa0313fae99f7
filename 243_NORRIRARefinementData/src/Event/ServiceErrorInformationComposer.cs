/*
 * Converts service start and stop notifications, and decoded per-service error messages, into
 * service error outputs through the inherited Create*Error methods. OnActivate wires one receive
 * task per input kind into a single choice, so each incoming item is routed to the matching
 * handler. The handlers share per-session state keyed by session identity: fixed durations
 * recorded from FTP and HTTP start elements, and transport protocol and direction recorded from
 * network connect starts. A stop whose summary says Aborted produces a synthesized error whose
 * cause text is the status display name, and that state is removed afterwards. Service information
 * for the five services in supportedOdmDataServices passes through sessionExecuterLabelFilter
 * before it is handled.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Services;
using NORRIRA.Domain.ServiceModel;

#endregion

namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    ///   Composer for service errors. Maps service information and lower level errors to service errors.
    /// </summary>
    [ComposerDependency(ServiceIdentity.WapGet)]
    [ComposerDependency(MessageIdentity.EmailReceiveError)]
    [ComposerDependency(MessageIdentity.PingError)]
    [ComposerDependency(MessageIdentity.EmailSendError)]
    [ComposerDependency(InformationElementIdentity.FtpUploadServiceError)]
    [ComposerDependency(MessageIdentity.HttpGetError)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadServiceError)]
    [ComposerDependency(ServiceIdentity.EmailReceive)]
    [ComposerDependency(ServiceIdentity.EmailSend)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerDependency(ServiceIdentity.MmsReceive)]
    [ComposerDependency(ServiceIdentity.MmsSend)]
    [ComposerDependency(ServiceIdentity.Ping)]
    [ComposerDependency(ServiceIdentity.SocialNetwork)]
    [ComposerDependency(ServiceIdentity.Streaming)]
    [ComposerDependency(ServiceIdentity.TraceRoute)]
    [ComposerDependency(ServiceIdentity.NetworkConnect)]
    [ComposerDependency(ServiceIdentity.WapStreaming)]
    [ComposerDependency(MessageIdentity.FtpDownloadError)]
    [ComposerDependency(MessageIdentity.FtpUploadError)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.HttpPostError)]
    [ComposerDependency(MessageIdentity.WapGetError)]
    [ComposerDependency(MessageIdentity.MmsSendError)]
    [ComposerDependency(MessageIdentity.MmsReceiveError)]
    [ComposerDependency(MessageIdentity.StreamingError)]
    [ComposerDependency(MessageIdentity.UdpDownloadError)]
    [ComposerDependency(MessageIdentity.UdpUploadError)]
    [ComposerDependency(MessageIdentity.NetworkConnectError)]
    [ComposerDependency(MessageIdentity.TcpDownloadError)]
    [ComposerDependency(MessageIdentity.TcpUploadError)]
    [ComposerDependency(MessageIdentity.NetworkDisconnectError)]
    [ComposerDependency(MessageIdentity.SocialNetworkError)]
    [ComposerDependency(MessageIdentity.TraceRouteError)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadStart)]
    [ComposerDependency(InformationElementIdentity.FtpUploadStart)]
    [ComposerDependency(InformationElementIdentity.HttpStart)]
    [ComposerDependency(InformationElementIdentity.HttpPostStart)]
    public class ServiceErrorInformationComposer : NORRIRA.InformationElement.ServiceErrorInformationComposer
    {
        // Fixed duration per session identity, written only by the four start-element handlers and
        // only for sessions the label filter reports as registered. It is read when building FTP
        // and HTTP errors and removed when the session stops.
        private readonly Dictionary<int, Duration> fixedDurationSessions;
        // Transport protocol per network connect session, read from the "Protocol" service setting
        // at start. CreateNetworkBandwidthError uses it to choose between TCP and UDP errors for
        // an aborted session.
        private readonly Dictionary<int, TransportLayerProtocol> networkBandwidthProtocol;
        // Bandwidth direction per network connect session, read from the "Direction" setting at
        // start. It decides whether an aborted session yields an upload error, a download error or
        // both.
        private readonly Dictionary<int, NetworkBandwidthDirection> networkBandwidthDirection;
        // Services whose service information and start elements are gated by
        // sessionExecuterLabelFilter; every other service's information is handled directly.
        private readonly HashSet<ServiceIdentity> supportedOdmDataServices;
        // Filter built for the RefinementData producer and the supported services. Both
        // OnServiceInformation and the start-element handlers consult it.
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        /// <summary>
        ///   Create a new instance of this class
        /// </summary>
        public ServiceErrorInformationComposer()
        {
            // All three session maps start empty. Entries are added per session at start and
            // removed when that session stops.
            fixedDurationSessions = new Dictionary<int, Duration>();
            networkBandwidthProtocol = new Dictionary<int, TransportLayerProtocol>();
            networkBandwidthDirection = new Dictionary<int, NetworkBandwidthDirection>();

            // The gated service set: HTTP get and post, FTP download and upload, and streaming.
            // Changing it also changes which services the filter below is built for.
            this.supportedOdmDataServices = new HashSet<ServiceIdentity>
                                                {
                                                    ServiceIdentity.HttpGet,
                                                    ServiceIdentity.HttpPost,
                                                    ServiceIdentity.FtpDownload,
                                                    ServiceIdentity.FtpUpload,
                                                    ServiceIdentity.Streaming
                                                };

            // The filter receives a snapshot array of the set, so later changes to the set would
            // not reach it.
            this.sessionExecuterLabelFilter = new SessionExecuterLabelFilter(
                ProducerIdentity.RefinementData, supportedOdmDataServices.ToArray());
        }

        /// <summary>
        /// Called when the refinement is activated
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Maintainability",
            "CA1502:AvoidExcessiveComplexity",
            Justification = "This is the way it is done, it is complex")]
        protected override IComposerTask OnActivate()
        {
            // One receive task per input kind: service information, twenty error message types and
            // four start information elements. Each predicate checks the identity that matches the
            // task's handler, and every receive type needs a matching ComposerDependency attribute
            // on the class.
            IComposerTask[] tasks = new IComposerTask[]
                                           {
                                              ComposerTaskBuilder.Receive<ServiceInformation>(
                                                   iid => iid.IsServiceInformation(), this.OnServiceInformation),
                                               ComposerTaskBuilder.Receive<FtpDownloadErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.FtpDownloadError), this.OnFtpDownloadErrorMessage),
                                               ComposerTaskBuilder.Receive<FtpUploadErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.FtpUploadError), this.OnFtpUploadErrorMessage),
                                               ComposerTaskBuilder.Receive<HttpGetErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.HttpGetError), this.OnHttpGetErrorMessage),
                                               ComposerTaskBuilder.Receive<HttpPostErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.HttpPostError), this.OnHttpPostErrorMessage),
                                               ComposerTaskBuilder.Receive<WapGetErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.WapGetError), this.OnWapGetErrorMessage),
                                               ComposerTaskBuilder.Receive<MmsSendErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.MmsSendError), this.OnMmsSendErrorMessage),
                                               ComposerTaskBuilder.Receive<MmsReceiveErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.MmsReceiveError), this.OnMmsReceiveErrorMessage),
                                               ComposerTaskBuilder.Receive<StreamingErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.StreamingError), this.OnStreamingErrorMessage),
                                               ComposerTaskBuilder.Receive<PingErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.PingError), this.OnPingErrorMessage),
                                               ComposerTaskBuilder.Receive<EmailSendErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.EmailSendError), this.OnEmailSendErrorMessage),
                                               ComposerTaskBuilder.Receive<EmailReceiveErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.EmailReceiveError), this.OnEmailReceiveErrorMessage),
                                               ComposerTaskBuilder.Receive<UdpDownloadErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.UdpDownloadError), this.OnUdpDownloadErrorMessage),
                                               ComposerTaskBuilder.Receive<UdpUploadErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.UdpUploadError), this.OnUdpUploadErrorMessage),
                                               ComposerTaskBuilder.Receive<NetworkConnectErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.NetworkConnectError), this.OnNetworkConnectErrorMessage),
                                               ComposerTaskBuilder.Receive<TcpUploadErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.TcpUploadError), this.OnTcpUploadErrorMessage),
                                               ComposerTaskBuilder.Receive<TcpDownloadErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.TcpDownloadError),
                                                   this.OnTcpDownloadErrorMessage),
                                               ComposerTaskBuilder.Receive<NetworkDisconnectErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.NetworkDisconnectError), this.OnNetworkDisconnectErrorMessage),
                                               ComposerTaskBuilder.Receive<SocialNetworkErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.SocialNetworkError), this.OnSocialNetworkErrorMessage),
                                               ComposerTaskBuilder.Receive<TraceRouteErrorMessage>(
                                                   msg => msg.IsMessage(MessageIdentity.TraceRouteError), this.OnTraceRouteErrorMessage),
                                               ComposerTaskBuilder.Receive<FtpDownloadStart>(
                                                   ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadStart),
                                                   this.OnFtpDownloadStart),
                                               ComposerTaskBuilder.Receive<FtpUploadStart>(
                                                   ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadStart), this.OnFtpUploadStart),
                                               ComposerTaskBuilder.Receive<HttpStart>(
                                                   ie => ie.IsInformationElement(InformationElementIdentity.HttpStart), this.OnHttpStart),
                                               ComposerTaskBuilder.Receive<HttpPostStart>(
                                                   ie => ie.IsInformationElement(InformationElementIdentity.HttpPostStart), this.OnHttpPostStart)
                                           };

            // The tasks are combined as a choice, so each incoming item is meant to be dispatched
            // to whichever receive task accepts it.
            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// Called when instance is to be created.
        /// </summary>
        /// <returns>Instance of this class</returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh composer with empty session maps and a new filter, so no session
            // state carries over from this instance.
            return new ServiceErrorInformationComposer();
        }

        // Entry point for service information. Supported services go through the label filter
        // first; all other services go straight to the start/stop handler.
        private void OnServiceInformation(ServiceInformation si)
        {
            // Membership is tested on the service identity, not the session, so every session of a
            // supported service takes the filtered path.
            if (this.supportedOdmDataServices.Contains(si.Identity))
            {
                // Registration happens before the check, so the filter can decide from this very
                // notification whether the session qualifies.
                this.sessionExecuterLabelFilter.Register(si);
                
                // The notification is handled only when the filter reports the session as
                // registered; otherwise it is dropped with no start or stop handling and no abort
                // error.
                if (this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
                {
                    this.OnServiceInformationHandler(si);
                }

                // UnRegister is called whether or not the session was handled, keeping every
                // Register paired with an UnRegister.
                this.sessionExecuterLabelFilter.UnRegister(si);
            }
            else
            {
                // Unfiltered services such as Ping, Email or NetworkConnect are always handled.
                this.OnServiceInformationHandler(si);
            }
        }

        // Dispatches on the service action. Only Start and Stop cause work; any other action is
        // ignored.
        private void OnServiceInformationHandler(ServiceInformation si)
        {
            switch (si.Action)
            {
                case ServiceAction.Start:
                    this.OnServiceStart(si);
                    break;

                case ServiceAction.Stop:
                    this.OnServiceStop(si);
                    break;
            }
        }

        // Start only matters for NetworkConnect: it captures protocol and direction so an abort
        // can later be mapped to a TCP or UDP bandwidth error. A repeated start for the same
        // session overwrites the earlier values.
        private void OnServiceStart(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.NetworkConnect)
            {
                // Both settings are stored under the session identity, and
                // CreateNetworkBandwidthError needs both keys present to emit anything.
                this.networkBandwidthProtocol[si.SessionIdentity] = DataRefinementHelperFunctions.GetSetting<TransportLayerProtocol>(si.ServiceSettings, "Protocol");
                this.networkBandwidthDirection[si.SessionIdentity] = DataRefinementHelperFunctions.GetSetting<NetworkBandwidthDirection>(si.ServiceSettings, "Direction");
            }
        }

        // Handles the end of a session: it may emit an abort error and then removes all
        // per-session state for that session.
        private void OnServiceStop(ServiceInformation si)
        {
            // A missing execution summary counts as Undefined, so such a stop never produces an
            // abort error and only clears state.
            ServiceStatus status = si.ServiceExecutionSummary != null ? si.ServiceExecutionSummary.Status : ServiceStatus.Undefined;

            // Only Aborted triggers a synthesized error; other statuses just end the session.
            if (status == ServiceStatus.Aborted)
            {
                // The abort error is built before the cleanup below, because CreateAbortError
                // reads the fixed duration and the network connect settings that are removed next.
                this.CreateAbortError(si, status);
            }

            // Each map is checked before removal, so a stop for a session that never stored
            // anything is harmless.
            if (this.fixedDurationSessions.ContainsKey(si.SessionIdentity))
            {
                this.fixedDurationSessions.Remove(si.SessionIdentity);
            }

            if (this.networkBandwidthProtocol.ContainsKey(si.SessionIdentity))
            {
                this.networkBandwidthProtocol.Remove(si.SessionIdentity);
            }

            if (this.networkBandwidthDirection.ContainsKey(si.SessionIdentity))
            {
                this.networkBandwidthDirection.Remove(si.SessionIdentity);
            }
        }

        // Builds one error for an aborted session by choosing an error cause category from the
        // service identity. The cause text is the status display name, and the UTC time is taken
        // from the stop notification.
        private void CreateAbortError(ServiceInformation si, ServiceStatus status)
        {
            // A session with no recorded fixed duration gets Duration.InvalidValue. Only the FTP
            // and HTTP cases below pass this value on.
            Duration fixedDuration = this.fixedDurationSessions.ContainsKey(si.SessionIdentity) ? this.fixedDurationSessions[si.SessionIdentity] : Duration.InvalidValue;

            // Services not listed here produce no abort error even when aborted.
            switch (si.Identity)
            {
                case ServiceIdentity.EmailReceive:
                    this.CreateEmailReceiveError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.EmailError, status.ToDisplayName()));
                    break;
                case ServiceIdentity.EmailSend:
                    this.CreateEmailSendError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.EmailError, status.ToDisplayName()));
                    break;
                case ServiceIdentity.FtpDownload:
                    // FTP and HTTP errors carry the session identity and fixed duration together
                    // with the cause; the other services pass only the cause.
                    this.CreateFtpDownloadError(si.UtcTime, new ErrorCauseAndSessionIdentity(new ErrorCause(ErrorCauseIdentity.FtpError, status.ToDisplayName()), si.SessionIdentity, fixedDuration));
                    break;
                case ServiceIdentity.FtpUpload:
                    this.CreateFtpUploadError(si.UtcTime, new ErrorCauseAndSessionIdentity(new ErrorCause(ErrorCauseIdentity.FtpError, status.ToDisplayName()), si.SessionIdentity, fixedDuration));
                    break;
                case ServiceIdentity.Streaming:
                    this.CreateStreamingError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.StreamingError, status.ToDisplayName()));
                    break;
                case ServiceIdentity.HttpGet:
                    this.CreateHttpError(si.UtcTime, new ErrorCauseAndSessionIdentity(new ErrorCause(ErrorCauseIdentity.HttpError, status.ToDisplayName()), si.SessionIdentity, fixedDuration));
                    break;
                case ServiceIdentity.HttpPost:
                    this.CreateHttpPostError(si.UtcTime, new ErrorCauseAndSessionIdentity(new ErrorCause(ErrorCauseIdentity.HttpError, status.ToDisplayName()), si.SessionIdentity, fixedDuration));
                    break;
                case ServiceIdentity.MmsReceive:
                    this.CreateMmsReceiveError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.MmsError, status.ToDisplayName()));
                    break;
                case ServiceIdentity.MmsSend:
                    this.CreateMmsSendError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.MmsError, status.ToDisplayName()));
                    break;
                case ServiceIdentity.Ping:
                    this.CreatePingError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.PingError, status.ToDisplayName()));
                    break;
                case ServiceIdentity.SocialNetwork:
                    this.CreateSocialNetworkError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.SocialNetworkError, status.ToDisplayName()));
                    break;
                case ServiceIdentity.TraceRoute:
                    this.CreateTraceRouteError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.TraceRouteError, status.ToDisplayName()));
                    break;
                case ServiceIdentity.NetworkConnect:
                    // NetworkConnect has no single error type, so the protocol and direction
                    // stored at start decide which error or errors are produced.
                    CreateNetworkBandwidthError(si, status);
                    break;
                // WapGet and WapStreaming share one case and both produce a WAP error.
                case ServiceIdentity.WapGet:
                case ServiceIdentity.WapStreaming:
                    this.CreateWapError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.WapError, status.ToDisplayName()));
                    break;
            }
        }

        // Produces bandwidth errors for an aborted network connect session. Nothing is emitted
        // unless both protocol and direction were stored for the session at its start.
        private void CreateNetworkBandwidthError(ServiceInformation si, ServiceStatus status)
        {
            // Create end of test specific network bandwidth errors
            if (this.networkBandwidthProtocol.ContainsKey(si.SessionIdentity) && this.networkBandwidthDirection.ContainsKey(si.SessionIdentity))
            {
                TransportLayerProtocol protocol = this.networkBandwidthProtocol[si.SessionIdentity];
                NetworkBandwidthDirection direction = this.networkBandwidthDirection[si.SessionIdentity];

                // Only Tcp selects the TCP branch; any other protocol value is treated as UDP.
                if (protocol == TransportLayerProtocol.Tcp)
                {
                    switch (direction)
                    {
                        case NetworkBandwidthDirection.Uplink:
                            this.CreateTcpUploadError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.BandwidthError, status.ToDisplayName()));
                            break;
                        case NetworkBandwidthDirection.Downlink:
                            this.CreateTcpDownloadError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.BandwidthError, status.ToDisplayName()));
                            break;
                        // UplinkAndDownlink emits two errors with equal time and cause, upload
                        // first and then download.
                        case NetworkBandwidthDirection.UplinkAndDownlink:
                            this.CreateTcpUploadError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.BandwidthError, status.ToDisplayName()));
                            this.CreateTcpDownloadError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.BandwidthError, status.ToDisplayName()));
                            break;
                    }
                }
                else
                {
                    // Same mapping as the TCP branch, but to UDP errors; a direction outside the
                    // three listed values emits nothing.
                    switch (direction)
                    {
                        case NetworkBandwidthDirection.Uplink:
                            this.CreateUdpUploadError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.BandwidthError, status.ToDisplayName()));
                            break;
                        case NetworkBandwidthDirection.Downlink:
                            this.CreateUdpDownloadError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.BandwidthError, status.ToDisplayName()));
                            break;
                        case NetworkBandwidthDirection.UplinkAndDownlink:
                            this.CreateUdpUploadError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.BandwidthError, status.ToDisplayName()));
                            this.CreateUdpDownloadError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.BandwidthError, status.ToDisplayName()));
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        // Records the fixed duration of an FTP download session so later FTP errors for that
        // session can carry it.
        private void OnFtpDownloadStart(FtpDownloadStart ie)
        {
            // Both conditions are required: the session must be registered in the label filter and
            // the duration must be valid. Otherwise nothing is stored and errors fall back to
            // InvalidValue.
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity) && ie.FixedDuration.IsValid)
            {
                // Indexer assignment replaces any earlier duration for the same session, so the
                // latest valid start wins.
                this.fixedDurationSessions[ie.Value.SessionIdentity] = ie.FixedDuration;
            }
        }

        // Same recording rule as the FTP download start, applied to FTP upload sessions.
        private void OnFtpUploadStart(FtpUploadStart ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity) && ie.FixedDuration.IsValid)
            {
                this.fixedDurationSessions[ie.Value.SessionIdentity] = ie.FixedDuration;
            }
        }

        // Same recording rule, applied to HTTP get sessions.
        private void OnHttpStart(HttpStart ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity) && ie.FixedDuration.IsValid)
            {
                this.fixedDurationSessions[ie.Value.SessionIdentity] = ie.FixedDuration;
            }
        }

        // Same recording rule, applied to HTTP post sessions.
        private void OnHttpPostStart(HttpPostStart ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity) && ie.FixedDuration.IsValid)
            {
                this.fixedDurationSessions[ie.Value.SessionIdentity] = ie.FixedDuration;
            }
        }

        // Error message handlers only act on messages that decode successfully; a message that
        // fails to decode is silently skipped.
        private void OnFtpDownloadErrorMessage(FtpDownloadErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // FTP and HTTP errors are enriched with the session identity and a fixed duration
                // resolved by GetFixedDuration.
                this.CreateFtpDownloadError(msg.UtcTime, new ErrorCauseAndSessionIdentity(msg.Error, msg.SessionIdentity, this.GetFixedDuration(msg)));
            }
        }

        // Same pattern as the download handler, producing an FTP upload error.
        private void OnFtpUploadErrorMessage(FtpUploadErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateFtpUploadError(msg.UtcTime, new ErrorCauseAndSessionIdentity(msg.Error, msg.SessionIdentity, this.GetFixedDuration(msg)));
            }
        }

        // Produces an HTTP error carrying the session identity and resolved fixed duration.
        private void OnHttpGetErrorMessage(HttpGetErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateHttpError(msg.UtcTime, new ErrorCauseAndSessionIdentity(msg.Error, msg.SessionIdentity, this.GetFixedDuration(msg)));
            }
        }

        // Produces an HTTP post error carrying the session identity and resolved fixed duration.
        private void OnHttpPostErrorMessage(HttpPostErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateHttpPostError(msg.UtcTime, new ErrorCauseAndSessionIdentity(msg.Error, msg.SessionIdentity, this.GetFixedDuration(msg)));
            }
        }

        // Resolves the fixed duration for an error message: an exact session match comes first;
        // otherwise a session identity of zero falls back to the only stored entry.
        private Duration GetFixedDuration(IIdentifiable msg)
        {
            // Default returned when nothing matches, for example when the session never had a
            // valid fixed duration recorded.
            Duration fixedDuration = Duration.InvalidValue;

            // Example: if durations are stored for sessions 7 and 9, a message for session 9 gets
            // session 9's duration.
            if (this.fixedDurationSessions.ContainsKey(msg.SessionIdentity))
            {
                fixedDuration = this.fixedDurationSessions[msg.SessionIdentity];
            }
            else if (msg.SessionIdentity == 0 && this.fixedDurationSessions.Count == 1)
            {
                // The fallback applies only when exactly one session is stored. If session 7 alone
                // is stored, a message with identity 0 takes its duration; with sessions 7 and 9
                // both stored, the result stays InvalidValue because the owner is ambiguous.
                var kv = this.fixedDurationSessions.First();
                fixedDuration = kv.Value;
            }

            return fixedDuration;
        }

        // The remaining handlers forward the decoded time and error unchanged to their Create
        // method, adding no session identity or duration.
        private void OnWapGetErrorMessage(WapGetErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateWapError(msg.UtcTime, msg.Error);
            }
        }

        // Produces an MMS send error from the decoded message.
        private void OnMmsSendErrorMessage(MmsSendErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateMmsSendError(msg.UtcTime, msg.Error);
            }
        }

        // Produces an MMS receive error from the decoded message.
        private void OnMmsReceiveErrorMessage(MmsReceiveErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateMmsReceiveError(msg.UtcTime, msg.Error);
            }
        }

        // Produces a streaming error from the decoded message; streaming carries no fixed duration
        // here even though it is a filtered service.
        private void OnStreamingErrorMessage(StreamingErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateStreamingError(msg.UtcTime, msg.Error);
            }
        }

        // Produces a ping error from the decoded message.
        private void OnPingErrorMessage(PingErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreatePingError(msg.UtcTime, msg.Error);
            }
        }

        // Produces an email send error from the decoded message.
        private void OnEmailSendErrorMessage(EmailSendErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateEmailSendError(msg.UtcTime, msg.Error);
            }
        }

        // Produces an email receive error from the decoded message.
        private void OnEmailReceiveErrorMessage(EmailReceiveErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateEmailReceiveError(msg.UtcTime, msg.Error);
            }
        }

        // Produces a UDP download error directly from the message, apart from the bandwidth errors
        // synthesized on abort.
        private void OnUdpDownloadErrorMessage(UdpDownloadErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateUdpDownloadError(msg.UtcTime, msg.Error);
            }
        }

        // Produces a UDP upload error directly from the message.
        private void OnUdpUploadErrorMessage(UdpUploadErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateUdpUploadError(msg.UtcTime, msg.Error);
            }
        }

        // Produces a network connect error; unlike an aborted stop, it does not consult the stored
        // protocol or direction.
        private void OnNetworkConnectErrorMessage(NetworkConnectErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateNetworkConnectError(msg.UtcTime, msg.Error);
            }
        }

        // Produces a TCP download error directly from the message.
        private void OnTcpDownloadErrorMessage(TcpDownloadErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateTcpDownloadError(msg.UtcTime, msg.Error);
            }
        }

        // Produces a TCP upload error directly from the message.
        private void OnTcpUploadErrorMessage(TcpUploadErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateTcpUploadError(msg.UtcTime, msg.Error);
            }
        }

        // Produces a network disconnect error; no service information path creates this error
        // type.
        private void OnNetworkDisconnectErrorMessage(NetworkDisconnectErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateNetworkDisconnectError(msg.UtcTime, msg.Error);
            }
        }

        // Produces a social network error from the decoded message.
        private void OnSocialNetworkErrorMessage(SocialNetworkErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateSocialNetworkError(msg.UtcTime, msg.Error);
            }
        }

        // Produces a trace route error from the decoded message.
        private void OnTraceRouteErrorMessage(TraceRouteErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateTraceRouteError(msg.UtcTime, msg.Error);
            }
        }
    }
}
