/*
 * Measures transfer times for WAP, email, UDP and TCP sessions from decoded first/last packets,
 * service start/stop information and error messages, emitting a duration measured from each
 * session's start. The main Handler loop waits for a first-packet element or a service start,
 * builds a TransferSession for it and registers a per-session iterator task in activeServices,
 * while each pass also runs every registered task. Each session task waits on a one-second
 * timeout, an end signal or a matching error message: data-caused timeouts emit an interim
 * duration, and an end signal or error calls the session's Handler and removes the task.
 * activeServices is the only state shared between the main loop and the session tasks.
 */
namespace NORRIRA.Refinement.Data.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Services;

    /// <summary>
    /// Every element, message and service identity the handlers below filter on (32803, 32804,
    /// 8211, 8220 and the per-session message identities) appears in this attribute list.
    /// </summary>
    [ComposerDependency(true)]
    [ComposerDependency((InformationElementIdentity)32803)]
    [ComposerDependency((InformationElementIdentity)32804)]

    [ComposerDependency((MessageIdentity)478)]

    [ComposerDependency((ServiceIdentity)8211)]

    [ComposerDependency((MessageIdentity)481)]
    [ComposerDependency((MessageIdentity)566)]

    [ComposerDependency((MessageIdentity)464)]
    [ComposerDependency((MessageIdentity)466)]

    [ComposerDependency((MessageIdentity)554)]
    [ComposerDependency((MessageIdentity)556)]
    [ComposerDependency((ServiceIdentity)8220)]

    [ComposerDependency((MessageIdentity)455)]
    [ComposerProducerIdentity((ProducerIdentity)12292)]
    public class TransferTimesComposer : NORRIRA.InformationElement.TransferTimesComposer
    {
        /// <summary>
        /// Running session tasks keyed by session identifier, holding at most one task per key.
        /// Entries are added by AddService and removed by the session iterators themselves once
        /// their session ends.
        /// </summary>
        private readonly Dictionary<ServiceIdentifier, IComposerTask> activeServices;

        public TransferTimesComposer()
        {
            this.activeServices = new Dictionary<ServiceIdentifier, IComposerTask>();
        }
        
        /// <summary>
        /// Creates the workflow activity that represents the producer.
        /// </summary>
        /// <returns>
        /// The newly created workflow activity.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // The composer's whole behaviour is driven by the Handler iterator, resumed each time
            // the task it last yielded completes.
            return new IterativeComposerTask((IteratorComposerHandler)this.Handler);
        }

        /// <summary>
        /// Called when [create default].
        /// </summary>
        /// <returns>
        /// The newly created producer.
        /// </returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Each default instance starts with its own empty activeServices map.
            return new TransferTimesComposer();
        }

        /// <summary>
        /// Never terminates. Each pass rebuilds the composite task, so a session registered during
        /// one pass is only run from the next pass onward.
        /// </summary>
        private IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                // ToArray copies the current task values, so session iterators removing themselves
                // from activeServices do not alter the collection handed to Multi.
                yield return ComposerTaskBuilder.Multi(

                    ComposerTaskBuilder.Receive<FirstPacket>(ie => ie.IsInformationElement((InformationElementIdentity)32803), (ComposerHandler<FirstPacket>)this.OnFirstPacket),

                    ComposerTaskBuilder.Receive<ServiceInformation>(IsStartServiceInformation, (ComposerHandler<ServiceInformation>)this.OnServiceStart),

                    ComposerTaskBuilder.Multi(this.activeServices.Values.ToArray()));
            }
        }

        /// <summary>
        /// Only a ServiceInformation whose Action is Start qualifies; the cast is reached only
        /// after the IsServiceInformation check succeeds.
        /// </summary>
        private static bool IsStartServiceInformation(IIdentifiable si)
        {
            return si.IsServiceInformation() && ((ServiceInformation)si).Action == ServiceAction.Start;
        }

        /// <summary>
        /// Matches any Stop action regardless of service identity, so a stop for any service ends
        /// every session waiting on it.
        /// </summary>
        private static bool IsEndServiceInformation(IIdentifiable si)
        {
            return si.IsServiceInformation() && ((ServiceInformation)si).Action == ServiceAction.Stop;
        }

        /// <summary>
        /// Only service identities 8220 and 8211 open sessions; any other identity is ignored. A
        /// "Both" direction opens two independent sessions, one per direction.
        /// </summary>
        private void OnServiceStart(ServiceInformation si)
        {
            if ((int)si.Identity == 8220)
            {
                // Reads the transport protocol from the service's settings; any protocol other
                // than Tcp, including Udp, is handled by the UDP branch below.
                TransportLayerProtocol tlpProtocol = (TransportLayerProtocol)si.GetSetting("TLP_PROTOCOL");
                NetworkBandwidthDirection direction = (NetworkBandwidthDirection)si.GetSetting("DIRECTION");
                switch (tlpProtocol)
                {
                    case TransportLayerProtocol.Tcp:
                        // A direction outside Both, Download and Upload opens no session.
                        switch (direction)
                        {
                            case NetworkBandwidthDirection.Both:
                                this.AddTcpDownload(si);
                                this.AddTcpUpload(si);
                                break;
                            case NetworkBandwidthDirection.Download:
                                this.AddTcpDownload(si);
                                break;
                            case NetworkBandwidthDirection.Upload:
                                this.AddTcpUpload(si);
                                break;
                        }
                        break;
                    case TransportLayerProtocol.Udp:
                    default:
                        switch (direction)
                        {
                            case NetworkBandwidthDirection.Both:
                                this.AddUdpDownload(si);
                                this.AddUdpUpload(si);
                                break;
                            case NetworkBandwidthDirection.Download:
                                this.AddUdpDownload(si);
                                break;
                            case NetworkBandwidthDirection.Upload:
                                this.AddUdpUpload(si);
                                break;
                        }
                        break;
                }
            }
            else if ((int)si.Identity == 8211) /* UDP */
            {
                // Service 8211 is always UDP and reads its own direction enum. Unlike the 8220
                // branch, an unrecognised direction falls back to a download session instead of
                // being ignored.
                UdpDirection direction = (UdpDirection)si.GetSetting("DIRECTION");
                switch (direction)
                {
                    case UdpDirection.Both:
                        this.AddUdpDownload(si);
                        this.AddUdpUpload(si);
                        break;
                    case UdpDirection.Upload:
                        this.AddUdpUpload(si);
                        break;
                    case UdpDirection.Download:
                    default:
                        this.AddUdpDownload(si);
                        break;
                }
            }
        }

        /// <summary>
        /// TCP, UDP and email sessions all follow the same pattern. The session type number (19
        /// here) is the key UpdateInformationElement dispatches on. The session part of the
        /// identifier is fixed at 0, so a second start of the same kind replaces the earlier
        /// session's task. Both times begin at the service start.
        /// </summary>
        private void AddTcpDownload(ServiceInformation si)
        {
            TransferSession session = new TransferSession()
                                         {
                                             MessageIdentity = (MessageIdentity)554,
                                             Handler = this.CreateTcpDownloadTransferTimeOutOfContext,
                                             SessionId = new ServiceIdentifier((byte)19, 0),
                                             CurrentTime = si.UtcTime,
                                             StartTime = si.UtcTime
                                         };
            // Service-started sessions use the workaround loop, which ends on a service stop
            // rather than on a last packet.
            this.AddService(session.SessionId, new IterativeComposerTask<TransferSession>(session, this.HandleTimeOrErrorWorkaround<TcpDownloadErrorMessage>));
        }

        /// <summary>
        /// Type 20 pairs with the TCP upload branch of UpdateInformationElement and with error
        /// message 556.
        /// </summary>
        private void AddTcpUpload(ServiceInformation si)
        {
            TransferSession session = new TransferSession()
            {
                MessageIdentity = (MessageIdentity)556,
                Handler = this.CreateTcpUploadTransferTimeOutOfContext,
                SessionId = new ServiceIdentifier((byte)20, 0),
                CurrentTime = si.UtcTime,
                StartTime = si.UtcTime
            };
            this.AddService(session.SessionId, new IterativeComposerTask<TransferSession>(session, this.HandleTimeOrErrorWorkaround<TcpUploadErrorMessage>));
        }

        /// <summary>
        /// Type 15 pairs with the UDP download branch of UpdateInformationElement and with error
        /// message 478.
        /// </summary>
        private void AddUdpDownload(ServiceInformation si)
        {
            TransferSession session = new TransferSession()
                                         {
                                             MessageIdentity = (MessageIdentity)478,
                                             Handler = this.CreateUdpDownloadTransferTimeOutOfContext,
                                             SessionId = new ServiceIdentifier((byte)15, 0),
                                             CurrentTime = si.UtcTime,
                                             StartTime = si.UtcTime
                                         };
            this.AddService(session.SessionId, new IterativeComposerTask<TransferSession>(session, this.HandleTimeOrErrorWorkaround<UdpDownloadErrorMessage>));
        }

        private void AddUdpUpload(ServiceInformation si)
        {
            // Type 14 pairs with the UDP upload branch of UpdateInformationElement and with error
            // message 481.
            TransferSession session = new TransferSession() { MessageIdentity = (MessageIdentity)481, Handler = this.CreateUdpUploadTransferTimeOutOfContext, SessionId = new ServiceIdentifier((byte)14, 0), CurrentTime = si.UtcTime, StartTime = si.UtcTime };
            this.AddService(session.SessionId, new IterativeComposerTask<TransferSession>(session, this.HandleTimeOrErrorWorkaround<UdpUploadErrorMessage>));
        }

        /// <summary>
        /// Session loop for sessions opened by a first packet. The timeout is measured from
        /// CurrentTime, which OnTimeout advances, so each wait restarts one second after the last
        /// data-caused timeout. The loop ends only when a handler sets done.
        /// </summary>
        private IEnumerator<IComposerTask> HandleTimeOrError<TMessage>(TransferSession session)
            where TMessage : IIdentifiable
        {
            bool done = false;
            do
            {
                // done is captured by the lambdas, so the out assignment inside a handler is
                // visible to the while test after the chosen branch runs.
                yield return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Timeout(session.CurrentTime, TimeSpan.FromSeconds(1), t => this.OnTimeout(t, session)),
                        ComposerTaskBuilder.Receive<LastPacket>(ie => ie.IsInformationElement((InformationElementIdentity)32804), (ie) => HandleLastPacket(ie, session, out done)),
                        ComposerTaskBuilder.Receive<TMessage>(msg => msg.IsMessage(session.MessageIdentity), msg => HandleErrorMessage(msg, session, out done)));
            }
            while (!done);

            // Removal happens only after the end signal, so the task stays in activeServices, and
            // keeps being scheduled, for as long as it is waiting.
            this.activeServices.Remove(session.SessionId);
        }

        /// <summary>
        /// Matches only on service type, not on the session part of the identifier. A last packet
        /// for another type leaves done false, and the loop waits again.
        /// </summary>
        private static void HandleLastPacket(LastPacket ie, TransferSession session, out bool done)
        {
            done = false;
            if (ie.Value != session.SessionId.ServiceType)
            {
                return;
            }

            // We create the time off the occurance time of the last packet
            session.Handler(ie.UtcTime);

            // This is a quick way to say that we are done with this service
            done = true;
        }

        /// <summary>
        /// Same loop as HandleTimeOrError, but ended by a service Stop instead of a last packet,
        /// since service-started sessions are not tied to a packet sequence.
        /// </summary>
        private IEnumerator<IComposerTask> HandleTimeOrErrorWorkaround<TMessage>(TransferSession session)
            where TMessage : IIdentifiable
        {
            bool done = false;
            do
            {
                yield return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Timeout(session.CurrentTime, TimeSpan.FromSeconds(1), t => this.OnTimeout(t, session)),
                    ComposerTaskBuilder.Receive<ServiceInformation>(IsEndServiceInformation, (si) => HandleServiceInformation(si, session, out done)),
                    ComposerTaskBuilder.Receive<TMessage>(msg => msg.IsMessage(session.MessageIdentity), msg => HandleErrorMessage(msg, session, out done)));
            }
            while (!done);

            // Service-started sessions all use session part 0, so this removes whichever task is
            // currently registered under that key.
            this.activeServices.Remove(session.SessionId);
        }

        /// <summary>
        /// Any Stop that reaches here ends the session unconditionally; the filtering was already
        /// done by IsEndServiceInformation.
        /// </summary>
        private static void HandleServiceInformation(ServiceInformation si, TransferSession session, out bool done)
        {
            // We create the time off the occurance time of the service information
            session.Handler(si.UtcTime);

            // This is a quick way to say that we are done with this service
            done = true;
        }

        /// <summary>
        /// Shared by both session loops; the message was already filtered on the session's own
        /// MessageIdentity.
        /// </summary>
        private static void HandleErrorMessage(IIdentifiable msg, TransferSession session, out bool done)
        {
            // We create the time off the occurance time of the error message
            session.Handler(msg.UtcTime);

            // This is a quick way to say that we are done with this service
            done = true;
        }

        /// <summary>
        /// The first packet's value selects the session type: 12 email send, 11 email receive, and
        /// 6, 7 or 8 WAP. Any other value opens no session. The identifier combines that value with
        /// the packet's service session identity, so concurrent sessions of one type can coexist.
        /// </summary>
        private void OnFirstPacket(FirstPacket ie)
        {
            TransferSession session;
            switch (ie.Value)
            {
                case 12:
                    session = new TransferSession()
                                                 {
                                                     MessageIdentity = (MessageIdentity)466,
                                                     Handler = this.CreateEmailSendTransferTimeOutOfContext,
                                                     SessionId = new ServiceIdentifier(ie.Value, ie.ServiceSessionIdentity),
                                                     CurrentTime = ie.UtcTime,
                                                     StartTime = ie.UtcTime
                                                 };
                    this.AddService(session.SessionId, new IterativeComposerTask<TransferSession>(session, this.HandleTimeOrError<EmailSendErrorMessage>));
                    return;
                
                case 11:
                    session = new TransferSession
                                                 {
                                                     MessageIdentity = (MessageIdentity)464,
                                                     Handler = this.CreateEmailReceiveTransferTimeOutOfContext,
                                                     SessionId = new ServiceIdentifier(ie.Value, ie.ServiceSessionIdentity),
                                                     CurrentTime = ie.UtcTime,
                                                     StartTime = ie.UtcTime
                                                 };
                    this.AddService(session.SessionId, new IterativeComposerTask<TransferSession>(session, this.HandleTimeOrError<EmailReceiveErrorMessage>));
                    return;

                // All three values share the WAP handler and error message 455. Because the value
                // is kept in the identifier, UpdateInformationElement still sends each of them to
                // the WAP case.
                case 6:
                case 7:
                case 8:
                    session = new TransferSession
                                                 {
                                                     MessageIdentity = (MessageIdentity)455,
                                                     Handler = this.CreateWapTransferTimeOutOfContext,
                                                     SessionId = new ServiceIdentifier(ie.Value, ie.ServiceSessionIdentity),
                                                     CurrentTime = ie.UtcTime,
                                                     StartTime = ie.UtcTime
                                                 };
                    this.AddService(session.SessionId, new IterativeComposerTask<TransferSession>(session, this.HandleTimeOrError<WapGetErrorMessage>));
                    return;
            }
        }

        /// <summary>
        /// A repeated identifier overwrites the existing task, so the earlier session's iterator is
        /// dropped from scheduling without ever emitting its final time.
        /// </summary>
        private void AddService(ServiceIdentifier serviceId, IterativeComposerTask<TransferSession> task)
        {
            if (this.activeServices.ContainsKey(serviceId))
            {
                this.activeServices[serviceId] = task;
            }
            else
            {
                this.activeServices.Add(serviceId, task);
            }
        }

        /// <summary>
        /// Only a timeout caused by a data message emits an interim time and moves CurrentTime
        /// forward. Otherwise CurrentTime stays put, and the next timeout is scheduled from the
        /// same base time.
        /// </summary>
        private void OnTimeout(Timeout timers, TransferSession session)
        {
            if (DataRefinementHelperFunctions.IsDataMessage(timers.Cause))
            {
                this.UpdateInformationElement(timers.UtcTime, session);
                session.CurrentTime = timers.UtcTime;
            }
        }

        /// <summary>
        /// Duration always runs from the unchanging StartTime, so successive interim values are
        /// cumulative. For example, a session started at 10 s with data-caused timeouts reported at
        /// 11 s and 12 s emits 1 s and then 2 s. A service type outside the listed cases emits
        /// nothing.
        /// </summary>
        private void UpdateInformationElement(UtcTime occuranceTime, TransferSession session)
        {
            UtcTime startTime = session.StartTime;
            switch (session.SessionId.ServiceType)
            {
                case 6:
                case 7:
                case 8:
                    this.CreateWapTransferTime(occuranceTime, new Duration(occuranceTime.Time - startTime.Time));
                    break;
                case 11:
                    this.CreateEmailReceiveTransferTime(occuranceTime, new Duration(occuranceTime.Time - startTime.Time));
                    break;
                case 12:
                    this.CreateEmailSendTransferTime(occuranceTime, new Duration(occuranceTime.Time - startTime.Time));
                    break;
                case 14:
                    this.CreateUdpUploadTransferTime(occuranceTime, new Duration(occuranceTime.Time - startTime.Time));
                    break;
                case 15:
                    this.CreateUdpDownloadTransferTime(occuranceTime, new Duration(occuranceTime.Time - startTime.Time));
                    break;
                case 19:
                    this.CreateTcpDownloadTransferTime(occuranceTime, new Duration(occuranceTime.Time - startTime.Time));
                    break;
                case 20:
                    this.CreateTcpUploadTransferTime(occuranceTime, new Duration(occuranceTime.Time - startTime.Time));
                    break;
            }
        }

        /// <summary>
        /// Per-session state captured by the session iterator and its lambdas. Only CurrentTime
        /// changes after creation.
        /// </summary>
        private class TransferSession
        {
            public ServiceIdentifier SessionId { get; set; }

            public UtcTime StartTime { get; set; }

            public UtcTime CurrentTime { get; set; }

            public MessageIdentity MessageIdentity { get; set; }

            /// <summary>
            /// Called once with the end time (last packet, service stop or error message) to emit
            /// the session's final transfer time.
            /// </summary>
            public Action<UtcTime> Handler { get; set; }
        }
    }
}
