/*
 * Turns on-device FTP upload log reports, first-packet events and service start/stop information
 * into outputs for uploaded volume, current throughput and average throughput. Service information
 * first passes a session-executer filter. Accepted starts and stops keep a set of running
 * sessions, and the first start and the last stop emit a starting zero volume and the
 * out-of-context markers. First-packet events record each session's start time, and a report's
 * time is that start plus its upload time in milliseconds. Per-session dictionaries keep the
 * latest byte count, report time and throughput, and each report emits sums over all sessions, so
 * concurrent sessions are aggregated.
 */
namespace NORRIRA.Refinement.OnDevice.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposerDependency(InformationElementIdentity.OnDeviceFtpUploadFirstPacket)]
    [ComposerDependency(MessageIdentity.OnDeviceFtpUploadLogReport)]
    [ComposerProducerIdentity(ProducerIdentity.OnDeviceRefinementDataProcessor)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    public class FtpUploadInformationComposer : NORRIRA.InformationElement.FtpUploadInformationComposer
    {
        /// <summary>
        /// Intervals shorter than this yield no throughput. Both the current and the average
        /// throughput are skipped for them, while the uploaded volume is still emitted.
        /// </summary>
        private readonly TimeSpan minimumDuration = TimeSpan.FromMilliseconds(100);

        /*
         * Defines a datastructure that maps a session identity (int) to a UtcTime object.
         */
        private readonly SessionDictionary<UtcTime> firstPacketTimePerSession = new SessionDictionary<UtcTime>(ProducerIdentity.OnDeviceRefinementDataProcessor, ServiceIdentity.FtpUpload);

        /*
         * Defines a datastructure that maps a session identity (int) to a FileSize object.
         */
        private readonly SessionDictionary<FileSize> fileSizePerSession = new SessionDictionary<FileSize>(ProducerIdentity.OnDeviceRefinementDataProcessor, ServiceIdentity.FtpUpload);

        /*
         * Defines a datastructure that maps a session identity (int) to a UtcTime object.
         */
        private readonly SessionDictionary<UtcTime> messageTimePerSession = new SessionDictionary<UtcTime>(ProducerIdentity.OnDeviceRefinementDataProcessor, ServiceIdentity.FtpUpload);

        /*
         * Defines a datastructure that maps a session identity (int) to a Throughput object.
         */
        private readonly SessionDictionary<Throughput> currentThroughputPerSession = new SessionDictionary<Throughput>(ProducerIdentity.OnDeviceRefinementDataProcessor, ServiceIdentity.FtpUpload);

        /// <summary>
        /// Its count reaching one or returning to zero marks the first start and the last stop
        /// across concurrent sessions.
        /// </summary>
        private readonly SessionHashSet isSessionRunning = new SessionHashSet(ProducerIdentity.OnDeviceRefinementDataProcessor, ServiceIdentity.FtpUpload);

        /*
          * Defines a SessionExecuterLabelFilter which ensures that only session with supported session executers are regarded.
          */
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.OnDeviceRefinementDataProcessor, ServiceIdentity.FtpUpload);

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceFtpUploadLogReport), OnOnDeviceFtpUploadLogReport),
                ComposerTaskBuilder.Receive<FtpUploadFirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.OnDeviceFtpUploadFirstPacket), OnFtpUploadFirstPacket),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(ServiceIdentity.FtpUpload), OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new FtpUploadInformationComposer();
        }

        /*
         * Is used to handle each received ServiceInformation messages
         */
        private void OnServiceInformation(ServiceInformation si)
        {
            // The session is registered first so the filter can judge its executer label. An
            // unaccepted session is unregistered again and dropped, so no per-session state sees
            // it.
            this.sessionExecuterLabelFilter.Register(si);

            if (!this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                this.sessionExecuterLabelFilter.UnRegister(si);
                return;
            }
            this.firstPacketTimePerSession.OnServiceStartInformation(si);
            this.fileSizePerSession.OnServiceStartInformation(si);
            this.messageTimePerSession.OnServiceStartInformation(si);
            this.currentThroughputPerSession.OnServiceStartInformation(si);
            this.isSessionRunning.OnServiceStartInformation(si);
            switch (si.Action)
            {
                case ServiceAction.Start:
                    this.OnServiceStart(si);
                    break;
                case ServiceAction.Stop:
                    this.OnServiceStop(si);
                    break;
            }
            this.firstPacketTimePerSession.OnServiceStopInformation(si);
            this.fileSizePerSession.OnServiceStopInformation(si);
            this.messageTimePerSession.OnServiceStopInformation(si);
            this.currentThroughputPerSession.OnServiceStopInformation(si);
            this.isSessionRunning.OnServiceStopInformation(si);
            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnServiceStart(ServiceInformation si)
        {
            // Only the change to one running session emits a zero-byte sent value at the start
            // time; a second concurrent session adds none.
            this.isSessionRunning.Add(si.SessionIdentity);
            if (this.isSessionRunning.Count() == 1)
            {
                base.CreateFtpUploadSent(si.UtcTime, new FileSize(0, Unit.Bytes));
            }
        }

        /*
         * Is used to handle each service stop found in a ServiceInformation message
         */
        private void OnServiceStop(ServiceInformation si)
        {
            // When the last running session stops, volume, throughput and average throughput are
            // all closed with out-of-context values at the stop time; while other sessions run,
            // nothing is emitted.
            this.isSessionRunning.Remove(si.SessionIdentity);
            if (this.isSessionRunning.Count() == 0)
            {
                base.CreateFtpUploadSentOutOfContext(si.UtcTime);
                base.CreateFtpUploadThroughputOutOfContext(si.UtcTime);
                base.CreateFtpUploadAverageThroughputOutOfContext(si.UtcTime);
            }
        }

        /*
         * Is used to handle each received FtpUploadFirstPacket event
         */
        private void OnFtpUploadFirstPacket(FtpUploadFirstPacket ie)
        {
            // The element's Value carries the session identity. A later first packet for the same
            // session overwrites the time and moves the anchor for that session's following
            // reports.
            if (!this.sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                return;
            }
            this.firstPacketTimePerSession[ie.Value] = ie.UtcTime;
        }

        /*
         * Is used to handle each OnDeviceFtpUploadLogReport message
         */
        private void OnOnDeviceFtpUploadLogReport(Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadLogReport msg)
        {
            // Reports that fail to decode are ignored without touching any session state.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            var sessionId = msg.SessionIdentity;
            // With a known first packet, the time is rebuilt from it: a first packet at
            // 12:00:00.000 and an UploadTime of 1500 give 12:00:01.500. Without one, the report's
            // own time is used.
            var messageTime = firstPacketTimePerSession.ContainsKey(sessionId) ? firstPacketTimePerSession[sessionId].AddMilliseconds(msg.UploadTime) : msg.UtcTime;
            /*
             * Collects the total file size in bytes of one session.
             */
            var fileSizeToCompare = new FileSize(msg.TotalBytes);
            // Zero or negative byte counts are dropped before any state changes, so they neither
            // seed a session nor count as a step.
            if (fileSizeToCompare.ToDouble(Unit.Bytes) <= 0)
            {
                return;
            }
            // Continue only if an FtpUploadFirstPacket has been received...
            if (!firstPacketTimePerSession.ContainsKey(sessionId))
            {
                // Without a first packet, the first report only seeds start time, size and report
                // time from itself and emits nothing; the next report is measured against this
                // baseline.
                firstPacketTimePerSession[sessionId] = messageTime;
                fileSizePerSession[sessionId] = fileSizeToCompare;
                messageTimePerSession[sessionId] = messageTime;
                return;
            }
            /*
             * Collects the file size reported in the former message.
             */
            var previousFileSize = fileSizePerSession.ContainsKey(sessionId) ? fileSizePerSession[sessionId] : new FileSize(0L);
            // With no earlier report, size falls back to zero and time to the first packet, so the
            // first step covers everything since that packet.
            var previousMessageTime = messageTimePerSession.ContainsKey(sessionId) ? messageTimePerSession[sessionId] : firstPacketTimePerSession[sessionId];
            fileSizePerSession[sessionId] = fileSizeToCompare;
            messageTimePerSession[sessionId] = messageTime;
            // The new size is stored before summing, so the total holds this report plus the
            // latest count of every other session.
            var totalFileSize = GetTotalFileSize(fileSizePerSession);
            base.CreateFtpUploadSent(messageTime, totalFileSize);
            // Example: a previous report at UploadTime 500 with 1000 bytes and this one at 1500
            // with 3000 bytes give 1000 ms and 2000 bytes.
            var duration = messageTime - previousMessageTime;
            // the file size difference...
            var fileSizeDifference = fileSizeToCompare - previousFileSize;

            CreateThroughput(fileSizeDifference, duration, messageTime, sessionId, currentThroughputPerSession);

            // The average divides the summed size of all sessions by the time since this session's
            // first packet.
            var totalFileSizeDuration = messageTime - firstPacketTimePerSession[sessionId];

            CreateAverageThroughput(totalFileSize, totalFileSizeDuration, messageTime);
        }

        /// <summary>
        /// Below the minimum, nothing is stored or emitted; since the caller already saved this
        /// report's size and time, the next interval starts from this report.
        /// </summary>
        private void CreateThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime, int sessionIdentity, SessionDictionary<Throughput> throughputPerSession)
        {
            // Only create Throughput if the duration is at least the defined minimum
            if (duration < this.minimumDuration)
            {
                return;
            }

            // store the current throughput
            throughputPerSession[sessionIdentity] = new Throughput(fileSize, duration);

            var throughput = GetTotalThroughput(throughputPerSession);

            base.CreateFtpUploadThroughput(utcTime, throughput);
        }

        private void CreateAverageThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime)
        {
            if (duration < this.minimumDuration)
            {
                return;
            }

            var averageThroughput = new Throughput(fileSize, duration);

            base.CreateFtpUploadAverageThroughput(utcTime, averageThroughput);
        }

        private static FileSize GetTotalFileSize(SessionDictionary<FileSize> sessions)
        {
            // Invalid sizes or sizes with no byte value count as zero, and Convert.ToInt64 rounds
            // the double sum to whole bytes.
            var total = sessions.Sum(filesize => filesize.IsValid ? filesize.ToDouble(Unit.Bytes) ?? 0d : 0d);

            return new FileSize(Convert.ToInt64(total), Unit.Bytes);
        }

        private static Throughput GetTotalThroughput(SessionDictionary<Throughput> sessions)
        {
            // Sums each session's latest throughput in kilobits per second, with invalid or
            // missing values as zero, then rounds to a whole number, so 1.4 and 2.3 give 4.
            var total = sessions.Sum(throughput => throughput.IsValid ? throughput.ToDouble(Unit.KilobitsPerSecond) ?? 0d : 0d);

            return new Throughput(Convert.ToInt64(total), Unit.KilobitsPerSecond);
        }
    }
}
