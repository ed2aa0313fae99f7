using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Data.Utility;
using NORRIRA.Refinement.Utility;
using NORRIRA.Services;
using Service = NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Refinement.Data.Data
{
    /// <summary>
    /// The dependencies name the inputs routed in OnActivate: email receive messages, email receive
    /// service information and first packets.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.Email_Receive)]
    [ComposerDependency(ServiceIdentity.EmailReceive)]
    [ComposerDependency(InformationElementIdentity.First_Packet)]
    public class EmailReceiveInformationComposer : NORRIRA.InformationElement.EmailReceiveInformationComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EmailReceiveMessage>(
                                               msg => msg.IsMessage(MessageIdentity.Email_Receive),
                                               OnEmailReceiveMessage),
                    ComposerTaskBuilder.Receive<FirstPacket>(
                                               msg => msg.IsInformationElement(InformationElementIdentity.First_Packet),
                                               OnFirstPacket),
                    ComposerTaskBuilder.Receive<Service.ServiceInformation>(
                                               (iid) => iid.IsServiceInformation(),
                                               OnServiceInformation));
        }

        /// <summary>
        /// A new instance starts with its own empty session dictionary, so it shares no session
        /// state with this one.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EmailReceiveInformationComposer();
        }

        /// <summary>
        /// Counters and timestamps for each session of the email receive service.
        /// </summary>
        private readonly SessionDictionary<SessionStatistics> sessions;

        public EmailReceiveInformationComposer()
        {
            sessions = new SessionDictionary<SessionStatistics>(ServiceIdentity.EmailReceive);
        }

        private void OnServiceInformation(Service.ServiceInformation si)
        {
            //
            // update active sessions based on service info
            // at first this may result in some unwanted session creation;
            // but as soon as session comes to an end it will
            // be handled properly because service stop info has arrived
            sessions.OnServiceStartInformation(si);
            // Start information reaches the dictionary before this switch and stop information
            // after it, so the count checks in the handlers run between the two updates.
            switch (si.Action)
            {
                case Service.ServiceAction.Started:
                    OnServiceStart(si);
                    break;
                case Service.ServiceAction.Stopped:
                    OnServiceStop(si);
                    break;
            }
            sessions.OnServiceStopInformation(si);
        }

        //
        // receive service starts
        private void OnServiceStart(Service.ServiceInformation si)
        {
            //
            // check service interface
            if (si.Identity == ServiceIdentity.EmailReceive)
            {
                //
                // create default session
                sessions.GetOrAddSession(si.SessionIdentity);
                // Only the first concurrent session reports the zero defaults. Later sessions join
                // without resetting the values already reported.
                if (sessions.Count == 1)
                {
                    //
                    // the first session indicates that the service has started, report default compositions
                    CreateEmailReceiveReceived(si.UtcTime, new FileSize(0, Unit.Bytes));
                    CreateEmailReceiveThroughput(si.UtcTime, new Throughput(0, Unit.KiloBitPerSecond));
                    CreateEmailReceiveAverageThroughput(si.UtcTime, new Throughput(0, Unit.KiloBitPerSecond));
                }
            }
        }

        //
        // receive service stops
        private void OnServiceStop(Service.ServiceInformation si)
        {
            //
            // check service interface
            if (si.Identity == ServiceIdentity.EmailReceive)
            {
                //
                // remove service session when reached
                sessions.Remove(si.SessionIdentity);
                // Empty values go out only when no session remains. Stopping one of several
                // sessions leaves the current values in place.
                if (sessions.Count == 0)
                {
                    //
                    // last session reached, report empty composition
                    CreateEmailReceiveReceivedOutOfContext(si.UtcTime);
                    CreateEmailReceiveAverageThroughputOutOfContext(si.UtcTime);
                    CreateEmailReceiveThroughputOutOfContext(si.UtcTime);
                }
            }
        }

        /// <summary>
        /// A first packet moves the session start to its own time, which becomes the base of the
        /// average throughput. Packets with any other value are ignored.
        /// </summary>
        private void OnFirstPacket(FirstPacket ie)
        {
            //
            //  Ensure email receive
            if (ie.Value == 11)
            {
                //
                // initialize session group
                var session = sessions.GetOrAddSession(ie.SessionIdentity);

                //
                // reset first timestamp
                session.FirstUpdatedTime = ie.UtcTime;
            }
        }

        private void OnEmailReceiveMessage(EmailReceiveMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                //
                // initialize session group
                var session = sessions.GetOrAddSession(msg.SessionIdentity);

                // A session without a start time takes this message as its baseline and reports
                // nothing. Returning before LastUpdatedTime is set means the earliest throughput
                // comes from the third decoded message of such a session.
                if (session.FirstUpdatedTime == null)
                {
                    //
                    // reset first timestamp
                    session.FirstUpdatedTime = msg.UtcTime;

                    //
                    // update received file size
                    session.Transmitted = msg.Received;
                    return;
                }

                //
                // update summarized received
                CreateEmailReceiveReceived(msg.UtcTime, msg.Received);

                // A delta needs a valid previous count, a changed count and a previous time.
                // Example: 100000 bytes at 1000 ms, then 150000 at 1600 ms, gives 50000 bytes over
                // 600 ms. The average uses 150000 bytes over the time since FirstUpdatedTime, and
                // both reports are summed over all sessions.
                if (session.Transmitted.IsValid && session.Transmitted != msg.Received && session.LastUpdatedTime != null)
                {
                    //
                    // calculate delta time
                    var deltaTime = msg.UtcTime.Time - session.LastUpdatedTime.Time; // [ms]
                    //
                    // calculate delta file size
                    var deltaBytes = msg.Received - session.Transmitted;
                    //
                    // update throughput
                    session.Throughput = new Throughput(deltaBytes, deltaTime);
                    //
                    // update average throughput
                    session.AverageThroughput = new Throughput(msg.Received, msg.UtcTime.Time - session.FirstUpdatedTime.Time);

                    //
                    // the actual throughput is reported when the delta exceeds 500 ms
                    // or when the delta holds no bytes
                    //
                    if (deltaTime.TotalMilliseconds > 500 || !FileSize.ContainsBytes(deltaBytes))
                        CreateEmailReceiveThroughput(msg.UtcTime, SessionStatistics.GetSummarizedThroughput(sessions.Values));

                    //
                    // update average available measurement
                    CreateEmailReceiveAverageThroughput(msg.UtcTime, SessionStatistics.GetSummarizedAverageThroughput(sessions.Values));
                }

                //
                // update counters
                session.Transmitted = msg.Received;
                // Counters advance on every decoded message past the baseline. The next delta is
                // measured from here even when no throughput was computed.
                session.LastUpdatedTime = msg.UtcTime;
            }
        }
    }
}
