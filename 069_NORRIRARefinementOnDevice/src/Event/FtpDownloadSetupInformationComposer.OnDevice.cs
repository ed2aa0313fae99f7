/*
 * Turns on-device FTP download inputs into setup-time and service-not-accessible KPI events. The
 * inputs are PDP and default EPS bearer context requests, FTP service start and stop information,
 * first-packet and first-ack information elements, and download log reports. A decoded context
 * request stores the reference time and clears the tracking sets. A service start that arrives
 * while that time is set makes the session eligible, but only if no other session already is. A
 * first packet or first ack on the eligible session produces a setup duration, and a rejected log
 * report produces not-accessible events chosen by which of those two signals arrived. A service
 * stop clears the session's entries and the shared state.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.OnDeviceFtp;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// Composer for the on-device producer; the dependency attributes list the messages,
    /// information elements and service that the receivers in OnActivate consume.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(InformationElementIdentity.FirstAck)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadFirstPacket)]
    [ComposerDependency(MessageIdentity.ActivatePdpContextRequest)]
    [ComposerDependency(MessageIdentity.OnDeviceFtpDownloadLogReport)]
    public class FtpDownloadSetupInformationComposer : NORRIRA.InformationElement.FtpDownloadSetupInformationComposer
    {
        /// <summary>
        /// Reference time for every setup duration; null until a context request decodes, and set
        /// back to null by ResetState.
        /// </summary>
        private UtcTime pdpContextRequestTime;
        /// <summary>
        /// Latest pair of setup durations per session; first packet fills the first slot and first
        /// ack the second, and each carries over the slot it does not measure.
        /// </summary>
        private readonly SessionDictionary<MultiMethodDurationValue> setupTimes =
            new SessionDictionary<MultiMethodDurationValue>(ProducerIdentity.OnDevice, ServiceIdentity.FtpDownload);

        /// <summary>
        /// Sessions whose service start was seen; a log report for a session not in this set is
        /// ignored.
        /// </summary>
        private readonly SessionHashSet ftpDownloadStartReceived =
            new SessionHashSet(ServiceIdentity.FtpDownload);
        /// <summary>
        /// Sessions that had a first packet, recorded even when not eligible, so the not-accessible
        /// trigger can be chosen later.
        /// </summary>
        private readonly SessionHashSet firstPacketMessageCreatedIe =
            new SessionHashSet(ServiceIdentity.FtpDownload);
        /// <summary>
        /// Sessions that had an FTP first ack, used in the same way as the first-packet set.
        /// </summary>
        private readonly SessionHashSet firstAckMessageCreatedIe =
            new SessionHashSet(ServiceIdentity.FtpDownload);
        /// <summary>
        /// Eligible sessions; OnServiceStart adds only when the set is empty, so that path never
        /// holds more than one session.
        /// </summary>
        private readonly SessionHashSet validFtpDownloadKpiSessionStarted =
            new SessionHashSet(ServiceIdentity.FtpDownload);
        /// <summary>
        /// Per-session time-based measurement flag; it is passed into every event this composer
        /// creates.
        /// </summary>
        private readonly SessionDictionary<bool> isTimeBasedMeasurementSessions =
            new SessionDictionary<bool>(ProducerIdentity.OnDevice, ServiceIdentity.FtpDownload);
        /// <summary>
        /// Sessions whose settings exclude them from KPI events; ResetState does not clear this
        /// set.
        /// </summary>
        private readonly SessionHashSet sessionIdentitiesExcludedFromKpiEvents =
           new SessionHashSet(ProducerIdentity.OnDevice, ServiceIdentity.FtpDownload);
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter
            = new SessionExecuterLabelFilter(ProducerIdentity.OnDevice, ServiceIdentity.FtpDownload);

        /// <summary>
        /// Builds a choice of receivers, each pairing a type and identity predicate with its
        /// handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<FtpDownloadFirstPacket>(
                    ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadFirstPacket),
                    OnFtpDownloadFirstPacket),
                ComposerTaskBuilder.Receive<FirstAck>(
                    ie => ie.IsInformationElement(InformationElementIdentity.FirstAck),
                    OnFirstAck),
                ComposerTaskBuilder.Receive<ActivatePdpContextRequest>(
                    msg => msg.IsMessage(MessageIdentity.ActivatePdpContextRequest),
                    OnActivatePdpContextRequest),
                ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(
                    msg => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest),
                    OnActivateDefaultEpsBearerContextRequest),
                ComposerTaskBuilder.Receive<OnDeviceFtpDownloadLogReport>(
                    msg => msg.IsMessage(MessageIdentity.OnDeviceFtpDownloadLogReport),
                    OnOnDeviceFtpDownloadLogReport),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(ServiceIdentity.FtpDownload),
                    OnServiceInformation));
        }

        /// <summary>
        /// Returns a fresh instance whose tracking fields all start empty.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FtpDownloadSetupInformationComposer();
        }

        private bool PdpContextRequestHasOccured
        {
            get
            {
                return pdpContextRequestTime != null;
            }
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // The session is registered first and then checked; if it is still not registered it
            // is unregistered and dropped before any tracker sees it.
            sessionExecuterLabelFilter.Register(si);

            if (!sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                sessionExecuterLabelFilter.UnRegister(si);
                return;
            }

            // The order is start hooks, then the Start or Stop handler, then stop hooks, then
            // unregister; a new tracker must be added to both hook lists at the matching place.
            ftpDownloadStartReceived.OnServiceStartInformation(si);
            setupTimes.OnServiceStartInformation(si);
            firstPacketMessageCreatedIe.OnServiceStartInformation(si);
            firstAckMessageCreatedIe.OnServiceStartInformation(si);
            validFtpDownloadKpiSessionStarted.OnServiceStartInformation(si);
            isTimeBasedMeasurementSessions.OnServiceStartInformation(si);
            sessionIdentitiesExcludedFromKpiEvents.OnServiceStartInformation(si);

            // Actions other than Start and Stop only pass through the hooks.
            switch (si.Action)
            {
                case ServiceAction.Start: OnServiceStart(si); break;
                case ServiceAction.Stop: OnServiceStop(si); break;
            }

            ftpDownloadStartReceived.OnServiceStopInformation(si);

            setupTimes.OnServiceStopInformation(si);
            firstPacketMessageCreatedIe.OnServiceStopInformation(si);
            firstAckMessageCreatedIe.OnServiceStopInformation(si);
            validFtpDownloadKpiSessionStarted.OnServiceStopInformation(si);

            isTimeBasedMeasurementSessions.OnServiceStopInformation(si);
            sessionIdentitiesExcludedFromKpiEvents.OnServiceStopInformation(si);

            sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// Clears the reference time and the shared sets, but leaves setupTimes and the exclusion
        /// set untouched.
        /// </summary>
        private void ResetState()
        {
            pdpContextRequestTime = null;
            validFtpDownloadKpiSessionStarted.Clear();
            ftpDownloadStartReceived.Clear();
            firstAckMessageCreatedIe.Clear();
            firstPacketMessageCreatedIe.Clear();
            isTimeBasedMeasurementSessions.Clear();
        }

        /// <summary>
        /// Removes one session from the four arrival and eligibility sets; its stored durations,
        /// time-based flag and exclusion stay.
        /// </summary>
        private void ResetFtpSessionInfo(int sessionIdentity)
        {
            ftpDownloadStartReceived.Remove(sessionIdentity);
            validFtpDownloadKpiSessionStarted.Remove(sessionIdentity);
            firstAckMessageCreatedIe.Remove(sessionIdentity);
            firstPacketMessageCreatedIe.Remove(sessionIdentity);
        }

        /// <summary>
        /// Only a request that decodes resets state, so a session started before it is no longer
        /// eligible or start-received and needs a new start.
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
        /// Same handling as the PDP request, so either kind of context activation sets the
        /// reference time.
        /// </summary>
        private void OnActivateDefaultEpsBearerContextRequest(ActivateDefaultEpsBearerContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                ResetState();
                pdpContextRequestTime = msg.UtcTime;
            }
        }

        /// <summary>
        /// Stop also runs a full ResetState, which drops the reference time, so the next session is
        /// measured only after another context request.
        /// </summary>
        private void OnServiceStop(ServiceInformation si)
        {
            if (isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
            {
                isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
            }

            ResetFtpSessionInfo(si.SessionIdentity);
            ResetState();
        }

        /// <summary>
        /// Without a reference time the session is never made eligible, but it is still marked as
        /// started. With one, only the first start becomes eligible: after one request, sessions 5
        /// and then 6 leave only 5 eligible.
        /// </summary>
        private void OnServiceStart(ServiceInformation si)
        {
            if (!PdpContextRequestHasOccured)
            {
                if (!isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                {
                    // A missing setting yields false; any other value is cast to bool.
                    object isTimeBasedMeasurement = si.GetSetting(Settings.IsTimeBasedMeasurement);
                    isTimeBasedMeasurementSessions[si.SessionIdentity] = (isTimeBasedMeasurement != null) && (bool)isTimeBasedMeasurement;
                }

                ResetFtpSessionInfo(si.SessionIdentity);
            }
            else
            {
                if (validFtpDownloadKpiSessionStarted.Count() == 0)
                {
                    validFtpDownloadKpiSessionStarted.Add(si.SessionIdentity);
                }
                if (!isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                {
                    object isTimeBasedMeasurement = si.GetSetting(Settings.IsTimeBasedMeasurement);
                    isTimeBasedMeasurementSessions[si.SessionIdentity] = (isTimeBasedMeasurement != null) && (bool)isTimeBasedMeasurement;
                }
            }

            // Both branches mark the start, so a rejected log report can yield not-accessible
            // events even when no context request came.
            ftpDownloadStartReceived.Add(si.SessionIdentity);
            // Exclusion is recorded only when settings exist and the flag is true.
            if (si.ServiceSettings != null && si.ServiceSettings.GetSetting<bool>(Settings.ExcludeFromKpiEvents))
            {
                sessionIdentitiesExcludedFromKpiEvents.Add(si.SessionIdentity);
            }
        }

        /// <summary>
        /// Handles only decoded reports for started sessions with Rejected status. The per-session
        /// reset removes the start mark, so a second rejection is ignored until the next start.
        /// </summary>
        private void OnOnDeviceFtpDownloadLogReport(OnDeviceFtpDownloadLogReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (ftpDownloadStartReceived.Contains(msg.SessionIdentity))
                {
                    if (msg.DownloadStatus == FtpStatus.Rejected)
                    {
                        TryCreateFtpDownloadServiceNotAccessible(msg.UtcTime, msg.SessionIdentity);
                        ResetFtpSessionInfo(msg.SessionIdentity);
                    }
                }
            }
        }

        /// <summary>
        /// Value is the session identity. Method A setup time runs from the reference time to this
        /// packet: a request at 10.000 s and a packet at 10.350 s give 350 ms. The combined event
        /// pairs it with any method B value stored for the session, and the method A event carries
        /// this value alone.
        /// </summary>
        private void OnFtpDownloadFirstPacket(FtpDownloadFirstPacket ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value)) { return; }
            if (!HasPermissionToPresentKpiEvents(ie.Value)) { return; }

            int sessionIdentity = ie.Value;
            firstPacketMessageCreatedIe.Add(sessionIdentity);

            if (PdpContextRequestHasOccured && validFtpDownloadKpiSessionStarted.Contains(sessionIdentity))
            {
                bool isTimeBased;
                Duration durationMethodIe = new Duration(ie.UtcTime - pdpContextRequestTime);
                Duration durationMethodA = GetSetuptimeMethodB(sessionIdentity);
                setupTimes[sessionIdentity] =
                    new MultiMethodDurationValue(durationMethodIe, durationMethodA, sessionIdentity, (isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBased) ? isTimeBased : false));
                CreateFtpDownloadSetupTime(ie.UtcTime, setupTimes[sessionIdentity]);
                CreateFtpDownloadSetupTimeMethodA(ie.UtcTime, new MultiMethodDurationValue(durationMethodIe, Duration.InvalidValue, sessionIdentity, (isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBased) ? isTimeBased : false)));
            }
            else
            {
                // A packet seen while the session is ineligible or there is no reference time
                // removes the session, so a later first ack is not measured.
                validFtpDownloadKpiSessionStarted.Remove(sessionIdentity);
            }
        }

        /// <summary>
        /// Method B counterpart of the first-packet handler; it accepts only FTP acks for
        /// registered, non-excluded sessions, and Value carries the session identity.
        /// </summary>
        private void OnFirstAck(FirstAck ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity) &&
                ie.Value.ServiceType == DataServiceType.Ftp && HasPermissionToPresentKpiEvents(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;
                firstAckMessageCreatedIe.Add(sessionIdentity);

                if (PdpContextRequestHasOccured && validFtpDownloadKpiSessionStarted.Contains(sessionIdentity))
                {
                    bool isTimeBased;
                    Duration setupTime = new Duration(ie.UtcTime - pdpContextRequestTime);
                    Duration setupTimeMethodA = GetSetuptimeMethodA(sessionIdentity);
                    setupTimes[sessionIdentity] =
                        new MultiMethodDurationValue(setupTimeMethodA, setupTime, sessionIdentity, (isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBased) ? isTimeBased : false));
                    CreateFtpDownloadSetupTime(ie.UtcTime, setupTimes[sessionIdentity]);
                    CreateFtpDownloadSetupTimeMethodB(ie.UtcTime, new MultiMethodDurationValue(Duration.InvalidValue, setupTime, sessionIdentity, (isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBased) ? isTimeBased : false)));
                }
                else
                {
                    validFtpDownloadKpiSessionStarted.Remove(sessionIdentity);
                }
            }
        }

        /// <summary>
        /// Returns the stored method A duration, or InvalidValue when the session has no entry yet.
        /// </summary>
        private Duration GetSetuptimeMethodA(int sessionIdentity)
        {
            MultiMethodDurationValue existingValue;
            if (setupTimes.TryGetValue(sessionIdentity, out existingValue))
            {
                return existingValue.DurationMethodA;
            }
            return Duration.InvalidValue;
        }

        /// <summary>
        /// Returns the stored method B duration, or InvalidValue when the session has no entry yet.
        /// </summary>
        private Duration GetSetuptimeMethodB(int sessionIdentity)
        {
            MultiMethodDurationValue existingValue;
            if (setupTimes.TryGetValue(sessionIdentity, out existingValue))
            {
                return existingValue.DurationMethodB;
            }
            return Duration.InvalidValue;
        }

        /// <summary>
        /// For the combined event, neither signal gives NoFcsaAndFpAfterFsa, an ack without a
        /// packet gives NoFpAfterFsa, and a seen packet gives none. Method A fires whenever no
        /// packet came, method B whenever no ack came. For example, an ack with no packet yields
        /// combined and method A events but no method B event.
        /// </summary>
        private void TryCreateFtpDownloadServiceNotAccessible(UtcTime time, int sessionIdentity)
        {
            if(HasPermissionToPresentKpiEvents(sessionIdentity))
            {
                bool isTimeBased;

                if (!firstPacketMessageCreatedIe.Contains(sessionIdentity) && !firstAckMessageCreatedIe.Contains(sessionIdentity))
                {
                    CreateFtpDownloadServiceNotAccessible(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.NoFcsaAndFpAfterFsa, sessionIdentity, (isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBased) ? isTimeBased : false)));
                }
                else if (!firstPacketMessageCreatedIe.Contains(sessionIdentity))
                {
                    CreateFtpDownloadServiceNotAccessible(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.NoFpAfterFsa, sessionIdentity, (isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBased) ? isTimeBased : false)));
                }

                if (!firstPacketMessageCreatedIe.Contains(sessionIdentity))
                    CreateFtpDownloadServiceNotAccessibleMethodA(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.NoFpAfterFsa, sessionIdentity, (isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBased) ? isTimeBased : false)));

                if (!firstAckMessageCreatedIe.Contains(sessionIdentity))
                    CreateFtpDownloadServiceNotAccessibleMethodB(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.TimeLimitExecuterStop, sessionIdentity, (isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBased) ? isTimeBased : false)));
            }
        }

        /// <summary>
        /// A session is allowed unless OnServiceStart recorded its exclusion setting.
        /// </summary>
        private bool HasPermissionToPresentKpiEvents(int sessionIdentity)
        {
            return !sessionIdentitiesExcludedFromKpiEvents.Contains(sessionIdentity);
        }
    }
}
