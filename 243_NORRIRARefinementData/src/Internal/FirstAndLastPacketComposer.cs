/*
 * Turns ServiceInformation messages into per-service sessions and, for each one, writes a
 * first-packet record and a last-packet record through the inherited CreateFirstPacket and
 * CreateLastPacket. A Started message creates one or two sessions for that service identity,
 * chosen from its settings. Each session has its own message identities, predicates and
 * instance-identity handlers, and runs its own iterative task. Handler waits again and again on
 * new ServiceInformation together with the tasks of every current session, so a new session starts
 * receiving only on the next pass. When any session reaches LastPacketSent, its whole
 * service-identity entry is removed from the shared activeServices dictionary, so its sibling
 * sessions are left out of later passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Services;
using ServiceIdentity = NORRIRA.IdentityRepository.ServiceIdentity;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;
using IComposerTask = NORRIRA.Refinement.Composer.IComposerTask;

namespace NORRIRA.Refinement.Data.Internal
{
    /// <summary>
    /// The attributes list the message and service identities this composer depends on, plus the
    /// producer identity it publishes under; Handler and the session tasks only ever receive
    /// messages of these identities.
    /// </summary>
    [ComposerDependency(MessageIdentity.Ip)]
    [ComposerDependency(ServiceIdentity.NetworkBandwidth)]
    [ComposerDependency(ServiceIdentity.WapGet)]
    [ComposerDependency(ServiceIdentity.Udp)]
    [ComposerDependency(ServiceIdentity.WapGet)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.HttpResponse)]
    [ComposerDependency(MessageIdentity.WapGetReplyCoV)]
    [ComposerDependency(MessageIdentity.WapGetReplyClV)]
    [ComposerDependency(MessageIdentity.EmailSendV)]
    [ComposerDependency(MessageIdentity.EmailReceiveV)]
    [ComposerDependency(MessageIdentity.UdpResponderHeaderV)]
    [ComposerDependency(MessageIdentity.TcpReply)]
    [ComposerDependency(ServiceIdentity.EmailReceive)]
    [ComposerDependency(ServiceIdentity.EmailSend)]
    [ComposerDependency(ServiceIdentity.WapGet)]
    [ComposerDependency(ServiceIdentity.WapGet)]
    public class FirstAndLastPacketComposer : NORRIRA.InformationElement.FirstAndLastPacketComposer
    {
        /// <summary>
        /// Sessions grouped by service identity. A list holds two sessions after a bidirectional
        /// start, and more if a new Started arrives once every existing session has ended. The
        /// shared list is what lets a first packet mark every sibling, and removing the key drops
        /// them all together.
        /// </summary>
        private readonly Dictionary<ServiceIdentity, List<Session>> activeServices;
        /// <summary>
        /// One value shared by every UDP-service session. It is set on each new Udp start, and the
        /// last-packet predicates read it only when a TCP reply arrives, so a later Udp start
        /// changes the port that earlier sessions compare against.
        /// </summary>
        private int destinationTcpPort;

        /// <summary>
        /// The composer's whole behaviour is the endless Handler iterator, wrapped so the framework
        /// can step it.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(Handler);
        }

        /// <summary>
        /// Returns a new instance with its own session dictionary and port value; no state is
        /// carried over from this instance.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FirstAndLastPacketComposer();
        }

        /// <summary>
        /// Flattens every session list into one array of their composer tasks. For example, an
        /// EmailSend list of one and a bidirectional NetworkBandwidth list of two give three tasks.
        /// An empty dictionary gives an empty array.
        /// </summary>
        private static IComposerTask[] ExtractArray(Dictionary<ServiceIdentity, List<Session>> dictionary)
        {
            return dictionary.Values.SelectMany(list => list, (list, session) => session.ComposerTask).ToArray();
        }

        /// <summary>
        /// Returns the message's own SessionIdentity when it is nonzero. Otherwise it decodes the
        /// sniffer header and takes the optional service instance identity, then the optional
        /// service session identity, and falls back to 0 when both are null. It is assigned as a
        /// method group to handlers for several message types, which works because delegate
        /// conversion accepts a parameter of a base reference type.
        /// </summary>
        private static int GetSessionIdentity(IPSnifferMessage message)
        {
            int session = message.SessionIdentity;
            if (session != 0)
                return session;

            // The decode result is ignored; only the header's optional fields decide the value.
            message.TryDecodeMessage();
            if (message.IpSnifferHeader.OptionalServiceInstanceIdentity != null)
                session = (int)message.IpSnifferHeader.OptionalServiceInstanceIdentity;
            else if (message.IpSnifferHeader.OptionalServiceSessionIdentity != null)
                session = (int)message.IpSnifferHeader.OptionalServiceSessionIdentity;
            return session;
        }

        /// <summary>
        /// UDP-service upload session. The first packet is a UDP responder header for the
        /// VideoUpload service type. The last packet is a TCP reply whose destination port equals
        /// destinationTcpPort, read when the reply is tested. Type is passed unchanged to both
        /// packet records.
        /// </summary>
        private Session<UdpMessage, TcpMessage> CreateUdpUploadSession()
        {
            return new Session<UdpMessage, TcpMessage>
            {
                FirstPacketMessageIdentity = MessageIdentity.UdpResponderHeaderV,
                LastPacketMessageIdentity = MessageIdentity.TcpReply,
                ServiceIdentity = ServiceIdentity.Udp,
                Type = 14,
                FirstPacketInstanceIdentityHandler = GetSessionIdentity,
                LastPacketInstanceIdentityHandler = GetSessionIdentity,
                FirstPacketPredicate =
                    msg =>
                    msg.TryDecodeMessage()
                    && msg.IsServiceTypeOrNone(ServiceType.VideoUpload),
                LastPacketPredicate =
                    msg => msg.TryDecodeMessage()
                           && msg.IsServiceTypeOrNone(ServiceType.VideoUpload)
                           && msg.TcpHeader.DestPort == destinationTcpPort
            };
        }

        /// <summary>
        /// Network-bandwidth UDP upload session. UDP responder headers serve as both first and last
        /// packet, with no port filter; a header passing the VideoUpload check replaces any earlier
        /// last packet.
        /// </summary>
        private static Session<UdpMessage, UdpMessage> CreateUdpUploadSessionNetworkBandwidth()
        {
            return new Session<UdpMessage, UdpMessage>
            {
                FirstPacketMessageIdentity = MessageIdentity.UdpResponderHeaderV,
                LastPacketMessageIdentity = MessageIdentity.UdpResponderHeaderV,
                ServiceIdentity = ServiceIdentity.NetworkBandwidth,
                Type = 14,
                FirstPacketPredicate =
                    msg =>
                    msg.TryDecodeMessage()
                    && msg.IsServiceTypeOrNone(ServiceType.VideoUpload),
                FirstPacketInstanceIdentityHandler = GetSessionIdentity,
                LastPacketPredicate =
                    msg => msg.TryDecodeMessage()
                           && msg.IsServiceTypeOrNone(ServiceType.VideoUpload),
                LastPacketInstanceIdentityHandler = GetSessionIdentity
            };
        }

        /// <summary>
        /// Mirror of the UDP upload session for VideoDownload. Here the TCP reply's source port,
        /// not its destination port, must equal destinationTcpPort.
        /// </summary>
        private Session<UdpMessage, TcpMessage> CreateUdpDownloadSession()
        {
            return new Session<UdpMessage, TcpMessage>
            {
                FirstPacketMessageIdentity = MessageIdentity.UdpResponderHeaderV,
                LastPacketMessageIdentity = MessageIdentity.TcpReply,
                ServiceIdentity = ServiceIdentity.Udp,
                Type = 15,
                FirstPacketInstanceIdentityHandler = GetSessionIdentity,
                LastPacketInstanceIdentityHandler = GetSessionIdentity,
                FirstPacketPredicate =
                    msg =>
                    msg.TryDecodeMessage()
                    && msg.IsServiceTypeOrNone(ServiceType.VideoDownload),
                LastPacketPredicate =
                    msg => msg.TryDecodeMessage()
                           && msg.IsServiceTypeOrNone(ServiceType.VideoDownload)
                           && msg.TcpHeader.SourcePort == destinationTcpPort
            };
        }

        /// <summary>
        /// Network-bandwidth UDP download session. It uses the same message identity at both ends
        /// and filters only on the VideoDownload service type.
        /// </summary>
        private static Session<UdpMessage, UdpMessage> CreateUdpDownloadSessionNetworkBandwidth()
        {
            return new Session<UdpMessage, UdpMessage>
            {
                FirstPacketMessageIdentity = MessageIdentity.UdpResponderHeaderV,
                LastPacketMessageIdentity = MessageIdentity.UdpResponderHeaderV,
                ServiceIdentity = ServiceIdentity.NetworkBandwidth,
                Type = 15,
                FirstPacketPredicate =
                    msg =>
                    msg.TryDecodeMessage()
                    && msg.IsServiceTypeOrNone(ServiceType.VideoDownload),
                FirstPacketInstanceIdentityHandler = GetSessionIdentity,
                LastPacketPredicate =
                    msg =>
                    msg.TryDecodeMessage()
                    && msg.IsServiceTypeOrNone(ServiceType.VideoDownload),
                LastPacketInstanceIdentityHandler = GetSessionIdentity
            };
        }

        /// <summary>
        /// Network-bandwidth TCP upload session. TCP replies serve as both first and last packet
        /// when they pass the HttpUpload service-type check.
        /// </summary>
        private static Session<TcpMessage, TcpMessage> CreateTcpUploadSessionNetworkBandwidth()
        {
            return new Session<TcpMessage, TcpMessage>
            {
                FirstPacketMessageIdentity = MessageIdentity.TcpReply,
                LastPacketMessageIdentity = MessageIdentity.TcpReply,
                ServiceIdentity = ServiceIdentity.NetworkBandwidth,
                Type = 20,
                FirstPacketPredicate =
                    msg => msg.TryDecodeMessage()
                    && msg.IsServiceTypeOrNone(ServiceType.HttpUpload),
                FirstPacketInstanceIdentityHandler = GetSessionIdentity,
                LastPacketPredicate =
                    msg => msg.TryDecodeMessage()
                           && msg.IsServiceTypeOrNone(ServiceType.HttpUpload),
                LastPacketInstanceIdentityHandler = GetSessionIdentity
            };
        }

        /// <summary>
        /// Network-bandwidth TCP download session. It is the same as the upload one but checks
        /// HttpDownload and uses its own Type value.
        /// </summary>
        private static Session<TcpMessage, TcpMessage> CreateTcpDownloadSessionNetworkBandwidth()
        {
            return new Session<TcpMessage, TcpMessage>
            {
                FirstPacketMessageIdentity = MessageIdentity.TcpReply,
                LastPacketMessageIdentity = MessageIdentity.TcpReply,
                ServiceIdentity = ServiceIdentity.NetworkBandwidth,
                Type = 19,
                FirstPacketPredicate =
                    msg => msg.TryDecodeMessage()
                    && msg.IsServiceTypeOrNone(ServiceType.HttpDownload),
                FirstPacketInstanceIdentityHandler = GetSessionIdentity,
                LastPacketPredicate =
                    msg => msg.TryDecodeMessage()
                           && msg.IsServiceTypeOrNone(ServiceType.HttpDownload),
                LastPacketInstanceIdentityHandler = GetSessionIdentity
            };
        }

        /// <summary>
        /// Connection-oriented WapGet session. Both first and last packets must decode, pass the
        /// Wap service-type check and carry SolsarenStatusOk, so replies with other statuses are
        /// ignored at both ends.
        /// </summary>
        private static Session<SolsarenReply, SolsarenReply> CreateWapGetCoSession()
        {
            return new Session<SolsarenReply, SolsarenReply>
            {
                FirstPacketMessageIdentity = MessageIdentity.WapGetReplyCoV,
                LastPacketMessageIdentity = MessageIdentity.WapGetReplyCoV,
                ServiceIdentity = ServiceIdentity.WapGet,
                Type = 6,
                FirstPacketInstanceIdentityHandler = GetSessionIdentity,
                LastPacketInstanceIdentityHandler = GetSessionIdentity,
                FirstPacketPredicate =
                    msg =>
                    msg.TryDecodeMessage()
                    && msg.IsServiceTypeOrNone(ServiceType.Wap)
                    && msg.Status == SolsarenStatus.SolsarenStatusOk,
                LastPacketPredicate =
                    msg =>
                    msg.TryDecodeMessage()
                    && msg.IsServiceTypeOrNone(ServiceType.Wap)
                    && msg.Status == SolsarenStatus.SolsarenStatusOk
            };
        }

        /// <summary>
        /// Connectionless WapGet session. The nullable status is checked for null before it is
        /// compared with SolsarenStatusOk, so a reply without a status never qualifies as first or
        /// last packet.
        /// </summary>
        private static Session<ConnectionlessSolsarenMessage, ConnectionlessSolsarenMessage> CreateWapGetClSession()
        {
            return new Session<ConnectionlessSolsarenMessage, ConnectionlessSolsarenMessage>
            {
                FirstPacketMessageIdentity = MessageIdentity.WapGetReplyClV,
                LastPacketMessageIdentity = MessageIdentity.WapGetReplyClV,
                ServiceIdentity = ServiceIdentity.WapGet,
                Type = 7,
                FirstPacketInstanceIdentityHandler = GetSessionIdentity,
                LastPacketInstanceIdentityHandler = GetSessionIdentity,
                FirstPacketPredicate =
                    msg =>
                    msg.TryDecodeMessage()
                    && msg.IsServiceTypeOrNone(ServiceType.ConnectionlessWap)
                    && msg.OptionalStatus != null
                    && msg.OptionalStatus == SolsarenStatus.SolsarenStatusOk,
                LastPacketPredicate =
                    msg =>
                    msg.TryDecodeMessage()
                    && msg.IsServiceTypeOrNone(ServiceType.ConnectionlessWap)
                    && msg.OptionalStatus != null
                    && msg.OptionalStatus == SolsarenStatus.SolsarenStatusOk
            };
        }

        /// <summary>
        /// HTTP WapGet session. Only a response whose header text starts with "/WAP_HTTP_GET "
        /// (ordinal comparison) and contains "x-Up-Calling-Line-" can be the first packet. Any
        /// decodable WapHttp response can be the last packet.
        /// </summary>
        private static Session<TcpHttpResponse, TcpHttpResponse> CreateWapGetHttpSession()
        {
            return new Session<TcpHttpResponse, TcpHttpResponse>
            {
                FirstPacketMessageIdentity = MessageIdentity.HttpResponse,
                LastPacketMessageIdentity = MessageIdentity.HttpResponse,
                ServiceIdentity = ServiceIdentity.WapGet,
                Type = 8,
                FirstPacketInstanceIdentityHandler = GetSessionIdentity,
                LastPacketInstanceIdentityHandler = GetSessionIdentity,
                FirstPacketPredicate =
                    msg =>
                    msg.TryDecodeMessage()
                    && msg.IsServiceTypeOrNone(ServiceType.WapHttp)
                    && msg.HttpHeader.StringValue.StartsWith("/WAP_HTTP_GET ", StringComparison.Ordinal)
                    && msg.HttpHeader.StringValue.Contains("x-Up-Calling-Line-"),
                LastPacketPredicate =
                    msg => msg.TryDecodeMessage()
                           && msg.IsServiceTypeOrNone(ServiceType.WapHttp)
            };
        }

        /// <summary>
        /// Email-receive session. The first packet must report a received size above 0, while any
        /// decodable message can become the last packet. The instance identity is the message's
        /// SessionIdentity, or 0 when decoding fails.
        /// </summary>
        private static Session<EmailReceiveMessage, EmailReceiveMessage> CreateEmailReceiveSession()
        {
            return new Session<EmailReceiveMessage, EmailReceiveMessage>
            {
                FirstPacketMessageIdentity = MessageIdentity.EmailReceiveV,
                LastPacketMessageIdentity = MessageIdentity.EmailReceiveV,
                ServiceIdentity = ServiceIdentity.EmailReceive,
                Type = 11,
                FirstPacketInstanceIdentityHandler =
                    msg => msg.TryDecodeMessage() ? msg.SessionIdentity : 0,
                LastPacketInstanceIdentityHandler =
                    msg => msg.TryDecodeMessage() ? msg.SessionIdentity : 0,
                FirstPacketPredicate =
                    msg => msg.TryDecodeMessage()
                           && msg.Received.Size > 0,
                LastPacketPredicate =
                    msg => msg.TryDecodeMessage()
            };
        }

        /// <summary>
        /// Email-send session, the same shape as email-receive but keyed on the sent size being
        /// above 0.
        /// </summary>
        private static Session<EmailSendMessage, EmailSendMessage> CreateEmailSendSession()
        {
            return new Session<EmailSendMessage, EmailSendMessage>
            {
                FirstPacketMessageIdentity = MessageIdentity.EmailSendV,
                LastPacketMessageIdentity = MessageIdentity.EmailSendV,
                ServiceIdentity = ServiceIdentity.EmailSend,
                Type = 12,
                FirstPacketInstanceIdentityHandler =
                    msg => msg.TryDecodeMessage() ? msg.SessionIdentity : 0,
                LastPacketInstanceIdentityHandler =
                    msg => msg.TryDecodeMessage() ? msg.SessionIdentity : 0,
                FirstPacketPredicate =
                    (EmailSendMessage msg) => msg.TryDecodeMessage()
                                              && msg.Sent.Size > 0,
                LastPacketPredicate =
                    msg => msg.TryDecodeMessage()
            };
        }

        /// <summary>
        /// The array of session tasks is rebuilt on every pass, so sessions added by
        /// OnServiceInformation or removed by a finished session show up on the following pass.
        /// </summary>
        private IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                yield return ComposerTaskBuilder.Multi(new IComposerTask[]
                {
                    ComposerTaskBuilder.Receive<ServiceInformation>(
                        iid => iid.IsServiceInformation(), OnServiceInformation),
                    ComposerTaskBuilder.Multi(ExtractArray(activeServices))
                });
            }
        }

        /// <summary>
        /// Only Started actions are handled here. Stopped actions are handled by each session's own
        /// task.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            switch (si.Action)
            {
                case ServiceAction.Started:
                    // A Started for a service that still has a live session counts as a nested
                    // start instead of creating new sessions.
                    bool isNewService = true;
                    // Every session in the list that has not reached ServiceEnded gets its
                    // SessionLength raised. New sessions are added only when the list is missing
                    // or every session in it has ended.
                    if (activeServices.ContainsKey(si.Identity))
                    {
                        foreach (Session session in activeServices[si.Identity])
                        {
                            if (session.State != ServiceState.ServiceEnded)
                            {
                                session.SessionLength++;
                                isNewService = false;
                            }
                        }
                    }

                    // Also skips the destinationTcpPort update below, so a nested Udp start keeps
                    // the earlier port.
                    if (!isNewService)
                        break;

                    // Service identities not listed here create no session, so their messages are
                    // never tracked.
                    switch (si.Identity)
                    {
                        case ServiceIdentity.EmailReceive:
                            this.AddActiveService(
                                si.Identity, CreateEmailReceiveSession);
                            break;
                        case ServiceIdentity.EmailSend:
                            this.AddActiveService(
                                si.Identity, CreateEmailSendSession);
                            break;
                        case ServiceIdentity.Udp:
                            // The NetworkDirection setting selects the sessions. Bidirectional
                            // adds both, sharing one list, and a direction value not matched adds
                            // none.
                            UdpDirection udpDirection = si.ServiceSettings.GetSetting
                                <UdpDirection>(ServiceSetting.NetworkDirection);
                            switch (udpDirection)
                            {
                                case UdpDirection.Download:
                                    this.AddActiveService(
                                        si.Identity,
                                        CreateUdpDownloadSession);
                                    break;
                                case UdpDirection.Upload:
                                    this.AddActiveService(
                                        si.Identity,
                                        CreateUdpUploadSession);
                                    break;
                                case UdpDirection.Bidirectional:
                                    this.AddActiveService(
                                        si.Identity,
                                        CreateUdpDownloadSession);
                                    this.AddActiveService(
                                        si.Identity,
                                        CreateUdpUploadSession);
                                    break;
                            }

                            // Set after the sessions are created. This is enough because their
                            // predicates read the field only when a message is tested, on a later
                            // pass.
                            destinationTcpPort =
                                si.ServiceSettings.GetSetting<IPPort>(
                                    ServiceSetting.RemotePort).Port;
                            break;
                        case ServiceIdentity.WapGet:
                            // The WAP connection mode setting picks exactly one of the three
                            // WapGet session kinds, or none for an unmatched mode.
                            WapConnectionMode connectionMode =
                                (WapConnectionMode)si.GetSetting(ServiceSetting.WapConnectionMode);
                            switch (connectionMode)
                            {
                                case WapConnectionMode.Http:
                                    this.AddActiveService(
                                        si.Identity, CreateWapGetHttpSession);
                                    break;
                                case WapConnectionMode.ConnectionOriented:
                                    this.AddActiveService(
                                        si.Identity, CreateWapGetCoSession);
                                    break;
                                case WapConnectionMode.Connectionless:
                                    this.AddActiveService(
                                        si.Identity, CreateWapGetClSession);
                                    break;
                            }
                            break;
                        case ServiceIdentity.NetworkBandwidth:
                            // For network bandwidth, the transport protocol setting is checked
                            // first and then the direction setting, giving up to two TCP or two
                            // UDP sessions.
                            TransportLayerProtocol transportLayerProtocol =
                                si.ServiceSettings.GetSetting<TransportLayerProtocol>(
                                    ServiceSetting.TransportLayerProtocolType);

                            switch (transportLayerProtocol)
                            {
                                case TransportLayerProtocol.Tcp:
                                    NetworkBandwidthDirection tcpNetworkDirection
                                        = si.ServiceSettings.GetSetting
                                            <NetworkBandwidthDirection>(
                                                ServiceSetting.NetworkDirection);

                                    switch (tcpNetworkDirection)
                                    {
                                        case NetworkBandwidthDirection.Upload:
                                            this.AddActiveService(si.Identity,
                                                CreateTcpUploadSessionNetworkBandwidth);
                                            break;
                                        case NetworkBandwidthDirection.Download:
                                            this.AddActiveService(si.Identity,
                                                CreateTcpDownloadSessionNetworkBandwidth);
                                            break;
                                        case NetworkBandwidthDirection.Bidirectional:
                                            this.AddActiveService(si.Identity,
                                                CreateTcpDownloadSessionNetworkBandwidth);
                                            this.AddActiveService(si.Identity,
                                                CreateTcpUploadSessionNetworkBandwidth);
                                            break;
                                    }
                                    break;
                                case TransportLayerProtocol.Udp:
                                    NetworkBandwidthDirection udpNetworkDirection
                                        = si.ServiceSettings.GetSetting
                                            <NetworkBandwidthDirection>(
                                                ServiceSetting.NetworkDirection);

                                    switch (udpNetworkDirection)
                                    {
                                        case NetworkBandwidthDirection.Download:

                                            this.AddActiveService(
                                                si.Identity,
                                                CreateUdpDownloadSessionNetworkBandwidth);
                                            break;
                                        case NetworkBandwidthDirection.Upload:
                                            this.AddActiveService(
                                                si.Identity,
                                                CreateUdpUploadSessionNetworkBandwidth);
                                            break;
                                        case NetworkBandwidthDirection.Bidirectional:
                                            this.AddActiveService(
                                                si.Identity,
                                                CreateUdpDownloadSessionNetworkBandwidth);
                                            this.AddActiveService(
                                                si.Identity,
                                                CreateUdpUploadSessionNetworkBandwidth);
                                            break;
                                    }
                                    break;
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Per-session iterator. Each pass waits on three receivers: first packet, last packet and
        /// service stop. After each wait it checks whether the session has finished. The state
        /// moves from None to FirstPacketSent, optionally to ServiceEnded, and then to
        /// LastPacketSent, which ends the loop.
        /// </summary>
        private IEnumerator<IComposerTask> HandleFirstAndLastPacket<TFirstPacketType, TLastPacketType>(
            Session<TFirstPacketType, TLastPacketType> session)
            where
            TFirstPacketType : IIdentifiable
            where TLastPacketType : IIdentifiable
        {
            while (true)
            {
                yield return ComposerTaskBuilder.Multi(new IComposerTask[]
                {
                    ComposerTaskBuilder.Receive<TFirstPacketType>(
                        msg => msg.IsMessage(session.FirstPacketMessageIdentity),
                        msg =>
                        {
                            // The first packet is written at most once. A session already past
                            // None, or a message failing the predicate, is ignored.
                            if (session.State == ServiceState.FirstPacketSent
                                || session.State == ServiceState.ServiceEnded
                                || !session.FirstPacketPredicate(msg))
                                return;

                            // Marks every sibling under the same identity, so in a bidirectional
                            // pair whichever direction sees a first packet first supplies it for
                            // both, and the other never writes its own.
                            foreach (Session activeSession in activeServices[session.ServiceIdentity])
                            {
                                activeSession.State = ServiceState.FirstPacketSent;
                            }

                            Tracer.Write(TraceCategory.FirstAndLastPacketComposer, TraceEventType.Verbose,
                                "Session's first packet is of type {0}", msg.GetType());
                            Tracer.Write(TraceCategory.FirstAndLastPacketComposer,
                                TraceEventType.Verbose, "Creating first packet time as: {0}", msg.UtcTime);
                            // The record uses the message's UtcTime, the session's Type and the
                            // instance identity from the session's handler.
                            CreateFirstPacket(msg.UtcTime, session.Type,
                                session.FirstPacketInstanceIdentityHandler(msg));
                        }),
                    ComposerTaskBuilder.Receive<TLastPacketType>(
                        msg => msg.IsMessage(session.LastPacketMessageIdentity),
                        msg =>
                        {
                            // Last packets are only held once a first packet exists. Each
                            // qualifying message overwrites the previous one, so the latest before
                            // the stop wins.
                            if (!session.LastPacketPredicate(msg))
                                return;

                            if (session.State == ServiceState.FirstPacketSent
                                || session.State == ServiceState.ServiceEnded)
                            {
                                session.LastPacket = msg;
                                // The service already stopped without a held last packet, so the
                                // first qualifying message after the stop is written at once.
                                if (session.State == ServiceState.ServiceEnded)
                                {
                                    CreateLastPacket(session);
                                    session.State = ServiceState.LastPacketSent;
                                }
                            }
                        }),
                    ComposerTaskBuilder.Receive<ServiceInformation>(
                        iid => iid.IsServiceInformation(),
                        si =>
                        {
                            // Only a Stopped for this session's own service identity counts; other
                            // ServiceInformation messages are ignored.
                            if (si.Action != ServiceAction.Stopped
                                || si.Identity != session.ServiceIdentity)
                                return;

                            // A new session starts at 0, so its first Stopped gives -1 and
                            // finishes it. After two nested starts the count is 2, the first
                            // Stopped gives 1 and returns here, and the second gives 0 and carries
                            // on.
                            session.SessionLength--;
                            if (session.SessionLength > 0)
                                return;

                            // A last packet is already held, so it can be written now.
                            if (session.LastPacket != null)
                            {
                                // A sibling that finished first has removed the whole identity
                                // entry. In that case this session is marked done without writing
                                // a second last-packet record.
                                if (activeServices.ContainsKey(session.ServiceIdentity))
                                {
                                    CreateLastPacket(session);
                                }
                                session.State = ServiceState.LastPacketSent;
                                return;
                            }

                            // The service stopped before any first packet, so the session ends
                            // with no records at all.
                            if (session.State == ServiceState.None)
                            {
                                session.State = ServiceState.LastPacketSent;
                                return;
                            }

                            // A first packet was sent but no last packet was held, so the session
                            // waits for the next qualifying last packet, handled in the
                            // last-packet receiver.
                            session.State = ServiceState.ServiceEnded;
                        })
                });

                // Checked after every wait, whichever receiver set the state.
                if (session.State == ServiceState.LastPacketSent)
                {
                    // Removes the list for the whole identity, including siblings, so the next
                    // ExtractArray leaves all of them out and a later Started creates fresh
                    // sessions.
                    activeServices.Remove(session.ServiceIdentity);
                    yield break;
                }
            }
        }

        /// <summary>
        /// Writes the held last packet. It must only be called when LastPacket is set, because its
        /// type and time are read without a null check.
        /// </summary>
        private void CreateLastPacket<TFirstPacketType, TLastPacketType>(Session<TFirstPacketType, TLastPacketType> session)
            where TFirstPacketType : IIdentifiable
            where TLastPacketType : IIdentifiable
        {
            Tracer.Write(TraceCategory.FirstAndLastPacketComposer, TraceEventType.Verbose,
                "Session's last packet is of type {0}", session.LastPacket.GetType());
            // A LastPacketTimeMessage carries an explicit time value, which is used instead of the
            // message's own UtcTime.
            LastPacketTimeMessage msg =
                session.LastPacket as LastPacketTimeMessage;
            UtcTime time = msg != null ? msg.Value : session.LastPacket.UtcTime;

            Tracer.Write(TraceCategory.FirstAndLastPacketComposer,
                TraceEventType.Verbose, "Creating last packet time as: {0}", time);
            // The instance identity comes from the session's last-packet handler applied to the
            // held message, not to the first packet.
            base.CreateLastPacket(time, session.Type,
                session.LastPacketInstanceIdentityHandler(session.LastPacket));
        }

        /// <summary>
        /// Gets or creates the list for the identity, builds the session with the factory, and
        /// binds a new iterative task that runs HandleFirstAndLastPacket on that session. The task
        /// only starts running when Handler's next pass collects it.
        /// </summary>
        private void AddActiveService<TFirstPacketType, TLastPacketType>(
            ServiceIdentity serviceIdentity,
            Func<Session<TFirstPacketType, TLastPacketType>> sessionFactoryMethod)
            where TFirstPacketType : IIdentifiable
            where TLastPacketType : IIdentifiable
        {
            List<Session> list;
            if (!activeServices.TryGetValue(serviceIdentity, out list))
            {
                list = new List<Session>();
                activeServices.Add(serviceIdentity, list);
            }

            Session<TFirstPacketType, TLastPacketType> session = sessionFactoryMethod();
            session.ComposerTask =
                new IterativeComposerTask<Session<TFirstPacketType, TLastPacketType>>(session, this.HandleFirstAndLastPacket);
            list.Add(session);
        }

        /// <summary>
        /// Holds the members that do not depend on packet types, so sessions of different generic
        /// types can share one list and be handled by OnServiceInformation and ExtractArray.
        /// </summary>
        private abstract class Session
        {
            public ServiceIdentity ServiceIdentity { get; set; }

            public MessageIdentity FirstPacketMessageIdentity { get; set; }

            public MessageIdentity LastPacketMessageIdentity { get; set; }

            public byte Type { get; set; }

            public ServiceState State { get; set; }

            /// <summary>
            /// Counts nested starts. OnServiceInformation raises it and the stop receiver lowers
            /// it, and the stop finishes the session once it is no longer above 0.
            /// </summary>
            public int SessionLength { get; set; }

            public IComposerTask ComposerTask { get; set; }
        }

        /// <summary>
        /// Adds the typed delegates and held last packet. The factories set every member through
        /// object initializers, which run after the constructor below.
        /// </summary>
        private class Session<TFirstPacketType, TLastPacketType> : Session
            where TFirstPacketType : IIdentifiable
            where TLastPacketType : IIdentifiable
        {
            public Func<TFirstPacketType, int> FirstPacketInstanceIdentityHandler { get; set; }
            public Func<TLastPacketType, int> LastPacketInstanceIdentityHandler { get; set; }
            /// <summary>
            /// Holds the latest qualifying last-packet message. It stays at its default until one
            /// arrives, and the stop receiver relies on this to tell whether any was seen.
            /// </summary>
            public TLastPacketType LastPacket { get; set; }

            public Func<TFirstPacketType, bool> FirstPacketPredicate { get; set; }

            public Func<TLastPacketType, bool> LastPacketPredicate { get; set; }

            /// <summary>
            /// Predicates default to accepting every message. The instance-identity handlers have
            /// no default and must be supplied by whoever creates the session.
            /// </summary>
            public Session()
            {
                LastPacketPredicate = msg => true;
                FirstPacketPredicate = msg => true;
            }
        }

        /// <summary>
        /// Members are only compared for equality, never by order, so declaring ServiceEnded after
        /// LastPacketSent has no effect on the flow.
        /// </summary>
        private enum ServiceState
        {
            None,
            FirstPacketSent,
            LastPacketSent,
            ServiceEnded
        }
    }
}
