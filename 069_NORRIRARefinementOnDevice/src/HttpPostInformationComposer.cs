/*
 * Turns on-device HTTP POST log reports into a running total of bytes sent, a current throughput
 * and an average throughput. Service start and stop information passes through a label filter, and
 * only registered sessions update the per-session stores and the running-session set. A
 * first-packet element fixes a session's start time, and each later log report stores the
 * session's cumulative byte count and time. Each report then emits the sum of all sessions' sizes,
 * a throughput from the change since the previous report, and an average since the first packet.
 * When the first session starts, a zero size is emitted; when the last one stops, out-of-context
 * values are emitted.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceHttp;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice
{
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpPostLogReport)]
    [ComposerDependency(InformationElementIdentity.WapHttpPostFirstPacket)]
   
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(InformationElementIdentity.HttpPostHasServerErrorOccurred)]
    public class HttpPostInformationComposer : NORRIRA.InformationElement.HttpPostInformationComposer
    {
        private readonly SessionHashSet hasServerErrorOccurred = new SessionHashSet(ProducerIdentity.OnDevice, new[] { ServiceIdentity.HttpPost });
        /// <summary>
        /// Throughput and average throughput are emitted only for spans of at least 100 ms, so two
        /// reports 50 ms apart produce no throughput value.
        /// </summary>
        private readonly TimeSpan minimumDuration = TimeSpan.FromMilliseconds(100);
        /// <summary>
        /// Set by a first-packet element, or by a session's first log report when no first packet
        /// was seen; this is the baseline for both the report time and the average.
        /// </summary>
        private readonly SessionDictionary<UtcTime> firstPacketTimePerSession = new SessionDictionary<UtcTime>(ProducerIdentity.OnDevice, ServiceIdentity.HttpPost);
        /// <summary>
        /// Holds the last cumulative byte count reported per session, which becomes the baseline
        /// for the next report's size difference.
        /// </summary>
        private readonly SessionDictionary<FileSize> fileSizePerSession = new SessionDictionary<FileSize>(ProducerIdentity.OnDevice, ServiceIdentity.HttpPost);
        /// <summary>
        /// Holds the time of the last report per session, which becomes the start of the next
        /// report's throughput interval.
        /// </summary>
        private readonly SessionDictionary<UtcTime> messageTimePerSession = new SessionDictionary<UtcTime>(ProducerIdentity.OnDevice, ServiceIdentity.HttpPost);
        /// <summary>
        /// Holds the latest current throughput of each session; these are summed into one emitted
        /// value.
        /// </summary>
        private readonly SessionDictionary<Throughput> currentThroughputPerSession = new SessionDictionary<Throughput>(ProducerIdentity.OnDevice, ServiceIdentity.HttpPost);
        /// <summary>
        /// Holds the sessions between Start and Stop; a count of 1 after an add marks the first
        /// start, and a count of 0 after a removal marks the last stop.
        /// </summary>
        private readonly SessionHashSet isSessionRunning = new SessionHashSet(ProducerIdentity.OnDevice, new[] { ServiceIdentity.HttpPost });
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.OnDevice, ServiceIdentity.HttpPost);

        protected override IComposerTask OnActivate()
        {
            // Each incoming item goes to one handler, chosen by its message, information element
            // or service identity.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceHttpPostLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpPostLogReport), OnOnDeviceHttpPostLogReport),
                ComposerTaskBuilder.Receive<HttpPostFirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.WapHttpPostFirstPacket), OnHttpPostFirstPacket),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(ServiceIdentity.HttpPost), OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HttpPostInformationComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Registering before the check lets this same service information decide whether its
            // session is handled.
            sessionExecuterLabelFilter.Register(si);
            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // The stores receive the start hook before the Start/Stop handling and the stop
                // hook after it, so the handling runs between the two hooks.
                hasServerErrorOccurred.OnServiceStartInformation(si);
                firstPacketTimePerSession.OnServiceStartInformation(si);
                fileSizePerSession.OnServiceStartInformation(si);
                messageTimePerSession.OnServiceStartInformation(si);
                currentThroughputPerSession.OnServiceStartInformation(si);

                isSessionRunning.OnServiceStartInformation(si);
                switch (si.Action)
                {
                    case ServiceAction.Start:
                        OnServiceStart(si);
                        break;
                    case ServiceAction.Stop:
                        OnServiceStop(si);
                        break;
                }
                hasServerErrorOccurred.OnServiceStopInformation(si);
                firstPacketTimePerSession.OnServiceStopInformation(si);
                fileSizePerSession.OnServiceStopInformation(si);
                messageTimePerSession.OnServiceStopInformation(si);
                currentThroughputPerSession.OnServiceStopInformation(si);

                isSessionRunning.OnServiceStopInformation(si);
            }
            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnServiceStart(ServiceInformation si)
        {
            isSessionRunning.Add(si.SessionIdentity);
            // Only the first concurrent session emits a zero-byte size at its start time; a second
            // session starting while one runs emits nothing.
            if (isSessionRunning.Count() == 1)
            {
                CreateHttpPostFileSizeSent(si.UtcTime, new FileSize(0, Unit.Byte));
            }          
        }

        private void OnServiceStop(ServiceInformation si)
        {
            isSessionRunning.Remove(si.SessionIdentity);
            
            // Out-of-context values are emitted only once every running session has stopped.
            if (isSessionRunning.Count() == 0)
            {
                CreateHttpPostFileSizeSentOutOfContext(si.UtcTime);
                CreateHttpPostThroughputOutOfContext(si.UtcTime);
                CreateHttpPostAverageThroughputOutOfContext(si.UtcTime);
            }
        }

        private void OnHttpPostFirstPacket(HttpPostFirstPacket ie)
        {
            // The element's value is used as the session identity; a later first packet for the
            // same session overwrites the earlier time.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                firstPacketTimePerSession[ie.Value] = ie.UtcTime;
            }
        }

        private void OnOnDeviceHttpPostLogReport(OnDeviceHttpPostLogReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                int sessionIdentity = msg.SessionIdentity;
                // With a known first packet, the time is rebuilt as first-packet time plus upload
                // time, e.g. 10:00:00.000 plus 1500 ms gives 10:00:01.500; otherwise the message's
                // own time is used.
                UtcTime utcTime = firstPacketTimePerSession.ContainsKey(sessionIdentity) ? firstPacketTimePerSession[sessionIdentity].AddMilliseconds(msg.UploadTimeMs) : msg.UtcTime;
                FileSize fileSizeFromLogReport = new FileSize(msg.TotalBytes);
                // Reports with zero or negative total bytes are dropped before any state is
                // touched.
                if (fileSizeFromLogReport.ToDouble(Unit.Byte) <= 0 )
                {
                    return;
                }
                // With no first packet, this first report only seeds the start, size and time, and
                // emits nothing; throughput starts with the next report.
                if (!firstPacketTimePerSession.ContainsKey(sessionIdentity))
                {
                    firstPacketTimePerSession[sessionIdentity] = utcTime;
                    fileSizePerSession[sessionIdentity] = fileSizeFromLogReport;
                    messageTimePerSession[sessionIdentity] = utcTime;
                    return;
                }
                // A missing previous size counts as 0, so the whole reported size becomes the
                // difference.
                FileSize fileSizeSecondLast = fileSizePerSession.ContainsKey(sessionIdentity) ? fileSizePerSession[sessionIdentity] : new FileSize(0);
                UtcTime timeSecondLast;
                if (messageTimePerSession.ContainsKey(sessionIdentity))
                {
                    timeSecondLast = messageTimePerSession[sessionIdentity];
                }
                else
                {
                    timeSecondLast = firstPacketTimePerSession[sessionIdentity];
                }

                // The new values are stored before summing, so the total includes this report.
                fileSizePerSession[sessionIdentity] = fileSizeFromLogReport;
                messageTimePerSession[sessionIdentity] = utcTime;

                FileSize totalFileSize = GetTotalFileSize(fileSizePerSession);
                CreateHttpPostFileSizeSent(utcTime, totalFileSize);

                // For example, 2,000,000 bytes at 1.0 s followed by 3,000,000 bytes at 2.0 s gives
                // 1,000,000 bytes over 1 s.
                TimeSpan duration = utcTime - timeSecondLast;
                FileSize fileSize = fileSizeFromLogReport - fileSizeSecondLast;
                CreateThroughput(fileSize, duration, utcTime, sessionIdentity, currentThroughputPerSession);

                // The average divides the total size of all sessions by this session's time since
                // its first packet.
                TimeSpan sessionDuration = utcTime - firstPacketTimePerSession[sessionIdentity];
                CreateAverageThroughput(totalFileSize, sessionDuration, utcTime);
            }
        }
  
        /// <summary>
        /// The session's throughput is replaced only for spans of at least 100 ms; a shorter span
        /// keeps the old stored value and emits nothing.
        /// </summary>
        private void CreateThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime, int sessionIdentity, SessionDictionary<Throughput> throughputPerSession)
        {
            if (duration >= minimumDuration)
            {
                throughputPerSession[sessionIdentity] = new Throughput(fileSize, duration);
                Throughput totalThroughput = GetTotalThroughput(throughputPerSession);
                CreateHttpPostThroughput(utcTime, totalThroughput);
            }
        }

        private void CreateAverageThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime)
        {
            if (duration >= minimumDuration)
            {
                Throughput throughput = new Throughput(fileSize, duration);
                CreateHttpPostAverageThroughput(utcTime, throughput);
            }
        }

        /// <summary>
        /// Invalid sizes and sizes with no byte value count as 0; Convert.ToInt64 rounds the sum
        /// half to even, so 2.5 becomes 2.
        /// </summary>
        private static FileSize GetTotalFileSize(SessionDictionary<FileSize> sessions)
        {
            double? totalDoubleSize = sessions.Sum(
                filesize =>
                    {
                        if (!filesize.IsValid)
                        {
                            return 0.0;
                        }
                        double? size = filesize.ToDouble(Unit.Byte);
                        if (!size.HasValue)
                        {
                            return 0.0;
                        }
                        return size.Value;
                    }
                );
            return new FileSize(Convert.ToInt64(totalDoubleSize.Value), Unit.Byte);
        }

        /// <summary>
        /// Sums every session's bits per second, counting invalid or valueless throughputs as 0,
        /// and rounds the sum to a whole number of bits per second.
        /// </summary>
        private static Throughput GetTotalThroughput(SessionDictionary<Throughput> sessions)
        {
            double? totalDoubleResult = sessions.Sum(
                throughput =>
                {
                    if (throughput.IsValid)
                    {
                        double? result = throughput.ToDouble(Unit.BitPerSecond);
                        if (result.HasValue)
                        {
                            return result.Value;
                        }
                    }
                    return 0.0;
                }
                );
            return new Throughput(Convert.ToInt64(totalDoubleResult.Value), Unit.BitPerSecond);
        }
    }
}
