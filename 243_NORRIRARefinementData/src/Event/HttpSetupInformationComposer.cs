/*
 * Computes HTTP GET setup times and not-accessible results per session from bearer activation
 * messages, network connect and Ping service events, HTTP GET service events and the first-packet
 * and first-HTTP-GET information elements. An activation request or network connect start supplies
 * the start point. A network connect stop or failed start marks the end of network connect. An
 * HTTP GET start within 33 seconds of that end makes the session eligible to report. Method A
 * measures up to the first packet and method B up to the first HTTP GET; each emits its own result
 * plus a combined A/B value kept per session in setupTimes. Timestamps are shared by all sessions,
 * while the per-session sets are keyed by session identity and cleared through ResetSession or
 * ResetAllSessions.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.InformationElement.Data;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Services;

    [ComposerDependency(MessageIdentity.HttpGetErrorMessage)]
    [ComposerDependency(ServiceIdentity.NetworkConnect)]
    [NORRIRA.Refinement.Composer.ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.HttpGet)]

    // Using aggregation method B
    [ComposerDependency(InformationElementIdentity.FirstHttpGet)]

    // Using aggregation method A
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(InformationElementIdentity.HttpGetFirstPacket)]
    [ComposerDependency(MessageIdentity.ActivatePdpContextRequest)]
    public class HttpSetupInformationComposer : NORRIRA.InformationElement.HttpSetupInformationComposer
    {
        /// <summary>
        /// Set from each decoded PDP or EPS bearer activation request and used as the start point
        /// for setup times.
        /// </summary>
        private UtcTime pdpContextRequestTime;
        /// <summary>
        /// Start time of the network connect service. It also counts as an activation for
        /// PdpContextRequestHasOccured and is the fallback start point when no request time exists.
        /// It is cleared on a Ping start or a failed network connect start.
        /// </summary>
        private UtcTime networkConnectTime;
        /// <summary>
        /// End of network connect, from a non-failed stop or a failed start; HTTP GET starts and
        /// start failures are measured against it with the 33 second and 1 second limits.
        /// </summary>
        private UtcTime timeOfNetworkConnectServiceEndOrStartFailed;

        /// <summary>
        /// Sessions whose HTTP GET start was seen; only these turn a decoded HTTP error message
        /// into error results.
        /// </summary>
        private readonly SessionHashSet httpStartReceived;
        /// <summary>
        /// Sessions whose HTTP GET started less than 33 seconds after network connect ended; only
        /// these may report setup times.
        /// </summary>
        private readonly SessionHashSet validHttpGetKpiSessionStarted;
        /// <summary>
        /// Sessions that already reported a method A setup time; CreateErrorIe uses it to choose
        /// the error trigger.
        /// </summary>
        private readonly SessionHashSet firstPacketIsReceived;
        /// <summary>
        /// Sessions that already reported a method B setup time; CreateErrorIe uses it to choose
        /// the error trigger.
        /// </summary>
        private readonly SessionHashSet firstHttpGetIsReceived;
        /// <summary>
        /// Latest combined A/B value per session, so the second method to arrive can carry the
        /// first method's duration forward.
        /// </summary>
        private readonly SessionDictionary<MultiMethodDurationValue> setupTimes;
        /// <summary>
        /// Whether each HTTP GET session is a time-based measurement, read once from its settings
        /// and copied into every emitted value; the entry is removed on HTTP GET stop.
        /// </summary>
        private readonly Dictionary<int, bool> isTimeBasedMeasurementSessions;
        /// <summary>
        /// Tracks which sessions pass the label filter for this producer and HTTP GET; the
        /// information element handlers ignore sessions it does not report as registered.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        public HttpSetupInformationComposer()
        {
            this.httpStartReceived = new SessionHashSet(ServiceIdentity.HttpGet);
            this.validHttpGetKpiSessionStarted = new SessionHashSet(ServiceIdentity.HttpGet);
            this.firstPacketIsReceived = new SessionHashSet(ServiceIdentity.HttpGet);
            this.firstHttpGetIsReceived = new SessionHashSet(ServiceIdentity.HttpGet);
            this.setupTimes = new SessionDictionary<MultiMethodDurationValue>(ServiceIdentity.HttpGet);
            this.isTimeBasedMeasurementSessions = new Dictionary<int, bool>();
            this.sessionExecuterLabelFilter = new SessionExecuterLabelFilter(
                NORRIRA.IdentityRepository.ProducerIdentity.RefinementData,
                new ServiceIdentity[] { ServiceIdentity.HttpGet });
        }

        /// <summary>
        /// Each incoming item is routed by its identity to one handler; all state changes happen
        /// inside those handlers.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HttpGetFirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.HttpGetFirstPacket), this.OnHttpGetFirstPacket),
                ComposerTaskBuilder.Receive<FirstHttpGet>(ie => ie.IsInformationElement(InformationElementIdentity.FirstHttpGet), this.OnFirstHttpGet),
                ComposerTaskBuilder.Receive<ActivatePdpContextRequest>(msg => msg.IsMessage(MessageIdentity.ActivatePdpContextRequest), this.OnActivatePdpContextRequest),
                ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(msg => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest), this.OnActivateDefaultEpsBearerContextRequest),
                ComposerTaskBuilder.Receive<HttpGetErrorMessage>(msg => msg.IsMessage(MessageIdentity.HttpGetErrorMessage), this.OnHttpGetErrorMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), this.OnServiceInformation));
        }

        /// <summary>
        /// Returns a fresh instance with empty state rather than a copy of this one.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HttpSetupInformationComposer();
        }

        /// <summary>
        /// True once an activation request time exists, or failing that once network connect has
        /// started, so a network connect start stands in for a missing activation message.
        /// </summary>
        private bool PdpContextRequestHasOccured
        {
            get
            {
                return this.pdpContextRequestTime != null || this.NetworkConnectHasOccured;
            }
        }

        private bool NetworkConnectHasOccured
        {
            get
            {
                return this.networkConnectTime != null;
            }
        }

        private bool NetworkConnectServiceEndOrStartFailedHasOccured
        {
            get
            {
                return this.timeOfNetworkConnectServiceEndOrStartFailed != null;
            }
        }

        /// <summary>
        /// Returns the stored method A duration for the session, or Duration.InvalidValue when
        /// nothing is stored yet; the method B handler uses it to fill the other half of the
        /// combined value.
        /// </summary>
        private Duration GetSetuptimeMethodA(int sessionIdentity)
        {
            MultiMethodDurationValue setupTime;
            if (this.setupTimes.TryGetValue(sessionIdentity, out setupTime))
            {
                return setupTime.DurationMethodA;
            }

            return Duration.InvalidValue;
        }

        /// <summary>
        /// Counterpart of GetSetuptimeMethodA for the method B duration, used by the method A
        /// handler.
        /// </summary>
        private Duration GetSetuptimeMethodB(int sessionIdentity)
        {
            MultiMethodDurationValue setupTime;
            if (this.setupTimes.TryGetValue(sessionIdentity, out setupTime))
            {
                return setupTime.DurationMethodB;
            }

            return Duration.InvalidValue;
        }

        /// <summary>
        /// Registers the session with the label filter first and drops it again when the filter
        /// rejects it, so rejected sessions never touch the per-session state. The collections see
        /// the service information both before and after the action is handled, and the filter
        /// entry is removed last.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            this.sessionExecuterLabelFilter.Register(si);

            if (!this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                this.sessionExecuterLabelFilter.UnRegister(si);
                return;
            }

            this.httpStartReceived.OnServiceStartInformation(si);
            this.validHttpGetKpiSessionStarted.OnServiceStartInformation(si);
            this.firstPacketIsReceived.OnServiceStartInformation(si);
            this.firstHttpGetIsReceived.OnServiceStartInformation(si);
            this.setupTimes.OnServiceStartInformation(si);

            // Actions other than Start, Stop and StartFailed change nothing beyond the collection
            // hooks.
            switch (si.Action)
            {
                case ServiceAction.Start:
                    this.OnServiceStart(si);
                    break;
                case ServiceAction.Stop:
                    this.OnServiceStop(si);
                    break;
                case ServiceAction.StartFailed:
                    this.OnServiceStartFailed(si);
                    break;
            }

            this.httpStartReceived.OnServiceStopInformation(si);
            this.validHttpGetKpiSessionStarted.OnServiceStopInformation(si);
            this.firstPacketIsReceived.OnServiceStopInformation(si);
            this.firstHttpGetIsReceived.OnServiceStopInformation(si);
            this.setupTimes.OnServiceStopInformation(si);

            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// Called on each decoded bearer activation. It clears the request time, the network
        /// connect end time and the eligibility, first-event and time-based flags. It leaves
        /// httpStartReceived, networkConnectTime and setupTimes as they are.
        /// </summary>
        private void ResetAllSessions()
        {
            this.pdpContextRequestTime = null;
            this.timeOfNetworkConnectServiceEndOrStartFailed = null;
            this.validHttpGetKpiSessionStarted.Clear();
            this.firstPacketIsReceived.Clear();
            this.firstHttpGetIsReceived.Clear();
            this.isTimeBasedMeasurementSessions.Clear();
        }

        /// <summary>
        /// Forgets a session's start, eligibility and first-event flags; its stored setup times and
        /// time-based flag are kept.
        /// </summary>
        private void ResetSession(int sessionIdentity)
        {
            this.httpStartReceived.Remove(sessionIdentity);
            this.validHttpGetKpiSessionStarted.Remove(sessionIdentity);
            this.firstHttpGetIsReceived.Remove(sessionIdentity);
            this.firstPacketIsReceived.Remove(sessionIdentity);
        }

        /// <summary>
        /// Only a message that decodes starts a new measurement; the time is set after the reset
        /// because the reset clears it.
        /// </summary>
        private void OnActivatePdpContextRequest(ActivatePdpContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.ResetAllSessions();
                this.pdpContextRequestTime = msg.UtcTime;
            }
        }

        /// <summary>
        /// Same handling as the PDP request: a decoded request resets all sessions and then sets
        /// the start point, and an undecodable one is ignored.
        /// </summary>
        private void OnActivateDefaultEpsBearerContextRequest(ActivateDefaultEpsBearerContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.ResetAllSessions();
            }
            else
            {
                return;
            }

            this.pdpContextRequestTime = msg.UtcTime;
        }

        /// <summary>
        /// A network connect stop marks the end time that HTTP GET starts are checked against; an
        /// HTTP GET stop only drops the session's time-based flag.
        /// </summary>
        private void OnServiceStop(ServiceInformation si)
        {
            if ((int)si.Identity == (int)ServiceIdentity.NetworkConnect)
            {
                // Only a stop that did not fail records an end time; a failed stop leaves the
                // window unopened.
                if (si.GetServiceExecutionSummary<NetworkConnectExecutionSummary>().Status != ServiceStatus.Failed)
                {
                    // Without an activation or connect start there is no reference time, so the
                    // session is reset instead.
                    if (this.PdpContextRequestHasOccured)
                    {
                        this.timeOfNetworkConnectServiceEndOrStartFailed = si.UtcTime;
                    }
                    else
                    {
                        // If pdpContextRequestTime is null then this is a connected before pd message received issue.
                        this.ResetSession(si.SessionIdentity);
                    }
                }
            }
            else if ((int)si.Identity == (int)ServiceIdentity.HttpGet)
            {
                if (this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                {
                    this.isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
                }
            }
        }

        private void OnServiceStart(ServiceInformation si)
        {
            if ((int)si.Identity == (int)ServiceIdentity.NetworkConnect)
            {
                this.networkConnectTime = si.UtcTime;
            }
            else if ((int)si.Identity == (int)ServiceIdentity.HttpGet)
            {
                // Example: network connect ended at 12.0 s and the HTTP GET starts at 40.0 s, a
                // gap of 28 s, so the session becomes eligible. A start at 50.0 s (38 s) does not,
                // yet with both times present the session is not reset below.
                if (this.PdpContextRequestHasOccured && this.NetworkConnectServiceEndOrStartFailedHasOccured)
                {
                    if (si.UtcTime - this.timeOfNetworkConnectServiceEndOrStartFailed < TimeSpan.FromSeconds(33.0))
                    {
                        this.validHttpGetKpiSessionStarted.Add(si.SessionIdentity);
                    }
                }

                // The flag is read once per session, and a missing setting counts as false.
                if (!this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                {
                    object isTimeBasedMeasurement = si.GetSetting(Constants.IsTimeBasedMeasurementKey);
                    this.isTimeBasedMeasurementSessions[si.SessionIdentity] = isTimeBasedMeasurement != null ? (bool)isTimeBasedMeasurement : false;
                }

                // Because the reset comes before the add below, the session always ends up in
                // httpStartReceived, but it loses its eligibility and first-event flags when
                // either reference time is missing.
                if (!this.PdpContextRequestHasOccured || !this.NetworkConnectServiceEndOrStartFailedHasOccured)
                {
                    this.ResetSession(si.SessionIdentity);
                }

                this.httpStartReceived.Add(si.SessionIdentity);
            }
            else if ((int)si.Identity == (int)ServiceIdentity.Ping)
            {
                // A Ping start clears the connect start time, so that time no longer counts as an
                // activation.
                this.networkConnectTime = null;
            }
        }

        private void OnServiceStartFailed(ServiceInformation si)
        {
            if ((int)si.Identity == (int)ServiceIdentity.NetworkConnect)
            {
                // Cleared before the check below, so only a recorded activation request time can
                // make this failed start count as the end of network connect.
                this.networkConnectTime = null;

                if (PdpContextRequestHasOccured)
                {
                    this.timeOfNetworkConnectServiceEndOrStartFailed = si.UtcTime;
                }
                else
                {
                    // If PdpContextRequest has NOT occured then the message to trigger counting the setuptime has gone missing. Reset setup values.
                    this.ResetSession(si.SessionIdentity);
                }
            }
            else if ((int)si.Identity == (int)ServiceIdentity.HttpGet)
            {
                if (this.PdpContextRequestHasOccured && this.NetworkConnectServiceEndOrStartFailedHasOccured)
                {
                    // Only an HTTP GET start failure less than 1 second after network connect
                    // ended is reported. For example, 0.4 s after gives error results and a reset,
                    // while 1.5 s after leaves the session untouched.
                    if (si.UtcTime - this.timeOfNetworkConnectServiceEndOrStartFailed < TimeSpan.FromSeconds(1))
                    {
                        if (!this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                        {
                            object isTimeBasedMeasurement = si.GetSetting(Constants.IsTimeBasedMeasurementKey);
                            this.isTimeBasedMeasurementSessions[si.SessionIdentity] = isTimeBasedMeasurement != null ? (bool)isTimeBasedMeasurement : false;
                        }

                        this.CreateErrorIe(si.UtcTime, si.SessionIdentity);
                        this.ResetSession(si.SessionIdentity);
                    }
                }
                else
                {
                    // If PdpContextRequest and NetworkConnectServiceEndOrStartFailed have NOT occured then the message to trigger counting the setuptime has gone missing. Reset setup values.
                    this.ResetSession(si.SessionIdentity);
                }
            }
        }

        /// <summary>
        /// Decode failures and errors for sessions without a recorded HTTP GET start are ignored;
        /// otherwise error results are emitted first and the session is then reset.
        /// </summary>
        private void OnHttpGetErrorMessage(HttpGetErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (this.httpStartReceived.Contains(msg.SessionIdentity))
                {
                    this.CreateErrorIe(msg.UtcTime, msg.SessionIdentity);
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }

            this.ResetSession(msg.SessionIdentity);
        }

        private void OnHttpGetFirstPacket(HttpGetFirstPacket ie)
        {
            if (!this.sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                return;
            }

            // All four conditions must hold. The setup time then runs from the activation request
            // time, or from the connect start when no request time exists; a request at 5.0 s and
            // a first packet at 7.5 s give 2.5 s.
            if (ie.InContext && this.PdpContextRequestHasOccured &&
                this.NetworkConnectServiceEndOrStartFailedHasOccured &&
                this.validHttpGetKpiSessionStarted.Contains(ie.Value))
            {
                // Aggregation method A
                Duration setuptime = new Duration(ie.UtcTime - (this.pdpContextRequestTime ?? this.networkConnectTime));
                int sessionIdentity = ie.Value;
                // The combined value pairs this method A time with any method B time already
                // stored, and is stored so a later first HTTP GET can reuse it.
                MultiMethodDurationValue multiMethodDurationValue = new MultiMethodDurationValue(
                    setuptime,
                    this.GetSetuptimeMethodB(sessionIdentity),
                    sessionIdentity,
                    this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool val) ? val : false);

                this.setupTimes[sessionIdentity] = multiMethodDurationValue;

                this.CreateHttpSetupTime(ie.UtcTime, multiMethodDurationValue);
                // The method A result carries only this method's time; its method B slot is
                // invalid.
                this.CreateHttpSetupTimeMethodA(ie.UtcTime, new MultiMethodDurationValue(
                    setuptime,
                    Duration.InvalidValue,
                    sessionIdentity,
                    this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool val2) ? val2 : false));

                // Marks the session so CreateErrorIe no longer reports a first packet error for
                // it.
                this.firstPacketIsReceived.Add(ie.Value);
            }
            else
            {
                // When any condition fails, the element's session loses its flags, so it cannot
                // report a setup time until a new eligible start.
                this.ResetSession(ie.SessionIdentity);
            }
        }

        private void OnFirstHttpGet(FirstHttpGet ie)
        {
            // Elements for unregistered sessions, out of context, or for other data service types
            // are ignored without a reset.
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity) &&
                ie.InContext &&
                ie.Value.ServiceType == DataServiceType.HttpGet)
            {
                // The InContext check repeats the outer one; the other checks and the start point
                // match the method A handler, and here the time runs to the first HTTP GET.
                if (ie.InContext && this.PdpContextRequestHasOccured &&
                    this.NetworkConnectServiceEndOrStartFailedHasOccured &&
                    this.validHttpGetKpiSessionStarted.Contains(ie.Value.SessionIdentity))
                {
                    // Aggregation method B
                    Duration setuptime = new Duration(ie.UtcTime - (this.pdpContextRequestTime ?? this.networkConnectTime));
                    int sessionIdentity = ie.Value.SessionIdentity;
                    // Any method A time already stored for the session is carried into the
                    // combined value.
                    MultiMethodDurationValue multiMethodDurationValue = new MultiMethodDurationValue(
                        this.GetSetuptimeMethodA(sessionIdentity),
                        setuptime,
                        sessionIdentity,
                        this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool val) ? val : false);

                    this.setupTimes[sessionIdentity] = multiMethodDurationValue;

                    this.CreateHttpSetupTime(ie.UtcTime, multiMethodDurationValue);
                    this.CreateHttpSetupTimeMethodB(ie.UtcTime, new MultiMethodDurationValue(
                        Duration.InvalidValue,
                        setuptime,
                        sessionIdentity,
                        this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool val2) ? val2 : false));

                    // Marks the session so CreateErrorIe skips the method B error.
                    this.firstHttpGetIsReceived.Add(ie.Value.SessionIdentity);
                }
                else
                {
                    this.ResetSession(ie.SessionIdentity);
                }
            }
        }

        /// <summary>
        /// Chooses results by which first events the session has already reported. For the combined
        /// result, seeing neither event gives UnexpectedHttpError, and seeing the first HTTP GET
        /// without the first packet gives HttpGetFirstPacketError. Once the first packet was seen,
        /// no combined result is emitted.
        /// </summary>
        private void CreateErrorIe(UtcTime time, int sessionIdentity)
        {
            if (!this.firstPacketIsReceived.Contains(sessionIdentity) && !this.firstHttpGetIsReceived.Contains(sessionIdentity))
            {
                this.CreateHttpServiceNotAccessible(time, new NotReceivedTriggerAndSessionIdentity(
                    NotReceivedTrigger.UnexpectedHttpError,
                    sessionIdentity,
                    this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool val1) ? val1 : false));
            }
            else if (!this.firstPacketIsReceived.Contains(sessionIdentity))
            {
                this.CreateHttpServiceNotAccessible(time, new NotReceivedTriggerAndSessionIdentity(
                    NotReceivedTrigger.HttpGetFirstPacketError,
                    sessionIdentity,
                    this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool val4) ? val4 : false));
            }

            // The method A and B checks below are independent of the combined choice, so a session
            // missing both events gets all three results.
            if (!this.firstPacketIsReceived.Contains(sessionIdentity))
            {
                // Aggregation method A
                this.CreateHttpServiceNotAccessibleMethodA(time, new NotReceivedTriggerAndSessionIdentity(
                    NotReceivedTrigger.HttpGetFirstPacketError,
                    sessionIdentity,
                    this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool val2) ? val2 : false));
            }

            if (!this.firstHttpGetIsReceived.Contains(sessionIdentity))
            {
                // Aggregation method B
                this.CreateHttpServiceNotAccessibleMethodB(time, new NotReceivedTriggerAndSessionIdentity(
                    NotReceivedTrigger.FirstHttpGetError,
                    sessionIdentity,
                    this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool val3) ? val3 : false));
            }
        }
    }
}
