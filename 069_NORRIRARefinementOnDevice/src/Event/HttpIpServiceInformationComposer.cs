/*
 * Turns HTTP-over-IP service start and stop events, first SYN, first packet and first HTTP GET
 * information elements, and on-device HTTP GET log reports into service setup times and access
 * failure outputs for each session. OnServiceInformation registers the session with a label
 * filter, updates the per-session collections and sends start or stop actions to their handlers.
 * The other handlers act only on sessions that are both registered and marked active. A FirstSyn
 * stores the start time, and a later first packet or first HTTP GET measures setup time from it.
 * At stop, whether any log report carried bytes and which first events arrived decide which access
 * failure outputs are created.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceHttp;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// The dependency identities match the inputs that OnActivate subscribes to.
    /// </summary>
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentities.HttpIpServiceInformationComposerIdentity)]
    [ComposerDependency(MessageIdentities.OnDeviceHttpGetLogReportIdentity)]
    [ComposerDependency(MessageIdentities.OnDeviceHttpGetVer2LogReportIdentity)]
    [ComposerDependency(ServiceIdentities.HttpIpServiceIdentity)]
    [ComposerDependency(InformationElementIdentities.FirstSynIdentity)]
    [ComposerDependency(InformationElementIdentities.HttpGetFirstPacketIdentity)]
    [ComposerDependency(InformationElementIdentities.FirstHttpGetIdentity)]
    public class HttpIpServiceInformationComposer : NORRIRA.InformationElement.HttpIpServiceInformationComposer
    {
        /// <summary>
        /// Builds a choice of receivers; each one sends inputs that match its identity predicate to
        /// the handler of that type.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            Predicate<IIdentifiable> isFirstSynIdentity = ie => ie.IsInformationElement(InformationElementIdentities.FirstSynIdentity);
            Predicate<IIdentifiable> isOnDeviceHttpGetLogReportIdentity = msg => msg.IsMessage(MessageIdentities.OnDeviceHttpGetLogReportIdentity);
            Predicate<IIdentifiable> isOnDeviceHttpGetVer2LogReportIdentity = msg => msg.IsMessage(MessageIdentities.OnDeviceHttpGetVer2LogReportIdentity);
            Predicate<IIdentifiable> isOnDeviceHttpGetFirstPacketIdentity = ie => ie.IsInformationElement(InformationElementIdentities.HttpGetFirstPacketIdentity);
            Predicate<IIdentifiable> isFirstHttpGetIdentity = ie => ie.IsInformationElement(InformationElementIdentities.FirstHttpGetIdentity);
            // Unlike the other predicates, this one accepts any service information, so
            // OnServiceStop checks HttpIpServiceIdentity itself before it evaluates outcomes.
            Predicate<IIdentifiable> isHttpIpServiceInformation = iid => iid.IsServiceInformation();

            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<FirstSyn>(isFirstSynIdentity, OnFirstSyn),
                ComposerTaskBuilder.Receive<OnDeviceHttpGetLogReport>(isOnDeviceHttpGetLogReportIdentity, OnOnDeviceHttpGetLogReport),
                ComposerTaskBuilder.Receive<OnDeviceHttpGetVer2LogReport>(isOnDeviceHttpGetVer2LogReportIdentity, OnOnDeviceHttpGetVer2LogReport),
                ComposerTaskBuilder.Receive<HttpGetFirstPacket>(isOnDeviceHttpGetFirstPacketIdentity, OnHttpGetFirstPacket),
                ComposerTaskBuilder.Receive<FirstHttpGet>(isFirstHttpGetIdentity, OnFirstHttpGet),
                ComposerTaskBuilder.Receive<ServiceInformation>(isHttpIpServiceInformation, OnServiceInformation)
            );
        }
    
        /// <summary>
        /// Returns a fresh instance whose session collections are all empty.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HttpIpServiceInformationComposer();
        }

        /// <summary>
        /// Start time per session, written by OnFirstSyn; no setup time and no access failure is
        /// produced for a session without an entry.
        /// </summary>
        private readonly SessionDictionary<UtcTime> startTimePerSession = new SessionDictionary<UtcTime>();
        private readonly SessionHashSet firstPacketIsReceived = new SessionHashSet();
        private readonly SessionHashSet firstHttpGetIsReceived = new SessionHashSet();
        /// <summary>
        /// Holds the sessions between a service start and its stop; the event handlers ignore any
        /// session not in this set.
        /// </summary>
        private readonly SessionHashSet activeHttpGetSession = new SessionHashSet();
        private readonly SessionDictionary<bool> isTimeBasedMeasurementSessions = new SessionDictionary<bool>();
        /// <summary>
        /// Holds the sessions for which a decoded log report had TotalBytes above zero; at stop
        /// this chooses between the first-event failures and the bad payload failure.
        /// </summary>
        private readonly SessionHashSet httpGetMessageWithDataReceived = new SessionHashSet();
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter();

        private void OnServiceInformation(ServiceInformation si)
        {
            // Registration comes first so the IsRegistered check below can succeed for this same
            // message; UnRegister at the end runs whether or not the check passed.
            sessionExecuterLabelFilter.Register(si);

            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                #region Generic session basis

                startTimePerSession.OnServiceStartInformation(si);

                #endregion

                #region Specific class session basis

                // These start hooks run before the switch, so the start and stop handlers see the
                // collections after the hooks have acted.
                firstPacketIsReceived.OnServiceStartInformation(si);
                firstHttpGetIsReceived.OnServiceStartInformation(si);
                activeHttpGetSession.OnServiceStartInformation(si);
                isTimeBasedMeasurementSessions.OnServiceStartInformation(si);
                httpGetMessageWithDataReceived.OnServiceStartInformation(si);

                switch (si.Action)
                {
                    case ServiceAction.Start:
                        OnServiceStart(si);
                        break;
                    case ServiceAction.Stop:
                        OnServiceStop(si);
                        break;
                }

                #endregion

                #region Generic session basis

                // These stop hooks run after the switch, so OnServiceStop reads the collections
                // before the hooks act on them.
                startTimePerSession.OnServiceStopInformation(si);

                firstPacketIsReceived.OnServiceStopInformation(si);
                firstHttpGetIsReceived.OnServiceStopInformation(si);
                activeHttpGetSession.OnServiceStopInformation(si);
                isTimeBasedMeasurementSessions.OnServiceStopInformation(si);
                httpGetMessageWithDataReceived.OnServiceStopInformation(si);

                #endregion
            }

            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnServiceStart(ServiceInformation si)
        {
            const int sessionIdentity = 0;
            // The first stored value is kept; a setting that is null or false gives false.
            if (!isTimeBasedMeasurementSessions.ContainsKey(sessionIdentity))
                isTimeBasedMeasurementSessions[sessionIdentity] = (bool?)si.GetSetting("IsTimeBasedMeasurement") == true;

            activeHttpGetSession.Add(sessionIdentity);
            // Clears the data flag so that log reports from an earlier run do not count toward
            // this one.
            httpGetMessageWithDataReceived.Remove(sessionIdentity);
        }

        private void OnServiceStop(ServiceInformation si)
        {
            const int sessionIdentity = 0;
            // Only a stop of the HTTP IP service evaluates outcomes and clears the active flag;
            // any other stop leaves the session state as it is.
            if (activeHttpGetSession.Contains(sessionIdentity) && (si.Identity == ServiceIdentities.HttpIpServiceIdentity))
            {
                UtcTime startTime;
                // Without a stored start time, meaning no FirstSyn arrived, no failure is emitted,
                // but the session is still deactivated below.
                if (startTimePerSession.TryGetValue(sessionIdentity, out startTime))
                {
                    // With no data received, the outcome depends on the first events. For example,
                    // if the first HTTP GET arrived but no first packet did, a generic and a
                    // method A failure are created with Cet1Stop. If neither arrived, generic,
                    // method A and method B failures are created, all with HttpGetMissing.
                    if (!httpGetMessageWithDataReceived.Contains(sessionIdentity))
                    {
                        bool firstPacket = firstPacketIsReceived.Contains(sessionIdentity);

                        // When the first HTTP GET arrived, the generic access failure is still
                        // created, tagged Cet1Stop rather than HttpGetMissing.
                        if (firstHttpGetIsReceived.Contains(sessionIdentity))
                        {
                            {
                                var ie = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.Cet1Stop, sessionIdentity, IsTimeBasedMeasurement(sessionIdentity));
                                CreateHttpIpServiceAccessFailure(si.UtcTime, ie);
                            }
                            
                            if (!firstPacket)
                            {
                                var ie = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.Cet1Stop, sessionIdentity, IsTimeBasedMeasurement(sessionIdentity));
                                CreateHttpIpServiceAccessFailureMethodA(si.UtcTime, ie);
                            }
                        }
                        else
                        {
                            var ie = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.HttpGetMissing, sessionIdentity, IsTimeBasedMeasurement(sessionIdentity));
                            CreateHttpIpServiceAccessFailure(si.UtcTime, ie);
                            if (!firstPacket)
                            {
                                var ieMostEstimatedTrace = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.HttpGetMissing, sessionIdentity, IsTimeBasedMeasurement(sessionIdentity));
                                CreateHttpIpServiceAccessFailureMethodA(si.UtcTime, ieMostEstimatedTrace);
                            }
                        }

                        // The method B failure depends only on whether the first HTTP GET arrived,
                        // not on the first packet.
                        if (!firstHttpGetIsReceived.Contains(sessionIdentity))
                        {
                            NotReceivedTriggerAndSessionIdentity needBasedTrace = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.HttpGetMissing, sessionIdentity, IsTimeBasedMeasurement(sessionIdentity));
                            CreateHttpIpServiceAccessFailureMethodB(si.UtcTime, needBasedTrace);
                        }
                    }
                    else
                    {
                        // When data was received, only a method B failure is created, tagged
                        // BadHttpPayload; the generic and method A failures are skipped.
                        NotReceivedTriggerAndSessionIdentity needBasedTrace = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.BadHttpPayload, sessionIdentity, IsTimeBasedMeasurement(sessionIdentity));
                        CreateHttpIpServiceAccessFailureMethodB(si.UtcTime, needBasedTrace);
                    }
                }
                activeHttpGetSession.Remove(sessionIdentity);
                if (isTimeBasedMeasurementSessions.ContainsKey(sessionIdentity))
                    isTimeBasedMeasurementSessions.Remove(sessionIdentity);
            }
        }

        private void OnFirstSyn(FirstSyn ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity) && activeHttpGetSession.Contains(ie.Value.SessionIdentity))
            {
                // Start times are taken only for HTTP GET and data submission services; a SYN of
                // any other service type leaves the stored time unchanged.
                if (ie.Value.ServiceType == DataServiceType.HttpGet || ie.Value.ServiceType == DataServiceType.DataSubmission)
                {
                    // An assignment rather than an add, so a later SYN in the same active session
                    // replaces the earlier start time.
                    startTimePerSession[ie.Value.SessionIdentity] = ie.UtcTime;
                }
            }
        }

        private void OnHttpGetFirstPacket(HttpGetFirstPacket ie)
        {
            // Here the information element's Value is the session identity itself.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value) && activeHttpGetSession.Contains(ie.Value))
            {
                UtcTime startTime;
                // A first packet that comes before any SYN is ignored and is not marked as
                // received, so at stop it still counts as missing.
                if (startTimePerSession.TryGetValue(ie.Value, out startTime))
                {
                    firstPacketIsReceived.Add(ie.Value);

                    // Elapsed time from SYN to first packet; for example, a SYN at 10.000 s and a
                    // first packet at 10.250 s give 250 ms.
                    var duration = new NORRIRA.Business.Duration(ie.UtcTime - startTime);
                    bool isTimeBasedMeasurement = IsTimeBasedMeasurement(ie.Value);
                    // The same duration is emitted twice, as the generic and the method A setup
                    // time, both tagged MethodBasedOnCet1.
                    CreateHttpIpServiceSetupTime(ie.UtcTime, duration, KpiMethodValue.MethodBasedOnCet1, ie.Value, isTimeBasedMeasurement);
                    CreateHttpIpServiceSetupTimeMethodA(ie.UtcTime, duration, KpiMethodValue.MethodBasedOnCet1, ie.Value, isTimeBasedMeasurement);
                }
            }
        }

        private void OnFirstHttpGet(FirstHttpGet ie)
        {
            // Only the HttpGet service type counts here, while OnFirstSyn also accepts
            // DataSubmission.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity) && activeHttpGetSession.Contains(ie.Value.SessionIdentity) && ie.Value.ServiceType == DataServiceType.HttpGet)
            {
                UtcTime startTime;
                if (startTimePerSession.TryGetValue(ie.Value.SessionIdentity, out startTime))
                {
                    firstHttpGetIsReceived.Add(ie.Value.SessionIdentity);

                    // The same SYN-based duration is emitted as the generic and the method B setup
                    // time, both tagged NeedBased.
                    CreateHttpIpServiceSetupTime(ie.UtcTime, new NORRIRA.Business.Duration(ie.UtcTime - startTime), KpiMethodValue.NeedBased, ie.Value.SessionIdentity, IsTimeBasedMeasurement(ie.Value.SessionIdentity));
                    CreateHttpIpServiceSetupTimeMethodB(ie.UtcTime, new NORRIRA.Business.Duration(ie.UtcTime - startTime), KpiMethodValue.NeedBased, ie.Value.SessionIdentity, IsTimeBasedMeasurement(ie.Value.SessionIdentity));
                }
            }
        }

        private void OnOnDeviceHttpGetLogReport(OnDeviceHttpGetLogReport msg)
        {
            // Reports that fail to decode are dropped, and a report with zero TotalBytes does not
            // mark the session. This handler does not check the label filter or the active flag.
            if (msg.TryDecodeMessage())
            {
                if (msg.TotalBytes > 0)
                {
                    httpGetMessageWithDataReceived.Add(msg.SessionIdentity);
                }
            }
        }

        private void OnOnDeviceHttpGetVer2LogReport(OnDeviceHttpGetVer2LogReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.TotalBytes > 0)
                {
                    httpGetMessageWithDataReceived.Add(msg.SessionIdentity);
                }
            }
        }

        /// <summary>
        /// Returns false for a session without an entry, such as one that was never started or
        /// whose entry OnServiceStop removed.
        /// </summary>
        private bool IsTimeBasedMeasurement(int sessionIdentity)
        {
            bool isTimeBased;
            if (isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBased))
                return isTimeBased;

            return false;
        }
    }
}
