/*
 * Turns on-device FTP upload events into setup-time and access-failure KPI events for each upload
 * session. Service start and stop information brackets each session: start reads the time-based
 * and KPI-suppression settings, and stop decides whether access failures are reported. In between,
 * a FirstSyn (or a FirstAck of type None) stores the session's start time, and the first packet
 * and first FTP ack measure setup time from it while recording that they arrived. A log report
 * with a positive byte count marks the session as having sent data, which suppresses the
 * access-failure events at stop. All state is held per session identity in collections scoped to
 * the FtpUpload service.
 */
namespace NORRIRA.Refinement.OnDevice.Event
{
    using DataModel;
    using OnDevice;
    using Domain;
    using Domain.ServiceModel;
    using Business;
    using Composer;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Decoder.Messages.OnDeviceFtp;
    using Refinement.Utility;
    using ServiceModel;
    using ServiceInformation = NORRIRA.Domain.ServiceModel.ServiceInformation;
    using Duration = NORRIRA.Business.Duration;

    [ComposerProducerIdentity(ProducerIdentity.OnDeviceRefinement)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerDependency(MessageIdentity.OnDeviceFtpUploadLogReport)]
    [ComposerDependency(InformationElementIdentity.FirstSyn)]
    [ComposerDependency(InformationElementIdentity.FtpUploadFirstPacketEvent)]
    [ComposerDependency(InformationElementIdentity.FirstAckEvent)]
    public class FtpUploadIpServiceInformationComposer : NORRIRA.InformationElement.FtpUploadIpServiceInformationComposer
    {
        /// <summary>
        /// Start time per session, written by FirstSyn or a FirstAck of type None, and read to
        /// compute setup durations.
        /// </summary>
        private readonly SessionDictionary<UtcTime> startTimePerSession;
        /// <summary>
        /// Sessions whose first packet produced a setup-time event; at stop, a missing entry leads
        /// to an access failure.
        /// </summary>
        private readonly SessionHashSet firstPacketIsReceived;
        /// <summary>
        /// Sessions whose first ack produced a setup-time event; at stop, a missing entry leads to
        /// the FirstAck access failure for method B.
        /// </summary>
        private readonly SessionHashSet firstAckIsReceived;
        /// <summary>
        /// Filled once per session at service start from its settings; a missing entry counts as
        /// not time based.
        /// </summary>
        private readonly SessionDictionary<bool> isTimeBasedMeasurementSessions;
        /// <summary>
        /// Sessions whose upload log reported more than zero bytes; such sessions get no
        /// access-failure events at stop.
        /// </summary>
        private readonly SessionHashSet ftpUploadSentWithData;
        /// <summary>
        /// Sessions whose settings ask to suppress FTP upload KPIs; setup-time and access-failure
        /// events are skipped for them.
        /// </summary>
        private readonly SessionHashSet sessionIdentitiesExcludedFromKpiEvents;
        /// <summary>
        /// Decides which sessions this composer handles; the SYN, first-packet and ack handlers
        /// ignore sessions it has not registered.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        /// <summary>
        /// Every collection starts empty and is bound to the on-device refinement producer and the
        /// FtpUpload service.
        /// </summary>
        public FtpUploadIpServiceInformationComposer()
        {
            this.startTimePerSession = new SessionDictionary<UtcTime>(ProducerIdentity.OnDeviceRefinement, ServiceIdentity.FtpUpload);
            this.firstPacketIsReceived = new SessionHashSet(ProducerIdentity.OnDeviceRefinement, new[] { ServiceIdentity.FtpUpload });
            this.firstAckIsReceived = new SessionHashSet(ProducerIdentity.OnDeviceRefinement, new[] { ServiceIdentity.FtpUpload });
            this.isTimeBasedMeasurementSessions = new SessionDictionary<bool>(ProducerIdentity.OnDeviceRefinement, ServiceIdentity.FtpUpload);
            this.ftpUploadSentWithData = new SessionHashSet(ProducerIdentity.OnDeviceRefinement, new[] { ServiceIdentity.FtpUpload });
            this.sessionIdentitiesExcludedFromKpiEvents = new SessionHashSet(ProducerIdentity.OnDeviceRefinement, new[] { ServiceIdentity.FtpUpload });
            this.sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.OnDeviceRefinement, new[] { ServiceIdentity.FtpUpload });
        }

        /// <summary>
        /// Each incoming element is routed by its predicate to one handler; anything matching none
        /// of them is not handled here.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceFtpUploadLogReport>(
                        ie => ie.IsMessage(MessageIdentity.OnDeviceFtpUploadLogReport),
                        OnOnDeviceFtpUploadLogReport),
                     ComposerTaskBuilder.Receive<FirstSyn>(ie => ie.IsInformationElement(InformationElementIdentity.FirstSyn), OnFirstSyn),
                     ComposerTaskBuilder.Receive<FtpUploadFirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadFirstPacketEvent), OnFtpUploadFirstPacket),
                     ComposerTaskBuilder.Receive<FirstAck>(ie => ie.IsInformationElement(InformationElementIdentity.FirstAckEvent), OnFirstAck),
                    ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation));
        }

        /// <summary>
        /// The new instance has its own empty per-session state.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new FtpUploadIpServiceInformationComposer();
        }

        /// <summary>
        /// The filter is registered first so that IsRegistered can say whether this session belongs
        /// here; if not, it is unregistered again and no state is touched.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            this.sessionExecuterLabelFilter.Register(si);

            if (this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity) == false)
            {
                this.sessionExecuterLabelFilter.UnRegister(si);
                return;
            }

            // These start hooks run before the start or stop handling, and the matching stop hooks
            // run after it.
            this.startTimePerSession.OnServiceStartInformation(si);
            this.firstPacketIsReceived.OnServiceStartInformation(si);
            this.firstAckIsReceived.OnServiceStartInformation(si);
            this.isTimeBasedMeasurementSessions.OnServiceStartInformation(si);
            this.ftpUploadSentWithData.OnServiceStartInformation(si);
            this.sessionIdentitiesExcludedFromKpiEvents.OnServiceStartInformation(si);

            // Start adds the suppression entry before OnServiceStart, so the session's exclusion
            // is in place before any KPI event can arrive.
            switch (si.Action)
            {
                case ServiceAction.Start:
                    this.CreateBlackListForKpiEvents(si);
                    this.OnServiceStart(si);
                    break;
                case ServiceAction.Stop:
                    this.OnServiceStop(si);
                    break;
            }

            // These stop hooks run only after OnServiceStop has read the received flags and the
            // data-sent set.
            this.startTimePerSession.OnServiceStopInformation(si);
            this.firstPacketIsReceived.OnServiceStopInformation(si);
            this.firstAckIsReceived.OnServiceStopInformation(si);
            this.isTimeBasedMeasurementSessions.OnServiceStopInformation(si);
            this.ftpUploadSentWithData.OnServiceStopInformation(si);
            this.sessionIdentitiesExcludedFromKpiEvents.OnServiceStopInformation(si);

            // Always the last step, so the filter stays registered through the whole start or stop
            // handling.
            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// A later SYN of a matching type overwrites the stored start time, so setup time is
        /// measured from the last SYN.
        /// </summary>
        private void OnFirstSyn(FirstSyn ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                // In refinements 3 and below, this triggered on type none
                if (ie.Value.ServiceType == DataServiceType.FTP || ie.Value.ServiceType == DataServiceType.None)
                {
                    this.startTimePerSession[ie.Value.SessionIdentity] = ie.UtcTime;
                }
            }
        }

        /// <summary>
        /// Here the element's value is the session identity itself, not a record carrying it.
        /// </summary>
        private void OnFtpUploadFirstPacket(FtpUploadFirstPacket ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value) && this.HasPermissionToPresentKpiEvents(ie.Value))
            {
                UtcTime startTime;
                var ftpUploadSession = ie.Value;
                Duration timeCounter = default(Duration);
                var isTimeBased = false;

                // Without a stored start time no event is emitted and the packet is not recorded,
                // so at stop the session counts as never having received its first packet.
                if (this.startTimePerSession.TryGetValue(ftpUploadSession, out startTime))
                {
                    this.firstPacketIsReceived.Add(ftpUploadSession);
                    // Example: a start time of 10.000 s and a first packet at 10.250 s give a
                    // setup time of 250 ms.
                    timeCounter = new Duration(ie.UtcTime - startTime);
                    isTimeBased = this.IsTimeBasedMeasurement(ftpUploadSession);

                    base.CreateFtpUploadIpServiceSetupTime(ie.UtcTime, timeCounter, KpiMethodValue.General, ftpUploadSession, isTimeBased);

                    // backward compatibility
                    base.CreateFtpUploadIpServiceSetupTimeMethodA(ie.UtcTime, timeCounter, KpiMethodValue.General, ftpUploadSession, isTimeBased);
                }
            }
        }

        /// <summary>
        /// FTP-type acks measure setup time from the stored start; None-type acks start the clock
        /// themselves and report a zero duration.
        /// </summary>
        private void OnFirstAck(FirstAck ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity) && this.HasPermissionToPresentKpiEvents(ie.Value.SessionIdentity))
            {
                // Reception of first ack triggers event in case of download.
                // In case of upload, trigger only on firtsAck type FTP (0)
                if (ie.Value.ServiceType == DataServiceType.FTP)
                {
                    UtcTime ftpUploadStartTime;
                    // As with the first packet, with no start time nothing is emitted and the ack
                    // is not recorded.
                    if (this.startTimePerSession.TryGetValue(ie.Value.SessionIdentity, out ftpUploadStartTime))
                    {
                        var isTimeBased = this.IsTimeBasedMeasurement(ie.Value.SessionIdentity);
                        var timeCounter = new Duration(ie.UtcTime - ftpUploadStartTime);
                        this.firstAckIsReceived.Add(ie.Value.SessionIdentity);
                        base.CreateFtpUploadIpServiceSetupTime(ie.UtcTime, timeCounter, KpiMethodValue.OnlyAppLayer, ie.Value.SessionIdentity, isTimeBased);

                        // backward compatibility
                        base.CreateFtpUploadIpServiceSetupTimeMethodB(ie.UtcTime, timeCounter, KpiMethodValue.OnlyAppLayer, ie.Value.SessionIdentity, isTimeBased);
                    }
                }
                else if (ie.Value.ServiceType == DataServiceType.None)
                {
                    // In refinements 3 and below, FTP type event triggered upon this type.
                    const DataServiceType OldFtpUploadType = DataServiceType.FTP;
                    // The ack time becomes the session start, so a later first packet measures its
                    // setup time from this ack.
                    this.startTimePerSession[ie.Value.SessionIdentity] = ie.UtcTime;
                    this.firstAckIsReceived.Add(ie.Value.SessionIdentity);
                    // This changes the service type on the received event object itself, from None
                    // to FTP.
                    ie.Value.ServiceType = OldFtpUploadType;
                    // The duration is zero because start and event time are the same instant, and
                    // it is never reported as time based.
                    base.CreateFtpUploadIpServiceSetupTime(ie.UtcTime, default(Duration), KpiMethodValue.OnlyAppLayer, ie.Value.SessionIdentity, false);

                    // backward compatibility
                    base.CreateFtpUploadIpServiceSetupTimeMethodB(ie.UtcTime, default(Duration), KpiMethodValue.OnlyAppLayer, ie.Value.SessionIdentity, false);
                }
            }
        }

        /// <summary>
        /// The setting is read only if the session has no entry yet; a missing setting gives false,
        /// and a present one is cast straight to bool.
        /// </summary>
        private void OnServiceStart(ServiceInformation si)
        {
            if (!this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
            {
                object value = si.GetSetting(SettingLiterals.ComposerIsFtpUploadTimeBasedMeasurementSettingLiteral);
                this.isTimeBasedMeasurementSessions[si.SessionIdentity] = value != null && ((bool)value);
            }

            // Clears any data-sent mark the session already had, so only log reports after this
            // start can suppress failures at stop.
            this.ftpUploadSentWithData.Remove(si.SessionIdentity);
        }

        /// <summary>
        /// Reports access failures only when no data was sent, then clears this session's data-sent
        /// mark and time-based flag.
        /// </summary>
        private void OnServiceStop(ServiceInformation si)
        {
            // Stop information for other services, and suppressed sessions, return here before the
            // clean-up below runs.
            if (si.Identity != ServiceIdentity.FtpUpload || this.HasPermissionToPresentKpiEvents(si.SessionIdentity) == false)
            {
                return;
            }

            // Example: first packet received but no ack gives no general failure and no method A
            // failure, only a method B failure with the FirstAck trigger.
            if (this.ftpUploadSentWithData.Contains(si.SessionIdentity) == false)
            {
                var firstPacketReceived = this.firstPacketIsReceived.Contains(si.SessionIdentity);

                var firstAckReceived = this.firstAckIsReceived.Contains(si.SessionIdentity);

                // The general failure names the first missing step: FirstPacket when nothing
                // arrived, or FirstPacketButReceivedFirstAck when only the ack came.
                if (firstPacketReceived == false && firstAckReceived == false)
                {
                    // neither first packet nor first ack is received
                    var ie = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FirstPacket, si.SessionIdentity, this.IsTimeBasedMeasurement(si.SessionIdentity));
                    base.CreateFtpUploadIpServiceAccessFailure(si.UtcTime, ie);
                }
                else if (firstPacketReceived == false)
                {
                    // first ack is received but not first packet
                    var ie = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FirstPacketButReceivedFirstAck, si.SessionIdentity, this.IsTimeBasedMeasurement(si.SessionIdentity));
                    base.CreateFtpUploadIpServiceAccessFailure(si.UtcTime, ie);
                }

                // backward compatibility
                if (firstPacketReceived == false)
                {
                    // Method A depends only on the first packet, whether or not the ack arrived.
                    var ie = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FirstPacketButReceivedFirstAck, si.SessionIdentity, this.IsTimeBasedMeasurement(si.SessionIdentity));
                    base.CreateFtpUploadIpServiceAccessFailureMethodA(si.UtcTime, ie);
                }

                if (firstAckReceived == false)
                {
                    // Method B depends only on the first ack.
                    var ie = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FirstAck, si.SessionIdentity, this.IsTimeBasedMeasurement(si.SessionIdentity));
                    base.CreateFtpUploadIpServiceAccessFailureMethodB(si.UtcTime, ie);
                }
            }

            // Runs whenever the session passes the checks above, whether or not a failure was
            // reported.
            this.ftpUploadSentWithData.Remove(si.SessionIdentity);

            // Clean up
            if (this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
            {
                // Removed so that a new start of this session reads its time-based setting again.
                this.isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
            }
        }

        /// <summary>
        /// Neither the label filter nor the suppression list is checked here, so any session with a
        /// decoded report of more than zero bytes is marked.
        /// </summary>
        private void OnOnDeviceFtpUploadLogReport(OnDeviceFtpUploadLogReport msg)
        {
            // Decoding runs first, so TotalBytes is read only after a successful decode; a report
            // of zero bytes marks nothing.
            if (msg.TryDecodeMessage() && msg.TotalBytes > 0)
            {
                this.ftpUploadSentWithData.Add(msg.SessionIdentity);
            }
        }

        /// <summary>
        /// With no settings, the session is not excluded and all its KPI events are produced.
        /// </summary>
        private void CreateBlackListForKpiEvents(ServiceInformation si)
        {
            if (si.ServiceSettings == null)
            {
                return;
            }

            // Only a setting that reads true excludes the session.
            if (si.ServiceSettings.GetSetting<bool>(SettingLiterals.DataExecutionControlSuppressFtpUploadKpiSettingLiteral))
            {
                this.sessionIdentitiesExcludedFromKpiEvents.Add(si.SessionIdentity);
            }
        }

        /// <summary>
        /// False both for sessions with no entry and for sessions whose setting was false.
        /// </summary>
        private bool IsTimeBasedMeasurement(int sessionIdentity)
        {
            bool isTimeBased;
            return this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBased) && isTimeBased;
        }

        /// <summary>
        /// True unless service start put the session on the exclusion list.
        /// </summary>
        private bool HasPermissionToPresentKpiEvents(int sessionIdentity)
        {
            return this.sessionIdentitiesExcludedFromKpiEvents.Contains(sessionIdentity) == false;
        }
    }
}
