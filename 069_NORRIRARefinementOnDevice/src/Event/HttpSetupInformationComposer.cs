/*
 * Computes HTTP setup times and HTTP service-not-accessible results per session from context
 * activation messages, network-connect and HTTP-pull service events, and first-packet and
 * first-GET information elements. A decoded PDP or default EPS bearer activation request stores a
 * reference time and clears the session flags. A later network-connect stop or failure stores a
 * gate time, and an HTTP pull start within 33 seconds of that gate marks the session as eligible.
 * For an eligible session the first packet gives a method A duration and the first GET a method B
 * duration, both measured from the reference time and merged per session in setupTimes. A pull
 * start failure shortly after the gate, or a log report with a failed download thread, yields
 * not-accessible results chosen by which of the two events the session has already seen.
 */
namespace NORRIRA.Refinement.OnDevice.Event
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.OnDeviceHttp;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// The dependency attributes list the messages, services and information elements this composer
    /// consumes, and they line up with the receive branches built in OnActivate.
    /// </summary>
    [ComposerDependency(MessageIdentity.ActivatePdpContextRequest)]
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerProducerIdentity(ProducerIdentity.Shell)]
    [ComposerDependency(ServiceIdentity.FirstPacketIPv4HTTPPullWithURL)]
    [ComposerDependency(ServiceIdentity.NetworkConnect)]
    [ComposerDependency(InformationElementIdentity.FirstHttpGet)]
    [ComposerDependency(InformationElementIdentity.HttpGetFirstPacket)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpGetLogReport)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpGetVer2LogReport)]
    [ComposerDependency((MessageIdentity)449)]
    public class HttpSetupInformationComposer : NORRIRA.InformationElement.HttpSetupInformationComposer
    {
        /// <summary>
        /// Time of the last decoded PDP or default EPS bearer activation request, and the preferred
        /// reference for both setup durations; it stays null until such a request arrives and
        /// ResetAllSessions clears it.
        /// </summary>
        private UtcTime pdpContextRequestTime;

        /// <summary>
        /// Set when a network-connect service starts and cleared when one fails or when a
        /// FirstPacketIPv4HTTPPullWithFTPOverHTTP start arrives; it is the fallback reference when
        /// pdpContextRequestTime is null.
        /// </summary>
        private UtcTime networkConnectTime;

        /// <summary>
        /// Gate time from a network-connect stop or failure, recorded only while a reference
        /// exists; no setup time or error result is produced until it is set.
        /// </summary>
        private UtcTime timeOfNetworkConnectServiceEndOrStartFailed;

        /// <summary>
        /// Sessions whose HTTP pull started less than 33 seconds after the gate time; only these
        /// can produce setup times.
        /// </summary>
        private readonly SessionHashSet httpServiceStartHasOccured;

        /// <summary>
        /// Sessions that already produced a method A result, which CreateErrorIe uses to pick the
        /// not-received trigger.
        /// </summary>
        private readonly SessionHashSet firstPacketIsReceived;

        /// <summary>
        /// Sessions that already produced a method B result, read by CreateErrorIe in the same way.
        /// </summary>
        private readonly SessionHashSet firstHttpGetIsReceived;

        /// <summary>
        /// Latest combined method A and method B durations per session, so each new result carries
        /// the other method's value when it is known.
        /// </summary>
        private readonly SessionDictionary<MultiMethodDurationValue> setupTimes;

        /// <summary>
        /// Per-session IsTimeBasedMeasurement setting, copied into every result; sessions without
        /// an entry are reported as false.
        /// </summary>
        private readonly SessionDictionary<bool> isTimeBasedMeasurementSessions;

        /// <summary>
        /// Service information and information elements are acted on only for sessions registered
        /// in this filter.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        /// <summary>
        /// OnActivate logic.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each branch pairs an identity test with a typed handler, so an incoming item is
            // routed by its message, information element or service identity.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(
                    (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.HttpGetFirstPacket),
                    (HttpGetFirstPacket ie) => this.OnHttpGetFirstPacket(ie)),
                ComposerTaskBuilder.Receive(
                    (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.FirstHttpGet),
                    (FirstHttpGet ie) => this.OnFirstHttpGet(ie)),
                ComposerTaskBuilder.Receive(
                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.ActivatePdpContextRequest),
                    (ActivatePdpContextRequest msg) => this.OnActivatePdpContextRequest(msg)),
                ComposerTaskBuilder.Receive(
                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest),
                    (ActivateDefaultEpsBearerContextRequest msg) => this.OnActivateDefaultEpsBearerContextRequest(msg)),
                ComposerTaskBuilder.Receive(
                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.OnDeviceHttpGetLogReport),
                    (OnDeviceHttpGetLogReport msg) => this.OnOnDeviceHttpGetLogReport(msg)),
                ComposerTaskBuilder.Receive(
                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.OnDeviceHttpGetVer2LogReport),
                    (OnDeviceHttpGetVer2LogReport msg) => this.OnOnDeviceHttpGetVer2LogReport(msg)),
                ComposerTaskBuilder.Receive(
                    (IIdentifiable iid) => iid.IsServiceInformation(),
                    (ServiceInformation si) => this.OnServiceInformation(si)));
        }
        
        /// <summary>
        /// The constructor builds new collections, so the default instance starts with no times and
        /// no session state.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HttpSetupInformationComposer();
        }
        
        /// <summary>
        /// Determines whether the IP-PDP-Context-Request-Message has occured.
        /// </summary>
        private bool PdpContextRequestHasOccured
        {
            get
            {
                // A network connect counts as a reference on its own, so durations can be measured
                // from the connect time when no activation request has been seen.
                return this.pdpContextRequestTime != null || this.NetworkConnectHasOccured;
            }
        }

        /// <summary>
        /// Determines whether the network connect service has occured.
        /// </summary>
        private bool NetworkConnectHasOccured
        {
            get
            {
                return this.networkConnectTime != null;
            }
        }

        private bool NetworkConnectServiceEndOrStartFailedHasOccured
        {
            get { return this.timeOfNetworkConnectServiceEndOrStartFailed != null; }
        }

        /// <summary>
        /// Returns the stored method A duration, or InvalidValue when the session has none yet, so
        /// a method B result built before the first packet carries an invalid method A.
        /// </summary>
        private Duration GetSetuptimeMethodA(int sessionIdentity)
        {
            MultiMethodDurationValue t;
            if (this.setupTimes.TryGetValue(sessionIdentity, out t))
                return t.DurationMethodA;
            return Duration.InvalidValue;
        }

        /// <summary>
        /// Counterpart for method B: it returns InvalidValue until a first GET has been recorded
        /// for the session.
        /// </summary>
        private Duration GetSetuptimeMethodB(int sessionIdentity)
        {
            MultiMethodDurationValue t;
            if (this.setupTimes.TryGetValue(sessionIdentity, out t))
                return t.DurationMethodB;
            return Duration.InvalidValue;
        }

        /// <summary>
        /// Registration comes first so the IsRegistered check sees this service information, and
        /// UnRegister runs last whether or not the session was registered.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            this.sessionExecuterLabelFilter.Register(si);

            if (this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // The session collections get the start notification before the action handler and
                // the stop notification after it, so the handler works on their state between the
                // two.
                this.httpServiceStartHasOccured.OnServiceStartInformation(si);
                this.firstPacketIsReceived.OnServiceStartInformation(si);
                this.firstHttpGetIsReceived.OnServiceStartInformation(si);
                this.setupTimes.OnServiceStartInformation(si);
                this.isTimeBasedMeasurementSessions.OnServiceStartInformation(si);

                // Actions other than Start, Stop and Failed change no state here.
                switch (si.Action)
                {
                    case ServiceAction.Start:
                        this.OnServiceStart(si);
                        break;
                    case ServiceAction.Stop:
                        this.OnServiceStop(si);
                        break;
                    case ServiceAction.Failed:
                        this.OnServiceStartFailed(si);
                        break;
                }

                this.httpServiceStartHasOccured.OnServiceStopInformation(si);
                this.firstPacketIsReceived.OnServiceStopInformation(si);
                this.firstHttpGetIsReceived.OnServiceStopInformation(si);
                this.setupTimes.OnServiceStopInformation(si);
                this.isTimeBasedMeasurementSessions.OnServiceStopInformation(si);
            }
            
            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// Starts a new measurement cycle by clearing the reference and gate times and every
        /// session flag; networkConnectTime and setupTimes are left as they are.
        /// </summary>
        private void ResetAllSessions()
        {
            this.pdpContextRequestTime = null;
            this.timeOfNetworkConnectServiceEndOrStartFailed = null;
            this.httpServiceStartHasOccured.Clear();
            this.firstPacketIsReceived.Clear();
            this.firstHttpGetIsReceived.Clear();
            this.isTimeBasedMeasurementSessions.Clear();
        }

        /// <summary>
        /// Removes the session only from the three flag sets; its stored setup times and time-based
        /// flag are kept.
        /// </summary>
        private void ResetSession(int sessionIdentity)
        {
            this.httpServiceStartHasOccured.Remove(sessionIdentity);
            this.firstHttpGetIsReceived.Remove(sessionIdentity);
            this.firstPacketIsReceived.Remove(sessionIdentity);
        }

        private void OnActivatePdpContextRequest(ActivatePdpContextRequest msg)
        {
            // Only a request that decodes counts; earlier session flags are discarded before the
            // new reference time is stored, so results never mix two activations.
            if (msg.TryDecodeMessage())
            {
                this.ResetAllSessions();
                this.pdpContextRequestTime = msg.UtcTime;
            }
        }

        private void OnActivateDefaultEpsBearerContextRequest(ActivateDefaultEpsBearerContextRequest msg)
        {
            // The EPS bearer request follows the same path as the PDP request and feeds the same
            // reference time.
            if (msg.TryDecodeMessage())
            {
                this.ResetAllSessions();
                this.pdpContextRequestTime = msg.UtcTime;
            }
        }

        private void OnServiceStop(ServiceInformation si)
        {
            // A network-connect stop sets the gate only while a reference exists; otherwise the
            // session is reset.
            if ((ServiceIdentity)si.Identity == ServiceIdentity.NetworkConnect)
            {
                if (this.PdpContextRequestHasOccured)
                {
                    this.timeOfNetworkConnectServiceEndOrStartFailed = si.UtcTime;
                }
                else
                {
                    this.ResetSession(si.SessionIdentity);
                }
            }
            else if ((ServiceIdentity)si.Identity == ServiceIdentity.FirstPacketIPv4HTTPPullWithURL)
            {
                // When an HTTP pull stops, its time-based flag is dropped, so the next start for
                // that session reads the setting again.
                if (this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                {
                    this.isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
                }
            }
        }
            
        private void OnServiceStart(ServiceInformation si)
        {
            // Eligibility needs a reference, a gate and a start less than 33 seconds after the
            // gate: with the gate at t, a start at t+20 s is added, while a start at t+40 s is
            // not, though its time-based flag is still stored.
            if ((ServiceIdentity)si.Identity == ServiceIdentity.FirstPacketIPv4HTTPPullWithURL)
            {
                if (this.PdpContextRequestHasOccured && this.NetworkConnectServiceEndOrStartFailedHasOccured)
                {
                    if (si.UtcTime - this.timeOfNetworkConnectServiceEndOrStartFailed < TimeSpan.FromSeconds(33))
                    {
                        this.httpServiceStartHasOccured.Add(si.SessionIdentity);
                    }

                    if (!this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                    {
                        // A missing setting yields false, and the ContainsKey check keeps the
                        // first value stored for the session.
                        object t = si.GetSetting(Settings.IsTimeBasedMeasurement);
                        this.isTimeBasedMeasurementSessions[si.SessionIdentity] = t != null && (bool)t;
                    }
                }
                else
                {
                    if (!this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                    {
                        object t = si.GetSetting(Settings.IsTimeBasedMeasurement);
                        this.isTimeBasedMeasurementSessions[si.SessionIdentity] = t != null && (bool)t;
                    }

                    // Without a reference or gate the flag is still stored, but the session loses
                    // any earlier flags so a stale eligibility cannot carry over.
                    this.ResetSession(si.SessionIdentity);
                }
            }
            else if ((ServiceIdentity)si.Identity == ServiceIdentity.NetworkConnect)
            {
                this.networkConnectTime = si.UtcTime;
            }
            else if ((ServiceIdentity)si.Identity == ServiceIdentity.FirstPacketIPv4HTTPPullWithFTPOverHTTP)
            {
                // Starting this FTP-over-HTTP pull service removes the network-connect fallback
                // reference.
                this.networkConnectTime = null;
            }
        }

        private void OnServiceStartFailed(ServiceInformation si)
        {
            if ((ServiceIdentity)si.Identity == ServiceIdentity.NetworkConnect)
            {
                // The connect time is cleared before the check, so after a failed connect only an
                // activation request counts as a reference; without one the session is reset.
                this.networkConnectTime = null;
                if (this.PdpContextRequestHasOccured)
                    this.timeOfNetworkConnectServiceEndOrStartFailed = si.UtcTime;
                else
                    this.ResetSession(si.SessionIdentity);
            }
            else if ((ServiceIdentity)si.Identity == ServiceIdentity.FirstPacketIPv4HTTPPullWithURL)
            {
                if (this.PdpContextRequestHasOccured && this.NetworkConnectServiceEndOrStartFailedHasOccured)
                {
                    // Only a pull failure less than 1 second after the gate produces an error:
                    // with the gate at t, a failure at t+0.5 s reports and resets the session,
                    // while one at t+2 s does nothing and keeps the flags.
                    if (si.UtcTime - this.timeOfNetworkConnectServiceEndOrStartFailed < TimeSpan.FromSeconds(1))
                    {
                        if (!this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                        {
                            object t = si.GetSetting(Settings.IsTimeBasedMeasurement);
                            this.isTimeBasedMeasurementSessions[si.SessionIdentity] = t != null && (bool)t;
                        }

                        this.CreateErrorIe(si.UtcTime, si.SessionIdentity);
                        this.ResetSession(si.SessionIdentity);
                    }
                }
                else
                {
                    this.ResetSession(si.SessionIdentity);
                }
            }
        }

        private void OnOnDeviceHttpGetLogReport(OnDeviceHttpGetLogReport msg)
        {
            // Only a decoded report whose download status is ThreadFailed counts as a failure; on
            // that path the error results are created before the session is reset.
            if (msg.TryDecodeMessage() && msg.DownloadStatus == DownloadStatus.ThreadFailed)
            {
                this.CreateErrorIe(msg.UtcTime, msg.SessionIdentity);
                this.ResetSession(msg.SessionIdentity);
            }
        }

        private void OnOnDeviceHttpGetVer2LogReport(OnDeviceHttpGetVer2LogReport msg)
        {
            // The version 2 report is handled exactly like the first report format.
            if (msg.TryDecodeMessage() && msg.DownloadStatus == DownloadStatus.ThreadFailed)
            {
                this.CreateErrorIe(msg.UtcTime, msg.SessionIdentity);
                this.ResetSession(msg.SessionIdentity);
            }
        }

        private void OnHttpGetFirstPacket(HttpGetFirstPacket ie)
        {
            // The information element value is used as the session identity for the filter, the
            // eligibility check and all result keys.
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                if (ie.InContext && this.PdpContextRequestHasOccured && 
                    this.NetworkConnectServiceEndOrStartFailedHasOccured && 
                    this.httpServiceStartHasOccured.Contains(ie.Value))
                {
                    // The duration runs from the activation request time, or the connect time when
                    // there is none: a reference at 5.0 s and a first packet at 7.5 s give 2.5 s.
                    Duration d = new Duration(ie.UtcTime - (this.pdpContextRequestTime ?? this.networkConnectTime));
                    // The method A result is emitted alone with method B invalid; the combined
                    // value follows below.
                    this.CreateHttpSetupTimeMethodA(ie.UtcTime, new MultiMethodDurationValue(d, Duration.InvalidValue, ie.Value, this.isTimeBasedMeasurementSessions.TryGetValue(ie.Value, out bool t) && t));
                    // Marks the first packet as seen so a later error reports a missing first GET
                    // rather than a missing first packet.
                    this.firstPacketIsReceived.Add(ie.Value);

                    // The combined value joins the new method A duration with any method B stored
                    // earlier, so the second of the two events emits the complete pair.
                    MultiMethodDurationValue mValue = new MultiMethodDurationValue(d, this.GetSetuptimeMethodB(ie.Value), ie.Value, this.isTimeBasedMeasurementSessions.TryGetValue(ie.Value, out bool t2) && t2);
                    this.setupTimes[ie.Value] = mValue;
                    base.CreateHttpSetupTime(ie.UtcTime, mValue);
                }
                else
                {
                    this.ResetSession(ie.SessionIdentity);
                }
            }
        }
        
        private void OnFirstHttpGet(FirstHttpGet ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                // Only in-context first GETs of HTTP service type are considered; others are
                // ignored without resetting the session.
                if (ie.InContext && ie.Value.ServiceType == DataServiceType.HTTP)
                {
                    if (ie.InContext && this.PdpContextRequestHasOccured && 
                        this.NetworkConnectServiceEndOrStartFailedHasOccured)
                    {
                        // An ineligible session emits nothing and keeps its flags, while a missing
                        // reference or gate resets the session below.
                        if (this.httpServiceStartHasOccured.Contains(ie.Value.SessionIdentity))
                        {
                            Duration d = new Duration(ie.UtcTime - (this.pdpContextRequestTime ?? this.networkConnectTime));
                            int sessionId = ie.Value.SessionIdentity;

                            this.CreateHttpSetupTimeMethodB(ie.UtcTime, new MultiMethodDurationValue(Duration.InvalidValue, d, sessionId, this.isTimeBasedMeasurementSessions.TryGetValue(sessionId, out bool t) && t));
                            // Marks the first GET as seen, which stops CreateErrorIe from
                            // reporting a method B not-accessible result for this session.
                            this.firstHttpGetIsReceived.Add(sessionId);

                            // Mirrors the first-packet path: the new method B duration is joined
                            // with any stored method A.
                            MultiMethodDurationValue mValue =
                                    new MultiMethodDurationValue(
                                        this.GetSetuptimeMethodA(sessionId),
                                        d, sessionId, this.isTimeBasedMeasurementSessions.TryGetValue(sessionId, out bool t2) && t2);
                            this.setupTimes[sessionId] = mValue;
                            base.CreateHttpSetupTime(ie.UtcTime, mValue);
                        }
                    }
                    else
                    {
                        this.ResetSession(ie.SessionIdentity);
                    }
                }
            }
        }

        /// <summary>
        /// Emits error results only while both a reference and a gate exist; apart from that,
        /// eligibility is not checked here.
        /// </summary>
        private void CreateErrorIe(UtcTime time, int sessionIdentity)
        {
            if (this.PdpContextRequestHasOccured && this.NetworkConnectServiceEndOrStartFailedHasOccured)
            {
                // For the combined result a missing first packet takes priority; a seen first
                // packet with a missing first GET reports the GET; both seen give no combined
                // result.
                if (this.firstPacketIsReceived.Contains(sessionIdentity))
                {
                    if (!this.firstHttpGetIsReceived.Contains(sessionIdentity))
                    {
                        this.CreateHttpServiceNotAccessible(time, new NotReceivedTriggerAndSessionIdentity(
                            NotReceivedTrigger.FirstHttpGetNotReceived, sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool t) && t));
                    }
                }
                else
                {
                    this.CreateHttpServiceNotAccessible(time, new NotReceivedTriggerAndSessionIdentity(
                        (NotReceivedTrigger.FirstPacketNotReceived), sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool t2) && t2));
                }

                // Method A and method B are judged independently: with the packet seen and the GET
                // missing, only method B and the combined result report FirstHttpGetNotReceived.
                if (!this.firstPacketIsReceived.Contains(sessionIdentity))
                {
                    this.CreateHttpServiceNotAccessibleMethodA(time, new NotReceivedTriggerAndSessionIdentity(
                        (NotReceivedTrigger.FirstPacketNotReceived), sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool t3) && t3));
                }

                if (!this.firstHttpGetIsReceived.Contains(sessionIdentity))
                {
                    this.CreateHttpServiceNotAccessibleMethodB(time, new NotReceivedTriggerAndSessionIdentity(
                        (NotReceivedTrigger.FirstHttpGetNotReceived), sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool t4) && t4));
                }
            }
        }

        /// <summary>
        /// Each collection is scoped to the Shell producer and a service identity list; two of them
        /// use a numeric service identity exactly as given.
        /// </summary>
        public HttpSetupInformationComposer()
        {
            this.httpServiceStartHasOccured = new SessionHashSet(ProducerIdentity.Shell, new ServiceIdentity[] { (ServiceIdentity)8222 });
            this.firstPacketIsReceived = new SessionHashSet(ProducerIdentity.Shell, new ServiceIdentity[] { (ServiceIdentity)8222 });
            this.firstHttpGetIsReceived = new SessionHashSet(ProducerIdentity.Shell, new ServiceIdentity[] { ServiceIdentity.FirstPacketIPv4HTTPPullWithURL });
            this.setupTimes = new SessionDictionary<MultiMethodDurationValue>(ProducerIdentity.Shell, ServiceIdentity.FirstPacketIPv4HTTPPullWithURL);
            this.isTimeBasedMeasurementSessions = new SessionDictionary<bool>(ProducerIdentity.Shell, ServiceIdentity.FirstPacketIPv4HTTPPullWithURL);
            this.sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.Shell, new ServiceIdentity[] { ServiceIdentity.FirstPacketIPv4HTTPPullWithURL });
        }
    }
}
