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
using Service = NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Refinement.Data.Data
{
    /// <summary>
    /// The dependencies list the inputs handled below: email send messages, email send service
    /// information and first packets.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.Email_Send)]
    [ComposerDependency(ServiceIdentity.EmailSend)]
    [ComposerDependency(InformationElementIdentity.First_Packet)]
    public class EmailSendInformationComposer : NORRIRA.InformationElement.EmailSendInformationComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EmailSendMessage>(
                                             msg => msg.IsMessage(MessageIdentity.Email_Send),
                                             OnEmailSendMessage),
                    ComposerTaskBuilder.Receive<FirstPacket>(
                                             msg => msg.IsInformationElement(InformationElementIdentity.First_Packet), OnFirstPacket),
                    ComposerTaskBuilder.Receive<Service.ServiceInformation>(
                                             iid => iid.IsServiceInformation(),
                                             OnServiceInformation));
        }

        /// <summary>
        /// A new instance gets its own empty session dictionary.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EmailSendInformationComposer();
        }

        /// <summary>
        /// Counters and timestamps for each session of the email send service.
        /// </summary>
        private readonly SessionDictionary<SessionStatistics> sessions;

        public EmailSendInformationComposer()
        {
            sessions = new SessionDictionary<SessionStatistics>(ServiceIdentity.EmailSend);
        }

        private void OnServiceInformation(Service.ServiceInformation si)
        {
            //
            // update active sessions based on service info
            // at first this may result in some unwanted session creation;
            // but as soon as session comes to an end it will
            // be handled properly because service stop info has arrived
            sessions.OnServiceStartInformation(si);
            // The dictionary takes start information before the switch and stop information after
            // it. The count checks below run in between.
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
            if (si.Identity == ServiceIdentity.EmailSend)
            {
                //
                // create default session
                sessions.GetOrAddSession(si.SessionIdentity);

                //
                // the first session indicates that the service has started, report default compositions
                if (sessions.Count == 1)
                {
                    // These are reported once, when the first concurrent session appears: zero
                    // bytes sent and both throughputs at zero kbit/s.
                    CreateEmailSendSent(si.UtcTime, new FileSize(0, Unit.Bytes));
                    CreateEmailSendThroughput(si.UtcTime, new Throughput(0, Unit.KiloBitPerSecond));
                    CreateEmailSendAverageThroughput(si.UtcTime, new Throughput(0, Unit.KiloBitPerSecond));
                }
            }
        }

        //
        // receive service stops
        private void OnServiceStop(Service.ServiceInformation si)
        {
            //
            // check service interface
            if (si.Identity == ServiceIdentity.EmailSend)
            {
                //
                // remove service session when reached
                sessions.Remove(si.SessionIdentity);
                // Empty values are reported only after the last session is removed. While other
                // sessions run, the current values stay.
                if (sessions.Count == 0)
                {
                    //
                    // last session reached, report empty compositions
                    CreateEmailSendSentOutOfContext(si.UtcTime);
                    CreateEmailSendAverageThroughputOutOfContext(si.UtcTime);
                    CreateEmailSendThroughputOutOfContext(si.UtcTime);
                }
            }
        }

        /// <summary>
        /// The average-throughput base moves to the first packet time. Packets with other values
        /// leave the sessions untouched.
        /// </summary>
        private void OnFirstPacket(FirstPacket ie)
        {
            //
            //  Ensure email send
            if (ie.Value == 12)
            {
                //
                // initialize session group
                var session = sessions.GetOrAddSession(ie.SessionIdentity);

                //
                // reset first timestamp
                session.FirstUpdatedTime = ie.UtcTime;
            }
        }

        private void OnEmailSendMessage(EmailSendMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                //
                // initialize session group
                var session = sessions.GetOrAddSession(msg.SessionIdentity);

                // A session with no start time takes this message as its baseline and reports
                // nothing yet.
                if (session.FirstUpdatedTime == null)
                {
                    //
                    // reset first timestamp
                    session.FirstUpdatedTime = msg.UtcTime;

                    //
                    // update over the air file size transmitted
                    session.Transmitted = msg.Sent;
                    // LastUpdatedTime stays unset here, so the next message only records counters
                    // and the third gives the first throughput.
                    return;
                }

                //
                // update over the air count
                CreateEmailSendSent(msg.UtcTime, msg.Sent);

                //
                // update summarized count
                if (session.Transmitted.IsValid)
                {
                    //
                    // check if same count
                    if (session.Transmitted != msg.Sent)
                    {
                        // A delta needs both a previous count and a previous time. Example: 20000
                        // bytes at 2000 ms, then 26000 at 2400 ms, gives 6000 bytes over 400 ms.
                        // Because 400 ms is not over 500, the current throughput is reported only
                        // if FileSize.ContainsBytes is false for the delta. The average over all
                        // sessions is still reported.
                        if (session.LastUpdatedTime != null)
                        {
                            //
                            // calculate delta time
                            var deltaTime = msg.UtcTime.Time - session.LastUpdatedTime.Time; // [ms]
                            //
                            // calculate delta file size
                            var deltaBytes = msg.Sent - session.Transmitted;
                            //
                            // update throughput
                            session.Throughput = new Throughput(deltaBytes, deltaTime);
                            //
                            // update average throughput
                            session.AverageThroughput = new Throughput(msg.Sent, msg.UtcTime.Time - session.FirstUpdatedTime.Time);

                            //
                            // the actual throughput is reported when the delta exceeds 500 ms
                            // or when the delta holds no bytes
                            //
                            if (deltaTime.TotalMilliseconds > 500 || !FileSize.ContainsBytes(deltaBytes))
                                CreateEmailSendThroughput(msg.UtcTime, SessionStatistics.GetSummarizedThroughput(sessions.Values));

                            //
                            // update average available measurement
                            CreateEmailSendAverageThroughput(msg.UtcTime, SessionStatistics.GetSummarizedAverageThroughput(sessions.Values));
                        }
                    }
                }

                //
                // update counters
                session.Transmitted = msg.Sent;
                // Counters move forward on every decoded message past the baseline, including
                // unchanged counts, so each delta starts from the latest message.
                session.LastUpdatedTime = msg.UtcTime;
            }
        }
    }
}
