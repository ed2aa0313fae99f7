/*
 * Measures FTP upload and download data-transfer times per session by two methods and emits the
 * results as information elements. Method A starts at the first-packet element and method B at the
 * first acknowledgement of the matching service type. A last-packet element turns the stored start
 * times into durations that end at its LastPacketTime, and parks them in ftpUploadInfo or
 * ftpDownloadInfo. An end element only marks its direction as pending, and OnFinalCompose2 then
 * emits a combined, a method-A and a method-B transfer time; an error element instead emits cutoff
 * events and withholds later results for that session. Service information is also deferred to
 * OnFinalCompose2, where it drives the per-session containers and the time-based and exclusion
 * state, while every packet, acknowledgement, end and error handler ignores sessions the executer
 * label filter does not report as registered.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using IEFtpDataTransferTimeComposer = NORRIRA.InformationElement.FtpDataTransferTimeComposer;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// Keep these dependencies in step with the receives in OnActivate when a handler is added or
    /// removed.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.FtpDataTransferTimeComposer)]
    [ComposerDependency(MessageIdentity.UploadFirstAck)]
    [ComposerDependency(InformationElementIdentity.FtpUploadLastPacket)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerDependency(InformationElementIdentity.FtpUploadFirstPacket)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadFirstPacket)]
    [ComposerDependency(InformationElementIdentity.FirstAck)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadLastPacket)]
    [ComposerDependency(InformationElementIdentity.FtpUploadEnd)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadEnd)]
    [ComposerDependency(InformationElementIdentity.FtpUploadError)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadError)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    public class FtpDataTransferTimeComposer : IEFtpDataTransferTimeComposer
    {
        /// <summary>
        /// Session key that OnFinalCompose2 uses to look up and label the ended session's results,
        /// in place of the pending end value.
        /// </summary>
        const int DefaultSessionIdentity = 0;
        /// <summary>
        /// Method-A upload start times keyed by session, written by OnFtpUploadFirstPacket; whether
        /// an entry exists also decides which cutoffs an upload error emits.
        /// </summary>
        readonly SessionDictionary<UtcTime> ftpUploadFirstPacketTimeMethodA;
        /// <summary>
        /// Method-B upload start times, written by OnFirstAck when the acknowledgement's service
        /// type is FtpUploadData.
        /// </summary>
        readonly SessionDictionary<UtcTime> ftpUploadFirstPacketTimeMethodB;
        /// <summary>
        /// Durations computed at the upload last packet, held until OnFinalCompose2 emits them
        /// after an upload end.
        /// </summary>
        readonly SessionDictionary<DataTransferInfo> ftpUploadInfo;
        /// <summary>
        /// Sessions that had an upload error; once a session is in this set, its last-packet
        /// results are no longer stored and stored results are no longer emitted.
        /// </summary>
        readonly SessionHashSet ftpUploadErrorMessageReceived;

        /// <summary>
        /// Download counterparts of the four upload fields above, filled by the download handlers
        /// and by FtpDownloadData acknowledgements.
        /// </summary>
        readonly SessionDictionary<UtcTime> ftpDownloadFirstPacketTimeMethodA;
        readonly SessionDictionary<UtcTime> ftpDownloadFirstPacketTimeMethodB;
        readonly SessionDictionary<DataTransferInfo> ftpDownloadInfo;
        readonly SessionHashSet ftpDownloadErrorMessageReceived;

        /// <summary>
        /// Sessions whose last-packet and error elements are dropped, filled at service start by
        /// CreateBlackListForKpiEvents.
        /// </summary>
        readonly SessionHashSet sessionIdentitiesExcludedFromKpiEvents;
        /// <summary>
        /// Time-based-measurement flag per session, recorded at service start and removed at stop;
        /// the error handlers treat a missing entry as false.
        /// </summary>
        readonly SessionDictionary<bool> isTimeBasedMeasurementSessions;

        /// <summary>
        /// Set by an end element and consumed by OnFinalCompose2; only one value is held per
        /// direction, so a second end before the final compose overwrites the first.
        /// </summary>
        int? pendingFtpDownloadSessionEnd;
        int? pendingFtpUploadSessionEnd;
        /// <summary>
        /// Latest registered service information, applied in OnFinalCompose2; a newer one received
        /// before that replaces it.
        /// </summary>
        ServiceInformation pendingServiceInformation;

        /// <summary>
        /// Gate checked by the handlers; OnServiceInformation registers and unregisters entries
        /// around its own check.
        /// </summary>
        readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        /// <summary>
        /// Each container gets this composer's producer identity and the services it serves:
        /// upload-only and download-only containers take one service, the shared ones take both.
        /// </summary>
        public FtpDataTransferTimeComposer():base()
        {
            ftpUploadFirstPacketTimeMethodA = new SessionDictionary<UtcTime>(ProducerIdentity.FtpDataTransferTimeComposer, ServiceIdentity.FtpUpload);
            ftpUploadFirstPacketTimeMethodB = new SessionDictionary<UtcTime>(ProducerIdentity.FtpDataTransferTimeComposer, ServiceIdentity.FtpUpload);
            ftpUploadInfo = new SessionDictionary<DataTransferInfo>(ProducerIdentity.FtpDataTransferTimeComposer, ServiceIdentity.FtpUpload);
            ftpUploadErrorMessageReceived = new SessionHashSet(ProducerIdentity.FtpDataTransferTimeComposer, ServiceIdentity.FtpUpload);

            ftpDownloadFirstPacketTimeMethodA = new SessionDictionary<UtcTime>(ProducerIdentity.FtpDataTransferTimeComposer, ServiceIdentity.FtpDownload);
            ftpDownloadFirstPacketTimeMethodB = new SessionDictionary<UtcTime>(ProducerIdentity.FtpDataTransferTimeComposer, ServiceIdentity.FtpDownload);
            ftpDownloadInfo = new SessionDictionary<DataTransferInfo>(ProducerIdentity.FtpDataTransferTimeComposer, ServiceIdentity.FtpDownload);
            ftpDownloadErrorMessageReceived = new SessionHashSet(ProducerIdentity.FtpDataTransferTimeComposer, ServiceIdentity.FtpDownload);

            sessionIdentitiesExcludedFromKpiEvents = new SessionHashSet(ProducerIdentity.FtpDataTransferTimeComposer, ServiceIdentity.FtpDownload, ServiceIdentity.FtpUpload);
            isTimeBasedMeasurementSessions = new SessionDictionary<bool>(ProducerIdentity.FtpDataTransferTimeComposer, ServiceIdentity.FtpDownload, ServiceIdentity.FtpUpload);
            sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.FtpDataTransferTimeComposer, ServiceIdentity.FtpDownload, ServiceIdentity.FtpUpload);
        }

        /// <summary>
        /// Builds a choice over the ten receives, each matching by element identity or by being
        /// service information, and dispatching to its handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<FtpDownloadFirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadFirstPacket),
                        OnFtpDownloadFirstPacket),
                    ComposerTaskBuilder.Receive<FtpUploadFirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadFirstPacket),
                        OnFtpUploadFirstPacket),
                    ComposerTaskBuilder.Receive<FirstAck>(ie => ie.IsInformationElement(InformationElementIdentity.FirstAck),
                        OnFirstAck),
                    ComposerTaskBuilder.Receive<FtpDownloadLastPacket>(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadLastPacket),
                        OnFtpDownloadLastPacket),
                    ComposerTaskBuilder.Receive<FtpUploadLastPacket>(ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadLastPacket),
                        OnFtpUploadLastPacket),
                    ComposerTaskBuilder.Receive<FtpDownloadEnd>(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadEnd),
                        OnFtpDownloadEnd),
                    ComposerTaskBuilder.Receive<FtpUploadEnd>(ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadEnd),
                        OnFtpUploadEnd),
                    ComposerTaskBuilder.Receive<FtpDownloadError>(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadError),
                            OnFtpDownloadError),
                    ComposerTaskBuilder.Receive<FtpUploadError>(ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadError),
                            OnFtpUploadError),
                    ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(),
                        OnServiceInformation));
        }

        /// <summary>
        /// Returns a new instance with empty state instead of carrying over this one's sessions.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FtpDataTransferTimeComposer();
        }

        /// <summary>
        /// Emits the results parked by end elements, then applies pending service information.
        /// Upload goes before download and service information goes last, so the containers still
        /// hold the durations being emitted when their start and stop handling runs.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (pendingFtpUploadSessionEnd.HasValue)
            {
                int endedSessionId = DefaultSessionIdentity;
                // The marker is cleared before emitting, so each end element yields at most one
                // set of results.
                pendingFtpUploadSessionEnd = null;

                DataTransferInfo dataTransferInfo;
                // Nothing is emitted if no result was stored under the key or if an upload error
                // was seen for it.
                if (ftpUploadInfo.TryGetValue(endedSessionId, out dataTransferInfo)
                    && !ftpUploadErrorMessageReceived.Contains(endedSessionId))
                {
                    // Example: first packet at 10.0 s, first ack at 10.2 s and last packet at 15.0
                    // s give 5.0 s for method A and 4.8 s for method B; this combined event
                    // carries both and is timestamped with the last-packet element's time.
                    CreateFtpUploadDataTransferTime(dataTransferInfo.UtcTime, dataTransferInfo.MultiMethodDurationValue);

                    // The method-A event keeps only duration A and marks B invalid, so a session
                    // with only a method-B start produces an invalid value here.
                    CreateFtpUploadDataTransferTimeMethodA(dataTransferInfo.UtcTime, new MultiMethodDurationValue(
                        durationMethodA: dataTransferInfo.MultiMethodDurationValue.DurationMethodA,
                        durationMethodB: Duration.InvalidValue,
                        sessionIdentity: endedSessionId,
                        isTimeBasedMeasurement: dataTransferInfo.MultiMethodDurationValue.IsTimeBasedMeasurement));

                    // The method-B event mirrors it, keeping B and invalidating A.
                    CreateFtpUploadDataTransferTimeMethodB(dataTransferInfo.UtcTime, new MultiMethodDurationValue(
                        durationMethodA: Duration.InvalidValue,
                        durationMethodB: dataTransferInfo.MultiMethodDurationValue.DurationMethodB,
                        sessionIdentity: endedSessionId,
                        isTimeBasedMeasurement: dataTransferInfo.MultiMethodDurationValue.IsTimeBasedMeasurement));
                }
            }

            // Same sequence as the upload block, over the download containers.
            if (pendingFtpDownloadSessionEnd.HasValue)
            {
                int endedSessionId = DefaultSessionIdentity;
                pendingFtpDownloadSessionEnd = null;

                DataTransferInfo dataTransferInfo;
                if (ftpDownloadInfo.TryGetValue(endedSessionId, out dataTransferInfo)
                    && !ftpDownloadErrorMessageReceived.Contains(endedSessionId))
                {
                    CreateFtpDownloadDataTransferTime(dataTransferInfo.UtcTime, dataTransferInfo.MultiMethodDurationValue);

                    CreateFtpDownloadDataTransferTimeMethodA(dataTransferInfo.UtcTime, new MultiMethodDurationValue(
                        durationMethodA: dataTransferInfo.MultiMethodDurationValue.DurationMethodA,
                        durationMethodB: Duration.InvalidValue,
                        sessionIdentity: endedSessionId,
                        isTimeBasedMeasurement: dataTransferInfo.MultiMethodDurationValue.IsTimeBasedMeasurement));

                    CreateFtpDownloadDataTransferTimeMethodB(dataTransferInfo.UtcTime, new MultiMethodDurationValue(
                        durationMethodA: Duration.InvalidValue,
                        durationMethodB: dataTransferInfo.MultiMethodDurationValue.DurationMethodB,
                        sessionIdentity: endedSessionId, 
                        isTimeBasedMeasurement: dataTransferInfo.MultiMethodDurationValue.IsTimeBasedMeasurement));
                }
            }

            // Applied after the results above, then cleared so it is processed once.
            if (pendingServiceInformation != null)
            {
                ProcessServiceInformation(pendingServiceInformation);
                pendingServiceInformation = null;
            }
        }

        #region --- Private methods ---

        /// <summary>
        /// Registers the information with the filter and keeps it for OnFinalCompose2 if its
        /// session then counts as registered. It then unregisters the information, so only the
        /// pending copy outlives this call.
        /// </summary>
        void OnServiceInformation(ServiceInformation si)
        {
            sessionExecuterLabelFilter.Register(si);

            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                pendingServiceInformation = si;
            }

            sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// Records the method-A start, with ie.Value as the session identity; a repeated first
        /// packet overwrites the earlier time.
        /// </summary>
        void OnFtpUploadFirstPacket(FtpUploadFirstPacket ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                ftpUploadFirstPacketTimeMethodA[ie.Value] = ie.UtcTime;
            }
        }

        void OnFtpDownloadFirstPacket(FtpDownloadFirstPacket ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                ftpDownloadFirstPacketTimeMethodA[ie.Value] = ie.UtcTime;
            }
        }

        /// <summary>
        /// Method-B start times come from the first acknowledgement; acknowledgements of any other
        /// service type are ignored.
        /// </summary>
        void OnFirstAck(FirstAck ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                if(ie.Value.ServiceType == DataServiceType.FtpDownloadData)
                {
                    ftpDownloadFirstPacketTimeMethodB[ie.Value.SessionIdentity] = ie.UtcTime;
                }
                else if (ie.Value.ServiceType == DataServiceType.FtpUploadData)
                {
                    ftpUploadFirstPacketTimeMethodB[ie.Value.SessionIdentity] = ie.UtcTime;
                }
            }
        }

        /// <summary>
        /// Turns the stored start times into durations that end at the last packet time. The result
        /// is stored only if the session is not excluded, had no download error and has a start
        /// time for at least one method.
        /// </summary>
        void OnFtpDownloadLastPacket(FtpDownloadLastPacket ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                var sessionId = ie.Value.SessionIdentity;

                if (!HasPermissionToPresentKpiEvents(sessionId)) return;

                if (ftpDownloadErrorMessageReceived.Contains(sessionId)) return;

                var durationMethodA = CalculateFtpDownloadSetupTimeMethodA(ie, sessionId);

                Duration durationMethodB = CalculateFtpDownloadSetupTimeMethodB(ie, sessionId);

                // With neither start time recorded, both durations are invalid and nothing is
                // kept, so the later end element emits nothing.
                if (!durationMethodA.IsValid && !durationMethodB.IsValid) return;

                // Overwrites any earlier result for the session, so the latest last packet before
                // the end wins.
                ftpDownloadInfo[sessionId] = new DataTransferInfo(ie.UtcTime, new MultiMethodDurationValue(durationMethodA, durationMethodB, sessionId, ie.Value.IsTimeBasedMeasurement));
            }
        }

        /// <summary>
        /// Only marks the end; the results are emitted in OnFinalCompose2.
        /// </summary>
        void OnFtpDownloadEnd(FtpDownloadEnd ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                pendingFtpDownloadSessionEnd = ie.Value.SessionIdentity;
            }
        }

        void OnFtpUploadEnd(FtpUploadEnd ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity)) return;

            pendingFtpUploadSessionEnd = ie.Value.SessionIdentity;
        }

        /// <summary>
        /// Upload version of OnFtpDownloadLastPacket, using the upload containers.
        /// </summary>
        void OnFtpUploadLastPacket(FtpUploadLastPacket ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                var sessionId = ie.Value.SessionIdentity;

                if (!HasPermissionToPresentKpiEvents(sessionId)) return;

                if (ftpUploadErrorMessageReceived.Contains(sessionId)) return;

                var durationMethodA = CalculateFtpUploadSetupTimeMethodA(ie, sessionId);

                Duration durationMethodB = CalculateFtpUploadSetupTimeMethodB(ie, sessionId);

                if (!durationMethodA.IsValid && !durationMethodB.IsValid) return;

                ftpUploadInfo[sessionId] = new DataTransferInfo(ie.UtcTime, new MultiMethodDurationValue(durationMethodA, durationMethodB, sessionId, ie.Value.IsTimeBasedMeasurement));
            }
        }

        /// <summary>
        /// Emits cutoff events for a download error and marks the session so that its results are
        /// withheld from then on.
        /// </summary>
        void OnFtpDownloadError(FtpDownloadError ie)
        {            
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity)) return;

            if (!HasPermissionToPresentKpiEvents(ie.SessionIdentity)) return;

            int sessionId = ie.SessionIdentity;

            bool isTimeBasedMeasurement;
            // A session with no recorded flag counts as not time-based.
            if (!isTimeBasedMeasurementSessions.TryGetValue(sessionId, out isTimeBasedMeasurement))
            {
                isTimeBasedMeasurement = false;
            }

            // The combined cutoff is emitted once: with trigger FtpError when a method-A start
            // exists, otherwise with FirstAck when only a method-B start exists. With neither
            // start, no cutoff of any kind is emitted.
            if (ftpDownloadFirstPacketTimeMethodA.ContainsKey(sessionId))
            {
                CreateFtpDownloadDataTransferCutoff(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.FtpError, sessionId, isTimeBasedMeasurement));
            }
            else if (ftpDownloadFirstPacketTimeMethodB.ContainsKey(sessionId))
            {
                CreateFtpDownloadDataTransferCutoff(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.FirstAck, sessionId, isTimeBasedMeasurement));
            }

            // Each method's own cutoff is emitted independently, so a session with both starts
            // yields three cutoff events.
            if (ftpDownloadFirstPacketTimeMethodA.ContainsKey(sessionId))
            {
                CreateFtpDownloadDataTransferCutoffMethodA(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.FirstPacket, sessionId, isTimeBasedMeasurement));
            }

            if (ftpDownloadFirstPacketTimeMethodB.ContainsKey(sessionId))
            {
                CreateFtpDownloadDataTransferCutoffMethodB(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.FirstAck, sessionId, isTimeBasedMeasurement));
            }

            // Nothing in this method reads the set, so a repeated error emits its cutoffs again;
            // OnFtpDownloadLastPacket and OnFinalCompose2 read it to withhold results.
            ftpDownloadErrorMessageReceived.Add(sessionId);
        }

        /// <summary>
        /// Upload version of OnFtpDownloadError, with the same trigger choice over the upload
        /// containers.
        /// </summary>
        void OnFtpUploadError(FtpUploadError ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity)) return;

            if (!HasPermissionToPresentKpiEvents(ie.SessionIdentity)) return;

            int sessionId = ie.SessionIdentity;

            bool isTimeBasedMeasurement;
            if (!isTimeBasedMeasurementSessions.TryGetValue(sessionId, out isTimeBasedMeasurement))
            {
                isTimeBasedMeasurement = false;
            }

            if (ftpUploadFirstPacketTimeMethodA.ContainsKey(sessionId))
            {
                 CreateFtpUploadDataTransferCutoff(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.FtpError, sessionId, isTimeBasedMeasurement));
            }
            else if (ftpUploadFirstPacketTimeMethodB.ContainsKey(sessionId))
            {
                CreateFtpUploadDataTransferCutoff(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.FirstAck, sessionId, isTimeBasedMeasurement));
            }

            if (ftpUploadFirstPacketTimeMethodA.ContainsKey(sessionId))
            {
                CreateFtpUploadDataTransferCutoffMethodA(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.FirstPacket, sessionId, isTimeBasedMeasurement));
            }

            if (ftpUploadFirstPacketTimeMethodB.ContainsKey(sessionId))
            {
                CreateFtpUploadDataTransferCutoffMethodB(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.FirstAck, sessionId, isTimeBasedMeasurement));
            }

            ftpUploadErrorMessageReceived.Add(sessionId);
        }

        /// <summary>
        /// Records the time-based flag at the first start of an FTP session. A null setting counts
        /// as false, and a later start for the same session keeps the first value.
        /// </summary>
        void OnServiceStart(ServiceInformation si)
        {
            switch(si.Identity)
            {
                case ServiceIdentity.FtpDownload:
                case ServiceIdentity.FtpUpload:
                    if(!isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                    {
                        object setting = si.GetSetting(SettingsKeyT.FtpIsTimeBasedMeasurementBoolean);
                        isTimeBasedMeasurementSessions[si.SessionIdentity] = (setting != null) && (bool)setting;                        
                    }
                    break;
            }
        }

        /// <summary>
        /// Drops the flag when an FTP service stops, so a restarted session reads the setting
        /// again.
        /// </summary>
        void OnServiceStop(ServiceInformation si)
        {
            switch(si.Identity)
            {
                case ServiceIdentity.FtpDownload:
                case ServiceIdentity.FtpUpload:
                    if(isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                    {
                        isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
                    }
                    break;
            }
        }

        /// <summary>
        /// Passes the information to every container's start handler, then to every stop handler,
        /// before acting on its action. Start builds the exclusion entry before recording the flag,
        /// Stop removes the flag, and other actions reach only the containers.
        /// </summary>
        void ProcessServiceInformation(ServiceInformation si)
        {
            ftpUploadFirstPacketTimeMethodA.OnServiceStartInformation(si);
            ftpUploadFirstPacketTimeMethodB.OnServiceStartInformation(si);
            ftpUploadInfo.OnServiceStartInformation(si);
            ftpUploadErrorMessageReceived.OnServiceStartInformation(si);

            ftpDownloadFirstPacketTimeMethodA.OnServiceStartInformation(si);
            ftpDownloadFirstPacketTimeMethodB.OnServiceStartInformation(si);
            ftpDownloadInfo.OnServiceStartInformation(si);
            ftpDownloadErrorMessageReceived.OnServiceStartInformation(si);

            sessionIdentitiesExcludedFromKpiEvents.OnServiceStartInformation(si);
            isTimeBasedMeasurementSessions.OnServiceStartInformation(si);

            ftpUploadFirstPacketTimeMethodA.OnServiceStopInformation(si);
            ftpUploadFirstPacketTimeMethodB.OnServiceStopInformation(si);
            ftpUploadInfo.OnServiceStopInformation(si);
            ftpUploadErrorMessageReceived.OnServiceStopInformation(si);

            ftpDownloadFirstPacketTimeMethodA.OnServiceStopInformation(si);
            ftpDownloadFirstPacketTimeMethodB.OnServiceStopInformation(si);
            ftpDownloadInfo.OnServiceStopInformation(si);
            ftpDownloadErrorMessageReceived.OnServiceStopInformation(si);

            sessionIdentitiesExcludedFromKpiEvents.OnServiceStopInformation(si);
            isTimeBasedMeasurementSessions.OnServiceStopInformation(si);

            switch (si.Action)
            {
                case ServiceAction.Stop:
                    OnServiceStop(si);
                    break;
                case ServiceAction.Start:
                    CreateBlackListForKpiEvents(si);
                    OnServiceStart(si);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Duration from the method-A start to the element's LastPacketTime, or an invalid duration
        /// when no start was recorded; for example, 15.0 s minus 10.0 s gives 5.0 s.
        /// </summary>
        Duration CalculateFtpDownloadSetupTimeMethodA(FtpDownloadLastPacket ie, int sessionIdentity)
        {
            {
                UtcTime utcTimeMethodA;
                if (ftpDownloadFirstPacketTimeMethodA.TryGetValue(sessionIdentity, out utcTimeMethodA))
                {
                    return new Duration(ie.Value.LastPacketTime - utcTimeMethodA);
                }
            }
            return Duration.InvalidValue;
        }

        /// <summary>
        /// Same calculation, measured from the first-acknowledgement time.
        /// </summary>
        Duration CalculateFtpDownloadSetupTimeMethodB(FtpDownloadLastPacket ie, int sessionIdentity)
        {
            UtcTime utcTimeMethodB;
            if (ftpDownloadFirstPacketTimeMethodB.TryGetValue(sessionIdentity, out utcTimeMethodB))
            {
                return new Duration(ie.Value.LastPacketTime - utcTimeMethodB);
            }

            return Duration.InvalidValue;
        }

        /// <summary>
        /// Upload counterparts of the two download calculations.
        /// </summary>
        Duration CalculateFtpUploadSetupTimeMethodA(FtpUploadLastPacket ie, int sessionIdentity)
        {
            UtcTime utcTimeMethodA;
            if (ftpUploadFirstPacketTimeMethodA.TryGetValue(sessionIdentity, out utcTimeMethodA))
            {
                return new Duration(ie.Value.LastPacketTime - utcTimeMethodA);
            }
            else
            {
                return Duration.InvalidValue;
            }
        }

        Duration CalculateFtpUploadSetupTimeMethodB(FtpUploadLastPacket ie, int sessionIdentity)
        {
            UtcTime utcTimeMethodB;
            if (ftpUploadFirstPacketTimeMethodB.TryGetValue(sessionIdentity, out utcTimeMethodB))
            {
                return new Duration(ie.Value.LastPacketTime - utcTimeMethodB);
            }
            else
            {
                return Duration.InvalidValue;
            }
        }

        /// <summary>
        /// Adds the session to the exclusion set when settings exist and
        /// DontExcludeInformationElementsWithMatchingIdInteger reads true; a session without
        /// settings stays included.
        /// </summary>
        void CreateBlackListForKpiEvents(ServiceInformation si)
        {
            if (si.ServiceSettings != null && DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, SettingsKeyT.DontExcludeInformationElementsWithMatchingIdInteger))
            {
                sessionIdentitiesExcludedFromKpiEvents.Add(si.SessionIdentity);
            }
        }

        /// <summary>
        /// True unless the session was put in the exclusion set at service start.
        /// </summary>
        bool HasPermissionToPresentKpiEvents(int sessionIdentity)
        {
            return !sessionIdentitiesExcludedFromKpiEvents.Contains(sessionIdentity);
        }

        /// <summary>
        /// Pairs the last-packet element's time, used as the timestamp of the emitted events, with
        /// the durations computed at that moment; both are set only through the constructor.
        /// </summary>
        class DataTransferInfo
        {
            public DataTransferInfo(UtcTime utcTime, MultiMethodDurationValue multiMethodDurationValue)
            {
                UtcTime = utcTime;
                MultiMethodDurationValue = multiMethodDurationValue;
            }

            public UtcTime UtcTime { get; private set; }
            public MultiMethodDurationValue MultiMethodDurationValue { get; private set; }
        }
        #endregion
    }
}
