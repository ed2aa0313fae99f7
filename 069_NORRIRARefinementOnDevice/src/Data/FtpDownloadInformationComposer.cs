/*
 * Turns on-device FTP download log reports, first-packet markers and FtpDownload service
 * start/stop events into network-wide received-size, throughput and average-throughput outputs.
 * Service events pass through a label filter, and only sessions registered there update the
 * per-session dictionaries and the running-session set. Each decoded log report stores the
 * session's latest cumulative size and time, then sums sizes and current throughputs over all
 * sessions before emitting. The first session to start emits a zero received size, and the last
 * one to stop emits out-of-context values.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceFtp;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.OnDevice;

using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Refinement.OnDevice.Data
{
    [ComposerDependency(MessageIdentity.OnDeviceFtpDownloadLogReport)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadFirstPacket)]
    [ComposerProducerIdentity(ProducerIdentity.Data)]
    public class FtpDownloadInformationComposer : NORRIRA.InformationElement.FtpDownloadInformationComposer
    {
        /// <summary>
        /// Both throughput methods skip any interval shorter than this 100 ms threshold and emit
        /// nothing for it.
        /// </summary>
        readonly TimeSpan minimumDuration;
        /// <summary>
        /// Start of each session's timing, set by a first-packet element or, when none arrived, by
        /// the session's first decoded report; average throughput is measured from it.
        /// </summary>
        readonly SessionDictionary<UtcTime> firstPacketTimePerSession;
        /// <summary>
        /// Latest cumulative byte count reported per session, summed over all sessions to give the
        /// network received size.
        /// </summary>
        readonly SessionDictionary<FileSize> fileSizePerSession;
        /// <summary>
        /// Time of each session's last report, which becomes the start of the next throughput
        /// interval.
        /// </summary>
        readonly SessionDictionary<UtcTime> messageTimePerSession;
        /// <summary>
        /// Latest interval throughput per session, summed over all sessions to give the network
        /// throughput.
        /// </summary>
        readonly SessionDictionary<Throughput> currentThroughputPerSession;
        /// <summary>
        /// Sessions between Start and Stop; its count decides when the initial and out-of-context
        /// outputs are emitted.
        /// </summary>
        readonly SessionHashSet isSessionRunning;
        readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        public FtpDownloadInformationComposer()
        {
            minimumDuration = TimeSpan.FromMilliseconds(100);
            firstPacketTimePerSession = new SessionDictionary<UtcTime>(ProducerIdentity.Data, ServiceIdentity.FtpDownload);
            fileSizePerSession = new SessionDictionary<FileSize>(ProducerIdentity.Data, ServiceIdentity.FtpDownload);
            messageTimePerSession = new SessionDictionary<UtcTime>(ProducerIdentity.Data, ServiceIdentity.FtpDownload);
            currentThroughputPerSession = new SessionDictionary<Throughput>(ProducerIdentity.Data, ServiceIdentity.FtpDownload);
            isSessionRunning = new SessionHashSet(ProducerIdentity.Data, new[] { ServiceIdentity.FtpDownload });
            sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.Data, new[] { ServiceIdentity.FtpDownload });
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<OnDeviceFtpDownloadLogReport>(
                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.OnDeviceFtpDownloadLogReport),
                    OnOnDeviceFtpDownloadLogReport
                ),
                ComposerTaskBuilder.Receive<FtpDownloadFirstPacket>(
                    (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.FtpDownloadFirstPacket),
                    OnFtpDownloadFirstPacket
                ),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    (IIdentifiable iid) => iid.IsServiceInformation(ServiceIdentity.FtpDownload),
                    OnServiceInformation
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new FtpDownloadInformationComposer();
        }

        void OnServiceInformation(ServiceInformation si)
        {
            // Register runs before the IsRegistered check and UnRegister after all handling, so
            // the event's own session can count as registered while it is processed.
            sessionExecuterLabelFilter.Register(si);

            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                firstPacketTimePerSession.OnServiceStartInformation(si);
                fileSizePerSession.OnServiceStartInformation(si);
                messageTimePerSession.OnServiceStartInformation(si);
                currentThroughputPerSession.OnServiceStartInformation(si);
                isSessionRunning.OnServiceStartInformation(si);

                // The collections' start and stop hooks bracket this switch, so actions other than
                // Start or Stop only pass through those hooks.
                switch (si.Action)
                {
                    case ServiceAction.Stop:
                        OnServiceStop(si);
                        break;
                    case ServiceAction.Start:
                        OnServiceStart(si);
                        break;
                }

                firstPacketTimePerSession.OnServiceStopInformation(si);
                fileSizePerSession.OnServiceStopInformation(si);
                messageTimePerSession.OnServiceStopInformation(si);
                currentThroughputPerSession.OnServiceStopInformation(si);
                isSessionRunning.OnServiceStopInformation(si);
            }

            sessionExecuterLabelFilter.UnRegister(si);
        }

        void OnServiceStart(ServiceInformation si)
        {
            isSessionRunning.Add(si.SessionIdentity);

            // Only the step from zero to one running session emits a zero-byte received value; a
            // second concurrent session emits nothing here.
            if (isSessionRunning.Count() == 1)
            {
                CreateFtpDownloadReceived(si.UtcTime, new FileSize(0, Unit.Byte));
            }
        }

        void OnServiceStop(ServiceInformation si)
        {
            isSessionRunning.Remove(si.SessionIdentity);

            // Stopping one of two sessions leaves a count of 1 and emits nothing; only the last
            // stop emits out-of-context outputs.
            if (isSessionRunning.Count() == 0)
            {
                CreateFtpDownloadReceivedOutOfContext(si.UtcTime);
                CreateFtpDownloadThroughputOutOfContext(si.UtcTime);
                CreateFtpDownloadAverageThroughputOutOfContext(si.UtcTime);
            }
        }

        void OnFtpDownloadFirstPacket(FtpDownloadFirstPacket ie)
        {
            // Value carries the session identity; first-packet markers of unregistered sessions
            // are ignored.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                firstPacketTimePerSession[ie.Value] = ie.UtcTime;
            }
        }

        void OnOnDeviceFtpDownloadLogReport(OnDeviceFtpDownloadLogReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                int sessionIdentity = msg.SessionIdentity;

                // With a known first packet the event time is that time plus DownloadTime in
                // milliseconds, e.g. first packet at 12:00:00.000 and DownloadTime 1500 gives
                // 12:00:01.500; otherwise the message's own timestamp is used.
                UtcTime utcTime = firstPacketTimePerSession.ContainsKey(sessionIdentity) ? firstPacketTimePerSession[sessionIdentity].AddMilliseconds(msg.DownloadTime) : msg.UtcTime;

                FileSize totalFileSize = new FileSize(msg.TotalBytes);

                double? totalFileSizeAsDouble = totalFileSize.ToDouble(Unit.Byte);
                // Reports with zero or negative totals are dropped; a null size compares false
                // here, so such a report continues.
                if (totalFileSizeAsDouble <= 0)
                {
                    return;
                }

                if (firstPacketTimePerSession.ContainsKey(sessionIdentity))
                {
                    // With no stored size the interval counts from zero bytes, and with no stored
                    // report time it starts at the first packet.
                    FileSize previousFileSize = fileSizePerSession.ContainsKey(sessionIdentity) ? fileSizePerSession[sessionIdentity] : new FileSize(0);
                    UtcTime previousUtcTime = messageTimePerSession.ContainsKey(sessionIdentity) ? messageTimePerSession[sessionIdentity] : firstPacketTimePerSession[sessionIdentity];

                    // Stored before summing so the network total already includes this report.
                    fileSizePerSession[sessionIdentity] = totalFileSize;
                    messageTimePerSession[sessionIdentity] = utcTime;

                    FileSize networkFileSize = GetTotalFileSize(fileSizePerSession);
                    CreateFtpDownloadReceived(utcTime, networkFileSize);

                    // E.g. 2,000,000 bytes at 12:00:01 then 3,000,000 bytes at 12:00:02 gives a
                    // 1,000,000-byte delta over 1 s.
                    FileSize deltaFileSize = totalFileSize - previousFileSize;
                    TimeSpan deltaDuration = utcTime - previousUtcTime;
                    CreateThroughput(deltaFileSize, deltaDuration, utcTime, sessionIdentity, currentThroughputPerSession);

                    // The summed size of all sessions is divided over this session's time since
                    // its first packet.
                    TimeSpan averageDuration = utcTime - firstPacketTimePerSession[sessionIdentity];
                    CreateAverageThroughput(networkFileSize, averageDuration, utcTime);
                }
                else
                {
                    // A report with no first-packet time only seeds the state with its own
                    // timestamp as the session start; nothing is emitted until the next report.
                    firstPacketTimePerSession[sessionIdentity] = utcTime;
                    fileSizePerSession[sessionIdentity] = totalFileSize;
                    messageTimePerSession[sessionIdentity] = utcTime;
                }
            }
        }

        void CreateThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime, int sessionIdentity, SessionDictionary<Throughput> throughputPerSession)
        {
            // A short interval leaves the session's previous throughput in place, so it still
            // counts in later sums, and emits nothing.
            if (duration >= minimumDuration)
            {
                throughputPerSession[sessionIdentity] = new Throughput(fileSize, duration);
                Throughput networkThroughput = GetTotalThroughput(throughputPerSession);
                CreateFtpDownloadThroughput(utcTime, networkThroughput);
            }
        }

        void CreateAverageThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime)
        {
            if (duration >= minimumDuration)
            {
                Throughput averageThroughput = new Throughput(fileSize, duration);
                CreateFtpDownloadAverageThroughput(utcTime, averageThroughput);
            }
        }

        static FileSize GetTotalFileSize(SessionDictionary<FileSize> sessions)
        {
            // Invalid or unconvertible entries count as zero; the sum is converted to a whole
            // number of bytes.
            double? totalFileSize = sessions.Sum(filesize => (filesize.IsValid && filesize.ToDouble(Unit.Byte).HasValue) ? filesize.ToDouble(Unit.Byte).Value : 0);
            return new FileSize(Convert.ToInt64(totalFileSize.Value), Unit.Byte);
        }

        static Throughput GetTotalThroughput(SessionDictionary<Throughput> sessions)
        {
            // Same summing as for sizes, in bits per second, with invalid entries counted as zero.
            double? totalSize = sessions.Sum(throughput => (throughput.IsValid && throughput.ToDouble(Unit.BitPerSecond).HasValue) ? throughput.ToDouble(Unit.BitPerSecond).Value : 0);
            return new Throughput(Convert.ToInt64(totalSize.Value), Unit.BitPerSecond);
        }
    }
}
