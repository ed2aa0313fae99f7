/*
 * Derives HTTP POST IP-service setup times and access failures from connection events. A SYN time
 * is recorded per active session. The first HTTP POST packet turns it into a setup time, measured
 * from that SYN. Service start and stop events mark session 0 as active or inactive. They also
 * record whether measurement is time-based and clear the flag that says a log report carried data.
 * On stop, an access failure is reported if a SYN was seen but neither a data-bearing log report
 * nor a first packet arrived. sessionExecuterLabelFilter limits every handler to registered
 * sessions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceHttp;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice.Event
{
    [ComposerProducerIdentity(ProducerIdentity.RefinementEvent)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerDependency(InformationElementIdentity.FirstSyn)]
    [ComposerDependency(InformationElementIdentity.HttpPostFirstPacket)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpPostLogReport)]
    public class HttpPostIpServiceInformationComposer : NORRIRA.InformationElement.HttpPostIpServiceInformationComposer
    {
        /// <summary>
        /// SYN time per session, the reference point for setup time and the condition for reporting
        /// a failure on stop.
        /// </summary>
        private readonly SessionDictionary<UtcTime> startTimePerSession;
        /// <summary>
        /// Sessions whose first POST packet arrived after a SYN; such a session is not counted as a
        /// failure on stop.
        /// </summary>
        private readonly SessionHashSet firstHttpPostIsReceived;
        private readonly SessionHashSet activeHttpPostSession;
        /// <summary>
        /// Per-session flag taken from the synchronization setting at start; a missing entry counts
        /// as not time-based.
        /// </summary>
        private readonly SessionDictionary<bool> isTimeBasedMeasurementSessions;
        /// <summary>
        /// Sessions for which a decoded log report showed more than zero bytes.
        /// </summary>
        private readonly SessionHashSet httpPostMessageContainingData;
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        /// <summary>
        /// Every collection and the filter are scoped to the RefinementEvent producer and the
        /// HttpPost service.
        /// </summary>
        public HttpPostIpServiceInformationComposer()
        {
            startTimePerSession = new SessionDictionary<UtcTime>(ProducerIdentity.RefinementEvent, ServiceIdentity.HttpPost);
            firstHttpPostIsReceived = new SessionHashSet(ProducerIdentity.RefinementEvent, new[] { ServiceIdentity.HttpPost });
            activeHttpPostSession = new SessionHashSet(ProducerIdentity.RefinementEvent, new[] { ServiceIdentity.HttpPost });
            isTimeBasedMeasurementSessions = new SessionDictionary<bool>(ProducerIdentity.RefinementEvent, ServiceIdentity.HttpPost);
            httpPostMessageContainingData = new SessionHashSet(ProducerIdentity.RefinementEvent, new[] { ServiceIdentity.HttpPost });
            sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.RefinementEvent, new[] { ServiceIdentity.HttpPost });
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.FirstSyn),
                    new ComposerHandler<FirstSyn>(OnFirstSyn)
                ),
                ComposerTaskBuilder.Receive(
                    msg=>msg.IsMessage(MessageIdentity.OnDeviceHttpPostLogReport),
                    new ComposerHandler<OnDeviceHttpPostLogReport>(OnOnDeviceHttpPostLogReport)
                ),
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.HttpPostFirstPacket),
                    new ComposerHandler<HttpPostFirstPacket>(OnHttpPostFirstPacket)
                ),
                ComposerTaskBuilder.Receive(
                    iid => iid.IsServiceInformation(),
                    new ComposerHandler<ServiceInformation>(OnServiceInformation)
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new HttpPostIpServiceInformationComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            sessionExecuterLabelFilter.Register(si);

            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // Start notifications go out before the action switch and stop notifications after
                // it, so OnServiceStop still reads the session's state before the collections
                // handle the stop.
                startTimePerSession.OnServiceStartInformation(si);
                firstHttpPostIsReceived.OnServiceStartInformation(si);
                activeHttpPostSession.OnServiceStartInformation(si);
                isTimeBasedMeasurementSessions.OnServiceStartInformation(si);
                httpPostMessageContainingData.OnServiceStartInformation(si);

                switch (si.Action)
                {
                    case ServiceAction.Started:
                        OnServiceStart(si);
                        break;
                    case ServiceAction.Stopped:
                        OnServiceStop(si);
                        break;
                }

                startTimePerSession.OnServiceStopInformation(si);
                firstHttpPostIsReceived.OnServiceStopInformation(si);
                activeHttpPostSession.OnServiceStopInformation(si);
                isTimeBasedMeasurementSessions.OnServiceStopInformation(si);
                httpPostMessageContainingData.OnServiceStopInformation(si);
            }

            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnServiceStart(ServiceInformation si)
        {
            const int FakeSessionIdentity = 0;
            // The flag is stored only when no entry exists, so a second start without a stop keeps
            // the first value.
            if (!isTimeBasedMeasurementSessions.ContainsKey(FakeSessionIdentity))
            {
                object setting = si.GetSetting(ServiceSettingType.HttpUploadTransferDurationIncludesSynchronization);
                bool isBlockTransferEnabled = setting != null && (bool)setting;

                isTimeBasedMeasurementSessions[FakeSessionIdentity] = isBlockTransferEnabled;
            }

            activeHttpPostSession.Add(FakeSessionIdentity);
            // Clearing the data flag at start means only log reports from this run can prevent a
            // failure report.
            httpPostMessageContainingData.Remove(FakeSessionIdentity);
        }

        private void OnServiceStop(ServiceInformation si)
        {
            const int FakeSessionIdentity = 0;
            if (activeHttpPostSession.Contains(FakeSessionIdentity))
            {
                // A non-HttpPost stop leaves session 0 active and all of its state in place.
                if ((int)si.Identity != (int)ServiceIdentity.HttpPost)
                {
                    return;
                }

                UtcTime startTime;
                // A failure needs a recorded SYN with no data-bearing log report and no first
                // packet; without a SYN, nothing is reported.
                if (startTimePerSession.TryGetValue(FakeSessionIdentity, out startTime) &&
                    !httpPostMessageContainingData.Contains(FakeSessionIdentity) &&
                    !firstHttpPostIsReceived.Contains(FakeSessionIdentity))
                {
                    NotReceivedTriggerAndSessionIdentity triggerAndSessionIdentity = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.TransfermetricsData, FakeSessionIdentity, IsTimeBasedMeasurement(FakeSessionIdentity));
                    CreateHttpPostIpServiceAccessFailure(si.UtcTime, triggerAndSessionIdentity);
                    CreateHttpPostIpServiceAccessFailureMethodA(si.UtcTime, triggerAndSessionIdentity);
                }
                // Cleanup runs whether or not a failure was emitted, so the next start begins with
                // an empty state.
                httpPostMessageContainingData.Remove(FakeSessionIdentity);
                activeHttpPostSession.Remove(FakeSessionIdentity);
                if (isTimeBasedMeasurementSessions.ContainsKey(FakeSessionIdentity))
                {
                    isTimeBasedMeasurementSessions.Remove(FakeSessionIdentity);
                }
            }
        }

        private void OnFirstSyn(FirstSyn ie)
        {
            // Only SYNs on registered, active sessions with an FTP or HTTP service type count; a
            // later SYN overwrites the earlier time.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity) &&
                activeHttpPostSession.Contains(ie.Value.SessionIdentity) &&
                (ie.Value.ServiceType == DataServiceType.Ftp || ie.Value.ServiceType == DataServiceType.Http))
            {
                startTimePerSession[ie.Value.SessionIdentity] = ie.UtcTime;
            }
        }

        private void OnHttpPostFirstPacket(HttpPostFirstPacket ie)
        {
            // For this element, the value is the session identity itself.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value) && activeHttpPostSession.Contains(ie.Value))
            {
                int sessionIdentity = ie.Value;
                UtcTime sessionStart;
                if (startTimePerSession.TryGetValue(sessionIdentity, out sessionStart))
                {
                    firstHttpPostIsReceived.Add(sessionIdentity);
                    // Setup time is the first packet time minus the SYN time, e.g. a SYN at 10.000
                    // s and a first packet at 10.250 s give 250 ms.
                    Duration setupTime = new Duration((ie.UtcTime.ConvertedTime - sessionStart.ConvertedTime));
                    bool isTimeBasedMeasurement = IsTimeBasedMeasurement(sessionIdentity);
                    CreateHttpPostIpServiceSetupTime(ie.UtcTime, setupTime, KpiMethodValue.TimeBased, sessionIdentity, isTimeBasedMeasurement);
                    CreateHttpPostIpServiceSetupTimeMethodA(ie.UtcTime, setupTime, KpiMethodValue.TimeBased, sessionIdentity, isTimeBasedMeasurement);
                }
            }
        }

        private void OnOnDeviceHttpPostLogReport(OnDeviceHttpPostLogReport msg)
        {
            // A report showing zero bytes, or one that fails to decode, does not count as data.
            if (msg.TryDecodeMessage() && msg.TotalBytes > 0)
            {
                httpPostMessageContainingData.Add(msg.SessionIdentity);
            }
        }

        private bool IsTimeBasedMeasurement(int sessionIdentity)
        {
            bool isTimeBased;
            return isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBased) && isTimeBased;
        }
    }
}
