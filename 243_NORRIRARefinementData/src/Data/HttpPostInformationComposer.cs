/*
 * Turns decoded HTTP POST messages into a running total of sent file size, a current throughput
 * and an average throughput across HTTP POST sessions that run at the same time. Service start and
 * stop information registers sessions with a label filter and drives the per-session collections.
 * The first session to start emits a zero file size, and the last one to stop emits out-of-context
 * values. Each later POST message for a session updates that session's size and time, then emits
 * the summed size, a throughput for the interval summed over sessions, and an average since the
 * session's start. A first-packet element, accepted only if the KPI marker setting was present,
 * can set that start time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Event;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Data.Data
{
    /// <summary>
    /// The Create methods called below come from the base composer. The attributes name the four
    /// inputs that OnActivate routes to its handlers.
    /// </summary>
    [ComposerProducerIdentity(DataDecoderRepository.Http)]
    [ComposerDependency(MessageRepository.TcpHttpResponse)]
    [ComposerDependency(MessageRepository.HttpPostMessage)]
    [ComposerDependency(ServiceRepository.HttpPostService)]
    [ComposerDependency(InformationElementRepository.HttpPostFirstPacket)]
    public class HttpPostInformationComposer : NORRIRA.InformationElement.HttpPostInformationComposer
    {
        /// <summary>
        /// Holds the sessions whose last decoded TCP HTTP response had a reply code containing
        /// "200". Any other reply code removes the session.
        /// </summary>
        private readonly SessionHashSet hasServerErrorOccurred = new SessionHashSet(ServiceRepository.HttpPostService);
        /// <summary>
        /// Intervals shorter than 100 ms emit no throughput and no average, so a near-zero divisor
        /// cannot produce an inflated rate.
        /// </summary>
        private readonly TimeSpan minimumDuration = TimeSpan.FromMilliseconds(100);
        /// <summary>
        /// Shared by all sessions. It is set when the first session starts without a
        /// PresenceOfKpiMarker setting and cleared when the last session stops. While it is set,
        /// first-packet elements are ignored.
        /// </summary>
        private bool skipUseOfKpiMarker = false;
        /// <summary>
        /// Stays false until a first-packet element is accepted. While it is false, the average
        /// subtracts firstUpdatedFileSize from the total.
        /// </summary>
        private bool firstPacketReceived = false;
        /// <summary>
        /// Start of each session's averaging window. The first-packet element or the session's
        /// first POST message fills it, whichever comes first.
        /// </summary>
        private readonly SessionDictionary<UtcTime> firstPacketTimePerSession = new SessionDictionary<UtcTime>(ServiceRepository.HttpPostService);
        private readonly SessionDictionary<FileSize> fileSizePerSession = new SessionDictionary<FileSize>(ServiceRepository.HttpPostService);
        private readonly SessionDictionary<UtcTime> messageTimePerSession = new SessionDictionary<UtcTime>(ServiceRepository.HttpPostService);
        private readonly SessionDictionary<Throughput> currentThroughputPerSession = new SessionDictionary<Throughput>(ServiceRepository.HttpPostService);
        private readonly SessionHashSet isSessionRunning = new SessionHashSet(ServiceRepository.HttpPostService);
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter(DataDecoderRepository.Http, new[] { ServiceRepository.HttpPostService });
        /// <summary>
        /// Size from the seeding POST message of the most recently seeded session. For example, if
        /// a session is seeded at 50 KiB and later reaches 150 KiB without a first packet, the
        /// average uses 100 KiB.
        /// </summary>
        private FileSize firstUpdatedFileSize = new FileSize(0, Unit.KibiByte);

        protected override IComposerTask OnActivate()
        {
            // Each incoming item goes to whichever of the four receivers matches its message,
            // element or service kind.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageRepository.HttpPostMessage), new ComposerHandler<HttpPostMessage>(OnHttpPostMessage)
                ),
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementRepository.HttpPostFirstPacket), new ComposerHandler<HttpPostFirstPacket>(OnHttpPostFirstPacket)
                ),
                ComposerTaskBuilder.Receive(
                    si => si.IsServiceInformation(ServiceRepository.HttpPostService), new ComposerHandler<Domain.ServiceModel.ServiceInformation>(OnServiceInformation)
                ),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageRepository.TcpHttpResponse), new ComposerHandler<TcpHttpResponse>(OnTcpHttpResponse)
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new HttpPostInformationComposer();
        }

        private void OnTcpHttpResponse(TcpHttpResponse msg)
        {
            if (sessionExecuterLabelFilter.IsRegistered(msg.SessionIdentity) && msg.TryDecodeMessage())
            {
                // The reply code string is matched with Contains, so a value such as "HTTP/1.1 200
                // OK" counts as a match.
                if (msg.HttpHeader.ReplyCode.Contains("200"))
                {
                    hasServerErrorOccurred.Add(msg.SessionIdentity);
                }
                else
                {
                    hasServerErrorOccurred.Remove(msg.SessionIdentity);
                }
            }
        }

        private void OnServiceInformation(Domain.ServiceModel.ServiceInformation si)
        {
            // Register runs before the IsRegistered check, so a Start message can admit its own
            // session. UnRegister runs last, after every collection has seen the message.
            sessionExecuterLabelFilter.Register(si);

            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // Every session collection gets the start hook before the Start or Stop handler
                // runs and the stop hook after it.
                hasServerErrorOccurred.OnServiceStartInformation(si);
                firstPacketTimePerSession.OnServiceStartInformation(si);
                fileSizePerSession.OnServiceStartInformation(si);
                messageTimePerSession.OnServiceStartInformation(si);
                currentThroughputPerSession.OnServiceStartInformation(si);
                isSessionRunning.OnServiceStartInformation(si);

                switch (si.Action)
                {
                    case Domain.ServiceModel.ServiceAction.Start:
                        OnServiceStart(si);
                        break;

                    case Domain.ServiceModel.ServiceAction.Stop:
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

        private void OnServiceStart(Domain.ServiceModel.ServiceInformation si)
        {
            isSessionRunning.Add(si.SessionIdentity);

            // Only the step from zero to one running session reads the marker setting and emits a
            // zero file size. Sessions that start while another is running are only added to the
            // set.
            if (isSessionRunning.Count() == 1)
            {
                // The setting is read with "as string", so a value that is not a string is treated
                // as absent.
                var marker = si.GetSetting(SettingRepository.PresenceOfKpiMarker) as string;
                if (marker == null)
                {
                    skipUseOfKpiMarker = true;
                }

                CreateHttpPostFileSizeSent(si.UtcTime, new FileSize(0, Unit.KibiByte));
            }
        }

        private void OnServiceStop(Domain.ServiceModel.ServiceInformation si)
        {
            isSessionRunning.Remove(si.SessionIdentity);
            // When the last running session stops, the shared flags are reset and out-of-context
            // file size, throughput and average values are emitted.
            if (isSessionRunning.Count() == 0)
            {
                skipUseOfKpiMarker = false;
                firstPacketReceived = false;

                CreateHttpPostFileSizeSentOutOfContext(si.UtcTime);

                CreateHttpPostThroughputOutOfContext(si.UtcTime);
                CreateHttpPostAverageThroughputOutOfContext(si.UtcTime);
            }
        }

        private void OnHttpPostFirstPacket(HttpPostFirstPacket ie)
        {
            // The element's Value is the session identity. A rejected element changes no state at
            // all.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value) && !skipUseOfKpiMarker)
            {
                firstPacketReceived = true;
            }
            else
            {
                return;
            }

            // Because this start time now exists, the session's first POST message skips seeding.
            // It goes through the else branch instead, with a previous size of zero and the
            // first-packet time as the previous time.
            firstPacketTimePerSession[ie.Value] = ie.UtcTime;
        }

        private void OnHttpPostMessage(HttpPostMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                var sessionIdentity = msg.SessionIdentity;
                var currentTime = msg.UtcTime;
                var fileSize = msg.HttpPostFileSizeSent;
                // Sizes of zero or less are dropped. A size that has no KiB value still passes
                // through.
                if (fileSize.ToDouble(Unit.KibiByte).HasValue &&
                    fileSize.ToDouble(Unit.KibiByte).Value <= 0)
                {
                    return;
                }

                // A session with no start time yet is only seeded with its size, time, start and
                // baseline. Nothing is emitted, because there is no interval to measure.
                if (!firstPacketTimePerSession.ContainsKey(sessionIdentity))
                {
                    firstPacketTimePerSession[sessionIdentity] = currentTime;
                    fileSizePerSession[sessionIdentity] = fileSize;
                    messageTimePerSession[sessionIdentity] = currentTime;
                    firstUpdatedFileSize = fileSize;
                }
                else
                {
                    // These fallbacks handle a session whose start time came from a first-packet
                    // element before any POST message was stored.
                    var previousFileSize = fileSizePerSession.ContainsKey(sessionIdentity) ? fileSizePerSession[sessionIdentity] : new FileSize(0);
                    var previousTime = messageTimePerSession.ContainsKey(sessionIdentity) ? messageTimePerSession[sessionIdentity] : firstPacketTimePerSession[sessionIdentity];
                    fileSizePerSession[sessionIdentity] = fileSize;
                    messageTimePerSession[sessionIdentity] = currentTime;
                    // Emits the sum over sessions of each session's latest size. The sizes are
                    // treated as cumulative, because throughput below uses the difference between
                    // them.
                    CreateHttpPostFileSizeSent(msg.UtcTime, GetTotalFileSize(fileSizePerSession));

                    var duration = currentTime - previousTime;
                    // For example, 200 KiB at 1.0 s followed by 300 KiB at 1.5 s stores 100 KiB
                    // over 500 ms for this session.
                    CreateThroughput(fileSize - previousFileSize, duration, currentTime, sessionIdentity, currentThroughputPerSession);

                    var totalFileSize = GetTotalFileSize(fileSizePerSession);
                    // Without an accepted first packet, the seeding baseline is removed so that
                    // only bytes sent after it are averaged.
                    if (!firstPacketReceived)
                    {
                        totalFileSize -= firstUpdatedFileSize;
                    }

                    // Time elapsed since the session's start, taken either from its first packet
                    // or from its seeding message.
                    var elapsedTime = currentTime - firstPacketTimePerSession[sessionIdentity];

                    CreateAverageThroughput(totalFileSize, elapsedTime, msg.UtcTime);
                }
            }
        }

        private void CreateThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime, int sessionIdentity, SessionDictionary<Throughput> throughputPerSession)
        {
            // For a short interval nothing is stored, so the session's previous throughput stays
            // in the total.
            if (duration < minimumDuration)
            {
                return;
            }

            // Each session keeps only its latest interval rate. The value emitted is the sum of
            // these rates over all sessions.
            throughputPerSession[sessionIdentity] = new Throughput(fileSize, duration);

            var totalThroughput = GetTotalThroughput(throughputPerSession);
            CreateHttpPostThroughput(utcTime, totalThroughput);
        }

        private void CreateAverageThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime)
        {
            if (duration >= minimumDuration)
            {
                var throughput = new Throughput(fileSize, duration);
                CreateHttpPostAverageThroughput(utcTime, throughput);
            }
        }

        private static FileSize GetTotalFileSize(SessionDictionary<FileSize> sessions)
        {
            // Invalid or unconvertible sizes count as zero. The KiB sum is rounded by
            // Convert.ToInt64 to the nearest whole number, with ties going to even.
            double? sampleSum = sessions.Sum((filesize) => (filesize.IsValid ? (filesize.ToDouble(Unit.KibiByte) ?? 0) : 0));

            return new FileSize(Convert.ToInt64(sampleSum.Value), Unit.KibiByte);
        }

        private static Throughput GetTotalThroughput(SessionDictionary<Throughput> sessions)
        {
            // Invalid or unconvertible throughputs count as zero, and the sum is rounded the same
            // way as file sizes.
            double? sampleSum = sessions.Sum((throughput) => (throughput.IsValid ? (throughput.ToDouble(Unit.KbitsPerSecond) ?? 0) : 0));   // Due to throughput format unit must be kbit/second

            return new Throughput(Convert.ToInt64(sampleSum.Value), Unit.KbitsPerSecond);
        }
    }
}
