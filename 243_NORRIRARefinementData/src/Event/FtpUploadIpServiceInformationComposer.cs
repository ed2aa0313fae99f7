/*
 * Measures FTP upload service setup time and reports access failures for each session, using the
 * first SYN time as the start point. OnServiceInformation drives each session's lifecycle: it
 * applies the executer label filter, blacklists sessions from their start settings, and calls
 * OnServiceStart or OnServiceStop. FirstSyn stores a start time. FtpUploadFirstPacket (method A)
 * and FirstAck (method B) then each emit setup-time events from that time and mark the session. At
 * stop, a session whose upload message never reported data gets access-failure events for
 * whichever marks are missing.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;

    /// <summary>
    /// The dependencies match the message and information elements that OnActivate receives, plus
    /// the upload service whose service information drives the session lifecycle.
    /// </summary>
    [ComposerProducerIdentityAttribute(ProducerIdentity.RefinementData)]
    [ComposerDependencyAttribute(ServiceIdentity.FtpUpload)]
    [ComposerDependencyAttribute(InformationElementIdentity.FtpUploadFirstPacket)]
    [ComposerDependencyAttribute(MessageIdentity.FtpUpload)]
    [ComposerDependencyAttribute(InformationElementIdentity.FirstSyn)]
    [ComposerDependencyAttribute(InformationElementIdentity.FirstAck)]
    public class FtpUploadIpServiceInformationComposer : NORRIRA.InformationElement.FtpUploadIpServiceInformationComposer
    {
        /// <summary>
        /// Holds the first SYN time per session; a session without an entry has its first packet
        /// and first ACK ignored.
        /// </summary>
        private readonly SessionDictionary<UtcTime> startTimePerSession;
        /// <summary>
        /// Sessions whose first packet produced a method A setup time; OnServiceStop reads this to
        /// decide on method A failures.
        /// </summary>
        private readonly SessionHashSet firstPacketIsReceived;
        /// <summary>
        /// Sessions whose first ACK produced a method B setup time; OnServiceStop reads this to
        /// decide on method B failures.
        /// </summary>
        private readonly SessionHashSet firstAckIsReceived;
        /// <summary>
        /// Cached time-based measurement flag per session, filled at the first start and dropped at
        /// stop so the next start reads the setting again.
        /// </summary>
        private readonly Dictionary<int, bool> isTimeBasedMeasurementSessions;
        /// <summary>
        /// Sessions whose upload message reported more than 0 MB sent; such sessions get no access
        /// failures at stop.
        /// </summary>
        private readonly HashSet<int> ftpUploadSentWithData;
        /// <summary>
        /// Sessions whose start settings exclude them from refinement KPIs; every KPI-producing
        /// handler checks this first.
        /// </summary>
        private readonly HashSet<int> sessionIdentitiesExcludedFromKpiEvents;
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        public FtpUploadIpServiceInformationComposer()
        {
            startTimePerSession = new SessionDictionary<UtcTime>(ServiceIdentity.FtpUpload);
            firstPacketIsReceived = new SessionHashSet(ServiceIdentity.FtpUpload);
            firstAckIsReceived = new SessionHashSet(ServiceIdentity.FtpUpload);
            isTimeBasedMeasurementSessions = new Dictionary<int, bool>();
            ftpUploadSentWithData = new HashSet<int>();
            sessionIdentitiesExcludedFromKpiEvents = new HashSet<int>();
            sessionExecuterLabelFilter = new SessionExecuterLabelFilter(IdentityRepository.ProducerIdentity.RefinementData,
                                                                        IdentityRepository.ServiceIdentity.FtpUpload);
        }

        /// <summary>
        /// Each receiver matches one message or information element identity and routes it to its
        /// handler; any service information goes to OnServiceInformation.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<FtpUploadMessage>(ie => ie.IsMessage(MessageIdentity.FtpUpload), OnFtpUploadMessage),
                ComposerTaskBuilder.Receive<FirstSyn>(ie => ie.IsInformationElement(InformationElementIdentity.FirstSyn), OnFirstSyn),
                ComposerTaskBuilder.Receive<FtpUploadFirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadFirstPacket), OnFtpUploadFirstPacket),
                ComposerTaskBuilder.Receive<FirstAck>(ie => ie.IsInformationElement(InformationElementIdentity.FirstAck), OnFirstAck),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation));
        }

        /// <summary>
        /// Returns a new composer whose per-session state is all empty.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FtpUploadIpServiceInformationComposer();
        }

        /// <summary>
        /// Only the first start of a session reads the setting. A missing setting counts as false.
        /// Clearing the sent-with-data mark keeps an earlier run from suppressing this run's
        /// failures.
        /// </summary>
        private void OnServiceStart(ServiceInformation si)
        {
            if (!isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
            {
                var isTimeBasedMeasurement = si.GetSetting(ServiceSettings.IsTimeBasedMeasurement);
                isTimeBasedMeasurementSessions[si.SessionIdentity] = isTimeBasedMeasurement != null && (bool)isTimeBasedMeasurement;
            }

            ftpUploadSentWithData.Remove(si.SessionIdentity);
        }

        /// <summary>
        /// Runs only for the FTP upload service and non-blacklisted sessions, and only when no data
        /// was reported sent.
        /// </summary>
        private void OnServiceStop(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.FtpUpload && HasPermissionToPresentKpiEvents(si.SessionIdentity))
            {
                if (!ftpUploadSentWithData.Contains(si.SessionIdentity))
                {
                    var firstPacketIsReceivedBoolean = firstPacketIsReceived.Contains(si.SessionIdentity);

                    // This check and the next are mutually exclusive, so a missing first packet
                    // yields exactly one generic failure. Its trigger names the ACK too when the
                    // ACK was also missed.
                    if (!firstPacketIsReceivedBoolean && firstAckIsReceived.Contains(si.SessionIdentity))
                    {
                        var notReceivedTriggerAndSessionIdentity = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FtpUploadFirstPacket, si.SessionIdentity, IsTimeBasedMeasurement(si.SessionIdentity));
                        CreateFtpUploadIpServiceAccessFailure(si.UtcTime, notReceivedTriggerAndSessionIdentity);
                    }

                    if (!firstPacketIsReceivedBoolean && !firstAckIsReceived.Contains(si.SessionIdentity))
                    {
                        var notReceivedTriggerAndSessionIdentity = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FtpUploadFirstPacketAndL4FirstAck, si.SessionIdentity, IsTimeBasedMeasurement(si.SessionIdentity));
                        CreateFtpUploadIpServiceAccessFailure(si.UtcTime, notReceivedTriggerAndSessionIdentity);
                    }

                    // Independently of the generic event above, each missing mark adds its
                    // method-specific failure. With neither packet nor ACK there are three events:
                    // generic, method A and method B. With only the ACK missing there is just
                    // method B.
                    if (!firstPacketIsReceivedBoolean)
                    {
                        var notReceivedTriggerAndSessionIdentity = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FtpUploadFirstPacket, si.SessionIdentity, IsTimeBasedMeasurement(si.SessionIdentity));
                        CreateFtpUploadIpServiceAccessFailureMethodA(si.UtcTime, notReceivedTriggerAndSessionIdentity);
                    }

                    if (!firstAckIsReceived.Contains(si.SessionIdentity))
                    {
                        var notReceivedTriggerAndSessionIdentity = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.L4FirstAck, si.SessionIdentity, IsTimeBasedMeasurement(si.SessionIdentity));
                        CreateFtpUploadIpServiceAccessFailureMethodB(si.UtcTime, notReceivedTriggerAndSessionIdentity);
                    }
                }

                // Cleared even when the failure checks were skipped, so the mark never carries
                // over to another run of the session.
                ftpUploadSentWithData.Remove(si.SessionIdentity);

                // Drops the cached flag so that a later start reads the setting afresh.
                if (isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                {
                    isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
                }
            }
        }

        /// <summary>
        /// Only upload or unknown service types set the start time; other types leave any existing
        /// entry unchanged.
        /// </summary>
        private void OnFirstSyn(FirstSyn ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                // This session has been excluded by the executer labels.
                return;
            }

            if (ie.Value.ServiceType == DataServiceType.FtpUpload || ie.Value.ServiceType == DataServiceType.Unknown)
            {
                startTimePerSession[ie.Value.SessionIdentity] = ie.UtcTime;
            }
        }

        /// <summary>
        /// The information element's value is the session identity itself.
        /// </summary>
        private void OnFtpUploadFirstPacket(FtpUploadFirstPacket ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                // This session has been excluded by the executer labels.
                return;
            }

            if (!HasPermissionToPresentKpiEvents(ie.Value))
            {
                return;
            }

            UtcTime startTime;
            // A session without a recorded SYN has no start point, so no setup time or mark is
            // produced.
            if (!startTimePerSession.TryGetValue(ie.Value, out startTime)) // ignoring initial incomplete session event chain
            {
                return;
            }

            // The mark is set before emitting, so a stop after this point raises no method A
            // failure.
            firstPacketIsReceived.Add(ie.Value);

            // For example, a SYN at 10.000 s and a first packet at 10.250 s give a duration of
            // 0.25 s. That duration is sent as both the generic and the method A setup time.
            var duration = new Duration(ie.UtcTime - startTime);
            var isTimeBasedMeasurement = IsTimeBasedMeasurement(ie.Value);
            CreateFtpUploadIpServiceSetupTime(ie.UtcTime, duration, KpiMethodValue.MethodA, ie.Value, isTimeBasedMeasurement);
            CreateFtpUploadIpServiceSetupTimeMethodA(ie.UtcTime, duration, KpiMethodValue.MethodA, ie.Value, isTimeBasedMeasurement);
        }

        /// <summary>
        /// Mirrors OnFtpUploadFirstPacket for method B. Here the blacklist is checked before the
        /// service type, and the start time is looked up only for upload or unknown types.
        /// </summary>
        private void OnFirstAck(FirstAck ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                // This session has been excluded by the executer labels.
                return;
            }

            if (!HasPermissionToPresentKpiEvents(ie.Value.SessionIdentity))
            {
                return;
            }

            if (ie.Value.ServiceType == DataServiceType.FtpUpload || ie.Value.ServiceType == DataServiceType.Unknown)
            {
                UtcTime startTime;
                if (!startTimePerSession.TryGetValue(ie.Value.SessionIdentity, out startTime)) // ignoring initial incomplete session event chain
                {
                    return;
                }

                // Recording the ACK here keeps OnServiceStop from raising the method B failure or
                // the combined-trigger failure.
                firstAckIsReceived.Add(ie.Value.SessionIdentity);

                var isTimeBasedMeasurement = IsTimeBasedMeasurement(ie.Value.SessionIdentity);
                var duration = new Duration(ie.UtcTime - startTime);
                CreateFtpUploadIpServiceSetupTime(ie.UtcTime, duration, KpiMethodValue.MethodB, ie.Value.SessionIdentity, isTimeBasedMeasurement);
                CreateFtpUploadIpServiceSetupTimeMethodB(ie.UtcTime, duration, KpiMethodValue.MethodB, ie.Value.SessionIdentity, isTimeBasedMeasurement);
            }
        }

        /// <summary>
        /// Messages that fail to decode, carry no sent value, or report zero leave the session
        /// unmarked, so access failures can still be raised at stop.
        /// </summary>
        private void OnFtpUploadMessage(FtpUploadMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.Sent != null)
            {
                var sent = msg.Sent.ToDouble(Unit.MB);
                if (sent.HasValue && (sent.Value > 0))
                {
                    ftpUploadSentWithData.Add(msg.SessionIdentity);
                }
            }
        }

        /// <summary>
        /// Register runs first so the IsRegistered check below covers this session, and UnRegister
        /// runs last after all handling. Sessions outside the filter leave every per-session
        /// collection untouched.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            sessionExecuterLabelFilter.Register(si);

            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // Start information reaches the session collections before the handlers run. Stop
                // information reaches them only after OnServiceStop has read them.
                startTimePerSession.OnServiceStartInformation(si);
                firstPacketIsReceived.OnServiceStartInformation(si);
                firstAckIsReceived.OnServiceStartInformation(si);

                // Black lists the session identity if it has been set in the service settings
                if (si.Action == ServiceAction.Start)
                {
                    CreateBlackListForKpiEvents(si);
                }

                switch (si.Action)
                {
                    case ServiceAction.Start:
                        OnServiceStart(si);
                        break;

                    case ServiceAction.Stop:
                        OnServiceStop(si);
                        break;
                }

                startTimePerSession.OnServiceStopInformation(si);
                firstPacketIsReceived.OnServiceStopInformation(si);
                firstAckIsReceived.OnServiceStopInformation(si);
            }

            sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// A session is blacklisted only when it has service settings and the exclusion setting
        /// reads true.
        /// </summary>
        private void CreateBlackListForKpiEvents(ServiceInformation si)
        {
            if (si.ServiceSettings != null && DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, ServiceSettings.IsExcludedFromRefinementKpis))
            {
                sessionIdentitiesExcludedFromKpiEvents.Add(si.SessionIdentity);
            }
        }

        /// <summary>
        /// Sessions with no cached flag, such as ones whose start was never seen, are treated as
        /// not time-based.
        /// </summary>
        private bool IsTimeBasedMeasurement(int sessionIdentity)
        {
            bool value;
            if (isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out value))
            {
                return value;
            }
            return false;
        }

        /// <summary>
        /// True for every session unless its start settings put it on the exclusion list.
        /// </summary>
        private bool HasPermissionToPresentKpiEvents(int sessionIdentity)
        {
            return !sessionIdentitiesExcludedFromKpiEvents.Contains(sessionIdentity);
        }
    }
}
