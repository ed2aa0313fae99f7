/*
 * Turns signalling messages, service start/stop events and first-ack/first-packet information
 * elements into FTP download setup-time and not-accessible KPI events. A PDP or default EPS bearer
 * context request, or a network connect start, supplies the setup start time. A network connect
 * that ends OK or fails to start marks the connection phase as finished. An FTP download start
 * within one second of that mark makes the session valid for setup-time measurement. The first
 * packet (method A) and first ack (method B) then each emit a setup time, combining their own
 * duration with whatever the other method already stored. Error messages or failed starts emit
 * not-accessible events chosen by which of the two elements have been seen.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Services;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// composer dealing with ftp download setup time information elements
    /// <para>dependencies:</para>
    /// <para>messages: ActivateDefaultEpsBearerContextRequest, ActivatePdpContextRequest, FtpDownloadErrorMessage</para>
    /// <para>services: FtpDownload, NetworkConnect</para>
    /// <para>information elements: FirstAck, FtpDownloadFirstPacket</para>
    /// <para>producers: FtpDownloadSetupInformationProducer</para>
    /// </summary>
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(MessageIdentity.ActivatePdpContextRequest)]
    [ComposerDependency(MessageIdentity.FtpDownloadErrorMessage)]
    [ComposerDependency(ServiceIdentity.NetworkConnect)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(InformationElementIdentity.FirstAck)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadFirstPacket)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class FtpDownloadSetupInformationComposer : NORRIRA.InformationElement.FtpDownloadSetupInformationComposer
    {
        /// <summary>
        /// Arrival time of the last decoded PDP or default EPS bearer context request; null until
        /// one arrives and cleared again by ResetState.
        /// </summary>
        private UtcTime pdpContextRequestTime;
        /// <summary>
        /// Time of the last NetworkConnect service start; cleared by NetworkDisconnect start or
        /// NetworkConnect start failure, and used as the setup start time when no context request
        /// time is held.
        /// </summary>
        private UtcTime networkConnectTime;
        /// <summary>
        /// Time at which NetworkConnect ended OK or failed to start, recorded only while a context
        /// request or network connect is known; FTP starts are compared against it.
        /// </summary>
        private UtcTime timeOfNetworkConnectServiceEndOrStartFailed;
        /// <summary>
        /// Per-session setup durations, so a later first ack or first packet can reuse the duration
        /// the other method already produced.
        /// </summary>
        private readonly SessionDictionary<MultiMethodDurationValue> setupTimes;
        /// <summary>
        /// Sessions whose FTP download start was seen; only these react to FtpDownloadErrorMessage.
        /// </summary>
        private readonly SessionHashSet ftpDownloadStartReceived;
        /// <summary>
        /// Sessions for which a first packet element was accepted; its absence selects the method A
        /// not-accessible event.
        /// </summary>
        private readonly SessionHashSet firstPacketMessageCreatedIe;
        /// <summary>
        /// Sessions for which a first ack element was accepted; its absence selects the
        /// ServiceIsNotAccessible and method B not-accessible events.
        /// </summary>
        private readonly SessionHashSet firstAckMessageCreatedIe;
        /// <summary>
        /// Sessions whose FTP start came less than one second after the network connect end or
        /// failure; only these produce setup-time events.
        /// </summary>
        private readonly SessionHashSet validFtpDownloadKpiSessionStarted;
        /// <summary>
        /// Per-session time-based-measurement flag read once from the service settings; a session
        /// with no entry is treated as false.
        /// </summary>
        private readonly Dictionary<int, bool> isTimeBasedMeasurementSessions;
        /// <summary>
        /// Sessions whose FTP start carried the excludeKpiFromReport setting; never cleared here,
        /// so an excluded session stays excluded for the composer's lifetime.
        /// </summary>
        private readonly HashSet<int> sessionIdentitiesExcludedFromKpiEvents;
        /// <summary>
        /// Decides which sessions are processed; every input except context requests and FTP error
        /// messages is gated on it.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;
        
        /// <summary>
        /// Called when activating the composer.
        /// </summary>
        /// <returns>
        /// The composer task.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Each incoming item is matched against these receivers and routed to the handler
            // whose predicate accepts it.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<FirstAck>(ie => ie.IsInformationElement(InformationElementIdentity.FirstAck), this.OnFirstAck), 
                ComposerTaskBuilder.Receive<ActivatePdpContextRequest>(msg => msg.IsMessage(MessageIdentity.ActivatePdpContextRequest), this.OnActivatePdpContextRequest),
                ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(msg => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest), this.OnActivateDefaultEpsBearerContextRequest),
                ComposerTaskBuilder.Receive<FtpDownloadErrorMessage>(msg => msg.IsMessage(MessageIdentity.FtpDownloadErrorMessage), this.OnFtpDownloadErrorMessage),
                ComposerTaskBuilder.Receive<FtpDownloadFirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadFirstPacket), this.OnFtpDownloadFirstPacket),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), this.OnServiceInformation)); 
        }

        /// <summary>
        /// Called to create a default instance.
        /// </summary>
        /// <returns>
        /// An <see cref="IComposer"/> instance.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new FtpDownloadSetupInformationComposer();
        }

        /// <summary>
        /// True once a context request was seen or a network connect is active, meaning a setup
        /// start time is available.
        /// </summary>
        private bool PdpContextRequestHasOccured
        {
            get { return this.pdpContextRequestTime != null || this.NetworkConnectHasOccured; }
        }

        private bool NetworkConnectHasOccured
        {
            get { return this.networkConnectTime != null; }
        }

        private bool NetworkConnectServiceEndOrStartFailedHasOccured
        {
            get { return this.timeOfNetworkConnectServiceEndOrStartFailed != null; }
        }

        /// <summary>
        /// Registers the service event with the filter, runs the handlers only for registered
        /// sessions, and always unregisters afterwards.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            this.sessionExecuterLabelFilter.Register(si);

            if (this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // Each session collection gets the start notification before the action handler
                // and the stop notification after it, so the handler runs between the two.
                this.setupTimes.OnServiceStartInformation(si);
                this.ftpDownloadStartReceived.OnServiceStartInformation(si); 
                this.firstPacketMessageCreatedIe.OnServiceStartInformation(si);
                this.firstAckMessageCreatedIe.OnServiceStartInformation(si);
                this.validFtpDownloadKpiSessionStarted.OnServiceStartInformation(si);

                // Actions other than Start, Stop and StartFailed get only the collection
                // notifications.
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

                this.ftpDownloadStartReceived.OnServiceStopInformation(si);
                this.setupTimes.OnServiceStopInformation(si);
                this.firstPacketMessageCreatedIe.OnServiceStopInformation(si);
                this.firstAckMessageCreatedIe.OnServiceStopInformation(si);
                this.validFtpDownloadKpiSessionStarted.OnServiceStopInformation(si);
            }

            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// Starts a new measurement context: clears the context request time, the connect end mark
        /// and all per-session flags, but keeps networkConnectTime, setupTimes and the KPI
        /// exclusions.
        /// </summary>
        private void ResetState()
        {
            this.pdpContextRequestTime = null;
            this.timeOfNetworkConnectServiceEndOrStartFailed = null;
            this.ftpDownloadStartReceived.Clear();
            this.validFtpDownloadKpiSessionStarted.Clear();
            this.firstAckMessageCreatedIe.Clear();
            this.firstPacketMessageCreatedIe.Clear();
            this.isTimeBasedMeasurementSessions.Clear();
        }

        /// <summary>
        /// Forgets one session's FTP progress flags so a later start for the same identity begins
        /// clean; the time-based flag and stored setup times are kept.
        /// </summary>
        private void ResetFtpSessionInfo(int sessionIdentity)
        {
            this.ftpDownloadStartReceived.Remove(sessionIdentity);
            this.validFtpDownloadKpiSessionStarted.Remove(sessionIdentity);
            this.firstAckMessageCreatedIe.Remove(sessionIdentity);
            this.firstPacketMessageCreatedIe.Remove(sessionIdentity);
        }

        /// <summary>
        /// Only a message that decodes successfully starts a new context; on failure the previous
        /// state stays untouched.
        /// </summary>
        private void OnActivatePdpContextRequest(ActivatePdpContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.ResetState();
                this.pdpContextRequestTime = msg.UtcTime;
            }
        }

        /// <summary>
        /// Handled exactly like the PDP context request, giving LTE attaches the same start time.
        /// </summary>
        private void OnActivateDefaultEpsBearerContextRequest(ActivateDefaultEpsBearerContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.ResetState();
                this.pdpContextRequestTime = msg.UtcTime;
            }
        }

        /// <summary>
        /// An FTP stop drops that session's flags; an OK-ended NetworkConnect records the connect
        /// end mark when a start time exists.
        /// </summary>
        private void OnServiceStop(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.FtpDownload)
            {
                this.ResetFtpSessionInfo(si.SessionIdentity);
            }
            else if (si.Identity == ServiceIdentity.NetworkConnect)
            {
                // Only an EndOk status counts; other end statuses leave the previous mark in
                // place.
                if (si.GetServiceExecutionSummary<NetworkConnectExecutionSummary>().Status == ServiceStatus.EndOk &&
                    this.PdpContextRequestHasOccured)
                {
                    this.timeOfNetworkConnectServiceEndOrStartFailed = si.UtcTime;
                }
            }
        }

        /// <summary>
        /// FTP starts decide session validity; NetworkConnect and NetworkDisconnect starts set or
        /// clear the fallback start time.
        /// </summary>
        private void OnServiceStart(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.FtpDownload)
            {
                // Both a start time and a connect end mark are needed before the FTP session can
                // be measured.
                if (this.PdpContextRequestHasOccured && 
                    this.NetworkConnectServiceEndOrStartFailedHasOccured)
                {
                    // Example: connect ends at 12.0 s and FTP starts at 12.5 s, a 0.5 s gap, so
                    // the session is valid; starting at 13.2 s gives 1.2 s and the session is not
                    // marked.
                    if (si.UtcTime - this.timeOfNetworkConnectServiceEndOrStartFailed < TimeSpan.FromSeconds(1.0))
                    {
                        this.validFtpDownloadKpiSessionStarted.Add(si.SessionIdentity);
                    }

                    // The setting is read once per session; a missing setting gives false, and a
                    // present one is cast directly to bool.
                    if (!this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                    {
                        object isTimeBasedMeasurementObject = si.GetSetting(TeusConstants.TimeBasedMeasurementSetting);
                        this.isTimeBasedMeasurementSessions[si.SessionIdentity] = (isTimeBasedMeasurementObject != null) && (bool)isTimeBasedMeasurementObject;
                    }
                }
                else
                {
                    // Without a start time or connect end mark the session is still recorded, but
                    // its earlier flags are reset so no setup time can be produced.
                    if (!this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                    {
                        object isTimeBasedMeasurementObject = si.GetSetting(TeusConstants.TimeBasedMeasurementSetting);
                        this.isTimeBasedMeasurementSessions[si.SessionIdentity] = (isTimeBasedMeasurementObject != null) && (bool)isTimeBasedMeasurementObject;
                    }
                    this.ResetFtpSessionInfo(si.SessionIdentity);
                }

                // Recorded in both branches, so error messages are honoured even for sessions not
                // valid for setup time.
                this.ftpDownloadStartReceived.Add(si.SessionIdentity);

                // The flag is added but never removed, so a session identity reused later stays
                // excluded.
                if (si.ServiceSettings != null &&
                    DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, "excludeKpiFromReport"))
                {
                    this.sessionIdentitiesExcludedFromKpiEvents.Add(si.SessionIdentity);
                }
            }
            else if (si.Identity == ServiceIdentity.NetworkConnect)
            {
                this.networkConnectTime = si.UtcTime;
            }
            else if (si.Identity == ServiceIdentity.NetworkDisconnect)
            {
                // A disconnect removes the fallback start time; a context request time, if held,
                // still keeps PdpContextRequestHasOccured true.
                this.networkConnectTime = null;
            }
        }

        /// <summary>
        /// A failed NetworkConnect ends the connection phase like a successful one; a failed FTP
        /// start reports not-accessible and clears the session.
        /// </summary>
        private void OnServiceStartFailed(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.NetworkConnect)
            {
                // Cleared before the check below, so the mark is recorded only when a context
                // request time exists.
                this.networkConnectTime = null;

                if (this.PdpContextRequestHasOccured)
                {
                    this.timeOfNetworkConnectServiceEndOrStartFailed = si.UtcTime;
                }
            }
            else if (si.Identity == ServiceIdentity.FtpDownload)
            {
                if (!this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                {
                    object isTimeBasedMeasurementObject = si.GetSetting(TeusConstants.TimeBasedMeasurementSetting);
                    this.isTimeBasedMeasurementSessions[si.SessionIdentity] = (isTimeBasedMeasurementObject != null) && (bool)isTimeBasedMeasurementObject;
                }

                // The not-accessible check must run before the reset, because it reads the
                // first-ack and first-packet flags that the reset removes.
                this.TryCreateFtpDownloadServiceNotAccessible(si.UtcTime, si.SessionIdentity);
                this.ResetFtpSessionInfo(si.SessionIdentity);
            }
        }

        private void OnFtpDownloadErrorMessage(FtpDownloadErrorMessage msg)
        {
            // Errors for sessions whose FTP start was never seen are ignored, as are messages that
            // fail to decode.
            if (msg.TryDecodeMessage() && this.ftpDownloadStartReceived.Contains(msg.SessionIdentity))
            {
                this.TryCreateFtpDownloadServiceNotAccessible(msg.UtcTime, msg.SessionIdentity);
                this.ResetFtpSessionInfo(msg.SessionIdentity);
            }
        }

        /// <summary>
        /// The element's value is the session identity; only in-context elements for registered,
        /// non-excluded sessions count.
        /// </summary>
        private void OnFtpDownloadFirstPacket(FtpDownloadFirstPacket ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value) && ie.InContext)
            {
                if (this.HasPermissionToPresentKpiEvents(ie.Value))
                {
                    var sessionIdentity = ie.Value;
                    this.firstPacketMessageCreatedIe.Add(sessionIdentity);

                    if (this.PdpContextRequestHasOccured && 
                        this.NetworkConnectServiceEndOrStartFailedHasOccured && 
                        this.validFtpDownloadKpiSessionStarted.Contains(sessionIdentity))
                    {
                        // Uses the context request time, falling back to the network connect
                        // start. Example: request at 10.0 s and first packet at 13.2 s gives 3.2
                        // s.
                        var timeDiff = new Duration(ie.UtcTime - (this.pdpContextRequestTime ?? this.networkConnectTime));
                        // The first packet fills the method A slot and takes method B from any
                        // earlier first ack, or the invalid value if none.
                        MultiMethodDurationValue setupTime = new MultiMethodDurationValue(timeDiff, this.GetSetuptimeMethodB(sessionIdentity), sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool result) ? result : false);
                        this.setupTimes[sessionIdentity] = setupTime;

                        this.CreateFtpDownloadSetupTime(ie.UtcTime, setupTime);
                        // The method A event carries only this element's duration, with method B
                        // set invalid.
                        this.CreateFtpDownloadSetupTimeMethodA(ie.UtcTime, new MultiMethodDurationValue(timeDiff, Duration.InvalidValue, sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out result) ? result : false));
                    }
                    else
                    {
                        // A first packet that cannot be measured removes the session's validity,
                        // so a later first ack for it yields no setup time.
                        this.validFtpDownloadKpiSessionStarted.Remove(sessionIdentity);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the first packet handler for method B, accepting only acks for the
        /// streaming-or-FTP-download service type.
        /// </summary>
        private void OnFirstAck(FirstAck ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                if (this.HasPermissionToPresentKpiEvents(ie.Value.SessionIdentity))
                {
                    if (ie.Value.ServiceType == DataServiceType.StreamingOrFtpDownload)
                    {
                        var sessionIdentity = ie.Value.SessionIdentity;
                        this.firstAckMessageCreatedIe.Add(sessionIdentity);

                        if (this.PdpContextRequestHasOccured &&
                            this.NetworkConnectServiceEndOrStartFailedHasOccured &&
                            this.validFtpDownloadKpiSessionStarted.Contains(sessionIdentity))
                        {
                            var timeDiff = new Duration(ie.UtcTime - (this.pdpContextRequestTime ?? this.networkConnectTime));

                            // Method A comes from a first packet already stored for this session,
                            // otherwise the invalid value.
                            MultiMethodDurationValue setupTime = new MultiMethodDurationValue(this.GetSetuptimeMethodA(sessionIdentity), timeDiff, sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool result) ? result : false);
                            this.setupTimes[sessionIdentity] = setupTime;

                            this.CreateFtpDownloadSetupTime(ie.UtcTime, setupTime);
                            // The method B event carries only the ack duration, with method A set
                            // invalid.
                            this.CreateFtpDownloadSetupTimeMethodB(ie.UtcTime, new MultiMethodDurationValue(Duration.InvalidValue, timeDiff, sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out result) ? result : false));
                        }
                        else
                        {
                            this.validFtpDownloadKpiSessionStarted.Remove(sessionIdentity);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the stored method A duration for the session, or the invalid value when nothing
        /// is stored.
        /// </summary>
        private Duration GetSetuptimeMethodA(int sessionIdentity)
        {
            MultiMethodDurationValue durations;
            return this.setupTimes.TryGetValue(sessionIdentity, out durations) ? durations.DurationMethodA : Duration.InvalidValue;
        }

        private Duration GetSetuptimeMethodB(int sessionIdentity)
        {
            MultiMethodDurationValue durations;
            return this.setupTimes.TryGetValue(sessionIdentity, out durations)
                       ? durations.DurationMethodB
                       : Duration.InvalidValue;
        }

        /// <summary>
        /// Chooses the events from the flags. Example: ack seen, no packet: a combined
        /// ErrorMessageOrTimeOutOrFailByServer event and a method A event, no method B event.
        /// Neither seen: a combined ServiceIsNotAccessible, method B and method A event. Both seen:
        /// no event.
        /// </summary>
        private void TryCreateFtpDownloadServiceNotAccessible(UtcTime time, int sessionIdentity)
        {
            if (this.HasPermissionToPresentKpiEvents(sessionIdentity))
            {
                // The combined event gets at most one trigger: a missing ack takes precedence over
                // a missing packet.
                if (!this.firstAckMessageCreatedIe.Contains(sessionIdentity))
                {
                    this.CreateFtpDownloadServiceNotAccessible(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.ServiceIsNotAccessible, sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out bool result) ? result : false));
                }
                else if (!this.firstPacketMessageCreatedIe.Contains(sessionIdentity))
                {
                    this.CreateFtpDownloadServiceNotAccessible(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.ErrorMessageOrTimeOutOrFailByServer, sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out var result) ? result : false));
                }

                // Method B reports a missing first ack independently of the combined event.
                if (!this.firstAckMessageCreatedIe.Contains(sessionIdentity))
                {
                    this.CreateFtpDownloadServiceNotAccessibleMethodB(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.LastRelevantConditionMessageOrInformationElement, sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out var result) ? result : false));
                }

                // Method A reports a missing first packet, including when the ack was also
                // missing.
                if (!this.firstPacketMessageCreatedIe.Contains(sessionIdentity))
                {
                    this.CreateFtpDownloadServiceNotAccessibleMethodA(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.ErrorMessageOrTimeOutOrFailByServer, sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out var result) ? result : false));
                }
            }
        }

        /// <summary>
        /// A session may present KPI events unless its FTP start had excludeKpiFromReport set.
        /// </summary>
        private bool HasPermissionToPresentKpiEvents(int sessionIdentity)
        {
            return !this.sessionIdentitiesExcludedFromKpiEvents.Contains(sessionIdentity);
        }
    }
}
