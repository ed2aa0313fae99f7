/*
 * Derives FTP upload and download data transfer times and cutoff events per session from
 * first-packet, first-ack, last-packet, end and error information elements, plus service start and
 * stop information. Start times come in two kinds: method A from the FTP first-packet elements and
 * method B from the first ack. Both are kept per session, and a last-packet element turns them
 * into durations that are held until that session's end element arrives. The end element only
 * marks the session as pending, and OnFinalCompose2 then emits a combined transfer time, a method
 * A transfer time and a method B transfer time, unless an error was recorded. Error elements emit
 * cutoff events instead and block any later transfer time for that session. Each FTP element
 * handler first asks the session executer label filter whether the session is registered.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    /// The dependency attributes list the message, information element and service identities this
    /// composer depends on, and the producer attribute ties it to the refinement data producer.
    /// </summary>
    [ComposerDependency(MessageIdentity.FTP)]
    [ComposerDependency(InformationElementIdentity.FTP_UPLOAD_LAST_PACKET)]
    [ComposerDependency(InformationElementIdentity.FTP_UPLOAD_FIRST_PACKET)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(InformationElementIdentity.FTP_UPLOAD_ERROR)]
    [ComposerDependency(InformationElementIdentity.FTP_DOWNLOAD_ERROR)]
    [ComposerDependency(InformationElementIdentity.FTP_UPLOAD_END)]
    [ComposerDependency(InformationElementIdentity.FIRST_ACK)]
    [ComposerDependency(InformationElementIdentity.FTP_DOWNLOAD_FIRST_PACKET)]
    [ComposerDependency(InformationElementIdentity.FTP_DOWNLOAD_LAST_PACKET)]
    [ComposerDependency(InformationElementIdentity.FTP_DOWNLOAD_END)]
    public class FtpDataTransferTimeComposer : NORRIRA.InformationElement.FtpDataTransferTimeComposer
    {
        /// <summary>
        /// Holds what a last-packet element yields for one session: the time of that element and
        /// the method A and method B durations. It is kept until the session's end element lets
        /// OnFinalCompose2 emit it.
        /// </summary>
        private class DataTransferInfo
        {
            public DataTransferInfo(UtcTime utcTime, MultiMethodDurationValue multiMethodDurationValue)
            {
                this.UtcTime = utcTime;
                this.MultiMethodDurationValue = multiMethodDurationValue;
            }

            public UtcTime UtcTime { get; private set; }

            public MultiMethodDurationValue MultiMethodDurationValue { get; private set; }
        }

        /// <summary>
        /// Per-session upload state: the method A start time from FtpUploadFirstPacket, the method
        /// B start time from FirstAck, the stored transfer result, and whether an upload error was
        /// seen. Each collection is created for the FtpUpload service and is given every processed
        /// service information.
        /// </summary>
        private readonly SessionDictionary<UtcTime> ftpUploadFirstPacketTimeMethodA;
        private readonly SessionDictionary<UtcTime> ftpUploadFirstPacketTimeMethodB;
        private readonly SessionDictionary<DataTransferInfo> ftpUploadInfo;
        private readonly SessionHashSet ftpUploadErrorMessageReceived;

        /// <summary>
        /// Download counterparts of the upload collections above, created for the FtpDownload
        /// service and fed by FtpDownloadFirstPacket and download-type FirstAck elements.
        /// </summary>
        private readonly SessionDictionary<UtcTime> ftpDownloadFirstPacketTimeMethodA;
        private readonly SessionDictionary<UtcTime> ftpDownloadFirstPacketTimeMethodB;
        private readonly SessionDictionary<DataTransferInfo> ftpDownloadInfo;
        private readonly SessionHashSet ftpDownloadErrorMessageReceived;
        /// <summary>
        /// Sessions whose service start settings enabled the first packet timeout. Their
        /// last-packet and error elements produce no stored result and no cutoff.
        /// </summary>
        private readonly HashSet<int> sessionIdentitiesExcludedFromKpiEvents;
        /// <summary>
        /// Time-based measurement flag per session, set on the first FTP service start of that
        /// session and removed when it stops. Error handlers read false when a session has no
        /// entry.
        /// </summary>
        private readonly Dictionary<int, bool> isTimeBasedMeasurementSessions;

        /// <summary>
        /// Session identities whose end element arrived and whose transfer times wait for
        /// OnFinalCompose2. Only one per direction is held, so a later end overwrites an earlier
        /// one that has not yet been handled.
        /// </summary>
        private int? pendingFtpDownloadSessionEnd;
        private int? pendingFtpUploadSessionEnd;
        /// <summary>
        /// Service information accepted by OnServiceInformation, applied in OnFinalCompose2 after
        /// the pending ends have been handled.
        /// </summary>
        private ServiceInformation pendingServiceInformation;
        /// <summary>
        /// Decides which sessions count for the FtpDownload and FtpUpload services of this
        /// producer.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        // A number of predicates used in ComposerTaskBuilder.Receive below.
        private static readonly Predicate<IIdentifiable> PREDICATE_FtpUploadFirstPacket = ie => ie.IsInformationElement(InformationElementIdentity.FTP_UPLOAD_FIRST_PACKET);
        /// <summary>
        /// Each element predicate matches an input by its information element identity, and the
        /// last one matches any service information; each pairs with a typed handler in OnActivate.
        /// </summary>
        private static readonly Predicate<IIdentifiable> PREDICATE_FtpDownloadFirstPacket = ie => ie.IsInformationElement(InformationElementIdentity.FTP_DOWNLOAD_FIRST_PACKET);
        private static readonly Predicate<IIdentifiable> PREDICATE_FirstAck = ie => ie.IsInformationElement(InformationElementIdentity.FIRST_ACK);
        private static readonly Predicate<IIdentifiable> PREDICATE_FtpDownloadLastPacket = ie => ie.IsInformationElement(InformationElementIdentity.FTP_DOWNLOAD_LAST_PACKET);
        private static readonly Predicate<IIdentifiable> PREDICATE_FtpUploadLastPacket = ie => ie.IsInformationElement(InformationElementIdentity.FTP_UPLOAD_LAST_PACKET);
        private static readonly Predicate<IIdentifiable> PREDICATE_FtpDownloadEnd = ie => ie.IsInformationElement(InformationElementIdentity.FTP_DOWNLOAD_END);
        private static readonly Predicate<IIdentifiable> PREDICATE_FtpUploadEnd = ie => ie.IsInformationElement(InformationElementIdentity.FTP_UPLOAD_END);
        private static readonly Predicate<IIdentifiable> PREDICATE_FtpDownloadError = ie => ie.IsInformationElement(InformationElementIdentity.FTP_DOWNLOAD_ERROR);
        private static readonly Predicate<IIdentifiable> PREDICATE_FtpUploadError = ie => ie.IsInformationElement(InformationElementIdentity.FTP_UPLOAD_ERROR);
        private static readonly Predicate<IIdentifiable> PREDICATE_ServiceInformation = iid => iid.IsServiceInformation();

        public FtpDataTransferTimeComposer()
        {
            this.ftpUploadFirstPacketTimeMethodA = new SessionDictionary<UtcTime>(ServiceIdentity.FtpUpload);
            this.ftpUploadFirstPacketTimeMethodB = new SessionDictionary<UtcTime>(ServiceIdentity.FtpUpload);
            this.ftpUploadInfo = new SessionDictionary<DataTransferInfo>(ServiceIdentity.FtpUpload);
            this.ftpUploadErrorMessageReceived = new SessionHashSet(ServiceIdentity.FtpUpload);
            this.ftpDownloadFirstPacketTimeMethodA = new SessionDictionary<UtcTime>(ServiceIdentity.FtpDownload);
            this.ftpDownloadFirstPacketTimeMethodB = new SessionDictionary<UtcTime>(ServiceIdentity.FtpDownload);
            this.ftpDownloadInfo = new SessionDictionary<DataTransferInfo>(ServiceIdentity.FtpDownload);
            this.ftpDownloadErrorMessageReceived = new SessionHashSet(ServiceIdentity.FtpDownload);
            this.sessionIdentitiesExcludedFromKpiEvents = new HashSet<int>();
            this.isTimeBasedMeasurementSessions = new Dictionary<int, bool>();
            // The filter is scoped to this producer and to both FTP services, the same services
            // the session collections were created for.
            this.sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.RefinementData, new[] { ServiceIdentity.FtpDownload, ServiceIdentity.FtpUpload });
        }

        protected override IComposerTask OnActivate()
        {
            // Builds one choice over ten receivers. An input that meets a predicate is passed, as
            // its element type, to the matching handler.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<FtpDownloadFirstPacket>(PREDICATE_FtpDownloadFirstPacket, OnFtpDownloadFirstPacket),
                ComposerTaskBuilder.Receive<FtpUploadFirstPacket>(PREDICATE_FtpUploadFirstPacket, OnFtpUploadFirstPacket),
                ComposerTaskBuilder.Receive<FirstAck>(PREDICATE_FirstAck, OnFirstAck),
                ComposerTaskBuilder.Receive<FtpDownloadLastPacket>(PREDICATE_FtpDownloadLastPacket, OnFtpDownloadLastPacket),
                ComposerTaskBuilder.Receive<FtpUploadLastPacket>(PREDICATE_FtpUploadLastPacket, OnFtpUploadLastPacket),
                ComposerTaskBuilder.Receive<FtpDownloadEnd>(PREDICATE_FtpDownloadEnd, OnFtpDownloadEnd),
                ComposerTaskBuilder.Receive<FtpUploadEnd>(PREDICATE_FtpUploadEnd, OnFtpUploadEnd),
                ComposerTaskBuilder.Receive<FtpDownloadError>(PREDICATE_FtpDownloadError, OnFtpDownloadError),
                ComposerTaskBuilder.Receive<FtpUploadError>(PREDICATE_FtpUploadError, OnFtpUploadError),
                ComposerTaskBuilder.Receive<ServiceInformation>(PREDICATE_ServiceInformation, OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new composer whose per-session state is empty.
            return new FtpDataTransferTimeComposer();
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Upload end is handled first. The pending mark is cleared before the lookup, so one
            // end element leads to at most one emission. Nothing is emitted if no duration was
            // stored or if an upload error arrived for the session.
            if (pendingFtpUploadSessionEnd.HasValue)
            {
                int sessionIdentity = pendingFtpUploadSessionEnd.Value;
                pendingFtpUploadSessionEnd = null;
                DataTransferInfo dataTransferInfo;
                if (ftpUploadInfo.TryGetValue(sessionIdentity, out dataTransferInfo))
                {
                    if (!ftpUploadErrorMessageReceived.Contains(sessionIdentity))
                    {
                        CreateFtpUploadDataTransferTime(dataTransferInfo.UtcTime, dataTransferInfo.MultiMethodDurationValue);
                        // Besides the combined value, each method gets its own event with the
                        // other method's duration set to invalid. For example, durations A = 2.5 s
                        // and B = 2.3 s give events (2.5, 2.3), (2.5, invalid) and (invalid, 2.3),
                        // all stamped with the last-packet time.
                        CreateFtpUploadDataTransferTimeMethodA(dataTransferInfo.UtcTime, new MultiMethodDurationValue(dataTransferInfo.MultiMethodDurationValue.DurationMethodA, Duration.InvalidValue, sessionIdentity, dataTransferInfo.MultiMethodDurationValue.IsTimeBasedMeasurement));
                        CreateFtpUploadDataTransferTimeMethodB(dataTransferInfo.UtcTime, new MultiMethodDurationValue(Duration.InvalidValue, dataTransferInfo.MultiMethodDurationValue.DurationMethodB, sessionIdentity, dataTransferInfo.MultiMethodDurationValue.IsTimeBasedMeasurement));
                    }
                }
            }

            // The download end follows the same rules as the upload end above, using the download
            // collections.
            if (pendingFtpDownloadSessionEnd.HasValue)
            {
                int sessionIdentity = pendingFtpDownloadSessionEnd.Value;
                pendingFtpDownloadSessionEnd = null;
                DataTransferInfo dataTransferInfo;
                if (ftpDownloadInfo.TryGetValue(sessionIdentity, out dataTransferInfo))
                {
                    if (!ftpDownloadErrorMessageReceived.Contains(sessionIdentity))
                    {
                        CreateFtpDownloadDataTransferTime(dataTransferInfo.UtcTime, dataTransferInfo.MultiMethodDurationValue);
                        CreateFtpDownloadDataTransferTimeMethodA(dataTransferInfo.UtcTime, new MultiMethodDurationValue(dataTransferInfo.MultiMethodDurationValue.DurationMethodA, Duration.InvalidValue, sessionIdentity, dataTransferInfo.MultiMethodDurationValue.IsTimeBasedMeasurement));
                        CreateFtpDownloadDataTransferTimeMethodB(dataTransferInfo.UtcTime, new MultiMethodDurationValue(Duration.InvalidValue, dataTransferInfo.MultiMethodDurationValue.DurationMethodB, sessionIdentity, dataTransferInfo.MultiMethodDurationValue.IsTimeBasedMeasurement));
                    }
                }
            }

            // Service information goes last, so the end handling above reads the session
            // collections before they are given this start or stop information.
            if (pendingServiceInformation != null)
            {
                ProcessServiceInformation(pendingServiceInformation);
                pendingServiceInformation = null;
            }
        }

        #region OnReceived

        private void OnServiceInformation(ServiceInformation si)
        {
            // The information is registered, the filter is asked whether its session is now
            // registered, and the registration is then undone. Only accepted information is kept
            // for OnFinalCompose2, replacing any earlier information not yet processed.
            this.sessionExecuterLabelFilter.Register(si);
            if (this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                this.pendingServiceInformation = si;
            }
            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnFtpUploadFirstPacket(FtpUploadFirstPacket ie)
        {
            // Here ie.Value is the session identity. A later first-packet element for the same
            // session overwrites the stored method A time.
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                ftpUploadFirstPacketTimeMethodA[ie.Value] = ie.UtcTime;
            }
        }

        private void OnFtpDownloadFirstPacket(FtpDownloadFirstPacket ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                ftpDownloadFirstPacketTimeMethodA[ie.Value] = ie.UtcTime;
            }
        }

        private void OnFirstAck(FirstAck ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                // The ack's service type decides which direction's method B start time it sets;
                // acks of any other service type are ignored.
                if (ie.Value.ServiceType == DataServiceType.FtpUpload)
                {
                    ftpUploadFirstPacketTimeMethodB[ie.Value.SessionIdentity] = ie.UtcTime;
                }
                else if (ie.Value.ServiceType == DataServiceType.FtpDownload)
                {
                    ftpDownloadFirstPacketTimeMethodB[ie.Value.SessionIdentity] = ie.UtcTime;
                }
            }
        }

        private void OnFtpDownloadLastPacket(FtpDownloadLastPacket ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;
                // Excluded sessions, and sessions that already had a download error, store
                // nothing, so OnFinalCompose2 emits no transfer time for them.
                if (!this.HasPermissionToPresentKpiEvents(sessionIdentity))
                {
                    return;
                }
                if (ftpDownloadErrorMessageReceived.Contains(sessionIdentity))
                {
                    return;
                }
                Duration downloadSetupTimeMethodA = this.CalculateFtpDownloadSetupTimeMethodA(ie, sessionIdentity);
                Duration downloadSetupTimeMethodB = this.CalculateFtpDownloadSetupTimeMethodB(ie, sessionIdentity);
                // A result is stored when at least one method had a start time. With neither,
                // nothing is written and any result stored earlier stays.
                if (downloadSetupTimeMethodA.IsValid || downloadSetupTimeMethodB.IsValid)
                {
                    // The time stored is that of this last-packet element, and it becomes the time
                    // of the events emitted at session end.
                    ftpDownloadInfo[sessionIdentity] = new DataTransferInfo(ie.UtcTime, new MultiMethodDurationValue(downloadSetupTimeMethodA, downloadSetupTimeMethodB, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
                }
            }
        }

        private void OnFtpDownloadEnd(FtpDownloadEnd ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                // Only marks the session; the transfer time events are created in OnFinalCompose2.
                pendingFtpDownloadSessionEnd = ie.Value.SessionIdentity;
            }
        }

        private void OnFtpUploadEnd(FtpUploadEnd ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                // Only marks the session; the transfer time events are created in OnFinalCompose2.
                pendingFtpUploadSessionEnd = ie.Value.SessionIdentity;
            }
        }

        private void OnFtpUploadLastPacket(FtpUploadLastPacket ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;
                // Same checks and storage rules as the download last-packet handler, using the
                // upload collections.
                if (!this.HasPermissionToPresentKpiEvents(sessionIdentity))
                {
                    return;
                }
                if (ftpUploadErrorMessageReceived.Contains(sessionIdentity))
                {
                    return;
                }
                Duration uploadSetupTimeMethodA = this.CalculateFtpUploadSetupTimeMethodA(ie, sessionIdentity);
                Duration uploadSetupTimeMethodB = this.CalculateFtpUploadSetupTimeMethodB(ie, sessionIdentity);
                if (uploadSetupTimeMethodA.IsValid || uploadSetupTimeMethodB.IsValid)
                {
                    ftpUploadInfo[sessionIdentity] = new DataTransferInfo(ie.UtcTime, new MultiMethodDurationValue(uploadSetupTimeMethodA, uploadSetupTimeMethodB, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
                }
            }
        }

        private void OnFtpDownloadError(FtpDownloadError ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity) && this.HasPermissionToPresentKpiEvents(ie.SessionIdentity))
            {
                int sessionIdentity = ie.SessionIdentity;
                // A session without a recorded flag counts as not time-based.
                bool isTimeBasedMeasurement = this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBasedMeasurement) && isTimeBasedMeasurement;
                // The combined cutoff prefers method A. With a method A first packet it uses
                // FirstPacketArrived; with only a method B start it uses DataServicePacketArrived;
                // with neither, no combined cutoff is made.
                if (ftpDownloadFirstPacketTimeMethodA.ContainsKey(sessionIdentity))
                {
                    this.CreateFtpDownloadDataTransferCutoff(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.FirstPacketArrived, sessionIdentity, isTimeBasedMeasurement));
                }
                else if (ftpDownloadFirstPacketTimeMethodB.ContainsKey(sessionIdentity))
                {
                    this.CreateFtpDownloadDataTransferCutoff(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.DataServicePacketArrived, sessionIdentity, isTimeBasedMeasurement));
                }
                // Each method then gets its own cutoff when its start time was seen, so a session
                // with both start times yields three cutoff events.
                if (ftpDownloadFirstPacketTimeMethodA.ContainsKey(sessionIdentity))
                {
                    this.CreateFtpDownloadDataTransferCutoffMethodA(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.FirstPacketArrivedMethodA, sessionIdentity, isTimeBasedMeasurement));
                }
                if (ftpDownloadFirstPacketTimeMethodB.ContainsKey(sessionIdentity))
                {
                    this.CreateFtpDownloadDataTransferCutoffMethodB(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.DataServicePacketArrived, sessionIdentity, isTimeBasedMeasurement));
                }
                // Recording the error stops later last-packet storage and makes OnFinalCompose2
                // skip the end emission for this session.
                ftpDownloadErrorMessageReceived.Add(sessionIdentity);
            }
        }

        private void OnFtpUploadError(FtpUploadError ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity) && this.HasPermissionToPresentKpiEvents(ie.SessionIdentity))
            {
                int sessionIdentity = ie.SessionIdentity;
                // Same trigger choice and error recording as the download error handler above,
                // using the upload start times.
                bool isTimeBasedMeasurement = this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBasedMeasurement) && isTimeBasedMeasurement;
                if (ftpUploadFirstPacketTimeMethodA.ContainsKey(sessionIdentity))
                {
                    this.CreateFtpUploadDataTransferCutoff(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.FirstPacketArrived, sessionIdentity, isTimeBasedMeasurement));
                }
                else if (ftpUploadFirstPacketTimeMethodB.ContainsKey(sessionIdentity))
                {
                    this.CreateFtpUploadDataTransferCutoff(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.DataServicePacketArrived, sessionIdentity, isTimeBasedMeasurement));
                }
                if (ftpUploadFirstPacketTimeMethodA.ContainsKey(sessionIdentity))
                {
                    this.CreateFtpUploadDataTransferCutoffMethodA(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.FirstPacketArrivedMethodA, sessionIdentity, isTimeBasedMeasurement));
                }
                if (ftpUploadFirstPacketTimeMethodB.ContainsKey(sessionIdentity))
                {
                    this.CreateFtpUploadDataTransferCutoffMethodB(ie.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.DataServicePacketArrived, sessionIdentity, isTimeBasedMeasurement));
                }
                ftpUploadErrorMessageReceived.Add(sessionIdentity);
            }
        }

        private void OnServiceStart(ServiceInformation si)
        {
            switch (si.Identity)
            {
                case ServiceIdentity.FtpDownload:
                case ServiceIdentity.FtpUpload:
                    // Only the first start of a session sets the flag. A missing setting means
                    // false, and a setting that is not a bool would make the cast throw.
                    if (!this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                    {
                        object setting = si.GetSetting(FtpSettingIdentities.ENABLE_TIME_BASED_MEASUREMENTS);
                        this.isTimeBasedMeasurementSessions[si.SessionIdentity] = setting != null && (bool)setting;
                    }
                    break;
            }
        }
       
        private void OnServiceStop(ServiceInformation si)
        {
            // Drops the flag when either FTP service stops, so a later start of the same session
            // reads its setting again.
            if ((si.Identity == ServiceIdentity.FtpDownload
                || si.Identity == ServiceIdentity.FtpUpload) && this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
            {
                this.isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
            }
        }

        private void ProcessServiceInformation(ServiceInformation si)
        {
            // Each of the eight collections receives the information through both its start and
            // its stop method, uploads before downloads. What each one keeps or drops is decided
            // inside those collections.
            this.ftpUploadFirstPacketTimeMethodA.OnServiceStartInformation(si);
            this.ftpUploadFirstPacketTimeMethodB.OnServiceStartInformation(si);
            this.ftpUploadInfo.OnServiceStartInformation(si);
            this.ftpUploadErrorMessageReceived.OnServiceStartInformation(si);
            this.ftpDownloadFirstPacketTimeMethodA.OnServiceStartInformation(si);
            this.ftpDownloadFirstPacketTimeMethodB.OnServiceStartInformation(si);
            this.ftpDownloadInfo.OnServiceStartInformation(si);
            this.ftpDownloadErrorMessageReceived.OnServiceStartInformation(si);
            this.ftpUploadFirstPacketTimeMethodA.OnServiceStopInformation(si);
            this.ftpUploadFirstPacketTimeMethodB.OnServiceStopInformation(si);
            this.ftpUploadInfo.OnServiceStopInformation(si);
            this.ftpUploadErrorMessageReceived.OnServiceStopInformation(si);
            this.ftpDownloadFirstPacketTimeMethodA.OnServiceStopInformation(si);
            this.ftpDownloadFirstPacketTimeMethodB.OnServiceStopInformation(si);
            this.ftpDownloadInfo.OnServiceStopInformation(si);
            this.ftpDownloadErrorMessageReceived.OnServiceStopInformation(si);

            // A start builds the exclusion list before recording the time-based flag, while a stop
            // only drops the flag. Other actions change nothing further here.
            switch (si.Action)
            {
                case ServiceAction.Started:
                    {
                        this.CreateBlackListForKpiEvents(si);
                        OnServiceStart(si);
                    }
                    break;
                case ServiceAction.Stopped:
                    {
                        OnServiceStop(si);
                    }
                    break;
            }
        }

        #endregion OnReceived

        #region Utility

        private Duration CalculateFtpDownloadSetupTimeMethodA(FtpDownloadLastPacket ie, int sessionIdentity)
        {
            UtcTime firstPacketTimeMethodA;
            if (ftpDownloadFirstPacketTimeMethodA.TryGetValue(sessionIdentity, out firstPacketTimeMethodA))
            {
                // Measured from the method A first packet to the element's LastPacketTime: for
                // example, first at 10.0 s and last at 12.5 s gives 2.5 s. Without a method A
                // start time the result is invalid.
                return new Duration(ie.Value.LastPacketTime - firstPacketTimeMethodA);
            }

            return Duration.InvalidValue;
        }

        private Duration CalculateFtpDownloadSetupTimeMethodB(FtpDownloadLastPacket ie, int sessionIdentity)
        {
            UtcTime firstPacketTimeMethodB;
            if (ftpDownloadFirstPacketTimeMethodB.TryGetValue(sessionIdentity, out firstPacketTimeMethodB))
            {
                // Same calculation, starting from the FirstAck time recorded for the download.
                return new Duration(ie.Value.LastPacketTime - firstPacketTimeMethodB);
            }

            return Duration.InvalidValue;
        }

        private Duration CalculateFtpUploadSetupTimeMethodA(FtpUploadLastPacket ie, int sessionIdentity)
        {
            UtcTime firstPacketTimeMethodA;
            if (ftpUploadFirstPacketTimeMethodA.TryGetValue(sessionIdentity, out firstPacketTimeMethodA))
            {
                // Same calculation for upload, starting from the FtpUploadFirstPacket time.
                return new Duration(ie.Value.LastPacketTime - firstPacketTimeMethodA);
            }

            return Duration.InvalidValue;
        }

        private Duration CalculateFtpUploadSetupTimeMethodB(FtpUploadLastPacket ie, int sessionIdentity)
        {
            UtcTime firstPacketTimeMethodB;
            if (ftpUploadFirstPacketTimeMethodB.TryGetValue(sessionIdentity, out firstPacketTimeMethodB))
            {
                // Same calculation for upload, starting from the FirstAck time recorded for the
                // upload.
                return new Duration(ie.Value.LastPacketTime - firstPacketTimeMethodB);
            }

            return Duration.InvalidValue;
        }

        private void CreateBlackListForKpiEvents(ServiceInformation si)
        {
            // Without service settings no exclusion is made. With the first packet timeout setting
            // read as true, the session is added to the exclusion set.
            if (si.ServiceSettings != null)
            {
                if (DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, FtpSettingIdentities.FIRST_PACKET_TIMEOUT_ENABLED))
                {
                    this.sessionIdentitiesExcludedFromKpiEvents.Add(si.SessionIdentity);
                }
            }
        }

        private bool HasPermissionToPresentKpiEvents(int sessionIdentity)
        {
            // True unless the session is in the exclusion set, so sessions never seen starting are
            // allowed.
            return !sessionIdentitiesExcludedFromKpiEvents.Contains(sessionIdentity);
        }

        #endregion Utility
    }
}
