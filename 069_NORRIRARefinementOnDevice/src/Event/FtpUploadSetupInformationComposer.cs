/*
 * Derives FTP upload setup-time and service-not-accessible KPI events for on-device sessions from
 * decoded network messages, internal first-packet and first-ack events, upload log reports and
 * service start and stop information. A decoded PDP context or default EPS bearer request clears
 * the state and records a reference time. A following service start marks the first session as
 * valid for timing. The first uploaded packet (method A) and the first acknowledgement (method B)
 * are then each measured against that reference and merged per session into a combined setup-time
 * value. A connection-error log report instead emits not-accessible events whose trigger depends
 * on which of the two had been seen. All the per-session sets are shared across the handlers, so
 * the order of arrival decides the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.OnDeviceFtp;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// The attributes list the same seven kinds of input that OnActivate receives and routes to the
    /// handlers below.
    /// </summary>
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentities.OnDevice)]
    [ComposerDependency(InternalEvent.OnDeviceFtpUploadFirstPacket)]
    [ComposerDependency(InternalEvent.OnDeviceFtpFirstAck)]
    [ComposerDependency(DecodedMessageIdentity.ActivatePdpContextRequest)]
    [ComposerDependency(DecodedMessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(DecodedMessageIdentity.OnDeviceFtpUploadLogReport)]
    [ComposerDependency(Services.OnDeviceFtp)]
    public class FtpUploadSetupInformationComposer : NORRIRA.InformationElement.FtpUploadSetupInformationComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each input is matched by its predicate and passed to one handler, so the handlers
            // never run concurrently with each other through this task.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
                                                      {
                                                          ComposerTaskBuilder.Receive<FtpUploadFirstPacket>(
                                                              ie =>
                                                              ie.IsInformationElement(
                                                                  InternalEvent.OnDeviceFtpUploadFirstPacket),
                                                              OnFtpUploadFirstPacket),
                                                          ComposerTaskBuilder.Receive<FirstAck>(
                                                              ie =>
                                                              ie.IsInformationElement(
                                                                  InternalEvent.OnDeviceFtpFirstAck), OnFirstAck),
                                                          ComposerTaskBuilder.Receive<ActivatePdpContextRequest>(
                                                              msg => msg.IsMessage(DecodedMessageIdentity.ActivatePdpContextRequest),
                                                              OnActivatePdpContextRequest),
                                                          ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(
                                                              msg => msg.IsMessage(DecodedMessageIdentity.ActivateDefaultEpsBearerContextRequest),
                                                              OnActivateDefaultEpsBearerContextRequest),
                                                          ComposerTaskBuilder.Receive<OnDeviceFtpUploadLogReport>(
                                                              msg => msg.IsMessage(DecodedMessageIdentity.OnDeviceFtpUploadLogReport),
                                                              OnOnDeviceFtpUploadLogReport),
                                                          ComposerTaskBuilder.Receive<ServiceInformation>(
                                                              iid =>
                                                              iid.IsServiceInformation(Services.OnDeviceFtp),
                                                              OnServiceInformation)
                                                      });
        }

        /// <summary>
        /// Returns a fresh instance with empty session state rather than a copy of this one.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new FtpUploadSetupInformationComposer();
        }

        /// <summary>
        /// True from a decoded context request until the next ResetState, which a service stop also
        /// triggers.
        /// </summary>
        private bool PdpContextRequestHasOccured
        {
            get { return pdpContextRequestTime != null; }
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // A session the filter does not accept is unregistered again and ignored entirely, so
            // none of the session containers learn of it.
            sessionExecuterLabelFilter.Register(si);
            if (!sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                sessionExecuterLabelFilter.UnRegister(si);
                return;
            }

            // The containers get the start notification before the Start/Stop handling and the
            // stop notification after it, so OnServiceStop still works on entries they hold.
            ftpUploadStartReceived.OnServiceStartInformation(si);
            setupTimes.OnServiceStartInformation(si);
            firstPacketMessageCreatedIe.OnServiceStartInformation(si);
            firstAckMessageCreatedIe.OnServiceStartInformation(si);
            validFtpUploadKpiSessionStarted.OnServiceStartInformation(si);
            isTimeBasedMeasurementSessions.OnServiceStartInformation(si);
            sessionIdentitiesExcludedFromKpiEvents.OnServiceStartInformation(si);

            switch (si.Action)
            {
                case ServiceAction.Start:
                    OnServiceStart(si);
                    break;
                case ServiceAction.Stop:
                    OnServiceStop(si);
                    break;
            }

            ftpUploadStartReceived.OnServiceStopInformation(si);
            setupTimes.OnServiceStopInformation(si);
            firstPacketMessageCreatedIe.OnServiceStopInformation(si);
            firstAckMessageCreatedIe.OnServiceStopInformation(si);
            validFtpUploadKpiSessionStarted.OnServiceStopInformation(si);
            isTimeBasedMeasurementSessions.OnServiceStopInformation(si);
            sessionIdentitiesExcludedFromKpiEvents.OnServiceStopInformation(si);
            // The first-packet and first-ack handlers ask this filter by session identity whether
            // the session is registered and drop events it rejects.
            sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// Clears the context-request reference and the per-session tracking sets, but leaves
        /// setupTimes and the KPI exclusion set untouched.
        /// </summary>
        private void ResetState()
        {
            pdpContextRequestTime = null;
            firstPacketMessageCreatedIe.Clear();
            firstAckMessageCreatedIe.Clear();
            validFtpUploadKpiSessionStarted.Clear();
            isTimeBasedMeasurementSessions.Clear();
            ftpUploadStartReceived.Clear();
        }

        /// <summary>
        /// Forgets only the progress of one session; its time-based flag, stored setup times and
        /// KPI exclusion survive.
        /// </summary>
        private void ResetFtpSessionInfo(int sessionIdentity)
        {
            ftpUploadStartReceived.Remove(sessionIdentity);
            firstPacketMessageCreatedIe.Remove(sessionIdentity);
            firstAckMessageCreatedIe.Remove(sessionIdentity);
            validFtpUploadKpiSessionStarted.Remove(sessionIdentity);
        }

        /// <summary>
        /// Only a successfully decoded request resets the state, so the most recent decodable
        /// request becomes the reference for all later setup durations.
        /// </summary>
        private void OnActivatePdpContextRequest(ActivatePdpContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                ResetState();
                pdpContextRequestTime = msg.UtcTime;
            }
        }
        
        /// <summary>
        /// The EPS bearer request plays the same reference role as the PDP request, so whichever of
        /// the two arrives last wins.
        /// </summary>
        private void OnActivateDefaultEpsBearerContextRequest(ActivateDefaultEpsBearerContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                ResetState();
                pdpContextRequestTime = msg.UtcTime;
            }
        }
        
        private void OnServiceStop(ServiceInformation si)
        {
            if (isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
            {
                isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
            }

            // ResetState then also drops the context-request time, so a session started after this
            // stop is only timed if a new context request arrives first.
            ResetFtpSessionInfo(si.SessionIdentity);

            ResetState();
        }

        private void OnServiceStart(ServiceInformation si)
        {
            if (PdpContextRequestHasOccured)
            {
                // Only the first session started after a context request becomes valid; for
                // example, with the reference set, session 5 starting gives {5}, and session 6
                // starting next is not added.
                if (!validFtpUploadKpiSessionStarted.Any())
                {
                    validFtpUploadKpiSessionStarted.Add(si.SessionIdentity);
                }

                if (!isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                {
                    // A missing setting counts as false; the value is read once per session and
                    // kept until the session stops.
                    var isMeasurementTimeBased = si.GetSetting(ServiceSettings.IsMeasurementTimeBased);
                    isTimeBasedMeasurementSessions[si.SessionIdentity] = isMeasurementTimeBased != null && (bool)isMeasurementTimeBased;
                }
            }
            else
            {
                if (!isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                {
                    var isMeasurementTimeBased = si.GetSetting(ServiceSettings.IsMeasurementTimeBased);
                    isTimeBasedMeasurementSessions[si.SessionIdentity] = isMeasurementTimeBased != null && (bool)isMeasurementTimeBased;
                }

                // Without a context request the session starts with no recorded first packet,
                // first ack or validity, so its later events produce no setup time.
                ResetFtpSessionInfo(si.SessionIdentity);
            }

            // Log reports are only acted on for sessions recorded here.
            ftpUploadStartReceived.Add(si.SessionIdentity);

            if (si.ServiceSettings != null)
            {
                // With this setting on, the session is excluded from every KPI event this class
                // emits, both setup times and not-accessible events.
                if (si.ServiceSettings.GetSetting<bool>(ServiceSettings.OnDeviceObsEnabled))
                {
                    sessionIdentitiesExcludedFromKpiEvents.Add(si.SessionIdentity);
                }
            }
        }

        private void OnOnDeviceFtpUploadLogReport(OnDeviceFtpUploadLogReport msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (!ftpUploadStartReceived.Contains(msg.SessionIdentity))
                return;

            if (msg.UploadStatus == FtpStatus.ConnectionError)
            {
                // The not-accessible events are chosen from the first-packet and first-ack sets
                // before ResetFtpSessionInfo clears them. That reset also removes the session from
                // ftpUploadStartReceived, so later reports for it are ignored.
                TryCreateFtpUploadServiceNotAccessible(msg.UtcTime, msg.SessionIdentity);
                ResetFtpSessionInfo(msg.SessionIdentity);
            }
        }

        private void OnFtpUploadFirstPacket(FtpUploadFirstPacket ie)
        {
            // ie.Value carries the session identity here; unregistered or KPI-excluded sessions
            // are not even recorded as having sent a first packet.
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value)
                || !HasPermissionToPresentKpiEvents(ie.Value))
            {
                return;
            }

            var sessionIdentity = ie.Value;

            // Recorded before the validity check so a later connection error knows a packet was
            // seen, even for sessions that are not timed.
            firstPacketMessageCreatedIe.Add(sessionIdentity);

            if (PdpContextRequestHasOccured)
            {
                if (validFtpUploadKpiSessionStarted.Contains(sessionIdentity))
                {
                    // Method A is measured from the context request to the first packet; for
                    // example, a request at 10.0 s and a packet at 10.8 s give 0.8 s.
                    Duration duration = new Duration(ie.UtcTime - pdpContextRequestTime);
                    // The combined value keeps any method B duration already stored by OnFirstAck,
                    // or InvalidValue if the ack has not arrived yet, so whichever of the two
                    // events comes second emits a value with both filled in.
                    setupTimes[sessionIdentity] = new MultiMethodDurationValue(duration, GetSetuptimeMethodB(sessionIdentity), sessionIdentity, isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out var value) && value);
                    CreateFtpUploadSetupTime(ie.UtcTime, setupTimes[sessionIdentity]);
                    // The method A event carries InvalidValue for method B so it reports only this
                    // measurement.
                    CreateFtpUploadSetupTimeMethodA(ie.UtcTime, new MultiMethodDurationValue(duration, Duration.InvalidValue, sessionIdentity, isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out value) && value));
                }
                else
                {
                    validFtpUploadKpiSessionStarted.Remove(sessionIdentity);
                }
            }
            else
            {
                validFtpUploadKpiSessionStarted.Remove(sessionIdentity);
            }
        }
        
        private void OnFirstAck(FirstAck ie)
        {
            // The first-ack event is shared with other data services, so only acks whose service
            // type is FTP upload are used.
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity)
                || ie.Value.ServiceType != DataServiceType.FtpUpload
                || !HasPermissionToPresentKpiEvents(ie.Value.SessionIdentity))
            {
                return;
            }

            var sessionIdentity = ie.Value.SessionIdentity;

            // Recorded before the validity check so TryCreateFtpUploadServiceNotAccessible can
            // tell whether an ack was seen.
            firstAckMessageCreatedIe.Add(sessionIdentity);

            if (PdpContextRequestHasOccured)
            {
                if (validFtpUploadKpiSessionStarted.Contains(sessionIdentity))
                {
                    // Method B is measured from the context request to the first acknowledgement,
                    // mirroring method A in OnFtpUploadFirstPacket.
                    Duration duration = new Duration(ie.UtcTime - pdpContextRequestTime);
                    // The stored method A duration is taken from any earlier first packet, giving
                    // the same merge from the other side.
                    setupTimes[sessionIdentity] = new MultiMethodDurationValue(GetSetuptimeMethodA(sessionIdentity), duration, sessionIdentity, isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out var value) && value);
                    CreateFtpUploadSetupTime(ie.UtcTime, setupTimes[sessionIdentity]);
                    CreateFtpUploadSetupTimeMethodB(ie.UtcTime, new MultiMethodDurationValue(Duration.InvalidValue, duration, sessionIdentity, isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out value) && value));
                }
                else
                {
                    validFtpUploadKpiSessionStarted.Remove(sessionIdentity);
                }
            }
            else
            {
                validFtpUploadKpiSessionStarted.Remove(sessionIdentity);
            }
        }

        /// <summary>
        /// Returns the method A duration stored for the session, or InvalidValue when no setup time
        /// has been stored yet.
        /// </summary>
        private Duration GetSetuptimeMethodA(int sessionIdentity)
        {
            if (setupTimes.TryGetValue(sessionIdentity, out var durationAndServiceType))
            {
                return durationAndServiceType.DurationMethodA;
            }

            return Duration.InvalidValue;
        }


        /// <summary>
        /// Counterpart of GetSetuptimeMethodA for the method B duration, with the same InvalidValue
        /// fallback.
        /// </summary>
        private Duration GetSetuptimeMethodB(int sessionIdentity)
        {
            if (!setupTimes.TryGetValue(sessionIdentity, out var durationAndServiceType))
            {
                return Duration.InvalidValue;
            }

            return durationAndServiceType.DurationMethodB;
        }

        private void TryCreateFtpUploadServiceNotAccessible(UtcTime time, int sessionIdentity)
        {
            if (!HasPermissionToPresentKpiEvents(sessionIdentity))
            {
                return;
            }

            bool value;

            // The combined event is only emitted when no first packet was seen. Its trigger is
            // UploadConnectionError when no ack was seen either, and UploadSpeedNotZero when an
            // ack was.
            if (!firstPacketMessageCreatedIe.Contains(sessionIdentity))
            {
                if (!firstAckMessageCreatedIe.Contains(sessionIdentity))
                {
                    CreateFtpUploadServiceNotAccessible(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.UploadConnectionError, sessionIdentity, isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out value) && value));
                }
                else
                {
                    CreateFtpUploadServiceNotAccessible(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.UploadSpeedNotZero, sessionIdentity, isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out value) && value));
                }

                // Method A reports not-accessible whenever no first packet was seen, regardless of
                // the ack.
                CreateFtpUploadServiceNotAccessibleMethodA(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.UploadSpeedNotZero, sessionIdentity, isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out value) && value));
            }

            // This check is independent of the one above. With neither seen, three events are
            // created (combined, A and B). With only the packet seen, only B is created. With both
            // seen, none are created.
            if (!firstAckMessageCreatedIe.Contains(sessionIdentity))
            {
                CreateFtpUploadServiceNotAccessibleMethodB(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FirstAckIEReceived, sessionIdentity, isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out value) && value));
            }
        }

        private bool HasPermissionToPresentKpiEvents(int sessionIdentity)
        {
            return !sessionIdentitiesExcludedFromKpiEvents.Contains(sessionIdentity);
        }

        /// <summary>
        /// Null until a context request is decoded; start, first-packet and first-ack handling
        /// branch on it through PdpContextRequestHasOccured.
        /// </summary>
        private UtcTime pdpContextRequestTime;
        /// <summary>
        /// Per-session merged method A and method B setup durations, read back when the other
        /// method's event arrives.
        /// </summary>
        private readonly SessionDictionary<MultiMethodDurationValue> setupTimes = new SessionDictionary<MultiMethodDurationValue>(IdentityRepository.ProducerIdentities.OnDevice, Services.OnDeviceFtpDownload);
        /// <summary>
        /// Sessions that received a service start, which gates handling of their upload log
        /// reports.
        /// </summary>
        private readonly SessionHashSet ftpUploadStartReceived = new SessionHashSet(IdentityRepository.ProducerIdentities.OnDevice, Services.OnDeviceFtp);
        private readonly SessionHashSet firstPacketMessageCreatedIe = new SessionHashSet(IdentityRepository.ProducerIdentities.OnDevice, Services.OnDeviceFtp);
        private readonly SessionHashSet firstAckMessageCreatedIe = new SessionHashSet(IdentityRepository.ProducerIdentities.OnDevice, Services.OnDeviceFtp);
        /// <summary>
        /// Holds at most the one session started first after a context request; only sessions in
        /// this set get setup times.
        /// </summary>
        private readonly SessionHashSet validFtpUploadKpiSessionStarted = new SessionHashSet(IdentityRepository.ProducerIdentities.OnDevice, Services.OnDeviceFtp);
        /// <summary>
        /// Per-session flag copied into every emitted event, defaulting to false when no entry
        /// exists.
        /// </summary>
        private readonly SessionDictionary<bool> isTimeBasedMeasurementSessions = new SessionDictionary<bool>(IdentityRepository.ProducerIdentities.OnDevice, Services.OnDeviceFtp);
        private readonly SessionHashSet sessionIdentitiesExcludedFromKpiEvents = new SessionHashSet(IdentityRepository.ProducerIdentities.OnDevice, Services.OnDeviceFtp);
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter(
            IdentityRepository.ProducerIdentities.OnDevice, Services.OnDeviceFtp);
    }
}
