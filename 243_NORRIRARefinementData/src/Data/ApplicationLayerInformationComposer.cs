/*
 * Tracks application-layer transfer volume and throughput per service session, separately for
 * downlink and uplink, and passes the results to the inherited Create methods. OnActivate combines
 * three groups of receivers. Service start events register a session in the downlink or uplink
 * dictionary. Transfer messages turn each message's cumulative byte count into a delta, add it to
 * the latest running total, and use it for a per-session throughput that is summed over every
 * session of that direction. End events, error events and network connect or disconnect messages
 * drop sessions; when a direction has none left, its out-of-context elements are created and its
 * dictionary is emptied. The two dictionaries, the startThroughputCalculation flag that gates
 * uplink throughput, and the isServerErrorOccurred flag that suppresses HTTP POST updates are
 * shared by all handlers.
 */
namespace NORRIRA.Refinement.Data.Data
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Class describing an ApplicationLayerInformationComposer implements the composer.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.HttpGetFirstPacket)]
    [ComposerDependency(InformationElementIdentity.HttpPostFirstPacket)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadFirstPacket)]
    [ComposerDependency(MessageIdentity.HttpGet)]
    [ComposerDependency(MessageIdentity.FtpDownload)]
    [ComposerDependency(MessageIdentity.UdpDownload)]
    [ComposerDependency(InformationElementIdentity.FtpUploadFirstPacket)]
    [ComposerDependency(MessageIdentity.FtpUpload)]
    [ComposerDependency(MessageIdentity.UdpUpload)]
    [ComposerDependency(InformationElementIdentity.HttpError)]
    [ComposerDependency(InformationElementIdentity.HttpPostError)]
    [ComposerDependency(MessageIdentity.HttpPost)]
    [ComposerDependency(InformationElementIdentity.WapError)]
    [ComposerDependency(InformationElementIdentity.HttpEnd)]
    [ComposerDependency(InformationElementIdentity.HttpPostEnd)]
    [ComposerDependency(InformationElementIdentity.WapEnd)]
    [ComposerDependency(InformationElementIdentity.WapStart)]
    [ComposerDependency(InformationElementIdentity.HttpStart)]
    [ComposerDependency(InformationElementIdentity.HttpPostStart)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadEnd)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadError)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadStart)]
    [ComposerDependency(InformationElementIdentity.FtpUploadEnd)]
    [ComposerDependency(InformationElementIdentity.FtpUploadError)]
    [ComposerDependency(InformationElementIdentity.FtpUploadStart)]
    [ComposerDependency(InformationElementIdentity.EmailReceiveEnd)]
    [ComposerDependency(InformationElementIdentity.EmailReceiveError)]
    [ComposerDependency(InformationElementIdentity.EmailReceiveStart)]
    [ComposerDependency(InformationElementIdentity.EmailSendEnd)]
    [ComposerDependency(InformationElementIdentity.EmailSendError)]
    [ComposerDependency(InformationElementIdentity.EmailSendStart)]
    [ComposerDependency(InformationElementIdentity.StreamingEnd)]
    [ComposerDependency(InformationElementIdentity.StreamingError)]
    [ComposerDependency(InformationElementIdentity.StreamingStart)]
    [ComposerDependency(MessageIdentity.EmailSend)]
    [ComposerDependency(InformationElementIdentity.VoipEnd)]
    [ComposerDependency(InformationElementIdentity.VoipError)]
    [ComposerDependency(InformationElementIdentity.TcpDownloadEnd)]
    [ComposerDependency(InformationElementIdentity.TcpDownloadError)]
    [ComposerDependency(InformationElementIdentity.TcpDownloadStart)]
    [ComposerDependency(InformationElementIdentity.TcpUploadEnd)]
    [ComposerDependency(InformationElementIdentity.TcpUploadError)]
    [ComposerDependency(InformationElementIdentity.TcpUploadStart)]
    [ComposerDependency(InformationElementIdentity.UdpDownloadEnd)]
    [ComposerDependency(InformationElementIdentity.UdpDownloadError)]
    [ComposerDependency(InformationElementIdentity.UdpDownloadStart)]
    [ComposerDependency(InformationElementIdentity.UdpUploadEnd)]
    [ComposerDependency(InformationElementIdentity.UdpUploadError)]
    [ComposerDependency(InformationElementIdentity.UdpUploadStart)]
    [ComposerDependency(MessageIdentity.EmailReceive)]
    [ComposerDependency(MessageIdentity.TcpHttpResponse)]
    [ComposerDependency(MessageIdentity.TcpDownload)]
    [ComposerDependency(MessageIdentity.TcpUpload)]
    [ComposerDependency(MessageIdentity.WapGet)]
    [ComposerDependency(InformationElementIdentity.InternalStreamingReceived)]
    [ComposerDependency(InformationElementIdentity.InternalVoipApplicationLayerReceived)]
    [ComposerDependency(InformationElementIdentity.InternalVoipApplicationLayerSent)]
    [ComposerDependency(MessageIdentity.NetworkConnect)]
    [ComposerDependency(MessageIdentity.NetworkDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [SuppressMessage(
        "Microsoft.Maintainability", 
        "CA1506:AvoidExcessiveClassCoupling", 
        Justification = "Yes this composer is very complex, it depends of many, many information elements.")]
    public class ApplicationLayerInformationComposer : global::NORRIRA.InformationElement.ApplicationLayerInformationComposer
    {
        // Uplink sessions keyed by service type and session identity; each entry holds the last
        // cumulative byte count, the last computed throughput and the time the current throughput
        // interval started.
        private readonly Dictionary<Session, ServiceStatistics> uplinkStatistics;
        // Downlink counterpart of uplinkStatistics. A session with the same key can appear in both
        // dictionaries, as Voip does, since it is fed by both received and sent elements.
        private readonly Dictionary<Session, ServiceStatistics> downlinkStatistics;
        // Maps start, end and error element identities to the service they belong to;
        // OnServiceStart and OnServiceEnd ignore any element whose identity is not a key here.
        private readonly Dictionary<InformationElementIdentity, ServiceType> knownServices;

        // Gates uplink throughput. It is set by OnFirstPacket and by any uplink update that enters
        // the update path, and reset only by ClearAll, so after a clear the first qualifying
        // uplink update only re-arms it and reports nothing.
        private bool startThroughputCalculation;
        // Set from the last decoded TcpHttpResponse and read by OnHttpPostMessage. It is one flag
        // for the whole composer, not per session, and ClearAll does not reset it.
        private bool isServerErrorOccurred;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationLayerInformationComposer"/> class.
        /// </summary>
        public ApplicationLayerInformationComposer()
        {
            // Both dictionaries start empty; entries come from start events or from the first
            // transfer message of a session.
            this.uplinkStatistics = new Dictionary<Session, ServiceStatistics>();
            this.downlinkStatistics = new Dictionary<Session, ServiceStatistics>();
            // Built once per instance and never modified afterwards.
            this.knownServices = CreateServiceDictionary();
        }

        // Combines the transfer receivers, start receivers and end receivers into one task. All of
        // them share the dictionaries, so a session registered by a start handler changes how
        // later transfer messages for it are counted.
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Multi(
                this.WaitForMessages(), 
                this.WaitForServiceStartEvents(), 
                this.WaitForServiceEndEvents());
        }

        // Returns a new instance with empty dictionaries and both flags false; no state is carried
        // over from this instance.
        protected override IComposer OnCreateDefault()
        {
            return new ApplicationLayerInformationComposer();
        }

        // Builds one receiver per end or error element, plus receivers for the network connect and
        // disconnect messages. Every element receiver routes to OnServiceEnd, which reads only the
        // identity, session identity and time, so the second type argument only has to match the
        // element's value type. A new end element also needs its identity in
        // CreateServiceDictionary, or OnServiceEnd returns without removing anything.
        [SuppressMessage(
            "Microsoft.Maintainability", 
            "CA1506", 
            Justification = "We can't reduce the cyclomatic complexity for this one...")]
        [SuppressMessage(
            "Microsoft.Maintainability", 
            "CA1502", 
            Justification = "We can't reduce the cyclomatic complexity for this one...")]
        private IComposerTask WaitForServiceEndEvents()
        {
            // Each receiver pairs a type with an identity predicate, so an element is handled only
            // when both its type and its identity match.
            return ComposerTaskBuilder.Multi(
                ComposerTaskBuilder
                    .Receive<NetworkConnectMessage>(
                        msg => msg.IsMessage(MessageIdentity.NetworkConnect), 
                        this.OnNetworkConnectMessage), 
                ComposerTaskBuilder
                    .Receive<NetworkDisconnectMessage>(
                        msg => msg.IsMessage(MessageIdentity.NetworkDisconnect), 
                        this.OnNetworkDisconnectMessage), 
                ComposerTaskBuilder
                    .Receive<FtpDownloadError>(
                        ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadError), 
                        this.OnServiceEnd<FtpDownloadError, ErrorCauseAndSessionIdentity>), 
                ComposerTaskBuilder
                    .Receive<FtpDownloadEnd>(
                        ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadEnd), 
                        this.OnServiceEnd<FtpDownloadEnd, FileSizeAndSessionIdentity>), 
                ComposerTaskBuilder
                    .Receive<HttpEnd>(
                        ie => ie.IsInformationElement(InformationElementIdentity.HttpEnd), 
                        this.OnServiceEnd<HttpEnd, FileSizeAndSessionIdentity>), 
                ComposerTaskBuilder
                    .Receive<HttpError>(
                        ie => ie.IsInformationElement(InformationElementIdentity.HttpError), 
                        this.OnServiceEnd<HttpError, ErrorCauseAndSessionIdentity>), 
                ComposerTaskBuilder
                    .Receive<HttpPostError>(
                        ie => ie.IsInformationElement(InformationElementIdentity.HttpPostError), 
                        this.OnServiceEnd<HttpPostError, ErrorCauseAndSessionIdentity>), 
                ComposerTaskBuilder
                    .Receive<HttpPostEnd>(
                        ie => ie.IsInformationElement(InformationElementIdentity.HttpPostEnd), 
                        this.OnServiceEnd<HttpPostEnd, FileSizeAndSessionIdentity>), 
                ComposerTaskBuilder
                    .Receive<EmailReceiveEnd>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EmailReceiveEnd), 
                        this.OnServiceEnd<EmailReceiveEnd, ServiceEndItem<Refinement.InformationElement.NotApplicable>>), 
                ComposerTaskBuilder
                    .Receive<EmailReceiveError>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EmailReceiveError), 
                        this.OnServiceEnd<EmailReceiveError, ErrorCause>), 
                ComposerTaskBuilder
                    .Receive<EmailSendEnd>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EmailSendEnd), 
                        this.OnServiceEnd<EmailSendEnd, ServiceEndItem<Refinement.InformationElement.NotApplicable>>), 
                ComposerTaskBuilder
                    .Receive<EmailSendError>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EmailSendError), 
                        this.OnServiceEnd<EmailSendError, ErrorCause>), 
                ComposerTaskBuilder
                    .Receive<StreamingEnd>(
                        ie => ie.IsInformationElement(InformationElementIdentity.StreamingEnd), 
                        this.OnServiceEnd<StreamingEnd, StreamingEndValue>), 
                ComposerTaskBuilder
                    .Receive<StreamingError>(
                        ie => ie.IsInformationElement(InformationElementIdentity.StreamingError), 
                        this.OnServiceEnd<StreamingError, ErrorCause>), 
                ComposerTaskBuilder
                    .Receive<UdpDownloadEnd>(
                        ie => ie.IsInformationElement(InformationElementIdentity.UdpDownloadEnd), 
                        this.OnServiceEnd<UdpDownloadEnd, ServiceEndItem<Refinement.InformationElement.NotApplicable>>), 
                ComposerTaskBuilder
                    .Receive<UdpDownloadError>(
                        ie => ie.IsInformationElement(InformationElementIdentity.UdpDownloadError), 
                        this.OnServiceEnd<UdpDownloadError, ErrorCause>), 
                ComposerTaskBuilder
                    .Receive<TcpDownloadError>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TcpDownloadError), 
                        this.OnServiceEnd<TcpDownloadError, ErrorCause>), 
                ComposerTaskBuilder
                    .Receive<TcpDownloadEnd>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TcpDownloadEnd), 
                        this.OnServiceEnd<TcpDownloadEnd, ServiceEndItem<Refinement.InformationElement.NotApplicable>>), 
                ComposerTaskBuilder
                    .Receive<FtpUploadError>(
                        ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadError), 
                        this.OnServiceEnd<FtpUploadError, ErrorCauseAndSessionIdentity>), 
                ComposerTaskBuilder
                    .Receive<FtpUploadEnd>(
                        ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadEnd), 
                        this.OnServiceEnd<FtpUploadEnd, FileSizeAndSessionIdentity>), 
                ComposerTaskBuilder
                    .Receive<VoipEnd>(
                        ie => ie.IsInformationElement(InformationElementIdentity.VoipEnd), 
                        this.OnServiceEnd<VoipEnd, VoipEndCause>), 
                ComposerTaskBuilder
                    .Receive<VoipError>(
                        ie => ie.IsInformationElement(InformationElementIdentity.VoipError), 
                        this.OnServiceEnd<VoipError, ErrorCause>), 
                ComposerTaskBuilder
                    .Receive<WapEnd>(
                        ie => ie.IsInformationElement(InformationElementIdentity.WapEnd), 
                        this.OnServiceEnd<WapEnd, ServiceEndItem<FileSize>>), 
                ComposerTaskBuilder
                    .Receive<WapError>(
                        ie => ie.IsInformationElement(InformationElementIdentity.WapError), 
                        this.OnServiceEnd<WapError, ErrorCause>), 
                ComposerTaskBuilder
                    .Receive<TcpUploadError>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TcpUploadError), 
                        this.OnServiceEnd<TcpUploadError, ErrorCause>), 
                ComposerTaskBuilder
                    .Receive<TcpUploadEnd>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TcpUploadEnd), 
                        this.OnServiceEnd<TcpUploadEnd, ServiceEndItem<Refinement.InformationElement.NotApplicable>>), 
                ComposerTaskBuilder
                    .Receive<UdpUploadEnd>(
                        ie => ie.IsInformationElement(InformationElementIdentity.UdpUploadEnd), 
                        this.OnServiceEnd<UdpUploadEnd, ServiceEndItem<Refinement.InformationElement.NotApplicable>>), 
                ComposerTaskBuilder
                    .Receive<UdpUploadError>(
                        ie => ie.IsInformationElement(InformationElementIdentity.UdpUploadError), 
                        this.OnServiceEnd<UdpUploadError, ErrorCause>));
        }
        
        // Downlink services go to OnDownlinkServiceStart and uplink services to
        // OnUplinkServiceStart. The choice matters because CreateDownlinkInformationElements and
        // CreateUplinkInformationElements each search only their own dictionary. Voip has no start
        // receiver; its sessions are created by the first received or sent element.
        private IComposerTask WaitForServiceStartEvents()
        {
            // The value type argument of each handler only has to match the element;
            // OnServiceStart uses just the identity and session identity.
            return ComposerTaskBuilder.Multi(
                ComposerTaskBuilder
                    .Receive<FtpDownloadStart>(
                        ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadStart), 
                        this.OnDownlinkServiceStart<FtpDownloadStart, UriAndSessionIdentity>), 
                ComposerTaskBuilder
                    .Receive<FtpUploadStart>(
                        ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadStart), 
                        this.OnUplinkServiceStart<FtpUploadStart, UriAndSessionIdentity>), 
                ComposerTaskBuilder
                    .Receive<HttpStart>(
                        ie => ie.IsInformationElement(InformationElementIdentity.HttpStart), 
                        this.OnDownlinkServiceStart<HttpStart, HttpStartValue>), 
                ComposerTaskBuilder
                    .Receive<HttpPostStart>(
                        ie => ie.IsInformationElement(InformationElementIdentity.HttpPostStart), 
                        this.OnUplinkServiceStart<HttpPostStart, UriAndSessionIdentity>), 
                ComposerTaskBuilder
                    .Receive<EmailReceiveStart>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EmailReceiveStart), 
                        this.OnDownlinkServiceStart<EmailReceiveStart, NetworkAddress>), 
                ComposerTaskBuilder
                    .Receive<EmailSendStart>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EmailSendStart), 
                        this.OnUplinkServiceStart<EmailSendStart, NetworkAddress>), 
                ComposerTaskBuilder
                    .Receive<WapStart>(
                        ie => ie.IsInformationElement(InformationElementIdentity.WapStart), 
                        this.OnDownlinkServiceStart<WapStart, WapResourceAndConnectionMode>), 
                ComposerTaskBuilder
                    .Receive<StreamingStart>(
                        ie => ie.IsInformationElement(InformationElementIdentity.StreamingStart), 
                        this.OnDownlinkServiceStart<StreamingStart, Uri>), 
                ComposerTaskBuilder
                    .Receive<UdpDownloadStart>(
                        ie => ie.IsInformationElement(InformationElementIdentity.UdpDownloadStart), 
                        this.OnDownlinkServiceStart<UdpDownloadStart, System.Net.IPAddress>), 
                ComposerTaskBuilder
                    .Receive<UdpUploadStart>(
                        ie => ie.IsInformationElement(InformationElementIdentity.UdpUploadStart), 
                        this.OnUplinkServiceStart<UdpUploadStart, System.Net.IPAddress>), 
                ComposerTaskBuilder
                    .Receive<TcpDownloadStart>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TcpDownloadStart), 
                        this.OnDownlinkServiceStart<TcpDownloadStart, System.Net.IPAddress>), 
                ComposerTaskBuilder
                    .Receive<TcpUploadStart>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TcpUploadStart), 
                        this.OnUplinkServiceStart<TcpUploadStart, System.Net.IPAddress>));
        }

        // Routes transfer messages to handlers that pass the cumulative byte count to
        // CreateDownlinkInformationElements or CreateUplinkInformationElements with a fixed
        // ServiceType. First-packet elements go to OnFirstPacket, which starts the throughput
        // interval of a session that is already tracked. Each ServiceType used here must equal the
        // one CreateServiceDictionary gives the service's start and end elements, or start,
        // traffic and end handling would use different keys.
        [SuppressMessage(
             "Microsoft.Maintainability", 
             "CA1502", 
             Justification = "We can't reduce the cyclomatic complexity for this one...")]
        private IComposerTask WaitForMessages()
        {
            // Downlink handlers come first, then uplink, then first-packet handlers; the grouping
            // only affects readability, since each receiver matches its own type and identity.
            return
                ComposerTaskBuilder.Multi(
                    // Downlink
                    ComposerTaskBuilder
                        .Receive<FtpDownloadMessage>(
                            msg => msg.IsMessage(MessageIdentity.FtpDownload), 
                            this.OnFtpDownloadMessage), 
                    ComposerTaskBuilder
                        .Receive<HttpGetMessage>(
                            msg => msg.IsMessage(MessageIdentity.HttpGet), 
                            this.OnHttpGetMessage), 
                    ComposerTaskBuilder
                        .Receive<TcpHttpResponse>(
                            msg => msg.IsMessage(MessageIdentity.TcpHttpResponse), 
                            this.OnTcpHttpResponse), 
                    ComposerTaskBuilder
                        .Receive<EmailReceiveMessage>(
                            msg => msg.IsMessage(MessageIdentity.EmailReceive), 
                            this.OnEmailReceiveMessage), 
                    ComposerTaskBuilder
                        .Receive<InternalStreamingReceived>(
                            ie => ie.IsInformationElement(InformationElementIdentity.InternalStreamingReceived),
                            this.OnInternalStreamingReceived),
                    ComposerTaskBuilder
                        .Receive<WapGetMessage>(
                            msg => msg.IsMessage(MessageIdentity.WapGet), 
                            this.OnWapGetMessage),
                    ComposerTaskBuilder
                        .Receive<InternalVoipApplicationLayerReceived>(
                            ie =>
                            ie.IsInformationElement(
                                InformationElementIdentity.InternalVoipApplicationLayerReceived), 
                            this.OnVoipReceived), 
                    ComposerTaskBuilder
                        .Receive<TcpDownloadMessage>(
                            msg => msg.IsMessage(MessageIdentity.TcpDownload), 
                            this.OnTcpDownloadMessage), 
                    ComposerTaskBuilder
                        .Receive<UdpDownloadMessage>(
                            msg => msg.IsMessage(MessageIdentity.UdpDownload), 
                            this.OnUdpDownloadMessage), 

                    // Uplink
                    ComposerTaskBuilder
                        .Receive<FtpUploadMessage>(
                            msg => msg.IsMessage(MessageIdentity.FtpUpload), 
                            this.OnFtpUploadMessage), 
                    ComposerTaskBuilder
                        .Receive<HttpPostMessage>(
                            msg => msg.IsMessage(MessageIdentity.HttpPost), 
                            this.OnHttpPostMessage), 
                    ComposerTaskBuilder
                        .Receive<EmailSendMessage>(
                            msg => msg.IsMessage(MessageIdentity.EmailSend), 
                            this.OnEmailSendMessage),
                    ComposerTaskBuilder
                    .Receive<InternalVoipApplicationLayerSent>(
                                ie => ie.IsInformationElement(InformationElementIdentity.InternalVoipApplicationLayerSent),
                                this.OnVoipSent),
                    ComposerTaskBuilder
                        .Receive<UdpUploadMessage>(
                            msg => msg.IsMessage(MessageIdentity.UdpUpload), 
                            this.OnUdpUploadMessage), 
                    ComposerTaskBuilder
                        .Receive<TcpUploadMessage>(
                            msg => msg.IsMessage(MessageIdentity.TcpUpload), 
                            this.OnTcpUploadMessage), 

                    // FirstPacket stuff
                    ComposerTaskBuilder
                        .Receive<HttpGetFirstPacket>(
                            ie => ie.IsInformationElement(InformationElementIdentity.HttpGetFirstPacket), 
                            this.OnHttpGetFirstPacket), 
                    ComposerTaskBuilder
                        .Receive<HttpPostFirstPacket>(
                            ie => ie.IsInformationElement(InformationElementIdentity.HttpPostFirstPacket), 
                            this.OnHttpPostFirstPacket), 
                    ComposerTaskBuilder
                        .Receive<FtpDownloadFirstPacket>(
                            ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadFirstPacket), 
                            this.OnFtpDownloadFirstPacket), 
                    ComposerTaskBuilder
                        .Receive<FtpUploadFirstPacket>(
                            ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadFirstPacket), 
                            this.OnFtpUploadFirstPacket));
        }

        // Registers a downlink session; see OnServiceStart.
        private void OnDownlinkServiceStart<TEvent, TValue>(
            Refinement.InformationElement.Event<TEvent, TValue> element)
            where TEvent : Domain.Refinement.InformationElement
        {
            this.OnServiceStart(this.downlinkStatistics, element);
        }

        // Registers an uplink session; see OnServiceStart.
        private void OnUplinkServiceStart<TEvent, TValue>(Refinement.InformationElement.Event<TEvent, TValue> element)
            where TEvent : Domain.Refinement.InformationElement
        {
            this.OnServiceStart(this.uplinkStatistics, element);
        }

        // Adds an empty ServiceStatistics for the session unless one already exists, so a repeated
        // start keeps the counters gathered so far. The empty entry later counts as a found
        // session in TryGetSessionAndStatistics, and its zero throughput adds nothing to the sum.
        private void OnServiceStart<TEvent, TValue>(
            IDictionary<Session, ServiceStatistics> allStatistics, Refinement.InformationElement.Event<TEvent, TValue> element)
            where TEvent : Domain.Refinement.InformationElement
        {
            ServiceType serviceType;
            // For example, HttpStart maps to ServiceType.HttpGet; an unmapped identity returns
            // with no change.
            if (!this.knownServices.TryGetValue(element.Identity, out serviceType))
            {
                return;
            }

            // The key is built from the exact session identity; the zero-identity fallback of
            // TryGetSessionAndStatistics is not used here.
            var session = new Session(serviceType, element.SessionIdentity);
            if (!allStatistics.ContainsKey(session))
            {
                allStatistics.Add(session, new ServiceStatistics());
            }
        }

        // Removes the ended session from both directions, then creates out-of-context elements for
        // each direction left without sessions. The key uses the exact session identity, so an end
        // event carrying identity 0 does not remove a session stored under another identity.
        private void OnServiceEnd<TEvent, TValue>(Refinement.InformationElement.Event<TEvent, TValue> element)
            where TEvent : Domain.Refinement.InformationElement
        {
            ServiceType serviceType;
            if (!this.knownServices.TryGetValue(element.Identity, out serviceType))
            {
                return;
            }

            var session = new Session(serviceType, element.SessionIdentity);

            ServiceStatistics statistics;
            // The statistics are not read; TryGetValue only decides whether to remove the entry.
            if (this.downlinkStatistics.TryGetValue(session, out statistics))
            {
                this.downlinkStatistics.Remove(session);
            }

            if (this.uplinkStatistics.TryGetValue(session, out statistics))
            {
                this.uplinkStatistics.Remove(session);
            }

            // These checks run after every end event. An end for a downlink session therefore
            // re-runs ClearAllUplink when no uplink session is tracked, and the reverse also
            // holds. Example: with one downlink HttpGet session and no uplink sessions, its
            // HttpEnd empties both dictionaries, ClearAll runs, and startThroughputCalculation is
            // reset.
            if (this.uplinkStatistics.Count == 0 && this.downlinkStatistics.Count == 0)
            {
                this.ClearAll(element.UtcTime);
            }
            else if (this.uplinkStatistics.Count == 0)
            {
                // Uplink is empty but downlink sessions remain, so only the uplink side is closed
                // and startThroughputCalculation keeps its value.
                this.ClearAllUplink(element.UtcTime);
            }
            else if (this.downlinkStatistics.Count == 0)
            {
                // Downlink is empty while uplink sessions remain; only the downlink side is
                // closed.
                this.ClearAllDownlink(element.UtcTime);
            }
        }

        // A connect starts from an empty state: every tracked session in both directions is closed
        // at the message time.
        private void OnNetworkConnectMessage(NetworkConnectMessage msg)
        {
            if (msg == null)
            {
                return;
            }

            this.ClearAll(msg.UtcTime);
        }

        // Same handling as a connect; sessions still open at disconnect are dropped without their
        // own end event.
        private void OnNetworkDisconnectMessage(NetworkDisconnectMessage msg)
        {
            if (msg == null)
            {
                return;
            }

            this.ClearAll(msg.UtcTime);
        }

        // Closes uplink before downlink. Resetting startThroughputCalculation means the next
        // uplink throughput needs a first packet or a byte-carrying update to re-arm it.
        private void ClearAll(UtcTime time)
        {
            this.ClearAllUplink(time);
            this.ClearAllDownlink(time);

            this.startThroughputCalculation = false;
        }

        // Creates the sent and uplink throughput out-of-context elements at the given time before
        // the per-session state is dropped, then empties the dictionary so later uplink traffic
        // starts new entries.
        private void ClearAllUplink(UtcTime time)
        {
            this.CreateSentOutOfContext(time);
            this.CreateThroughputUplinkOutOfContext(time);

            this.uplinkStatistics.Clear();
        }

        // Downlink counterpart of ClearAllUplink: it creates the received and downlink throughput
        // out-of-context elements first, then empties the dictionary.
        private void ClearAllDownlink(UtcTime time)
        {
            this.CreateReceivedOutOfContext(time);
            this.CreateThroughputDownlinkOutOfContext(time);
            
            this.downlinkStatistics.Clear();
        }

        // Messages that fail to decode are dropped. Received is the cumulative count for the
        // transfer and is turned into a delta downstream.
        private void OnFtpDownloadMessage(FtpDownloadMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateDownlinkInformationElements(
                    msg.Received, 
                    msg.UtcTime, 
                    ServiceType.DataDownload, 
                    msg.SessionIdentity);
            }
        }

        // HTTP GET traffic is keyed as ServiceType.HttpGet, the same type that HttpStart, HttpEnd
        // and HttpError map to.
        private void OnHttpGetMessage(HttpGetMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateDownlinkInformationElements(
                    msg.Received, 
                    msg.UtcTime, 
                    ServiceType.HttpGet, 
                    msg.SessionIdentity);
            }
        }

        // Uses HttpPostFileSizeSent as the cumulative count. While the last decoded
        // TcpHttpResponse marked a server error, POST updates are dropped entirely, so neither the
        // sent total nor uplink throughput moves until a later response clears the flag.
        private void OnHttpPostMessage(HttpPostMessage msg)
        {
            if (msg.TryDecodeMessage() && !this.isServerErrorOccurred)
            {
                this.CreateUplinkInformationElements(
                    msg.HttpPostFileSizeSent, 
                    msg.UtcTime, 
                    ServiceType.HttpPost, 
                    msg.SessionIdentity);
            }
        }

        private void OnTcpHttpResponse(TcpHttpResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // True when the reply code text contains the character 5 anywhere; for example
                // "503" sets the flag and "200" clears it. An undecodable response leaves the
                // previous value.
                this.isServerErrorOccurred = msg.HttpHeader.ReplyCode.Contains("5");
            }
        }

        // Email receive traffic, keyed like EmailReceiveStart, EmailReceiveEnd and
        // EmailReceiveError.
        private void OnEmailReceiveMessage(EmailReceiveMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateDownlinkInformationElements(
                    msg.Received, 
                    msg.UtcTime, 
                    ServiceType.EmailReceive, 
                    msg.SessionIdentity);
            }
        }

        // Only elements flagged InContext are counted; Value is passed as the cumulative received
        // size.
        private void OnInternalStreamingReceived(InternalStreamingReceived ie)
        {
            if (ie.InContext)
            {
                this.CreateDownlinkInformationElements(
                    ie.Value, 
                    ie.UtcTime, 
                    ServiceType.Streaming, 
                    ie.SessionIdentity);
            }
        }

        // WAP GET traffic is keyed as ServiceType.Wap, matching WapStart, WapEnd and WapError.
        private void OnWapGetMessage(WapGetMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.CreateDownlinkInformationElements(
                msg.Received, 
                msg.UtcTime, 
                ServiceType.Wap, 
                msg.SessionIdentity);
        }

        // UDP download traffic, keyed as ServiceType.UdpDownload.
        private void OnUdpDownloadMessage(UdpDownloadMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateDownlinkInformationElements(
                    msg.Received, 
                    msg.UtcTime, 
                    ServiceType.UdpDownload, 
                    msg.SessionIdentity);
            }
        }

        // TCP download traffic, keyed as ServiceType.TcpDownload.
        private void OnTcpDownloadMessage(TcpDownloadMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateDownlinkInformationElements(
                    msg.Received, 
                    msg.UtcTime, 
                    ServiceType.TcpDownload, 
                    msg.SessionIdentity);
            }
        }

        // FTP upload traffic is keyed as ServiceType.DataUpload, the type that FtpUploadStart,
        // FtpUploadEnd and FtpUploadError map to.
        private void OnFtpUploadMessage(FtpUploadMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateUplinkInformationElements(
                    msg.Sent, 
                    msg.UtcTime, 
                    ServiceType.DataUpload, 
                    msg.SessionIdentity);
            }
        }

        // Email send traffic; undecodable messages are skipped.
        private void OnEmailSendMessage(EmailSendMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.CreateUplinkInformationElements(
                msg.Sent,
                msg.UtcTime,
                ServiceType.EmailSend,
                msg.SessionIdentity);
        }

        // UDP upload traffic, keyed as ServiceType.UdpUpload.
        private void OnUdpUploadMessage(UdpUploadMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateUplinkInformationElements(
                    msg.Sent, 
                    msg.UtcTime, 
                    ServiceType.UdpUpload, 
                    msg.SessionIdentity);
            }
        }

        // TCP upload traffic, keyed as ServiceType.TcpUpload.
        private void OnTcpUploadMessage(TcpUploadMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateUplinkInformationElements(
                    msg.Sent, 
                    msg.UtcTime, 
                    ServiceType.TcpUpload, 
                    msg.SessionIdentity);
            }
        }

        // Voip has no start receiver, so the first in-context received element creates the
        // downlink session; isTimerRestricted is passed as false.
        private void OnVoipReceived(InternalVoipApplicationLayerReceived ie)
        {
            if (ie.InContext)
            {
                this.CreateDownlinkInformationElements(
                    ie.Value, 
                    ie.UtcTime, 
                    ServiceType.Voip, 
                    ie.SessionIdentity, 
                    false);
            }
        }
        
        // Uplink counterpart of OnVoipReceived. Voip uses the same Session key in both
        // dictionaries, and a VoipEnd or VoipError removes it from both.
        private void OnVoipSent(InternalVoipApplicationLayerSent ie)
        {
            if (!ie.InContext)
            {
                return;
            }

            this.CreateUplinkInformationElements(
                ie.Value,
                ie.UtcTime,
                ServiceType.Voip,
                ie.SessionIdentity,
                false);
        }

        // The first HTTP GET packet starts the downlink throughput interval of an already tracked
        // session.
        private void OnHttpGetFirstPacket(HttpGetFirstPacket ie)
        {
            if (ie.InContext)
            {
                this.OnFirstPacket(this.downlinkStatistics, ie.UtcTime, ServiceType.HttpGet, ie.SessionIdentity);
            }
        }

        // HTTP POST first packet, handled on the uplink side.
        private void OnHttpPostFirstPacket(HttpPostFirstPacket ie)
        {
            if (ie.InContext)
            {
                this.OnFirstPacket(this.uplinkStatistics, ie.UtcTime, ServiceType.HttpPost, ie.SessionIdentity);
            }
        }

        // FTP download first packet, keyed as DataDownload.
        private void OnFtpDownloadFirstPacket(FtpDownloadFirstPacket ie)
        {
            if (ie.InContext)
            {
                this.OnFirstPacket(this.downlinkStatistics, ie.UtcTime, ServiceType.DataDownload, ie.SessionIdentity);
            }
        }

        // FTP upload first packet, keyed as DataUpload.
        private void OnFtpUploadFirstPacket(FtpUploadFirstPacket ie)
        {
            if (ie.InContext)
            {
                this.OnFirstPacket(this.uplinkStatistics, ie.UtcTime, ServiceType.DataUpload, ie.SessionIdentity);
            }
        }

        // Starts the throughput interval of a session at its first packet. Sessions not yet
        // tracked are ignored, so a first packet that arrives before the start event or any
        // traffic has no effect. LastUpdatedTime is set only while it is still null, and that same
        // step arms startThroughputCalculation, which enables uplink throughput even when the
        // packet is a downlink one.
        private void OnFirstPacket(Dictionary<Session, ServiceStatistics> allStatistics, UtcTime time, ServiceType serviceType, int sessionIdentity)
        {
            Session session;
            ServiceStatistics statistics;
            // Matches the exact identity or, for identity 0, the single session of that service
            // type.
            if (!TryGetSessionAndStatistics(
                    allStatistics, 
                    sessionIdentity, 
                    serviceType, 
                    out session, 
                    out statistics))
            {
                return;
            }

            if (!allStatistics.TryGetValue(session, out statistics))
            {
                statistics = new ServiceStatistics();
                allStatistics.Add(session, statistics);
            }

            // An interval already started by an earlier packet or throughput update is kept, and
            // the flag is left as it is.
            if (statistics.LastUpdatedTime == null)
            {
                statistics.LastUpdatedTime = time;
                this.startThroughputCalculation = true;
            }
        }

        // Converts a cumulative received size into the bytes new since the session's last message,
        // reports the new running total, and updates throughput. Example: a stored count of 1000 B
        // and a message of 1500 B give a 500 B delta; if LatestApplicationLayerReceived is 20000
        // B, CreateReceived gets 20500 B. A message smaller than the stored count, such as 300 B
        // after 1000 B, is treated as a restarted counter and all 300 B count as new.
        private void CreateDownlinkInformationElements(
            FileSize received, 
            UtcTime time, 
            ServiceType serviceType, 
            int sessionIdentity, 
            bool isTimerRestricted = true)
        {
            Session session;
            ServiceStatistics statistics;
            // Stays at zero bytes when the received size holds no bytes, so such a message does
            // not advance the running total.
            var transmitted = new FileSize(0, Unit.Byte);
            // Found means the exact session or, for identity 0, the only downlink session of that
            // service type.
            if (TryGetSessionAndStatistics(
                this.downlinkStatistics, 
                sessionIdentity, 
                serviceType, 
                out session, 
                out statistics))
            {
                if (FileSize.ContainsBytes(received))
                {
                    // The delta needs a valid stored base and a count that did not go down;
                    // otherwise the whole size counts as new.
                    if (statistics.Transmitted.IsValid && !(received < statistics.Transmitted))
                    {
                        transmitted = received - statistics.Transmitted;
                    }
                    else
                    {
                        transmitted = received;
                    }
                }

                // The raw cumulative size is stored even when it holds no bytes, and becomes the
                // base for the next delta.
                statistics.Transmitted = received;
            }
            else
            {
                // An unknown session counts its whole cumulative size as new. On a false return
                // the session key is not in the dictionary, so Add cannot clash with an existing
                // key.
                transmitted = received;
                var newStatistic = new ServiceStatistics { Transmitted = received };
                this.downlinkStatistics.Add(session, newStatistic);
            }

            // With no valid previous total, the message's own cumulative size is reported without
            // being summed with other sessions.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestApplicationLayerReceived))
            {
                this.CreateReceived(time, this.LatestApplicationLayerReceived.Value + transmitted);
            }
            else
            {
                this.CreateReceived(time, received);
            }

            double? receivedInBytes = received.ToDouble(Unit.Byte);
            if (receivedInBytes > 0)
            {
                this.OnCreateThroughputDownlink(
                    transmitted, 
                    time, 
                    session, 
                    false, 
                    isTimerRestricted);
            }
        }

        // Uplink counterpart of CreateDownlinkInformationElements with the same rules: for a known
        // session the delta is sent minus the stored count, a smaller count is taken as a restart,
        // and an unknown session gets a new entry and counts its whole size. Example: a stored
        // 4000 B and a sent 4096 B give 96 B, which is added to LatestApplicationLayerSent for
        // CreateSent.
        private void CreateUplinkInformationElements(
            FileSize sent, 
            UtcTime time, 
            ServiceType serviceType, 
            int sessionIdentity, 
            bool isTimerRestricted = true)
        {
            Session session;

            var transmitted = new FileSize(0, Unit.Byte);
            ServiceStatistics statistics;
            if (!TryGetSessionAndStatistics(
                this.uplinkStatistics, 
                sessionIdentity, 
                serviceType, 
                out session, 
                out statistics))
            {
                // On a false return the key is absent from the dictionary, so this Add cannot
                // clash.
                transmitted = sent;
                var newStatistics = new ServiceStatistics { Transmitted = sent };
                this.uplinkStatistics.Add(session, newStatistics);
            }
            else
            {
                if (FileSize.ContainsBytes(sent))
                {
                    if (statistics.Transmitted.IsValid)
                    {
                        // For example, 200 B after a stored 4000 B is a restarted counter, so all
                        // 200 B are new.
                        if (sent < statistics.Transmitted)
                        {
                            transmitted = sent;
                        }
                        else
                        {
                            transmitted = sent - statistics.Transmitted;
                        }
                    }
                    else
                    {
                        transmitted = sent;
                    }
                }

                // Stored as the base for the next delta, even when it holds no bytes.
                statistics.Transmitted = sent;
            }

            // Without a valid previous sent total, the message's cumulative size is reported as it
            // is.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestApplicationLayerSent))
            {
                this.CreateSent(time, this.LatestApplicationLayerSent.Value + transmitted);
            }
            else
            {
                this.CreateSent(time, sent);
            }
            
            // A null or zero cumulative size skips the throughput update; the sent total above is
            // still created.
            double? bytesSent = sent.ToDouble(Unit.Byte);
            if (bytesSent > 0)
            {
                this.OnCreateThroughputUplink(transmitted, time, session, false, isTimerRestricted);
            }
        }

        // Computes one session's downlink throughput over the time since its interval started and
        // reports the sum over all downlink sessions. LastUpdatedTime marks the interval start and
        // moves to the current time after each update with bytes, so a throughput covers the delta
        // since the previous byte-carrying update. Updates with no bytes leave the start in place;
        // once more than 100 ms have passed they mark the session ZeroReceived, so the next update
        // reports even a zero delta.
        private void OnCreateThroughputDownlink(
            FileSize receivedSinceLast, 
            UtcTime time, 
            Session session,
            bool forceUpdate,
            bool isTimerRestricted)
        {
            ServiceStatistics statistics;
            if (!this.downlinkStatistics.TryGetValue(session, out statistics))
            {
                statistics = new ServiceStatistics();
                this.downlinkStatistics.Add(session, statistics);
            }

            // The first update only sets the start time, so timeDiff below is zero and no
            // throughput is reported for it.
            if (statistics.LastUpdatedTime == null)
            {
                statistics.LastUpdatedTime = time;
            }
            else
            {
                // Has an effect only on the first call for this statistics object; see
                // ServiceStatistics.SetLastUpdatedTimeIfPhoneLocalTime.
                statistics.SetLastUpdatedTimeIfPhoneLocalTime(time);
            }

            // Without a valid received total, no throughput is reported and the interval start
            // does not move.
            if (!Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestApplicationLayerReceived))
            {
                return;
            }

            TimeSpan timeDiff = time - statistics.LastUpdatedTime;

            // Takes the update path for a delta with bytes, for a session marked ZeroReceived, or
            // when forced.
            if (FileSize.ContainsBytes(receivedSinceLast) || statistics.ZeroReceived || forceUpdate)
            {
                // Example: 500 B over 250 ms produces a throughput built from those two values.
                // The same 500 B arriving only 60 ms after the start produces nothing, yet
                // LastUpdatedTime still moves to this time below.
                if (timeDiff.TotalMilliseconds >= 100)
                {
                    statistics.Throughput = new Throughput(receivedSinceLast, timeDiff);
                    statistics.ZeroReceived = false;
                    // Sums every downlink session, including those whose last throughput is older
                    // or zero.
                    NORRIRA.Business.Throughput totalThroughput = GetSummarizedThroughput(this.downlinkStatistics);

                    if (!isTimerRestricted || timeDiff.TotalMilliseconds >= 100 || !FileSize.ContainsBytes(receivedSinceLast))
                    {
                        this.CreateThroughputDownlink(time, totalThroughput);
                    }
                }
            }
            else
            {
                // A gap of strictly more than 100 ms without new bytes marks the session, so the
                // next update reports a zero or low throughput.
                if (timeDiff.TotalMilliseconds > 100)
                {
                    statistics.ZeroReceived = true;
                }

                return;
            }

            if (forceUpdate)
            {
                return;
            }

            // Only a positive delta moves the start. A zero delta reached through ZeroReceived
            // keeps it, so the next byte delta is measured over the whole quiet period.
            if (receivedSinceLast.Size > 0)
            {
                statistics.LastUpdatedTime = time;
            }
        }

        // Uplink counterpart of OnCreateThroughputDownlink with one extra gate: throughput is
        // computed only while startThroughputCalculation is already true, and any update that
        // enters the update path sets it. Example: after ClearAll, the first 96 B delta only arms
        // the flag; the next delta at least 100 ms after the interval start produces a throughput
        // summed over all uplink sessions.
        private void OnCreateThroughputUplink(
            FileSize sentSinceLast, 
            UtcTime time, 
            Session session, 
            bool forceUpdate,
            bool isTimerRestricted)
        {
            ServiceStatistics statistics;
            if (!this.uplinkStatistics.TryGetValue(session, out statistics))
            {
                statistics = new ServiceStatistics();
                this.uplinkStatistics.Add(session, statistics);
            }

            if (statistics.LastUpdatedTime == null)
            {
                statistics.LastUpdatedTime = time;
            }
            else
            {
                statistics.SetLastUpdatedTimeIfPhoneLocalTime(time);
            }

            // Without a valid sent total, nothing is reported and the interval start stays.
            if (!Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestApplicationLayerSent))
            {
                return;
            }

            TimeSpan timeDiff = time - statistics.LastUpdatedTime;

            if (FileSize.ContainsBytes(sentSinceLast) || statistics.ZeroReceived || forceUpdate)
            {
                // Checked before the flag is set below, so the update that arms it produces no
                // throughput.
                if (this.startThroughputCalculation)
                {
                    if (timeDiff.TotalMilliseconds >= 100)
                    {
                        statistics.Throughput = new Throughput(sentSinceLast, timeDiff);
                        statistics.ZeroReceived = false;
                        NORRIRA.Business.Throughput uplink = GetSummarizedThroughput(this.uplinkStatistics);

                        if (!isTimerRestricted || timeDiff.TotalMilliseconds >= 100 || !FileSize.ContainsBytes(sentSinceLast))
                        {
                            this.CreateThroughputUplink(time, uplink);
                        }
                    }
                }

                // Set even when no throughput was computed, for example because less than 100 ms
                // had passed.
                this.startThroughputCalculation = true;
            }
            else
            {
                // A quiet session is marked only after uplink throughput is armed, so before that,
                // zero updates never force a report.
                if (!FileSize.ContainsBytes(sentSinceLast) && timeDiff.TotalMilliseconds > 100 &&
                    this.startThroughputCalculation)
                {
                    statistics.ZeroReceived = true;
                }

                return;
            }

            if (forceUpdate)
            {
                return;
            }

            // As on the downlink side, only a positive delta moves the interval start.
            if (sentSinceLast.Size > 0)
            {
                statistics.LastUpdatedTime = time;
            }
        }

        // Adds the last throughput of every session in the dictionary, in Unit.Kiloni, and counts
        // a value that converts to null as zero. Example: sessions at 120 and 30 give a total of
        // 150; an empty dictionary gives zero.
        private static NORRIRA.Business.Throughput GetSummarizedThroughput(
            Dictionary<Session, ServiceStatistics> statistics)
        {
            double sum = statistics.Values.Sum(ss => ss.Throughput.ToDouble(Unit.Kiloni).GetValueOrDefault(0));

            return new Throughput(sum, Unit.Kiloni);
        }

        // Each start, end and error identity received by this composer must be listed with the
        // ServiceType its transfer handler uses, because OnServiceStart and OnServiceEnd build the
        // session key from this value. Voip has end and error entries but no start entry.
        private static Dictionary<InformationElementIdentity, ServiceType> CreateServiceDictionary()
        {
            return new Dictionary<InformationElementIdentity, ServiceType>
                {
                   {InformationElementIdentity.StreamingError, ServiceType.Streaming}, 
                   {InformationElementIdentity.FtpDownloadError, ServiceType.DataDownload}, 
                   {InformationElementIdentity.HttpError, ServiceType.HttpGet}, 
                   {InformationElementIdentity.FtpDownloadStart, ServiceType.DataDownload}, 
                   {InformationElementIdentity.FtpUploadError, ServiceType.DataUpload}, 
                   {InformationElementIdentity.UdpUploadError, ServiceType.UdpUpload}, 
                   {InformationElementIdentity.EmailReceiveEnd, ServiceType.EmailReceive}, 
                   {InformationElementIdentity.EmailReceiveError, ServiceType.EmailReceive}, 
                   {InformationElementIdentity.EmailSendEnd, ServiceType.EmailSend}, 
                   {InformationElementIdentity.EmailSendError, ServiceType.EmailSend}, 
                   {InformationElementIdentity.HttpPostError, ServiceType.HttpPost}, 
                   {InformationElementIdentity.TcpUploadError, ServiceType.TcpUpload}, 
                   {InformationElementIdentity.TcpUploadStart, ServiceType.TcpUpload}, 
                   {InformationElementIdentity.TcpUploadEnd, ServiceType.TcpUpload}, 
                   {InformationElementIdentity.HttpPostEnd, ServiceType.HttpPost}, 
                   {InformationElementIdentity.HttpPostStart, ServiceType.HttpPost}, 
                   {InformationElementIdentity.FtpDownloadEnd, ServiceType.DataDownload}, 
                   {InformationElementIdentity.StreamingStart, ServiceType.Streaming}, 
                   {InformationElementIdentity.StreamingEnd, ServiceType.Streaming}, 
                   {InformationElementIdentity.FtpUploadEnd, ServiceType.DataUpload}, 
                   {InformationElementIdentity.UdpDownloadStart, ServiceType.UdpDownload}, 
                   {InformationElementIdentity.UdpDownloadError, ServiceType.UdpDownload}, 
                   {InformationElementIdentity.UdpUploadStart, ServiceType.UdpUpload}, 
                   {InformationElementIdentity.UdpUploadEnd, ServiceType.UdpUpload}, 
                   {InformationElementIdentity.TcpDownloadEnd, ServiceType.TcpDownload}, 
                   {InformationElementIdentity.TcpDownloadError, ServiceType.TcpDownload}, 
                   {InformationElementIdentity.TcpDownloadStart, ServiceType.TcpDownload}, 
                   {InformationElementIdentity.FtpUploadStart, ServiceType.DataUpload}, 
                   {InformationElementIdentity.HttpStart, ServiceType.HttpGet}, 
                   {InformationElementIdentity.EmailSendStart, ServiceType.EmailSend}, 
                   {InformationElementIdentity.WapEnd, ServiceType.Wap}, 
                   {InformationElementIdentity.WapStart, ServiceType.Wap}, 
                   {InformationElementIdentity.EmailReceiveStart, ServiceType.EmailReceive}, 
                   {InformationElementIdentity.WapError, ServiceType.Wap}, 
                   {InformationElementIdentity.HttpEnd, ServiceType.HttpGet}, 
                   {InformationElementIdentity.UdpDownloadEnd, ServiceType.UdpDownload}, 
                   {InformationElementIdentity.VoipEnd, ServiceType.Voip},
                   {InformationElementIdentity.VoipError, ServiceType.Voip}
                };
        }

        // Finds a session's statistics by exact key and, failing that, for session identity 0, by
        // the only entry of the given service type. On success, session is the stored key, which
        // may carry a different identity. On failure, session is the exact key, which is not in
        // the dictionary, and statistics is null.
        private static bool TryGetSessionAndStatistics(
            Dictionary<Session, ServiceStatistics> stats, 
            int sessionIdentity, 
            ServiceType serviceType, 
            out Session session,
            out ServiceStatistics statistics)
        {
            session = new Session(serviceType, sessionIdentity);
            // The exact match is preferred, so identity 0 uses the fallback only when no session
            // is stored under identity 0 itself.
            if (stats.TryGetValue(session, out statistics))
            {
                return true;
            }

            // With identity 0 and two or more sessions of the type, the match is ambiguous and
            // nothing is chosen; with none, it falls through to false.
            if (sessionIdentity == 0 && stats.Count(item => item.Key.ServiceType == serviceType) == 1)
            {
                // Replaces session with the stored key, so callers update the same entry and not a
                // new identity-0 one.
                var kvp = stats.First(item => item.Key.ServiceType == serviceType);
                statistics = kvp.Value;
                session = kvp.Key;
                return true;
            }

            return false;
        }

        // Per-session state: last cumulative byte count, last throughput, start of the current
        // throughput interval, and the quiet-session flag.
        private class ServiceStatistics
        {
            /// <summary>
            /// Makes the phone-local-time check run once per instance.
            /// </summary>
            private bool isChecked;
            /// <summary>
            /// Last cumulative size seen; the next delta is computed against it.
            /// </summary>
            private FileSize transmitted;
            /// <summary>
            /// Last throughput of the session, read by GetSummarizedThroughput for every session,
            /// however old.
            /// </summary>
            private Throughput throughput;
            /// <summary>
            /// Start of the current throughput interval; null until a first packet or a first
            /// throughput update sets it.
            /// </summary>
            private UtcTime lastUpdatedTime;
            /// <summary>
            /// Set after more than 100 ms without new bytes. It lets the next update report a
            /// throughput even for a zero delta, and is cleared when a throughput is computed.
            /// </summary>
            private bool zeroReceived;

            public ServiceStatistics()
            {
                // Default size until the first message stores a cumulative count.
                this.Transmitted = new FileSize();
                // A new session adds zero to the summed throughput until its first computed value.
                this.Throughput = new Throughput(0, Unit.Kiloni);
            }

            /// <summary>
            /// On the first call only, moves the interval start to the given time when the time's
            /// zone text contains "Phone local time". The next timeDiff is then zero, so that call
            /// reports no throughput and the interval is measured from this time instead of from
            /// the first packet. Later calls do nothing, whatever their zone.
            /// </summary>
            public void SetLastUpdatedTimeIfPhoneLocalTime(UtcTime utctime)
            {
                if (!this.isChecked)
                {
                    this.isChecked = true;
                    if (utctime.TimeZoneInfo.ToString().Contains("Phone local time"))
                    {
                        this.LastUpdatedTime = utctime;
                    }
                }
            }

            public FileSize Transmitted
            {
                get
                {
                    return this.transmitted;
                }

                set
                {
                    this.transmitted = value;
                }
            }

            public Throughput Throughput
            {
                get { return this.throughput; }
                set { this.throughput = value; }
            }

            public UtcTime LastUpdatedTime
            {
                get { return this.lastUpdatedTime; }
                set { this.lastUpdatedTime = value; }
            }

            public bool ZeroReceived
            {
                get { return this.zeroReceived; }
                set { this.zeroReceived = value; }
            }
        }

        // Dictionary key made of service type and session identity. Equals is not overridden, so
        // the default struct equality compares both fields, and keys that differ in either field
        // are separate entries.
        private struct Session
        {
            private readonly ServiceType serviceType;
            private readonly int sessionIdentity;

            public Session(ServiceType serviceType, int sessionIdentity)
                : this()
            {
                this.serviceType = serviceType;
                this.sessionIdentity = sessionIdentity;
            }

            public ServiceType ServiceType
            {
                get { return this.serviceType; }
            }

            /// <summary>
            /// Both fields feed the hash, so equal keys always produce equal hashes, as the
            /// dictionary requires.
            /// </summary>
            public override int GetHashCode()
            {
                return this.serviceType.GetHashCode() ^ this.sessionIdentity.GetHashCode();
            }
        }
    }
}
